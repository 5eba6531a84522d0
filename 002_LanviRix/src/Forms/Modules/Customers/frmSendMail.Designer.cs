namespace LanviRix.Forms.Modules.Customers
{
    partial class frmSendMail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSendMail));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtBody = new DevExpress.XtraRichEdit.RichEditControl();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboLastVisit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTotalRow = new System.Windows.Forms.Label();
            this.sbtnBirthDay = new DevExpress.XtraEditors.SimpleButton();
            this.lueTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.txtSubject = new DevExpress.XtraEditors.TextEdit();
            this.txtNameFilter = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.sbtnReminder = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnShowAll = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSendMail = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.gvCustomer = new LanviRix.Helpers.MyGridControl();
            this.gridView1 = new LanviRix.Helpers.MyGridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEditBlackList = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cboLastVisitWeek = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboLastVisit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditBlackList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLastVisitWeek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtBody);
            this.layoutControl1.Controls.Add(this.label2);
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Controls.Add(this.cboLastVisit);
            this.layoutControl1.Controls.Add(this.lblTotalRow);
            this.layoutControl1.Controls.Add(this.sbtnBirthDay);
            this.layoutControl1.Controls.Add(this.lueTemplate);
            this.layoutControl1.Controls.Add(this.txtSubject);
            this.layoutControl1.Controls.Add(this.txtNameFilter);
            this.layoutControl1.Controls.Add(this.txtCustomerName);
            this.layoutControl1.Controls.Add(this.sbtnReminder);
            this.layoutControl1.Controls.Add(this.sbtnShowAll);
            this.layoutControl1.Controls.Add(this.sbtnSendMail);
            this.layoutControl1.Controls.Add(this.sbtnClose);
            this.layoutControl1.Controls.Add(this.gvCustomer);
            this.layoutControl1.Controls.Add(this.cboLastVisitWeek);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // txtBody
            // 
            resources.ApplyResources(this.txtBody, "txtBody");
            this.txtBody.Name = "txtBody";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cboLastVisit
            // 
            resources.ApplyResources(this.cboLastVisit, "cboLastVisit");
            this.cboLastVisit.Name = "cboLastVisit";
            this.cboLastVisit.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cboLastVisit.Properties.Appearance.Font")));
            this.cboLastVisit.Properties.Appearance.Options.UseFont = true;
            this.cboLastVisit.Properties.Appearance.Options.UseTextOptions = true;
            this.cboLastVisit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cboLastVisit.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cboLastVisit.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cboLastVisit.Properties.AppearanceDropDown.Font")));
            this.cboLastVisit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboLastVisit.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cboLastVisit.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cboLastVisit.Properties.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cboLastVisit.Properties.AutoHeight = ((bool)(resources.GetObject("cboLastVisit.Properties.AutoHeight")));
            this.cboLastVisit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboLastVisit.Properties.Buttons"))), resources.GetString("cboLastVisit.Properties.Buttons1"), ((int)(resources.GetObject("cboLastVisit.Properties.Buttons2"))), ((bool)(resources.GetObject("cboLastVisit.Properties.Buttons3"))), ((bool)(resources.GetObject("cboLastVisit.Properties.Buttons4"))), ((bool)(resources.GetObject("cboLastVisit.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("cboLastVisit.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("cboLastVisit.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("cboLastVisit.Properties.Buttons8"), resources.GetObject("cboLastVisit.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("cboLastVisit.Properties.Buttons10"))), ((bool)(resources.GetObject("cboLastVisit.Properties.Buttons11"))))});
            this.cboLastVisit.Properties.DropDownRows = 12;
            this.cboLastVisit.Properties.Items.AddRange(new object[] {
            resources.GetString("cboLastVisit.Properties.Items"),
            resources.GetString("cboLastVisit.Properties.Items1"),
            resources.GetString("cboLastVisit.Properties.Items2"),
            resources.GetString("cboLastVisit.Properties.Items3"),
            resources.GetString("cboLastVisit.Properties.Items4"),
            resources.GetString("cboLastVisit.Properties.Items5"),
            resources.GetString("cboLastVisit.Properties.Items6"),
            resources.GetString("cboLastVisit.Properties.Items7"),
            resources.GetString("cboLastVisit.Properties.Items8"),
            resources.GetString("cboLastVisit.Properties.Items9"),
            resources.GetString("cboLastVisit.Properties.Items10"),
            resources.GetString("cboLastVisit.Properties.Items11")});
            this.cboLastVisit.StyleController = this.layoutControl1;
            this.cboLastVisit.SelectedIndexChanged += new System.EventHandler(this.cboLastVisit_SelectedIndexChanged);
            // 
            // lblTotalRow
            // 
            resources.ApplyResources(this.lblTotalRow, "lblTotalRow");
            this.lblTotalRow.Name = "lblTotalRow";
            // 
            // sbtnBirthDay
            // 
            this.sbtnBirthDay.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnBirthDay.Appearance.Font")));
            this.sbtnBirthDay.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnBirthDay, "sbtnBirthDay");
            this.sbtnBirthDay.Name = "sbtnBirthDay";
            this.sbtnBirthDay.StyleController = this.layoutControl1;
            this.sbtnBirthDay.Click += new System.EventHandler(this.sbtnBirthDay_Click);
            // 
            // lueTemplate
            // 
            resources.ApplyResources(this.lueTemplate, "lueTemplate");
            this.lueTemplate.Name = "lueTemplate";
            this.lueTemplate.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lueTemplate.Properties.Appearance.Font")));
            this.lueTemplate.Properties.Appearance.Options.UseFont = true;
            this.lueTemplate.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("lueTemplate.Properties.AppearanceDropDown.Font")));
            this.lueTemplate.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lueTemplate.Properties.AppearanceDropDownHeader.Font = ((System.Drawing.Font)(resources.GetObject("lueTemplate.Properties.AppearanceDropDownHeader.Font")));
            this.lueTemplate.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lueTemplate.Properties.AutoHeight = ((bool)(resources.GetObject("lueTemplate.Properties.AutoHeight")));
            this.lueTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lueTemplate.Properties.Buttons"))))});
            this.lueTemplate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lueTemplate.Properties.Columns"), resources.GetString("lueTemplate.Properties.Columns1"), ((int)(resources.GetObject("lueTemplate.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lueTemplate.Properties.Columns3"))), resources.GetString("lueTemplate.Properties.Columns4"), ((bool)(resources.GetObject("lueTemplate.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lueTemplate.Properties.Columns6")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lueTemplate.Properties.Columns7"), ((int)(resources.GetObject("lueTemplate.Properties.Columns8"))), resources.GetString("lueTemplate.Properties.Columns9")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lueTemplate.Properties.Columns10"), ((int)(resources.GetObject("lueTemplate.Properties.Columns11"))), resources.GetString("lueTemplate.Properties.Columns12"))});
            this.lueTemplate.StyleController = this.layoutControl1;
            this.lueTemplate.EditValueChanged += new System.EventHandler(this.lueTemplate_EditValueChanged);
            // 
            // txtSubject
            // 
            resources.ApplyResources(this.txtSubject, "txtSubject");
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSubject.Properties.Appearance.Font")));
            this.txtSubject.Properties.Appearance.Options.UseFont = true;
            this.txtSubject.Properties.AutoHeight = ((bool)(resources.GetObject("txtSubject.Properties.AutoHeight")));
            this.txtSubject.StyleController = this.layoutControl1;
            // 
            // txtNameFilter
            // 
            this.txtNameFilter.CausesValidation = false;
            this.txtNameFilter.EditValue = global::LanviRix.Localization.Lang.search_by_name;
            resources.ApplyResources(this.txtNameFilter, "txtNameFilter");
            this.txtNameFilter.Name = "txtNameFilter";
            this.txtNameFilter.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtNameFilter.Properties.Appearance.Font")));
            this.txtNameFilter.Properties.Appearance.Options.UseFont = true;
            this.txtNameFilter.Properties.AutoHeight = ((bool)(resources.GetObject("txtNameFilter.Properties.AutoHeight")));
            this.txtNameFilter.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtNameFilter.Properties.Mask.BeepOnError")));
            this.txtNameFilter.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtNameFilter.Properties.Mask.ShowPlaceHolders")));
            this.txtNameFilter.StyleController = this.layoutControl1;
            this.txtNameFilter.Click += new System.EventHandler(this.txtNameFilter_Click);
            this.txtNameFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtNameFilter_KeyUp);
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.CausesValidation = false;
            resources.ApplyResources(this.txtCustomerName, "txtCustomerName");
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtCustomerName.Properties.Appearance.Font")));
            this.txtCustomerName.Properties.Appearance.Options.UseFont = true;
            this.txtCustomerName.Properties.AutoHeight = ((bool)(resources.GetObject("txtCustomerName.Properties.AutoHeight")));
            this.txtCustomerName.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("txtCustomerName.Properties.Mask.BeepOnError")));
            this.txtCustomerName.Properties.Mask.EditMask = resources.GetString("txtCustomerName.Properties.Mask.EditMask");
            this.txtCustomerName.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("txtCustomerName.Properties.Mask.MaskType")));
            this.txtCustomerName.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("txtCustomerName.Properties.Mask.ShowPlaceHolders")));
            this.txtCustomerName.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("txtCustomerName.Properties.Mask.UseMaskAsDisplayFormat")));
            this.txtCustomerName.StyleController = this.layoutControl1;
            this.txtCustomerName.Click += new System.EventHandler(this.txtCustomerName_Click);
            this.txtCustomerName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCustomerName_KeyUp);
            // 
            // sbtnReminder
            // 
            this.sbtnReminder.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnReminder.Appearance.Font")));
            this.sbtnReminder.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnReminder, "sbtnReminder");
            this.sbtnReminder.Name = "sbtnReminder";
            this.sbtnReminder.StyleController = this.layoutControl1;
            this.sbtnReminder.Click += new System.EventHandler(this.sbtnBlackList_Click);
            // 
            // sbtnShowAll
            // 
            this.sbtnShowAll.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnShowAll.Appearance.Font")));
            this.sbtnShowAll.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnShowAll, "sbtnShowAll");
            this.sbtnShowAll.Name = "sbtnShowAll";
            this.sbtnShowAll.StyleController = this.layoutControl1;
            this.sbtnShowAll.Click += new System.EventHandler(this.sbtnShowAll_Click);
            // 
            // sbtnSendMail
            // 
            this.sbtnSendMail.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnSendMail.Appearance.BackColor")));
            this.sbtnSendMail.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnSendMail.Appearance.BackColor2")));
            this.sbtnSendMail.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSendMail.Appearance.Font")));
            this.sbtnSendMail.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnSendMail.Appearance.ForeColor")));
            this.sbtnSendMail.Appearance.Options.UseBackColor = true;
            this.sbtnSendMail.Appearance.Options.UseFont = true;
            this.sbtnSendMail.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnSendMail, "sbtnSendMail");
            this.sbtnSendMail.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnSendMail.Name = "sbtnSendMail";
            this.sbtnSendMail.StyleController = this.layoutControl1;
            this.sbtnSendMail.Click += new System.EventHandler(this.sbtnSendMail_Click);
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
            this.sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.StyleController = this.layoutControl1;
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // gvCustomer
            // 
            resources.ApplyResources(this.gvCustomer, "gvCustomer");
            gridLevelNode1.RelationName = "Level1";
            this.gvCustomer.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gvCustomer.MainView = this.gridView1;
            this.gvCustomer.Name = "gvCustomer";
            this.gvCustomer.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEditBlackList});
            this.gvCustomer.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.HeaderPanel.Font")));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.Row.Font")));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.ColumnPanelRowHeight = 40;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn1,
            this.gridColumn7,
            this.gridColumn2,
            this.gridColumn3});
            this.gridView1.GridControl = this.gvCustomer;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.gridView1.OptionsSelection.CheckBoxSelectorColumnWidth = 70;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 40;
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "Id";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "FirstName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "LastName";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "Phone";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "BirthDay";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
            this.repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            this.repositoryItemTextEdit1.ReadOnly = true;
            // 
            // repositoryItemCheckEditBlackList
            // 
            resources.ApplyResources(this.repositoryItemCheckEditBlackList, "repositoryItemCheckEditBlackList");
            this.repositoryItemCheckEditBlackList.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style14;
            this.repositoryItemCheckEditBlackList.Name = "repositoryItemCheckEditBlackList";
            this.repositoryItemCheckEditBlackList.PictureChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEditBlackList.PictureChecked")));
            // 
            // cboLastVisitWeek
            // 
            resources.ApplyResources(this.cboLastVisitWeek, "cboLastVisitWeek");
            this.cboLastVisitWeek.Name = "cboLastVisitWeek";
            this.cboLastVisitWeek.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cboLastVisitWeek.Properties.Appearance.Font")));
            this.cboLastVisitWeek.Properties.Appearance.Options.UseFont = true;
            this.cboLastVisitWeek.Properties.Appearance.Options.UseTextOptions = true;
            this.cboLastVisitWeek.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cboLastVisitWeek.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cboLastVisitWeek.Properties.AppearanceDropDown.Font = ((System.Drawing.Font)(resources.GetObject("cboLastVisitWeek.Properties.AppearanceDropDown.Font")));
            this.cboLastVisitWeek.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cboLastVisitWeek.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.cboLastVisitWeek.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cboLastVisitWeek.Properties.AppearanceDropDown.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.cboLastVisitWeek.Properties.AutoHeight = ((bool)(resources.GetObject("cboLastVisitWeek.Properties.AutoHeight")));
            this.cboLastVisitWeek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboLastVisitWeek.Properties.Buttons"))), resources.GetString("cboLastVisitWeek.Properties.Buttons1"), ((int)(resources.GetObject("cboLastVisitWeek.Properties.Buttons2"))), ((bool)(resources.GetObject("cboLastVisitWeek.Properties.Buttons3"))), ((bool)(resources.GetObject("cboLastVisitWeek.Properties.Buttons4"))), ((bool)(resources.GetObject("cboLastVisitWeek.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("cboLastVisitWeek.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("cboLastVisitWeek.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("cboLastVisitWeek.Properties.Buttons8"), resources.GetObject("cboLastVisitWeek.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("cboLastVisitWeek.Properties.Buttons10"))), ((bool)(resources.GetObject("cboLastVisitWeek.Properties.Buttons11"))))});
            this.cboLastVisitWeek.Properties.DropDownRows = 12;
            this.cboLastVisitWeek.Properties.Items.AddRange(new object[] {
            resources.GetString("cboLastVisitWeek.Properties.Items"),
            resources.GetString("cboLastVisitWeek.Properties.Items1"),
            resources.GetString("cboLastVisitWeek.Properties.Items2"),
            resources.GetString("cboLastVisitWeek.Properties.Items3"),
            resources.GetString("cboLastVisitWeek.Properties.Items4"),
            resources.GetString("cboLastVisitWeek.Properties.Items5")});
            this.cboLastVisitWeek.StyleController = this.layoutControl1;
            this.cboLastVisitWeek.SelectedIndexChanged += new System.EventHandler(this.cboLastVisitWeek_SelectedIndexChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem9,
            this.layoutControlItem7,
            this.layoutControlItem14,
            this.layoutControlItem12,
            this.layoutControlItem10,
            this.layoutControlItem2,
            this.layoutControlItem15,
            this.layoutControlItem8,
            this.layoutControlItem13,
            this.layoutControlItem6,
            this.layoutControlItem16,
            this.layoutControlItem17});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1406, 716);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(804, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(128, 54);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gvCustomer;
            this.layoutControlItem1.Location = new System.Drawing.Point(383, 78);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1013, 569);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(174, 647);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1048, 59);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbtnSendMail;
            this.layoutControlItem3.Location = new System.Drawing.Point(1222, 647);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(174, 59);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sbtnShowAll;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(144, 54);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbtnReminder;
            this.layoutControlItem5.Location = new System.Drawing.Point(144, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(144, 54);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtCustomerName;
            this.layoutControlItem9.Location = new System.Drawing.Point(932, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(54, 54);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.txtNameFilter;
            this.layoutControlItem7.Location = new System.Drawing.Point(986, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(410, 54);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem14.AppearanceItemCaption.Font")));
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem14.Control = this.cboLastVisit;
            this.layoutControlItem14.Location = new System.Drawing.Point(432, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(188, 0);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(188, 34);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(188, 54);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.TextSize = new System.Drawing.Size(78, 19);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem12.AppearanceItemCaption.Font")));
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.Control = this.lueTemplate;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 54);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(0, 65);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(135, 65);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(383, 65);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(78, 19);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem10.AppearanceItemCaption.Font")));
            this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem10.Control = this.txtSubject;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 119);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 65);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(135, 65);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(383, 65);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(78, 19);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbtnClose;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 647);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(174, 59);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.label1;
            this.layoutControlItem15.Location = new System.Drawing.Point(620, 0);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(70, 0);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(70, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(70, 54);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbtnBirthDay;
            this.layoutControlItem8.Location = new System.Drawing.Point(288, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(144, 54);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lblTotalRow;
            this.layoutControlItem13.Location = new System.Drawing.Point(383, 54);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(1013, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem6.AppearanceItemCaption.Font")));
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.cboLastVisitWeek;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(690, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(54, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(54, 34);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(54, 54);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.label2;
            this.layoutControlItem16.Location = new System.Drawing.Point(744, 0);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(60, 0);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(60, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(60, 54);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem17.AppearanceItemCaption.Font")));
            this.layoutControlItem17.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem17.Control = this.txtBody;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(383, 463);
            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(78, 19);
            // 
            // frmSendMail
            // 
            this.Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmSendMail";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmSendMail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboLastVisit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditBlackList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLastVisitWeek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton sbtnSendMail;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private Helpers.MyGridControl gvCustomer;
        private Helpers.MyGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditBlackList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SimpleButton sbtnReminder;
        private DevExpress.XtraEditors.SimpleButton sbtnShowAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txtCustomerName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.TextEdit txtNameFilter;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.TextEdit txtSubject;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LookUpEdit lueTemplate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.SimpleButton sbtnBirthDay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.Label lblTotalRow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.ComboBoxEdit cboLastVisit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.ComboBoxEdit cboLastVisitWeek;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraRichEdit.RichEditControl txtBody;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;



    }
}
