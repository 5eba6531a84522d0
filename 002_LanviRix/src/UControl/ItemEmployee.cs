using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanviRix.UControl
{
    /// <summary>
    /// Technician tile. A full-size button carries the photo and the colours and receives the
    /// clicks; on it sit the status line (lblTicket, the Ticket text) at the top and the name
    /// (lblName) at the bottom. The labels are children of the button, so a click handler finds
    /// the button as the label's parent and the tile, whose Tag is the employee, as the button's.
    /// </summary>
    public class ItemEmployee : UserControl
    {
        public string Path { get; set; }
        private System.ComponentModel.IContainer components = null;

        public ItemEmployee()
        {
            InitializeComponent();
        }

        /// <summary>The status line shown at the top of the tile.</summary>
        public string Ticket
        {
            get { return lblTicket.Text; }
            set { lblTicket.Text = value; }
        }

        /// <summary>
        /// Fits the status line to the top and the name to the bottom of the button, each as tall
        /// as its wrapped text.
        /// </summary>
        public void SetLocation()
        {
            int width = Math.Max(0, btnItem.Width - 6);
            Size ticket = TextRenderer.MeasureText(lblTicket.Text, lblTicket.Font, new Size(width, int.MaxValue), TextFormatFlags.WordBreak);
            lblTicket.SetBounds(3, 3, width, ticket.Height + 4);
            Size name = TextRenderer.MeasureText(lblName.Text, lblName.Font, new Size(width, int.MaxValue), TextFormatFlags.WordBreak);
            lblName.SetBounds(3, Math.Max(0, btnItem.Height - name.Height - 9), width, name.Height + 6);
        }

        /// <summary>
        /// The labels sit on the button, so each one gets the handler too, or clicks on them
        /// would be lost.
        /// </summary>
        public void SetEvent(EventHandler eventClick)
        {
            this.btnItem.Click += eventClick;
            this.lblTicket.Click += eventClick;
            this.lblName.Click += eventClick;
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
            this.btnItem = new System.Windows.Forms.Button();
            this.lblTicket = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.btnItem.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnItem
            // 
            this.btnItem.BackColor = System.Drawing.Color.White;
            this.btnItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnItem.Controls.Add(this.lblTicket);
            this.btnItem.Controls.Add(this.lblName);
            this.btnItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnItem.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnItem.FlatAppearance.BorderSize = 3;
            this.btnItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnItem.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.btnItem.Location = new System.Drawing.Point(0, 0);
            this.btnItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnItem.Name = "btnItem";
            this.btnItem.Size = new System.Drawing.Size(200, 160);
            this.btnItem.TabIndex = 0;
            this.btnItem.UseVisualStyleBackColor = false;
            // 
            // lblTicket
            // 
            this.lblTicket.BackColor = System.Drawing.Color.Transparent;
            this.lblTicket.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblTicket.Location = new System.Drawing.Point(3, 3);
            this.lblTicket.Name = "lblTicket";
            this.lblTicket.Size = new System.Drawing.Size(194, 20);
            this.lblTicket.TabIndex = 1;
            this.lblTicket.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTicket.UseMnemonic = false;
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(3, 128);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(194, 26);
            this.lblName.TabIndex = 2;
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblName.UseMnemonic = false;
            // 
            // ItemEmployee
            // 
            this.Controls.Add(this.btnItem);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ItemEmployee";
            this.Size = new System.Drawing.Size(200, 160);
            this.btnItem.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public Button btnItem;
        public Label lblTicket;
        public Label lblName;
    }
}
