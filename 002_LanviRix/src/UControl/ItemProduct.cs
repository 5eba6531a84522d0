/*
 * Displays one product or expense tile: a button filling the control, with a price label top-left,
 * a type label top-right and a name label along the bottom. Values come from the constructor or
 * properties. Load moves the labels onto the button, gives them semi-transparent backgrounds and
 * stores Id in the button's Tag. ChangeName and Change rewrite the texts later, and SetLocation
 * re-fits the name label to its measured text. SetEvent and SetMove route clicks and mouse moves
 * from all four controls to one handler, so the tile acts as a single target.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Tai;

namespace LanviRix.UControl
{
    public class ItemProduct : UserControl
    {
        /// <summary>
        /// Only btnItem receives this in its Tag. The labels that forward clicks through SetEvent
        /// carry no Tag.
        /// </summary>
        public string Id { get; set; }
        public string ItemName { get; set; }
        public string ItemType { get; set; }
        public decimal ItemPrice { get; set; }
        public string Path { get; set; }
        private System.ComponentModel.IContainer components = null;

        public ItemProduct()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Path is not set here, so the background layout rule stays inactive until Path is
        /// assigned.
        /// </summary>
        public ItemProduct(string Id, string Name, string Type, decimal Price)
        {
            InitializeComponent();
            this.Id = Id;
            this.ItemName = Name;
            this.ItemType = Type;
            this.ItemPrice = Price;
        }
        

        private void ItemProduct_Load(object sender, EventArgs e)
        {
            // Doubling '&' stops the label from treating it as a mnemonic prefix, so "Salt &
            // Pepper" becomes "Salt && Pepper" and shows one '&'. The property itself keeps the
            // doubled form.
            ItemName = ItemName.GetString().Replace("&", "&&");
            lblPrice.Location = new Point(3, 3);
            // This right-aligns the type label. With the default sizes, 613 - 30 - 5 = 578, the
            // designer's position.
            lblType.Location = new Point(btnItem.Width - lblType.Width - 5, 5);

            lblType.BackColor = Color.Transparent;
            lblType.Text = this.ItemType;
            // Expense tiles hide the price and show only the name.
            if (ItemType == "expense")
            {
                lblName.Text = this.ItemName;
                lblPrice.Visible = false;
            }
            else
            {
                lblName.Text = this.ItemName;
                // The "#,##0.00" format turns 1234.5 into "1,234.50", with separators following
                // the current culture. No currency sign is added here, unlike in Change.
                lblPrice.Text = string.Format("{0:#,##0.00}", ItemPrice);
                lblPrice.Visible = true;
            }
            // The button is docked at (0,0), so reparenting keeps the label coordinates unchanged.
            // The translucent backgrounds then blend over the button's image.
            lblPrice.Parent = btnItem;
            // An alpha of 90 out of 255 gives a partly see-through black.
            lblPrice.BackColor = Color.FromArgb(90, Color.Black);
            lblType.Parent = btnItem;
            lblType.BackColor = Color.FromArgb(90, Color.Black);
            lblName.Parent = btnItem;
            lblName.BackColor = Color.FromArgb(90, Color.Black);
            btnItem.Tag = this.Id;
        }

        /// <summary>
        /// Stores the new values and writes the name into the button's own Text, not lblName. The
        /// type label gets only the first character, so an empty Type throws
        /// ArgumentOutOfRangeException. For expense tiles the price text is left as it was.
        /// </summary>
        public void ChangeName(string Name, string Type, decimal Price)
        {
            ItemName = Name.GetString().Replace("&", "&&");
            ItemType = Type;
            ItemPrice = Price;
            lblType.Text = ItemType.Substring(0, 1);
            if (ItemType == "expense")
            {
                btnItem.Text = this.ItemName;
            }
            else
            {
                btnItem.Text = this.ItemName;
                lblPrice.Text = string.Format("{0:#,##0.00}", ItemPrice);
            }
        }

        /// <summary>
        /// Measures the name in Tahoma 12 bold, wrapped at btnItem.Width - 10, adds 6 for the
        /// label's 3-pixel padding on each side and pins the label 3 pixels above the bottom. For
        /// example, a measured height of 20 on a 435-high tile gives Height 26 at Y = 435 - 26 - 3
        /// = 406.
        /// </summary>
        public void SetLocation()
        {
            lblPrice.Location = new Point(3, 3);
            lblType.Location = new Point(btnItem.Width - lblType.Width - 3, 3);
            using (Graphics gfxs = this.CreateGraphics())
            {
                int psize = (int)gfxs.MeasureString(lblName.Text, new Font("Tahoma", 12, FontStyle.Bold), btnItem.Width - 10, StringFormat.GenericDefault).Height;
                lblName.Height = psize + 6;
                lblName.Width = btnItem.Width - 6;
                lblName.Location = new Point(3, btnItem.Height - lblName.Height - 3);
            }
        }

        /// <summary>
        /// Changes only the displayed texts, not the stored properties. The branch tests the stored
        /// ItemType, not the Type argument. The price gets a "$" prefix here, and SetLocation then
        /// resizes the name label to fit the new text.
        /// </summary>
        public void Change(string Name, string Type, decimal Price)
        {
            Name = Name.GetString().Replace("&", "&&");
            lblType.Text = Type.Substring(0, 1);
            if (ItemType == "expense")
            {
                lblName.Text = Name;
            }
            else
            {
                lblName.Text = Name;
                lblPrice.Text = string.Format("${0:#,##0.00}", Price);
            }
            SetLocation();
        }

        public void SetEvent(EventHandler eventClick)
        {
            // Handlers are added, not replaced, so calling SetEvent twice makes each click fire
            // the handler twice.
            this.btnItem.Click += eventClick;
            this.lblPrice.Click += eventClick;
            this.lblName.Click += eventClick;
            this.lblType.Click += eventClick;
        }

        public void SetMove(MouseEventHandler mouseMove)
        {
            this.btnItem.MouseMove += mouseMove;
            this.lblPrice.MouseMove += mouseMove;
            this.lblName.MouseMove += mouseMove;
            this.lblType.MouseMove += mouseMove;
        }


        /// <summary>
        /// When Path is empty or null the layout is not touched, so the designer's Zoom setting
        /// stays. Otherwise the layout is Center when Path equals the embedded string and Stretch
        /// for any other value.
        /// </summary>
        private void btnItem_BackgroundImageChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Path))
            {
                if (Path.Equals("iVBORw0KGgoAAAANSUhEUgAAADAAAAAwCAYAAABXAvmHAAACl0lEQVRoQ+2YT27aQBTGvxd7X67QE9Q5QWFTCRTUcALMDZoFVGqTNm1QF1ApvUGcE5AKlEjdxDlByQlyBXePeZUHLJI0xva8IciqvfX8+X7fezPzZggF/6jg+lECbDuCZQQeR4Cv9qoAtcHsgMhR/5mnIJoCfE71iW8yasYiwL8aDsKdU4Cq6wWyD2t+QG8upyZAjAAo15lGIFQyiWIEsMOaCQgxgHJ+Zl1nFh8TGoKQA1w2fRBeZ3L+n0bsU31S0+u76CUCWC7Ya4kAgGuShS0EaHoA2jIAnFN97OqOIQTYmwL0SnfyeIulxmRXdwwhQJN1J77fj+pjbR3aHdX5dFV4AAMpBL6l+mRxYmt80ggUfhFHdU9xt1G1DiQHGeOGGuOU2ml9XolSSAGoIs6KKswXOVP4D6ywKq2HxACL3UiV0Bc5IIyIF5cS9x1fFnU/Uusixg3s8J3U+XhuIxF4ALKIhguwszql+RZQFxpPUvc8laLGAXKuA3HzEkBsoXAAYxHofBq+5TmikmC5r3PlwaUeFCy1+rSD6dnX7k+hdtVdBND5+L3NNN8HqYt8tvvwSnUAZj96qfD676MtWOvTAnAPh5Hgz6DYba25V50Y0UH4xet3cz+55AJwj08rmM2i1wfR8Z+IG4HYdss7PojTLdWZzADKdcJII1VSRTxqEIDRyhqNTADu0cAF6CyvEll77ngnvahcX/ulAmxHfKw5HWItgPth4MCi32kubPR/yLvet17iM2QigFqw4ezuGXI+jT+AZb9MWtjJAIeDEYj200Z/lv/MF16/18pVzLlHQyNPJqYAvZPuk2YnR6AEMOX9YpwyAmb9zD/a/xeB/B5tp0dqKbEdWdlnLQGye7WZlmUENuNr9lH/AieV6jH9+YyqAAAAAElFTkSuQmCC"))
                {
                    btnItem.BackgroundImageLayout = ImageLayout.Center;
                }
                else
                {
                    btnItem.BackgroundImageLayout = ImageLayout.Stretch;
                }
            }
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the Code Editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblType = new System.Windows.Forms.Label();
            this.btnItem = new System.Windows.Forms.Button();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.BackColor = System.Drawing.Color.Black;
            this.lblType.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblType.ForeColor = System.Drawing.Color.White;
            this.lblType.Location = new System.Drawing.Point(578, 5);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(30, 13);
            this.lblType.TabIndex = 7;
            this.lblType.Text = "S";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblType.Visible = false;
            // 
            // btnItem
            // 
            this.btnItem.BackColor = System.Drawing.Color.White;
            this.btnItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnItem.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnItem.FlatAppearance.BorderSize = 3;
            this.btnItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnItem.Location = new System.Drawing.Point(0, 0);
            this.btnItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnItem.Name = "btnItem";
            this.btnItem.Size = new System.Drawing.Size(613, 435);
            this.btnItem.TabIndex = 9;
            this.btnItem.UseVisualStyleBackColor = false;
            this.btnItem.BackgroundImageChanged += new System.EventHandler(this.btnItem_BackgroundImageChanged);
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.BackColor = System.Drawing.Color.Black;
            this.lblPrice.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblPrice.ForeColor = System.Drawing.Color.White;
            this.lblPrice.Location = new System.Drawing.Point(3, 3);
            this.lblPrice.Margin = new System.Windows.Forms.Padding(7, 0, 0, 7);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(35, 13);
            this.lblPrice.TabIndex = 12;
            this.lblPrice.Text = "$0.00";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Black;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblName.ForeColor = System.Drawing.Color.White;
            this.lblName.Location = new System.Drawing.Point(3, 395);
            this.lblName.Name = "lblName";
            this.lblName.Padding = new System.Windows.Forms.Padding(3);
            this.lblName.Size = new System.Drawing.Size(607, 37);
            this.lblName.TabIndex = 13;
            this.lblName.Text = "Service Name - Product Name Service Name - Product Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ItemProduct
            // 
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.btnItem);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ItemProduct";
            this.Size = new System.Drawing.Size(613, 435);
            this.Load += new System.EventHandler(this.ItemProduct_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        /// <summary>
        /// These are public so that callers can reach and restyle the parts of the tile directly.
        /// </summary>
        public Label lblType;
        public Button btnItem;
        public Label lblPrice;
        public Label lblName;
    }
}
