namespace LanviRix.Forms.Modules.Reports
{
    partial class frmActualCashInOut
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmActualCashInOut));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnCashOut = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCashIn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOK = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.lblCashIn = new DevExpress.XtraEditors.TextEdit();
            this.lblCashOut = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlCash = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlCredit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblCashIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCashOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCredit)).BeginInit();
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
            this.layoutControl1.Controls.Add(this.lblCashIn);
            this.layoutControl1.Controls.Add(this.lblCashOut);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.sbtnCashOut, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnCashIn, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // sbtnCashOut
            // 
            this.sbtnCashOut.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnCashOut.Appearance.Font")));
            this.sbtnCashOut.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnCashOut, "sbtnCashOut");
            this.sbtnCashOut.Image = global::LanviRix.Properties.Resources.cash;
            this.sbtnCashOut.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnCashOut.Name = "sbtnCashOut";
            this.sbtnCashOut.Click += new System.EventHandler(this.sbtnPayCash_Click);
            // 
            // sbtnCashIn
            // 
            this.sbtnCashIn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnCashIn.Appearance.Font")));
            this.sbtnCashIn.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnCashIn, "sbtnCashIn");
            this.sbtnCashIn.Image = global::LanviRix.Properties.Resources.cash;
            this.sbtnCashIn.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnCashIn.Name = "sbtnCashIn";
            this.sbtnCashIn.Click += new System.EventHandler(this.sbtnCashIn_Click);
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
            this.sbtnOK.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            this.sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnClose.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.StyleController = this.layoutControl1;
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // lblCashIn
            // 
            resources.ApplyResources(this.lblCashIn, "lblCashIn");
            this.lblCashIn.Name = "lblCashIn";
            this.lblCashIn.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCashIn.Properties.Appearance.BackColor")));
            this.lblCashIn.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCashIn.Properties.Appearance.Font")));
            this.lblCashIn.Properties.Appearance.Options.UseBackColor = true;
            this.lblCashIn.Properties.Appearance.Options.UseFont = true;
            this.lblCashIn.Properties.Appearance.Options.UseTextOptions = true;
            this.lblCashIn.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCashIn.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCashIn.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCashIn.Properties.AppearanceReadOnly.BackColor")));
            this.lblCashIn.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblCashIn.Properties.AppearanceReadOnly.Font")));
            this.lblCashIn.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblCashIn.Properties.AppearanceReadOnly.ForeColor")));
            this.lblCashIn.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lblCashIn.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lblCashIn.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.lblCashIn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCashIn.Properties.ReadOnly = true;
            this.lblCashIn.StyleController = this.layoutControl1;
            // 
            // lblCashOut
            // 
            resources.ApplyResources(this.lblCashOut, "lblCashOut");
            this.lblCashOut.Name = "lblCashOut";
            this.lblCashOut.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCashOut.Properties.Appearance.BackColor")));
            this.lblCashOut.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblCashOut.Properties.Appearance.Font")));
            this.lblCashOut.Properties.Appearance.Options.UseBackColor = true;
            this.lblCashOut.Properties.Appearance.Options.UseFont = true;
            this.lblCashOut.Properties.Appearance.Options.UseTextOptions = true;
            this.lblCashOut.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCashOut.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblCashOut.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("lblCashOut.Properties.AppearanceReadOnly.BackColor")));
            this.lblCashOut.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("lblCashOut.Properties.AppearanceReadOnly.Font")));
            this.lblCashOut.Properties.AppearanceReadOnly.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblCashOut.Properties.AppearanceReadOnly.ForeColor")));
            this.lblCashOut.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.lblCashOut.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lblCashOut.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.lblCashOut.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCashOut.Properties.ReadOnly = true;
            this.lblCashOut.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlCash,
            this.layoutControlCredit,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(351, 215);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlCash
            // 
            this.layoutControlCash.Control = this.lblCashIn;
            resources.ApplyResources(this.layoutControlCash, "layoutControlCash");
            this.layoutControlCash.Location = new System.Drawing.Point(0, 0);
            this.layoutControlCash.Name = "layoutControlCash";
            this.layoutControlCash.Size = new System.Drawing.Size(341, 30);
            this.layoutControlCash.TextSize = new System.Drawing.Size(49, 13);
            // 
            // layoutControlCredit
            // 
            this.layoutControlCredit.Control = this.lblCashOut;
            resources.ApplyResources(this.layoutControlCredit, "layoutControlCredit");
            this.layoutControlCredit.Location = new System.Drawing.Point(0, 30);
            this.layoutControlCredit.Name = "layoutControlCredit";
            this.layoutControlCredit.Size = new System.Drawing.Size(341, 30);
            this.layoutControlCredit.TextSize = new System.Drawing.Size(49, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sbtnClose;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 141);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(163, 64);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(163, 141);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(33, 64);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbtnOK;
            this.layoutControlItem2.Location = new System.Drawing.Point(196, 141);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(145, 64);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tableLayoutPanel2;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(341, 81);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // frmActualCashInOut
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmActualCashInOut";
            this.Load += new System.EventHandler(this.frmChangePaymentType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblCashIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCashOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit lblCashIn;
        private DevExpress.XtraEditors.TextEdit lblCashOut;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCash;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlCredit;
        private DevExpress.XtraEditors.SimpleButton sbtnCashOut;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton sbtnOK;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton sbtnCashIn;
    }
}
