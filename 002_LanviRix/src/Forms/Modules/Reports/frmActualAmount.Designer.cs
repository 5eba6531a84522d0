namespace LanviRix.Forms.Modules.Reports
{
    partial class frmActualAmount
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActualAmount));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnPayCheck = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPayCash = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPayCredit = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblCash = new DevExpress.XtraEditors.TextEdit();
            this.lblCredit = new DevExpress.XtraEditors.TextEdit();
            this.lblPaid = new DevExpress.XtraEditors.TextEdit();
            this.lblCheck = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlCash = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCredit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlPaid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCheck = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tableLayoutPanel2);
            this.layoutControl1.Controls.Add(this.sbtnOK);
            this.layoutControl1.Controls.Add(this.sbtnClose);
            this.layoutControl1.Controls.Add(this.lblCash);
            this.layoutControl1.Controls.Add(this.lblCredit);
            this.layoutControl1.Controls.Add(this.lblPaid);
            this.layoutControl1.Controls.Add(this.lblCheck);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.sbtnPayCheck, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnPayCash, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnPayCredit, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // sbtnPayCheck
            // 
            this.sbtnPayCheck.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPayCheck.Appearance.Font")));
            this.sbtnPayCheck.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnPayCheck, "sbtnPayCheck");
            this.sbtnPayCheck.Image = global::LanviRix.Properties.Resources.check;
            this.sbtnPayCheck.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnPayCheck.Name = "sbtnPayCheck";
            this.sbtnPayCheck.Click += new System.EventHandler(this.sbtnPayCheck_Click);
            // 
            // sbtnPayCash
            // 
            this.sbtnPayCash.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPayCash.Appearance.Font")));
            this.sbtnPayCash.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnPayCash, "sbtnPayCash");
            this.sbtnPayCash.Image = global::LanviRix.Properties.Resources.cash;
            this.sbtnPayCash.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnPayCash.Name = "sbtnPayCash";
            this.sbtnPayCash.Click += new System.EventHandler(this.sbtnPayCash_Click);
            // 
            // sbtnPayCredit
            // 
            this.sbtnPayCredit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPayCredit.Appearance.Font")));
            this.sbtnPayCredit.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnPayCredit, "sbtnPayCredit");
            this.sbtnPayCredit.Image = global::LanviRix.Properties.Resources.visa;
            this.sbtnPayCredit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnPayCredit.Name = "sbtnPayCredit";
            this.sbtnPayCredit.Click += new System.EventHandler(this.sbtnPayCredit_Click);
            // 
            // sbtnOK
            // 
            this.sbtnOK.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnOK.Appearance.BackColor")));
            this.sbtnOK.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnOK.Appearance.BackColor2")));
            this.sbtnOK.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnOK.Appearance.Font")));
            this.sbtnOK.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnOK.Appearance.ForeColor")));
            this.sbtnOK.Appearance.Options.UseBackColor = true;
            this.sbtnOK.Appearance.Options.UseFont = true;
            this.sbtnOK.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnOK, "sbtnOK");
            this.sbtnOK.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnOK.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnOK.Name = "sbtnOK";
            this.sbtnOK.StyleController = this.layoutControl1;
            this.sbtnOK.Click += new System.EventHandler(this.sbtnOK_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BackColor")));
            this.sbtnClose.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BackColor2")));
            this.sbtnClose.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.BorderColor")));
            this.sbtnClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnClose.Appearance.Font")));
            this.sbtnClose.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnClose.Appearance.ForeColor")));
            this.sbtnClose.Appearance.Options.UseBackColor = true;
            this.sbtnClose.Appearance.Options.UseBorderColor = true;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnClose, "sbtnClose");
            this.sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.StyleController = this.layoutControl1;
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // lblCash
            // 
            resources.ApplyResources(this.lblCash, "lblCash");
            this.lblCash.Name = "lblCash";
            this.lblCash.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCash.Properties.Appearance.BackColor")));
            this.lblCash.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCash.Properties.Appearance.Font")));
            this.lblCash.Properties.Appearance.Options.UseBackColor = true;
            this.lblCash.Properties.Appearance.Options.UseFont = true;
            this.lblCash.Properties.Appearance.Options.UseTextOptions = true;
            this.lblCash.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCash.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCash.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCash.Properties.AppearanceReadOnly.BackColor")));
            this.lblCash.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblCash.Properties.AppearanceReadOnly.Font")));
            this.lblCash.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblCash.Properties.AppearanceReadOnly.ForeColor")));
            this.lblCash.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lblCash.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lblCash.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.lblCash.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCash.Properties.ReadOnly = true;
            this.lblCash.StyleController = this.layoutControl1;
            // 
            // lblCredit
            // 
            resources.ApplyResources(this.lblCredit, "lblCredit");
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCredit.Properties.Appearance.BackColor")));
            this.lblCredit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCredit.Properties.Appearance.Font")));
            this.lblCredit.Properties.Appearance.Options.UseBackColor = true;
            this.lblCredit.Properties.Appearance.Options.UseFont = true;
            this.lblCredit.Properties.Appearance.Options.UseTextOptions = true;
            this.lblCredit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCredit.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCredit.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCredit.Properties.AppearanceReadOnly.BackColor")));
            this.lblCredit.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblCredit.Properties.AppearanceReadOnly.Font")));
            this.lblCredit.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblCredit.Properties.AppearanceReadOnly.ForeColor")));
            this.lblCredit.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lblCredit.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lblCredit.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.lblCredit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCredit.Properties.ReadOnly = true;
            this.lblCredit.StyleController = this.layoutControl1;
            // 
            // lblPaid
            // 
            resources.ApplyResources(this.lblPaid, "lblPaid");
            this.lblPaid.Name = "lblPaid";
            this.lblPaid.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblPaid.Properties.Appearance.BackColor")));
            this.lblPaid.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPaid.Properties.Appearance.Font")));
            this.lblPaid.Properties.Appearance.Options.UseBackColor = true;
            this.lblPaid.Properties.Appearance.Options.UseFont = true;
            this.lblPaid.Properties.Appearance.Options.UseTextOptions = true;
            this.lblPaid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPaid.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblPaid.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblPaid.Properties.AppearanceReadOnly.BackColor")));
            this.lblPaid.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblPaid.Properties.AppearanceReadOnly.Font")));
            this.lblPaid.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblPaid.Properties.AppearanceReadOnly.ForeColor")));
            this.lblPaid.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lblPaid.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lblPaid.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.lblPaid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblPaid.Properties.ReadOnly = true;
            this.lblPaid.StyleController = this.layoutControl1;
            // 
            // lblCheck
            // 
            resources.ApplyResources(this.lblCheck, "lblCheck");
            this.lblCheck.Name = "lblCheck";
            this.lblCheck.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCheck.Properties.Appearance.BackColor")));
            this.lblCheck.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCheck.Properties.Appearance.Font")));
            this.lblCheck.Properties.Appearance.Options.UseBackColor = true;
            this.lblCheck.Properties.Appearance.Options.UseFont = true;
            this.lblCheck.Properties.Appearance.Options.UseTextOptions = true;
            this.lblCheck.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblCheck.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCheck.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCheck.Properties.AppearanceReadOnly.BackColor")));
            this.lblCheck.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblCheck.Properties.AppearanceReadOnly.Font")));
            this.lblCheck.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblCheck.Properties.AppearanceReadOnly.ForeColor")));
            this.lblCheck.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lblCheck.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lblCheck.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.lblCheck.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.lblCheck.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCheck.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCheck.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCheck.Properties.ReadOnly = true;
            this.lblCheck.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlCash,
            this.layoutControlCredit,
            this.layoutControlPaid,
            this.layoutControlCheck,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(412, 273);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlCash
            // 
            this.layoutControlCash.Control = this.lblCash;
            resources.ApplyResources(this.layoutControlCash, "layoutControlCash");
            this.layoutControlCash.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCash.Name = "layoutControlCash";
            this.layoutControlCash.Size = new System.Drawing.Size(402, 30);
            this.layoutControlCash.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlCredit
            // 
            this.layoutControlCredit.Control = this.lblCredit;
            resources.ApplyResources(this.layoutControlCredit, "layoutControlCredit");
            this.layoutControlCredit.Location = new System.Drawing.Point(0, 30);
            this.layoutControlCredit.Name = "layoutControlCredit";
            this.layoutControlCredit.Size = new System.Drawing.Size(402, 30);
            this.layoutControlCredit.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlPaid
            // 
            this.layoutControlPaid.Control = this.lblPaid;
            resources.ApplyResources(this.layoutControlPaid, "layoutControlPaid");
            this.layoutControlPaid.Location = new System.Drawing.Point(0, 88);
            this.layoutControlPaid.Name = "layoutControlPaid";
            this.layoutControlPaid.Size = new System.Drawing.Size(402, 30);
            this.layoutControlPaid.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlCheck
            // 
            this.layoutControlCheck.Control = this.lblCheck;
            resources.ApplyResources(this.layoutControlCheck, "layoutControlCheck");
            this.layoutControlCheck.Location = new System.Drawing.Point(0, 60);
            this.layoutControlCheck.Name = "layoutControlCheck";
            this.layoutControlCheck.Size = new System.Drawing.Size(402, 28);
            this.layoutControlCheck.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sbtnClose;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 199);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(192, 64);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(192, 199);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(39, 64);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbtnOK;
            this.layoutControlItem2.Location = new System.Drawing.Point(231, 199);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(171, 64);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tableLayoutPanel2;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(402, 81);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // frmActualAmount
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmActualAmount";
            this.Load += new System.EventHandler(this.frmChangePaymentType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit lblCash;
        private DevExpress.XtraEditors.TextEdit lblCredit;
        private DevExpress.XtraEditors.TextEdit lblPaid;
        private DevExpress.XtraEditors.TextEdit lblCheck;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCash;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCredit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlPaid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCheck;
        private DevExpress.XtraEditors.SimpleButton sbtnPayCheck;
        private DevExpress.XtraEditors.SimpleButton sbtnPayCredit;
        private DevExpress.XtraEditors.SimpleButton sbtnPayCash;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton sbtnOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
