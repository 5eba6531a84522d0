namespace LanviRix.Forms.Modules.Orders
{
    partial class frmRedeemDiscount
    {
        private System.ComponentModel.IContainer components = null;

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
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnEnter = new DevExpress.XtraEditors.SimpleButton();
            this.lblRedeemReward = new DevExpress.XtraEditors.LabelControl();
            this.lblRedeemDiscount = new DevExpress.XtraEditors.LabelControl();
            this.sbtnRedeem = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDiscount = new DevExpress.XtraEditors.SimpleButton();
            this.lblRedeemRewardMoney = new DevExpress.XtraEditors.LabelControl();
            this.lblRedeemDiscountMoney = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnClose.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sbtnClose.Appearance.Options.UseBackColor = true;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            this.sbtnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnClose.Location = new System.Drawing.Point(8, 167);
            this.sbtnClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnClose.Margin = new System.Windows.Forms.Padding(1);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(249, 67);
            this.sbtnClose.TabIndex = 0;
            this.sbtnClose.Text = "Exit";
            this.sbtnClose.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // sbtnEnter
            // 
            this.sbtnEnter.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnEnter.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.sbtnEnter.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnEnter.Appearance.ForeColor = System.Drawing.Color.Black;
            this.sbtnEnter.Appearance.Options.UseBackColor = true;
            this.sbtnEnter.Appearance.Options.UseFont = true;
            this.sbtnEnter.Appearance.Options.UseForeColor = true;
            this.sbtnEnter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sbtnEnter.Enabled = false;
            this.sbtnEnter.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnEnter.Location = new System.Drawing.Point(278, 167);
            this.sbtnEnter.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnEnter.Margin = new System.Windows.Forms.Padding(1);
            this.sbtnEnter.Name = "sbtnEnter";
            this.sbtnEnter.Size = new System.Drawing.Size(249, 67);
            this.sbtnEnter.TabIndex = 1;
            this.sbtnEnter.Text = "Enter";
            this.sbtnEnter.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // lblRedeemReward
            // 
            this.lblRedeemReward.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblRedeemReward.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRedeemReward.Location = new System.Drawing.Point(8, 2);
            this.lblRedeemReward.Name = "lblRedeemReward";
            this.lblRedeemReward.Size = new System.Drawing.Size(125, 54);
            this.lblRedeemReward.TabIndex = 2;
            this.lblRedeemReward.Text = "Rewards Balance:";
            // 
            // lblRedeemDiscount
            // 
            this.lblRedeemDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lblRedeemDiscount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRedeemDiscount.Location = new System.Drawing.Point(278, 2);
            this.lblRedeemDiscount.Name = "lblRedeemDiscount";
            this.lblRedeemDiscount.Size = new System.Drawing.Size(151, 54);
            this.lblRedeemDiscount.TabIndex = 3;
            this.lblRedeemDiscount.Text = "Discount not available";
            // 
            // sbtnRedeem
            // 
            this.sbtnRedeem.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.sbtnRedeem.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnRedeem.Appearance.Options.UseBackColor = true;
            this.sbtnRedeem.Appearance.Options.UseFont = true;
            this.sbtnRedeem.AppearanceDisabled.BackColor = System.Drawing.Color.Gray;
            this.sbtnRedeem.AppearanceDisabled.BackColor2 = System.Drawing.Color.Gray;
            this.sbtnRedeem.AppearanceDisabled.BorderColor = System.Drawing.Color.Gray;
            this.sbtnRedeem.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnRedeem.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.sbtnRedeem.AppearanceDisabled.Options.UseBackColor = true;
            this.sbtnRedeem.AppearanceDisabled.Options.UseBorderColor = true;
            this.sbtnRedeem.AppearanceDisabled.Options.UseFont = true;
            this.sbtnRedeem.AppearanceDisabled.Options.UseForeColor = true;
            this.sbtnRedeem.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.sbtnRedeem.Enabled = false;
            this.sbtnRedeem.Location = new System.Drawing.Point(8, 66);
            this.sbtnRedeem.Name = "sbtnRedeem";
            this.sbtnRedeem.Size = new System.Drawing.Size(249, 70);
            this.sbtnRedeem.TabIndex = 4;
            this.sbtnRedeem.Text = "Redeem Rewards Now";
            this.sbtnRedeem.Click += new System.EventHandler(this.sbtnRedeem_Click);
            // 
            // sbtnDiscount
            // 
            this.sbtnDiscount.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.sbtnDiscount.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.sbtnDiscount.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnDiscount.Appearance.Options.UseBackColor = true;
            this.sbtnDiscount.Appearance.Options.UseBorderColor = true;
            this.sbtnDiscount.Appearance.Options.UseFont = true;
            this.sbtnDiscount.AppearanceDisabled.BackColor = System.Drawing.Color.Gray;
            this.sbtnDiscount.AppearanceDisabled.BackColor2 = System.Drawing.Color.Gray;
            this.sbtnDiscount.AppearanceDisabled.BorderColor = System.Drawing.Color.Gray;
            this.sbtnDiscount.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbtnDiscount.AppearanceDisabled.ForeColor = System.Drawing.Color.White;
            this.sbtnDiscount.AppearanceDisabled.Options.UseBackColor = true;
            this.sbtnDiscount.AppearanceDisabled.Options.UseBorderColor = true;
            this.sbtnDiscount.AppearanceDisabled.Options.UseFont = true;
            this.sbtnDiscount.AppearanceDisabled.Options.UseForeColor = true;
            this.sbtnDiscount.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.sbtnDiscount.Enabled = false;
            this.sbtnDiscount.Location = new System.Drawing.Point(278, 66);
            this.sbtnDiscount.Name = "sbtnDiscount";
            this.sbtnDiscount.Size = new System.Drawing.Size(249, 70);
            this.sbtnDiscount.TabIndex = 5;
            this.sbtnDiscount.Text = "Redeem Discount Now";
            this.sbtnDiscount.Click += new System.EventHandler(this.sbtnDiscount_Click);
            // 
            // lblRedeemRewardMoney
            // 
            this.lblRedeemRewardMoney.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.lblRedeemRewardMoney.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblRedeemRewardMoney.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblRedeemRewardMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRedeemRewardMoney.Location = new System.Drawing.Point(127, 2);
            this.lblRedeemRewardMoney.Name = "lblRedeemRewardMoney";
            this.lblRedeemRewardMoney.Size = new System.Drawing.Size(130, 54);
            this.lblRedeemRewardMoney.TabIndex = 2;
            this.lblRedeemRewardMoney.Text = "$9,000.00";
            // 
            // lblRedeemDiscountMoney
            // 
            this.lblRedeemDiscountMoney.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.lblRedeemDiscountMoney.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblRedeemDiscountMoney.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblRedeemDiscountMoney.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblRedeemDiscountMoney.Location = new System.Drawing.Point(427, 2);
            this.lblRedeemDiscountMoney.Name = "lblRedeemDiscountMoney";
            this.lblRedeemDiscountMoney.Size = new System.Drawing.Size(100, 54);
            this.lblRedeemDiscountMoney.TabIndex = 2;
            this.lblRedeemDiscountMoney.Text = "$100.00";
            // 
            // frmRedeemDiscount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 247);
            this.ControlBox = false;
            this.Controls.Add(this.sbtnEnter);
            this.Controls.Add(this.sbtnClose);
            this.Controls.Add(this.lblRedeemDiscountMoney);
            this.Controls.Add(this.sbtnDiscount);
            this.Controls.Add(this.sbtnRedeem);
            this.Controls.Add(this.lblRedeemRewardMoney);
            this.Controls.Add(this.lblRedeemReward);
            this.Controls.Add(this.lblRedeemDiscount);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRedeemDiscount";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmRedeemDiscount_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.SimpleButton sbtnEnter;
        private DevExpress.XtraEditors.LabelControl lblRedeemReward;
        private DevExpress.XtraEditors.LabelControl lblRedeemDiscount;
        private DevExpress.XtraEditors.SimpleButton sbtnRedeem;
        private DevExpress.XtraEditors.SimpleButton sbtnDiscount;
        private DevExpress.XtraEditors.LabelControl lblRedeemRewardMoney;
        private DevExpress.XtraEditors.LabelControl lblRedeemDiscountMoney;
    }
}
