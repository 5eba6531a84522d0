/*
 * Offers a modal choice between changing a price and applying a discount. Each button records its
 * choice in public fields and closes the form, so the caller reads _Type and _IsExit after the
 * dialog returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace LanviRix.Forms.Modules.Orders
{
    public class frmChangePrice : LanviRix.Forms.Base.frmBaseTool
    {
        /// <summary>
        /// Holds "changeprice" or "discount" after a choice, and stays empty when the form is left
        /// through Exit.
        /// </summary>
        public string _Type = "";

        public bool _IsExit = false;

        private SimpleButton sbtnClose;
        private SimpleButton sbtnChangePrice;
        private SimpleButton sbtnDiscount;
        private IContainer components = null;

        public frmChangePrice()
        {
            InitializeComponent();
        }

        private void frmChangePrice_Load(object sender, EventArgs e)
        {
            // Both choice buttons are created disabled in InitializeComponent, so they only become
            // clickable once the form has loaded.
            sbtnChangePrice.Enabled = sbtnDiscount.Enabled = true;
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            _IsExit = true;
            this.Close();
        }

        private void sbtnChangePrice_Click(object sender, EventArgs e)
        {
            _Type = "changeprice";
            _IsExit = false;
            this.Close();
        }

        private void sbtnDiscount_Click(object sender, EventArgs e)
        {
            _Type = "discount";
            _IsExit = false;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.sbtnClose = new SimpleButton();
            this.sbtnChangePrice = new SimpleButton();
            this.sbtnDiscount = new SimpleButton();
            this.SuspendLayout();
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.BackColor = Color.Transparent;
            this.sbtnClose.Appearance.BackColor2 = Color.Transparent;
            this.sbtnClose.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.sbtnClose.Appearance.ForeColor = Color.Red;
            this.sbtnClose.Appearance.Options.UseBackColor = true;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            this.sbtnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnClose.Location = new Point(8, 167);
            this.sbtnClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnClose.Margin = new Padding(1);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new Size(249, 67);
            this.sbtnClose.TabIndex = 0;
            this.sbtnClose.Text = "Exit";
            this.sbtnClose.Click += new EventHandler(this.sbtnClose_Click);
            // 
            // sbtnChangePrice
            // 
            this.sbtnChangePrice.Appearance.BackColor = Color.LightGreen;
            this.sbtnChangePrice.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.sbtnChangePrice.Appearance.Options.UseBackColor = true;
            this.sbtnChangePrice.Appearance.Options.UseFont = true;
            this.sbtnChangePrice.AppearanceDisabled.BackColor = Color.Gray;
            this.sbtnChangePrice.AppearanceDisabled.BackColor2 = Color.Gray;
            this.sbtnChangePrice.AppearanceDisabled.BorderColor = Color.Gray;
            this.sbtnChangePrice.AppearanceDisabled.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.sbtnChangePrice.AppearanceDisabled.ForeColor = Color.White;
            this.sbtnChangePrice.AppearanceDisabled.Options.UseBackColor = true;
            this.sbtnChangePrice.AppearanceDisabled.Options.UseBorderColor = true;
            this.sbtnChangePrice.AppearanceDisabled.Options.UseFont = true;
            this.sbtnChangePrice.AppearanceDisabled.Options.UseForeColor = true;
            this.sbtnChangePrice.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.sbtnChangePrice.Enabled = false;
            this.sbtnChangePrice.Location = new Point(8, 41);
            this.sbtnChangePrice.Name = "sbtnChangePrice";
            this.sbtnChangePrice.Size = new Size(249, 70);
            this.sbtnChangePrice.TabIndex = 4;
            this.sbtnChangePrice.Text = "Change Price";
            this.sbtnChangePrice.Click += new EventHandler(this.sbtnChangePrice_Click);
            // 
            // sbtnDiscount
            // 
            this.sbtnDiscount.Appearance.BackColor = Color.LightGreen;
            this.sbtnDiscount.Appearance.BorderColor = Color.Transparent;
            this.sbtnDiscount.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.sbtnDiscount.Appearance.Options.UseBackColor = true;
            this.sbtnDiscount.Appearance.Options.UseBorderColor = true;
            this.sbtnDiscount.Appearance.Options.UseFont = true;
            this.sbtnDiscount.AppearanceDisabled.BackColor = Color.Gray;
            this.sbtnDiscount.AppearanceDisabled.BackColor2 = Color.Gray;
            this.sbtnDiscount.AppearanceDisabled.BorderColor = Color.Gray;
            this.sbtnDiscount.AppearanceDisabled.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.sbtnDiscount.AppearanceDisabled.ForeColor = Color.White;
            this.sbtnDiscount.AppearanceDisabled.Options.UseBackColor = true;
            this.sbtnDiscount.AppearanceDisabled.Options.UseBorderColor = true;
            this.sbtnDiscount.AppearanceDisabled.Options.UseFont = true;
            this.sbtnDiscount.AppearanceDisabled.Options.UseForeColor = true;
            this.sbtnDiscount.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.sbtnDiscount.Enabled = false;
            this.sbtnDiscount.Location = new Point(278, 41);
            this.sbtnDiscount.Name = "sbtnDiscount";
            this.sbtnDiscount.Size = new Size(249, 70);
            this.sbtnDiscount.TabIndex = 5;
            this.sbtnDiscount.Text = "Discount";
            this.sbtnDiscount.Click += new EventHandler(this.sbtnDiscount_Click);
            // 
            // frmChangePrice
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(534, 247);
            this.ControlBox = false;
            this.Controls.Add(this.sbtnClose);
            this.Controls.Add(this.sbtnDiscount);
            this.Controls.Add(this.sbtnChangePrice);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangePrice";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.frmChangePrice_Load);
            this.ResumeLayout(false);
        }
    }
}
