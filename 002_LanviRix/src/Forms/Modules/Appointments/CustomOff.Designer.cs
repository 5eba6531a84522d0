namespace LanviRix.Forms.Modules.Appointments
{
    partial class CustomOff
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomOff));
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtEndDateRange = new DevExpress.XtraEditors.TextEdit();
            this.txtEndEveryDay = new DevExpress.XtraEditors.TextEdit();
            this.txtEndToday = new DevExpress.XtraEditors.TextEdit();
            this.txtStartDateRange = new DevExpress.XtraEditors.TextEdit();
            this.txtStartEveryDay = new DevExpress.XtraEditors.TextEdit();
            this.txtStartToday = new DevExpress.XtraEditors.TextEdit();
            this.btnDeleteAll = new DevExpress.XtraEditors.SimpleButton();
            this.chkSa = new DevExpress.XtraEditors.CheckEdit();
            this.chkFr = new DevExpress.XtraEditors.CheckEdit();
            this.chkTh = new DevExpress.XtraEditors.CheckEdit();
            this.chkWe = new DevExpress.XtraEditors.CheckEdit();
            this.chkTu = new DevExpress.XtraEditors.CheckEdit();
            this.chkMo = new DevExpress.XtraEditors.CheckEdit();
            this.chkSu = new DevExpress.XtraEditors.CheckEdit();
            this.txtDateEndRange = new DevExpress.XtraEditors.TextEdit();
            this.txtDateStartRange = new DevExpress.XtraEditors.TextEdit();
            this.chkEveryday = new DevExpress.XtraEditors.CheckEdit();
            this.chkDateRange = new DevExpress.XtraEditors.CheckEdit();
            this.chkToday = new DevExpress.XtraEditors.CheckEdit();
            this.sbtnSelectEmployee = new DevExpress.XtraEditors.SimpleButton();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupToday = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupRange = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupEveryDay = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemDeleteAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTechnician = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colService = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRequest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemove = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndEveryDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndToday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartEveryDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartToday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateEndRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateStartRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEveryday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupToday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEveryDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteAll)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnOk.Appearance.BackColor")));
            this.btnOk.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("btnOk.Appearance.BackColor2")));
            this.btnOk.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnOk.Appearance.Font")));
            this.btnOk.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnOk.Appearance.ForeColor")));
            this.btnOk.Appearance.Options.UseBackColor = true;
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.Appearance.Options.UseForeColor = true;
            this.btnOk.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnOk.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnOk.Name = "btnOk";
            this.btnOk.StyleController = this.layoutControl1;
            this.btnOk.Tag = "";
            this.btnOk.Click += new System.EventHandler(this.OnBtnOkClick);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtEndDateRange);
            this.layoutControl1.Controls.Add(this.txtEndEveryDay);
            this.layoutControl1.Controls.Add(this.txtEndToday);
            this.layoutControl1.Controls.Add(this.txtStartDateRange);
            this.layoutControl1.Controls.Add(this.txtStartEveryDay);
            this.layoutControl1.Controls.Add(this.txtStartToday);
            this.layoutControl1.Controls.Add(this.btnDeleteAll);
            this.layoutControl1.Controls.Add(this.chkSa);
            this.layoutControl1.Controls.Add(this.chkFr);
            this.layoutControl1.Controls.Add(this.chkTh);
            this.layoutControl1.Controls.Add(this.chkWe);
            this.layoutControl1.Controls.Add(this.chkTu);
            this.layoutControl1.Controls.Add(this.chkMo);
            this.layoutControl1.Controls.Add(this.chkSu);
            this.layoutControl1.Controls.Add(this.txtDateEndRange);
            this.layoutControl1.Controls.Add(this.txtDateStartRange);
            this.layoutControl1.Controls.Add(this.chkEveryday);
            this.layoutControl1.Controls.Add(this.chkDateRange);
            this.layoutControl1.Controls.Add(this.chkToday);
            this.layoutControl1.Controls.Add(this.sbtnSelectEmployee);
            this.layoutControl1.Controls.Add(this.lblEmployee);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.btnOk);
            this.layoutControl1.Controls.Add(this.btnDelete);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // txtEndDateRange
            // 
            resources.ApplyResources(this.txtEndDateRange, "txtEndDateRange");
            this.txtEndDateRange.Name = "txtEndDateRange";
            this.txtEndDateRange.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEndDateRange.Properties.Appearance.Font")));
            this.txtEndDateRange.Properties.Appearance.Options.UseFont = true;
            this.txtEndDateRange.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtEndDateRange.Properties.AppearanceReadOnly.Font")));
            this.txtEndDateRange.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtEndDateRange.Properties.ReadOnly = true;
            this.txtEndDateRange.StyleController = this.layoutControl1;
            this.txtEndDateRange.Click += new System.EventHandler(this.txtSelectedHour_Click);
            // 
            // txtEndEveryDay
            // 
            resources.ApplyResources(this.txtEndEveryDay, "txtEndEveryDay");
            this.txtEndEveryDay.Name = "txtEndEveryDay";
            this.txtEndEveryDay.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEndEveryDay.Properties.Appearance.Font")));
            this.txtEndEveryDay.Properties.Appearance.Options.UseFont = true;
            this.txtEndEveryDay.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtEndEveryDay.Properties.AppearanceReadOnly.Font")));
            this.txtEndEveryDay.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtEndEveryDay.Properties.ReadOnly = true;
            this.txtEndEveryDay.StyleController = this.layoutControl1;
            this.txtEndEveryDay.Click += new System.EventHandler(this.txtSelectedHour_Click);
            // 
            // txtEndToday
            // 
            resources.ApplyResources(this.txtEndToday, "txtEndToday");
            this.txtEndToday.Name = "txtEndToday";
            this.txtEndToday.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtEndToday.Properties.Appearance.Font")));
            this.txtEndToday.Properties.Appearance.Options.UseFont = true;
            this.txtEndToday.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtEndToday.Properties.AppearanceReadOnly.Font")));
            this.txtEndToday.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtEndToday.Properties.ReadOnly = true;
            this.txtEndToday.StyleController = this.layoutControl1;
            this.txtEndToday.Click += new System.EventHandler(this.txtSelectedHour_Click);
            // 
            // txtStartDateRange
            // 
            resources.ApplyResources(this.txtStartDateRange, "txtStartDateRange");
            this.txtStartDateRange.Name = "txtStartDateRange";
            this.txtStartDateRange.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtStartDateRange.Properties.Appearance.Font")));
            this.txtStartDateRange.Properties.Appearance.Options.UseFont = true;
            this.txtStartDateRange.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtStartDateRange.Properties.AppearanceReadOnly.Font")));
            this.txtStartDateRange.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtStartDateRange.Properties.ReadOnly = true;
            this.txtStartDateRange.StyleController = this.layoutControl1;
            this.txtStartDateRange.Click += new System.EventHandler(this.txtSelectedHour_Click);
            // 
            // txtStartEveryDay
            // 
            resources.ApplyResources(this.txtStartEveryDay, "txtStartEveryDay");
            this.txtStartEveryDay.Name = "txtStartEveryDay";
            this.txtStartEveryDay.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtStartEveryDay.Properties.Appearance.Font")));
            this.txtStartEveryDay.Properties.Appearance.Options.UseFont = true;
            this.txtStartEveryDay.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtStartEveryDay.Properties.AppearanceReadOnly.Font")));
            this.txtStartEveryDay.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtStartEveryDay.Properties.ReadOnly = true;
            this.txtStartEveryDay.StyleController = this.layoutControl1;
            this.txtStartEveryDay.Click += new System.EventHandler(this.txtSelectedHour_Click);
            // 
            // txtStartToday
            // 
            resources.ApplyResources(this.txtStartToday, "txtStartToday");
            this.txtStartToday.Name = "txtStartToday";
            this.txtStartToday.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtStartToday.Properties.Appearance.Font")));
            this.txtStartToday.Properties.Appearance.Options.UseFont = true;
            this.txtStartToday.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtStartToday.Properties.AppearanceReadOnly.Font")));
            this.txtStartToday.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtStartToday.Properties.ReadOnly = true;
            this.txtStartToday.StyleController = this.layoutControl1;
            this.txtStartToday.Click += new System.EventHandler(this.txtSelectedHour_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnDeleteAll.Appearance.BackColor")));
            this.btnDeleteAll.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("btnDeleteAll.Appearance.BackColor2")));
            this.btnDeleteAll.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnDeleteAll.Appearance.Font")));
            this.btnDeleteAll.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnDeleteAll.Appearance.ForeColor")));
            this.btnDeleteAll.Appearance.Options.UseBackColor = true;
            this.btnDeleteAll.Appearance.Options.UseFont = true;
            this.btnDeleteAll.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.btnDeleteAll, "btnDeleteAll");
            this.btnDeleteAll.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.StyleController = this.layoutControl1;
            this.btnDeleteAll.Tag = "";
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // chkSa
            // 
            resources.ApplyResources(this.chkSa, "chkSa");
            this.chkSa.Name = "chkSa";
            this.chkSa.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkSa.Properties.Appearance.Font")));
            this.chkSa.Properties.Appearance.Options.UseFont = true;
            this.chkSa.Properties.Caption = resources.GetString("chkSa.Properties.Caption");
            this.chkSa.StyleController = this.layoutControl1;
            // 
            // chkFr
            // 
            resources.ApplyResources(this.chkFr, "chkFr");
            this.chkFr.Name = "chkFr";
            this.chkFr.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkFr.Properties.Appearance.Font")));
            this.chkFr.Properties.Appearance.Options.UseFont = true;
            this.chkFr.Properties.Caption = resources.GetString("chkFr.Properties.Caption");
            this.chkFr.StyleController = this.layoutControl1;
            // 
            // chkTh
            // 
            resources.ApplyResources(this.chkTh, "chkTh");
            this.chkTh.Name = "chkTh";
            this.chkTh.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkTh.Properties.Appearance.Font")));
            this.chkTh.Properties.Appearance.Options.UseFont = true;
            this.chkTh.Properties.Caption = resources.GetString("chkTh.Properties.Caption");
            this.chkTh.StyleController = this.layoutControl1;
            // 
            // chkWe
            // 
            resources.ApplyResources(this.chkWe, "chkWe");
            this.chkWe.Name = "chkWe";
            this.chkWe.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkWe.Properties.Appearance.Font")));
            this.chkWe.Properties.Appearance.Options.UseFont = true;
            this.chkWe.Properties.Caption = resources.GetString("chkWe.Properties.Caption");
            this.chkWe.StyleController = this.layoutControl1;
            // 
            // chkTu
            // 
            resources.ApplyResources(this.chkTu, "chkTu");
            this.chkTu.Name = "chkTu";
            this.chkTu.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkTu.Properties.Appearance.Font")));
            this.chkTu.Properties.Appearance.Options.UseFont = true;
            this.chkTu.Properties.Caption = resources.GetString("chkTu.Properties.Caption");
            this.chkTu.StyleController = this.layoutControl1;
            // 
            // chkMo
            // 
            resources.ApplyResources(this.chkMo, "chkMo");
            this.chkMo.Name = "chkMo";
            this.chkMo.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkMo.Properties.Appearance.Font")));
            this.chkMo.Properties.Appearance.Options.UseFont = true;
            this.chkMo.Properties.Caption = resources.GetString("chkMo.Properties.Caption");
            this.chkMo.StyleController = this.layoutControl1;
            // 
            // chkSu
            // 
            resources.ApplyResources(this.chkSu, "chkSu");
            this.chkSu.Name = "chkSu";
            this.chkSu.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkSu.Properties.Appearance.Font")));
            this.chkSu.Properties.Appearance.Options.UseFont = true;
            this.chkSu.Properties.Caption = resources.GetString("chkSu.Properties.Caption");
            this.chkSu.StyleController = this.layoutControl1;
            // 
            // txtDateEndRange
            // 
            resources.ApplyResources(this.txtDateEndRange, "txtDateEndRange");
            this.txtDateEndRange.Name = "txtDateEndRange";
            this.txtDateEndRange.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtDateEndRange.Properties.Appearance.Font")));
            this.txtDateEndRange.Properties.Appearance.Options.UseFont = true;
            this.txtDateEndRange.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDateEndRange.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDateEndRange.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtDateEndRange.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtDateEndRange.Properties.AppearanceReadOnly.Font")));
            this.txtDateEndRange.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtDateEndRange.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtDateEndRange.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDateEndRange.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtDateEndRange.Properties.ReadOnly = true;
            this.txtDateEndRange.StyleController = this.layoutControl1;
            this.txtDateEndRange.Click += new System.EventHandler(this.txtDateEndRange_Click);
            // 
            // txtDateStartRange
            // 
            resources.ApplyResources(this.txtDateStartRange, "txtDateStartRange");
            this.txtDateStartRange.Name = "txtDateStartRange";
            this.txtDateStartRange.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtDateStartRange.Properties.Appearance.Font")));
            this.txtDateStartRange.Properties.Appearance.Options.UseFont = true;
            this.txtDateStartRange.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDateStartRange.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDateStartRange.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtDateStartRange.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtDateStartRange.Properties.AppearanceReadOnly.Font")));
            this.txtDateStartRange.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtDateStartRange.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtDateStartRange.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDateStartRange.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtDateStartRange.Properties.ReadOnly = true;
            this.txtDateStartRange.StyleController = this.layoutControl1;
            this.txtDateStartRange.Click += new System.EventHandler(this.txtDateStartRange_Click);
            // 
            // chkEveryday
            // 
            resources.ApplyResources(this.chkEveryday, "chkEveryday");
            this.chkEveryday.Name = "chkEveryday";
            this.chkEveryday.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkEveryday.Properties.Appearance.Font")));
            this.chkEveryday.Properties.Appearance.Options.UseFont = true;
            this.chkEveryday.Properties.Caption = resources.GetString("chkEveryday.Properties.Caption");
            this.chkEveryday.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkEveryday.Properties.RadioGroupIndex = 1;
            this.chkEveryday.StyleController = this.layoutControl1;
            this.chkEveryday.TabStop = false;
            this.chkEveryday.CheckedChanged += new System.EventHandler(this.chkEveryday_CheckedChanged);
            // 
            // chkDateRange
            // 
            resources.ApplyResources(this.chkDateRange, "chkDateRange");
            this.chkDateRange.Name = "chkDateRange";
            this.chkDateRange.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkDateRange.Properties.Appearance.Font")));
            this.chkDateRange.Properties.Appearance.Options.UseFont = true;
            this.chkDateRange.Properties.Caption = resources.GetString("chkDateRange.Properties.Caption");
            this.chkDateRange.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkDateRange.Properties.RadioGroupIndex = 1;
            this.chkDateRange.StyleController = this.layoutControl1;
            this.chkDateRange.TabStop = false;
            this.chkDateRange.CheckedChanged += new System.EventHandler(this.chkDateRange_CheckedChanged);
            // 
            // chkToday
            // 
            resources.ApplyResources(this.chkToday, "chkToday");
            this.chkToday.Name = "chkToday";
            this.chkToday.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkToday.Properties.Appearance.Font")));
            this.chkToday.Properties.Appearance.Options.UseFont = true;
            this.chkToday.Properties.Caption = resources.GetString("chkToday.Properties.Caption");
            this.chkToday.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.chkToday.Properties.RadioGroupIndex = 1;
            this.chkToday.StyleController = this.layoutControl1;
            this.chkToday.TabStop = false;
            this.chkToday.CheckedChanged += new System.EventHandler(this.chkToday_CheckedChanged);
            // 
            // sbtnSelectEmployee
            // 
            this.sbtnSelectEmployee.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnSelectEmployee.Appearance.BackColor")));
            this.sbtnSelectEmployee.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnSelectEmployee.Appearance.BackColor2")));
            this.sbtnSelectEmployee.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSelectEmployee.Appearance.Font")));
            this.sbtnSelectEmployee.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnSelectEmployee.Appearance.ForeColor")));
            this.sbtnSelectEmployee.Appearance.Options.UseBackColor = true;
            this.sbtnSelectEmployee.Appearance.Options.UseFont = true;
            this.sbtnSelectEmployee.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnSelectEmployee, "sbtnSelectEmployee");
            this.sbtnSelectEmployee.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.sbtnSelectEmployee.Name = "sbtnSelectEmployee";
            this.sbtnSelectEmployee.StyleController = this.layoutControl1;
            this.sbtnSelectEmployee.Tag = "";
            this.sbtnSelectEmployee.Click += new System.EventHandler(this.sbtnSelectEmployee_Click);
            // 
            // lblEmployee
            // 
            this.lblEmployee.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.lblEmployee.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblEmployee, "lblEmployee");
            this.lblEmployee.Name = "lblEmployee";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnCancel.Appearance.BackColor")));
            this.btnCancel.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("btnCancel.Appearance.BackColor2")));
            this.btnCancel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCancel.Appearance.Font")));
            this.btnCancel.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnCancel.Appearance.ForeColor")));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Appearance.Options.UseForeColor = true;
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCancel.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.Tag = "";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("btnDelete.Appearance.BackColor")));
            this.btnDelete.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("btnDelete.Appearance.BackColor2")));
            this.btnDelete.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnDelete.Appearance.Font")));
            this.btnDelete.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("btnDelete.Appearance.ForeColor")));
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.CausesValidation = false;
            this.btnDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDelete.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.StyleController = this.layoutControl1;
            this.btnDelete.Tag = "";
            this.btnDelete.Click += new System.EventHandler(this.OnBtnDeleteClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.emptySpaceItem8,
            this.layoutControlItem14,
            this.layoutControlItem17,
            this.layoutControlItem13,
            this.emptySpaceItem4,
            this.layoutControlGroupToday,
            this.layoutControlItem1,
            this.emptySpaceItem6,
            this.layoutControlGroupRange,
            this.layoutControlItem3,
            this.emptySpaceItem7,
            this.layoutControlGroupEveryDay,
            this.layoutControlItem2,
            this.emptySpaceItem12,
            this.emptySpaceItem13,
            this.emptySpaceItem19,
            this.layoutControlItemDeleteAll});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1071, 582);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblEmployee;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(773, 54);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.sbtnSelectEmployee;
            this.layoutControlItem6.Location = new System.Drawing.Point(773, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(288, 54);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 491);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1061, 27);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(158, 518);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(443, 54);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnCancel;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 518);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(158, 54);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(158, 54);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(158, 54);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.btnOk;
            this.layoutControlItem17.Location = new System.Drawing.Point(909, 518);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(152, 54);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(152, 54);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(152, 54);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnDelete;
            this.layoutControlItem13.Location = new System.Drawing.Point(753, 518);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(156, 54);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(156, 54);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(156, 54);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 109);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(241, 82);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupToday
            // 
            this.layoutControlGroupToday.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem14,
            this.layoutControlItem36,
            this.layoutControlItem4});
            this.layoutControlGroupToday.Location = new System.Drawing.Point(241, 77);
            this.layoutControlGroupToday.Name = "layoutControlGroupToday";
            this.layoutControlGroupToday.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupToday.Size = new System.Drawing.Size(820, 114);
            this.layoutControlGroupToday.TextVisible = false;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 44);
            this.emptySpaceItem14.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem14.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(804, 10);
            this.emptySpaceItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem36.AppearanceItemCaption.Font")));
            this.layoutControlItem36.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem36.Control = this.txtStartToday;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(804, 44);
            resources.ApplyResources(this.layoutControlItem36, "layoutControlItem36");
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(200, 20);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem4.AppearanceItemCaption.Font")));
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.txtEndToday;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(804, 44);
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(200, 20);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chkToday;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 77);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(241, 32);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 238);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(241, 82);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupRange
            // 
            this.layoutControlGroupRange.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem19,
            this.emptySpaceItem16,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroupRange.Location = new System.Drawing.Point(241, 206);
            this.layoutControlGroupRange.Name = "layoutControlGroupRange";
            this.layoutControlGroupRange.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupRange.Size = new System.Drawing.Size(820, 114);
            this.layoutControlGroupRange.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem12.AppearanceItemCaption.Font")));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.Control = this.txtDateStartRange;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(383, 44);
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(200, 20);
            this.layoutControlItem12.TextToControlDistance = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem19.AppearanceItemCaption.Font")));
            this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem19.Control = this.txtDateEndRange;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(383, 44);
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(200, 20);
            this.layoutControlItem19.TextToControlDistance = 5;
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(0, 44);
            this.emptySpaceItem16.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem16.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(804, 10);
            this.emptySpaceItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtStartDateRange;
            this.layoutControlItem7.Location = new System.Drawing.Point(383, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(421, 44);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.txtEndDateRange;
            this.layoutControlItem8.Location = new System.Drawing.Point(383, 54);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(421, 44);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chkDateRange;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 206);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(241, 32);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 367);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(241, 124);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupEveryDay
            // 
            this.layoutControlGroupEveryDay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.emptySpaceItem11,
            this.emptySpaceItem17,
            this.emptySpaceItem18,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroupEveryDay.Location = new System.Drawing.Point(241, 335);
            this.layoutControlGroupEveryDay.Name = "layoutControlGroupEveryDay";
            this.layoutControlGroupEveryDay.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupEveryDay.Size = new System.Drawing.Size(820, 156);
            this.layoutControlGroupEveryDay.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.chkSu;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(104, 32);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.chkMo;
            this.layoutControlItem24.Location = new System.Drawing.Point(104, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(104, 32);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.chkTu;
            this.layoutControlItem25.Location = new System.Drawing.Point(208, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(104, 32);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.chkWe;
            this.layoutControlItem26.Location = new System.Drawing.Point(312, 0);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(104, 32);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.chkTh;
            this.layoutControlItem27.Location = new System.Drawing.Point(416, 0);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(104, 32);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.chkFr;
            this.layoutControlItem28.Location = new System.Drawing.Point(520, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(104, 32);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.chkSa;
            this.layoutControlItem29.Location = new System.Drawing.Point(624, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(104, 32);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(728, 0);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(76, 32);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(0, 32);
            this.emptySpaceItem17.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem17.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(804, 10);
            this.emptySpaceItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.Location = new System.Drawing.Point(0, 86);
            this.emptySpaceItem18.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem18.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(804, 10);
            this.emptySpaceItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem9.AppearanceItemCaption.Font")));
            this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem9.Control = this.txtStartEveryDay;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 42);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(804, 44);
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(200, 20);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem10.AppearanceItemCaption.Font")));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.Control = this.txtEndEveryDay;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(804, 44);
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(200, 20);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.chkEveryday;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 335);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(241, 32);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 191);
            this.emptySpaceItem12.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem12.MinSize = new System.Drawing.Size(10, 15);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(1061, 15);
            this.emptySpaceItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 320);
            this.emptySpaceItem13.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem13.MinSize = new System.Drawing.Size(10, 15);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(1061, 15);
            this.emptySpaceItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(0, 54);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(1061, 23);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemDeleteAll
            // 
            this.layoutControlItemDeleteAll.Control = this.btnDeleteAll;
            this.layoutControlItemDeleteAll.Location = new System.Drawing.Point(601, 518);
            this.layoutControlItemDeleteAll.Name = "layoutControlItemDeleteAll";
            this.layoutControlItemDeleteAll.Size = new System.Drawing.Size(152, 54);
            this.layoutControlItemDeleteAll.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDeleteAll.TextVisible = false;
            // 
            // colId
            // 
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            // 
            // colTechnician
            // 
            resources.ApplyResources(this.colTechnician, "colTechnician");
            this.colTechnician.FieldName = "EmployeeID";
            this.colTechnician.MaxWidth = 200;
            this.colTechnician.MinWidth = 200;
            this.colTechnician.Name = "colTechnician";
            this.colTechnician.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // colService
            // 
            resources.ApplyResources(this.colService, "colService");
            this.colService.FieldName = "ServiceName";
            this.colService.Name = "colService";
            this.colService.OptionsColumn.AllowEdit = false;
            this.colService.OptionsColumn.AllowFocus = false;
            this.colService.OptionsColumn.AllowMove = false;
            this.colService.OptionsColumn.AllowShowHide = false;
            // 
            // colRequest
            // 
            resources.ApplyResources(this.colRequest, "colRequest");
            this.colRequest.FieldName = "Request";
            this.colRequest.MaxWidth = 90;
            this.colRequest.MinWidth = 90;
            this.colRequest.Name = "colRequest";
            this.colRequest.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // colStartTime
            // 
            resources.ApplyResources(this.colStartTime, "colStartTime");
            this.colStartTime.FieldName = "StartTime";
            this.colStartTime.MaxWidth = 120;
            this.colStartTime.MinWidth = 120;
            this.colStartTime.Name = "colStartTime";
            // 
            // colEndTime
            // 
            resources.ApplyResources(this.colEndTime, "colEndTime");
            this.colEndTime.FieldName = "EndTime";
            this.colEndTime.MaxWidth = 120;
            this.colEndTime.MinWidth = 120;
            this.colEndTime.Name = "colEndTime";
            // 
            // colRemove
            // 
            this.colRemove.AppearanceCell.Options.UseTextOptions = true;
            this.colRemove.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRemove.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colRemove, "colRemove");
            this.colRemove.MaxWidth = 90;
            this.colRemove.MinWidth = 90;
            this.colRemove.Name = "colRemove";
            this.colRemove.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // CustomOff
            // 
            this.AcceptButton = this.btnOk;
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CustomOff";
            this.Load += new System.EventHandler(this.CustomOff_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndEveryDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndToday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartEveryDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartToday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateEndRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateStartRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEveryday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupToday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEveryDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDeleteAll)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.SimpleButton btnOk;
        protected DevExpress.XtraEditors.SimpleButton btnCancel;
        protected DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colTechnician;
        private DevExpress.XtraGrid.Columns.GridColumn colService;
        private DevExpress.XtraGrid.Columns.GridColumn colRequest;
        private DevExpress.XtraGrid.Columns.GridColumn colStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colRemove;
        private System.Windows.Forms.Label lblEmployee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton sbtnSelectEmployee;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.CheckEdit chkEveryday;
        private DevExpress.XtraEditors.CheckEdit chkDateRange;
        private DevExpress.XtraEditors.CheckEdit chkToday;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupToday;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupEveryDay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit txtDateStartRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.TextEdit txtDateEndRange;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.CheckEdit chkFr;
        private DevExpress.XtraEditors.CheckEdit chkTh;
        private DevExpress.XtraEditors.CheckEdit chkWe;
        private DevExpress.XtraEditors.CheckEdit chkTu;
        private DevExpress.XtraEditors.CheckEdit chkMo;
        private DevExpress.XtraEditors.CheckEdit chkSu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.CheckEdit chkSa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraEditors.SimpleButton btnDeleteAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDeleteAll;
        private DevExpress.XtraEditors.TextEdit txtEndToday;
        private DevExpress.XtraEditors.TextEdit txtStartToday;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtEndDateRange;
        private DevExpress.XtraEditors.TextEdit txtEndEveryDay;
        private DevExpress.XtraEditors.TextEdit txtStartDateRange;
        private DevExpress.XtraEditors.TextEdit txtStartEveryDay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    }
}
