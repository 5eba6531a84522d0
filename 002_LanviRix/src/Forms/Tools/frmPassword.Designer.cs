namespace LanviRix.Forms.Tools
{
    partial class frmPassword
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPassword));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtn7 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn8 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn9 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn4 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn5 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn6 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn1 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn2 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtn0 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClearAll = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnEnter = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClear = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.layoutControl2);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.lblTitle);
            this.layoutControl2.Controls.Add(this.txtValue);
            this.layoutControl2.Controls.Add(this.flowLayoutPanel1);
            this.layoutControl2.Controls.Add(this.sbtnClear);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTitle.Appearance.Font")));
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.StyleController = this.layoutControl2;
            // 
            // txtValue
            // 
            resources.ApplyResources(this.txtValue, "txtValue");
            this.txtValue.Name = "txtValue";
            this.txtValue.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtValue.Properties.Appearance.Font")));
            this.txtValue.Properties.Appearance.Options.UseFont = true;
            this.txtValue.Properties.Appearance.Options.UseTextOptions = true;
            this.txtValue.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtValue.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtValue.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtValue.Properties.AppearanceReadOnly.Font")));
            this.txtValue.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtValue.Properties.PasswordChar = '*';
            this.txtValue.Properties.UseSystemPasswordChar = true;
            this.txtValue.StyleController = this.layoutControl2;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.sbtn7);
            this.flowLayoutPanel1.Controls.Add(this.sbtn8);
            this.flowLayoutPanel1.Controls.Add(this.sbtn9);
            this.flowLayoutPanel1.Controls.Add(this.sbtn4);
            this.flowLayoutPanel1.Controls.Add(this.sbtn5);
            this.flowLayoutPanel1.Controls.Add(this.sbtn6);
            this.flowLayoutPanel1.Controls.Add(this.sbtn1);
            this.flowLayoutPanel1.Controls.Add(this.sbtn2);
            this.flowLayoutPanel1.Controls.Add(this.sbtn3);
            this.flowLayoutPanel1.Controls.Add(this.simpleButton1);
            this.flowLayoutPanel1.Controls.Add(this.sbtn0);
            this.flowLayoutPanel1.Controls.Add(this.sbtnClearAll);
            this.flowLayoutPanel1.Controls.Add(this.sbtnClose);
            this.flowLayoutPanel1.Controls.Add(this.sbtnEnter);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // sbtn7
            // 
            this.sbtn7.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.sbtn7.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.False;
            this.sbtn7.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn7.Appearance.Font")));
            this.sbtn7.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtn7, "sbtn7");
            this.sbtn7.Image = global::LanviRix.Properties.Resources.number_seven;
            this.sbtn7.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtn7.Name = "sbtn7";
            this.sbtn7.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn8
            // 
            this.sbtn8.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn8.Appearance.Font")));
            this.sbtn8.Appearance.Options.UseFont = true;
            this.sbtn8.Image = global::LanviRix.Properties.Resources.number_eight;
            this.sbtn8.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn8, "sbtn8");
            this.sbtn8.Name = "sbtn8";
            this.sbtn8.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn9
            // 
            this.sbtn9.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn9.Appearance.Font")));
            this.sbtn9.Appearance.Options.UseFont = true;
            this.sbtn9.Image = global::LanviRix.Properties.Resources.number_nine;
            this.sbtn9.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn9, "sbtn9");
            this.sbtn9.Name = "sbtn9";
            this.sbtn9.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn4
            // 
            this.sbtn4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn4.Appearance.Font")));
            this.sbtn4.Appearance.Options.UseFont = true;
            this.sbtn4.Image = global::LanviRix.Properties.Resources.number_four;
            this.sbtn4.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn4, "sbtn4");
            this.sbtn4.Name = "sbtn4";
            this.sbtn4.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn5
            // 
            this.sbtn5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn5.Appearance.Font")));
            this.sbtn5.Appearance.Options.UseFont = true;
            this.sbtn5.Image = global::LanviRix.Properties.Resources.number_five;
            this.sbtn5.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn5, "sbtn5");
            this.sbtn5.Name = "sbtn5";
            this.sbtn5.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn6
            // 
            this.sbtn6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn6.Appearance.Font")));
            this.sbtn6.Appearance.Options.UseFont = true;
            this.sbtn6.Image = global::LanviRix.Properties.Resources.number_six;
            this.sbtn6.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn6, "sbtn6");
            this.sbtn6.Name = "sbtn6";
            this.sbtn6.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn1
            // 
            this.sbtn1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn1.Appearance.Font")));
            this.sbtn1.Appearance.Options.UseFont = true;
            this.sbtn1.Image = global::LanviRix.Properties.Resources.number_one;
            this.sbtn1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn1, "sbtn1");
            this.sbtn1.Name = "sbtn1";
            this.sbtn1.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn2
            // 
            this.sbtn2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn2.Appearance.Font")));
            this.sbtn2.Appearance.Options.UseFont = true;
            this.sbtn2.Image = global::LanviRix.Properties.Resources.number_two;
            this.sbtn2.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn2, "sbtn2");
            this.sbtn2.Name = "sbtn2";
            this.sbtn2.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtn3
            // 
            this.sbtn3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn3.Appearance.Font")));
            this.sbtn3.Appearance.Options.UseFont = true;
            this.sbtn3.Image = global::LanviRix.Properties.Resources.number_three;
            this.sbtn3.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn3, "sbtn3");
            this.sbtn3.Name = "sbtn3";
            this.sbtn3.Click += new System.EventHandler(this.number_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("simpleButton1.Appearance.Font")));
            this.simpleButton1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Name = "simpleButton1";
            // 
            // sbtn0
            // 
            this.sbtn0.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtn0.Appearance.Font")));
            this.sbtn0.Appearance.Options.UseFont = true;
            this.sbtn0.Image = global::LanviRix.Properties.Resources.number_ten;
            this.sbtn0.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtn0, "sbtn0");
            this.sbtn0.Name = "sbtn0";
            this.sbtn0.Click += new System.EventHandler(this.number_Click);
            // 
            // sbtnClearAll
            // 
            this.sbtnClearAll.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnClearAll.Appearance.Font")));
            this.sbtnClearAll.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnClearAll, "sbtnClearAll");
            this.sbtnClearAll.Name = "sbtnClearAll";
            this.sbtnClearAll.Click += new System.EventHandler(this.sbtnClearAll_Click);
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
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // sbtnEnter
            // 
            this.sbtnEnter.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnEnter.Appearance.Font")));
            this.sbtnEnter.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnEnter, "sbtnEnter");
            this.sbtnEnter.Name = "sbtnEnter";
            this.sbtnEnter.Click += new System.EventHandler(this.sbtnEnter_Click);
            // 
            // sbtnClear
            // 
            this.sbtnClear.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnClear.Appearance.Font")));
            this.sbtnClear.Appearance.Options.UseFont = true;
            this.sbtnClear.Image = global::LanviRix.Properties.Resources.number_back2;
            this.sbtnClear.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            resources.ApplyResources(this.sbtnClear, "sbtnClear");
            this.sbtnClear.Name = "sbtnClear";
            this.sbtnClear.StyleController = this.layoutControl2;
            this.sbtnClear.Click += new System.EventHandler(this.sbtnClear_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem3});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(319, 624);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.flowLayoutPanel1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(104, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(309, 526);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtValue;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(209, 58);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(235, 62);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbtnClear;
            this.layoutControlItem4.Location = new System.Drawing.Point(235, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(74, 62);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lblTitle;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.layoutControlItem3.Size = new System.Drawing.Size(309, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(323, 628);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.layoutControl2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(323, 628);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // frmPassword
            // 
            this.AcceptButton = this.sbtnEnter;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPassword";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmMoney_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton sbtn7;
        private DevExpress.XtraEditors.SimpleButton sbtn8;
        private DevExpress.XtraEditors.SimpleButton sbtn9;
        private DevExpress.XtraEditors.SimpleButton sbtn4;
        private DevExpress.XtraEditors.SimpleButton sbtn5;
        private DevExpress.XtraEditors.SimpleButton sbtn6;
        private DevExpress.XtraEditors.SimpleButton sbtn1;
        private DevExpress.XtraEditors.SimpleButton sbtn2;
        private DevExpress.XtraEditors.SimpleButton sbtn3;
        private DevExpress.XtraEditors.SimpleButton sbtn0;
        private DevExpress.XtraEditors.SimpleButton sbtnEnter;
        private DevExpress.XtraEditors.TextEdit txtValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.SimpleButton sbtnClear;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton sbtnClearAll;
    }
}
