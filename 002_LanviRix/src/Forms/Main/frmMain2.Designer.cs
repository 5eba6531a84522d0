namespace LanviRix.Forms.Main
{
    partial class frmMain2
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain2));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnAddSignIn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRemoveSignIn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnUndo = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnUndoTurn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnMakeAppointment = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gvOrder = new LanviRix.Helpers.MyGridControl();
            this.gridView2 = new LanviRix.Helpers.MyGridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Technician = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Customer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutTechnician = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gcWaitingList = new LanviRix.Helpers.MyGridControl();
            this.myGridView1 = new LanviRix.Helpers.MyGridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gcTurn = new LanviRix.Helpers.MyGridControl();
            this.gridViewTurn = new LanviRix.Helpers.MyGridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnOpenTurn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnDown = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnUp = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAppointEmployee = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTechPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTechNext = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnExpense = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOpenDrawer = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOwner = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSupport = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnMinimize = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnReports = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCheckGiftCard = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnVoidEditTicket = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTracker = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRecall = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnIn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAppointments = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCustomers = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddServices = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddProducts = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddTechnician = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnOut = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnExit = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.timerChecking = new System.Windows.Forms.Timer(this.components);
            this.timerSignIn = new System.Windows.Forms.Timer(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcWaitingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTurn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTurn)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.tableLayoutPanel3);
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Controls.Add(this.tableLayoutTechnician);
            this.layoutControl1.Controls.Add(this.groupControl3);
            this.layoutControl1.Controls.Add(this.groupControl2);
            this.layoutControl1.Controls.Add(this.tableLayoutPanel1);
            this.layoutControl1.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.sbtnAddSignIn, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.sbtnRemoveSignIn, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.sbtnUndo, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.sbtnUndoTurn, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.sbtnMakeAppointment, 4, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // sbtnAddSignIn
            // 
            this.sbtnAddSignIn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAddSignIn.Appearance.Font")));
            this.sbtnAddSignIn.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnAddSignIn, "sbtnAddSignIn");
            this.sbtnAddSignIn.Name = "sbtnAddSignIn";
            this.sbtnAddSignIn.Click += new System.EventHandler(this.sbtnAddSignIn_Click);
            // 
            // sbtnRemoveSignIn
            // 
            this.sbtnRemoveSignIn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnRemoveSignIn.Appearance.Font")));
            this.sbtnRemoveSignIn.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnRemoveSignIn, "sbtnRemoveSignIn");
            this.sbtnRemoveSignIn.Name = "sbtnRemoveSignIn";
            this.sbtnRemoveSignIn.Click += new System.EventHandler(this.sbtnRemoveSignIn_Click);
            // 
            // sbtnUndo
            // 
            this.sbtnUndo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnUndo.Appearance.Font")));
            this.sbtnUndo.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnUndo, "sbtnUndo");
            this.sbtnUndo.Name = "sbtnUndo";
            this.sbtnUndo.Click += new System.EventHandler(this.sbtnUndo_Click);
            // 
            // sbtnUndoTurn
            // 
            this.sbtnUndoTurn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnUndoTurn.Appearance.Font")));
            this.sbtnUndoTurn.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnUndoTurn, "sbtnUndoTurn");
            this.sbtnUndoTurn.Name = "sbtnUndoTurn";
            this.sbtnUndoTurn.Click += new System.EventHandler(this.sbtnUndoTurn_Click);
            // 
            // sbtnMakeAppointment
            // 
            this.sbtnMakeAppointment.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnMakeAppointment.Appearance.Font")));
            this.sbtnMakeAppointment.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnMakeAppointment, "sbtnMakeAppointment");
            this.sbtnMakeAppointment.Name = "sbtnMakeAppointment";
            this.sbtnMakeAppointment.Click += new System.EventHandler(this.sbtnMakeAppointment_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl1.AppearanceCaption.Font")));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.gvOrder);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // gvOrder
            // 
            resources.ApplyResources(this.gvOrder, "gvOrder");
            // 
            // gvOrder.EmbeddedNavigator
            // 
            this.gvOrder.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gvOrder.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gvOrder.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gvOrder.EmbeddedNavigator.Anchor")));
            this.gvOrder.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gvOrder.EmbeddedNavigator.BackgroundImageLayout")));
            this.gvOrder.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gvOrder.EmbeddedNavigator.ImeMode")));
            this.gvOrder.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gvOrder.EmbeddedNavigator.TextLocation")));
            this.gvOrder.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gvOrder.EmbeddedNavigator.ToolTipIconType")));
            this.gvOrder.MainView = this.gridView2;
            this.gvOrder.Name = "gvOrder";
            this.gvOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gvOrder.MouseLeave += new System.EventHandler(this.gvOrder_MouseLeave);
            this.gvOrder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gvOrder_MouseMove);
            // 
            // gridView2
            // 
            this.gridView2.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView2.Appearance.HeaderPanel.Font")));
            this.gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView2.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridView2.Appearance.Row.Font")));
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.Technician,
            this.gridColumn12,
            this.Time,
            this.Customer,
            this.Status});
            this.gridView2.GridControl = this.gvOrder;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView2.OptionsView.RowAutoHeight = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 50;
            this.gridView2.RowSeparatorHeight = 6;
            this.gridView2.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView2_RowClick);
            // 
            // ID
            // 
            resources.ApplyResources(this.ID, "ID");
            this.ID.FieldName = "NoID";
            this.ID.Name = "ID";
            this.ID.OptionsColumn.AllowEdit = false;
            this.ID.OptionsColumn.AllowFocus = false;
            this.ID.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ID.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.ID.OptionsColumn.AllowMove = false;
            this.ID.OptionsColumn.AllowShowHide = false;
            this.ID.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // Technician
            // 
            resources.ApplyResources(this.Technician, "Technician");
            this.Technician.FieldName = "Employee";
            this.Technician.Name = "Technician";
            this.Technician.OptionsColumn.AllowEdit = false;
            this.Technician.OptionsColumn.AllowFocus = false;
            this.Technician.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Technician.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Technician.OptionsColumn.AllowMove = false;
            this.Technician.OptionsColumn.AllowShowHide = false;
            this.Technician.OptionsColumn.AllowSize = false;
            this.Technician.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.DisplayFormat.FormatString = "C";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn12.FieldName = "Total";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.AllowFocus = false;
            // 
            // Time
            // 
            resources.ApplyResources(this.Time, "Time");
            this.Time.DisplayFormat.FormatString = "t";
            this.Time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Time.FieldName = "Date";
            this.Time.MaxWidth = 80;
            this.Time.MinWidth = 80;
            this.Time.Name = "Time";
            this.Time.OptionsColumn.AllowEdit = false;
            this.Time.OptionsColumn.AllowFocus = false;
            this.Time.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Time.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Time.OptionsColumn.AllowMove = false;
            this.Time.OptionsColumn.AllowShowHide = false;
            this.Time.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // Customer
            // 
            resources.ApplyResources(this.Customer, "Customer");
            this.Customer.FieldName = "Customer";
            this.Customer.Name = "Customer";
            this.Customer.OptionsColumn.AllowEdit = false;
            this.Customer.OptionsColumn.AllowFocus = false;
            this.Customer.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Customer.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Customer.OptionsColumn.AllowMove = false;
            this.Customer.OptionsColumn.AllowShowHide = false;
            this.Customer.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // Status
            // 
            resources.ApplyResources(this.Status, "Status");
            this.Status.FieldName = "Status";
            this.Status.Name = "Status";
            this.Status.OptionsColumn.AllowEdit = false;
            this.Status.OptionsColumn.AllowFocus = false;
            this.Status.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Status.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Status.OptionsColumn.AllowMove = false;
            this.Status.OptionsColumn.AllowShowHide = false;
            this.Status.OptionsColumn.AllowSize = false;
            this.Status.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // tableLayoutTechnician
            // 
            this.tableLayoutTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.tableLayoutTechnician, "tableLayoutTechnician");
            this.tableLayoutTechnician.Name = "tableLayoutTechnician";
            // 
            // groupControl3
            // 
            this.groupControl3.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl3.AppearanceCaption.Font")));
            this.groupControl3.AppearanceCaption.Options.UseFont = true;
            this.groupControl3.Controls.Add(this.gcWaitingList);
            resources.ApplyResources(this.groupControl3, "groupControl3");
            this.groupControl3.Name = "groupControl3";
            // 
            // gcWaitingList
            // 
            this.gcWaitingList.AllowDrop = true;
            resources.ApplyResources(this.gcWaitingList, "gcWaitingList");
            // 
            // gcWaitingList.EmbeddedNavigator
            // 
            this.gcWaitingList.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gcWaitingList.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gcWaitingList.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gcWaitingList.EmbeddedNavigator.Anchor")));
            this.gcWaitingList.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gcWaitingList.EmbeddedNavigator.BackgroundImageLayout")));
            this.gcWaitingList.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gcWaitingList.EmbeddedNavigator.ImeMode")));
            this.gcWaitingList.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gcWaitingList.EmbeddedNavigator.TextLocation")));
            this.gcWaitingList.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gcWaitingList.EmbeddedNavigator.ToolTipIconType")));
            this.gcWaitingList.MainView = this.myGridView1;
            this.gcWaitingList.Name = "gcWaitingList";
            this.gcWaitingList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gcWaitingList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.myGridView1});
            this.gcWaitingList.MouseLeave += new System.EventHandler(this.gcWaitingList_MouseLeave);
            this.gcWaitingList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gcWaitingList_MouseMove);
            // 
            // myGridView1
            // 
            this.myGridView1.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.ColumnFilterButton.Font")));
            this.myGridView1.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.myGridView1.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.HeaderPanel.Font")));
            this.myGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.myGridView1.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("myGridView1.Appearance.Row.Font")));
            this.myGridView1.Appearance.Row.Options.UseFont = true;
            this.myGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn13});
            this.myGridView1.GridControl = this.gcWaitingList;
            this.myGridView1.Name = "myGridView1";
            this.myGridView1.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.myGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.myGridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.myGridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.myGridView1.OptionsView.RowAutoHeight = true;
            this.myGridView1.OptionsView.ShowGroupPanel = false;
            this.myGridView1.RowHeight = 50;
            this.myGridView1.RowSeparatorHeight = 6;
            this.myGridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.myGridView1_CustomDrawCell);
            this.myGridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.myGridView1_RowCellStyle);
            this.myGridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.myGridView1_CellValueChanging);
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "Id";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "Customer";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.AllowMove = false;
            this.gridColumn7.OptionsColumn.AllowShowHide = false;
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.DisplayFormat.FormatString = "t";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn8.FieldName = "TimeSignIn";
            this.gridColumn8.MaxWidth = 74;
            this.gridColumn8.MinWidth = 74;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsColumn.AllowMove = false;
            this.gridColumn8.OptionsColumn.AllowShowHide = false;
            this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn8.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "Technician";
            this.gridColumn9.MaxWidth = 110;
            this.gridColumn9.MinWidth = 90;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.AllowFocus = false;
            this.gridColumn9.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn9.OptionsColumn.AllowMove = false;
            this.gridColumn9.OptionsColumn.AllowShowHide = false;
            this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn10
            // 
            this.gridColumn10.ColumnEdit = this.repositoryItemCheckEdit1;
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "Choose";
            this.gridColumn10.MaxWidth = 50;
            this.gridColumn10.MinWidth = 50;
            this.gridColumn10.Name = "gridColumn10";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.PictureChecked = global::LanviRix.Properties.Resources.checkbox;
            this.repositoryItemCheckEdit1.PictureUnchecked = global::LanviRix.Properties.Resources.checkbox_empty;
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.FieldName = "HasAppointment";
            this.gridColumn11.Name = "gridColumn11";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.FieldName = "ServiceList";
            this.gridColumn13.Name = "gridColumn13";
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl2.AppearanceCaption.Font")));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.gcTurn);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // gcTurn
            // 
            this.gcTurn.AllowDrop = true;
            resources.ApplyResources(this.gcTurn, "gcTurn");
            // 
            // gcTurn.EmbeddedNavigator
            // 
            this.gcTurn.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gcTurn.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gcTurn.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gcTurn.EmbeddedNavigator.Anchor")));
            this.gcTurn.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gcTurn.EmbeddedNavigator.BackgroundImageLayout")));
            this.gcTurn.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gcTurn.EmbeddedNavigator.ImeMode")));
            this.gcTurn.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gcTurn.EmbeddedNavigator.TextLocation")));
            this.gcTurn.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gcTurn.EmbeddedNavigator.ToolTipIconType")));
            this.gcTurn.MainView = this.gridViewTurn;
            this.gcTurn.Name = "gcTurn";
            this.gcTurn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTurn});
            this.gcTurn.Click += new System.EventHandler(this.gcTurn_Click);
            // 
            // gridViewTurn
            // 
            this.gridViewTurn.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("gridViewTurn.Appearance.ColumnFilterButton.Font")));
            this.gridViewTurn.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewTurn.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewTurn.Appearance.HeaderPanel.Font")));
            this.gridViewTurn.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewTurn.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridViewTurn.Appearance.Row.Font")));
            this.gridViewTurn.Appearance.Row.Options.UseFont = true;
            this.gridViewTurn.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewTurn.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewTurn.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewTurn.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn14,
            this.gridColumn4,
            this.gridColumn5});
            this.gridViewTurn.GridControl = this.gcTurn;
            this.gridViewTurn.Name = "gridViewTurn";
            this.gridViewTurn.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
            this.gridViewTurn.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTurn.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewTurn.OptionsView.RowAutoHeight = true;
            this.gridViewTurn.OptionsView.ShowGroupPanel = false;
            this.gridViewTurn.RowHeight = 50;
            this.gridViewTurn.RowSeparatorHeight = 6;
            this.gridViewTurn.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridViewTurn.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridViewTurn.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            this.gridViewTurn.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridViewTurn.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "Id";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.DisplayFormat.FormatString = "t";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn2.FieldName = "Time";
            this.gridColumn2.MaxWidth = 80;
            this.gridColumn2.MinWidth = 80;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.AllowShowHide = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.DisplayFormat.FormatString = "#,##0.0";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn14.FieldName = "TotalTurn";
            this.gridColumn14.MaxWidth = 80;
            this.gridColumn14.MinWidth = 80;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.AllowFocus = false;
            this.gridColumn14.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn14.OptionsColumn.AllowMove = false;
            this.gridColumn14.OptionsColumn.AllowShowHide = false;
            this.gridColumn14.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "Status";
            this.gridColumn4.MaxWidth = 110;
            this.gridColumn4.MinWidth = 110;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsColumn.AllowShowHide = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "Color";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.sbtnOpenTurn, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnTurnDown, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnTurnUp, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnAppointEmployee, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnTechPrev, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnTechNext, 5, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // sbtnOpenTurn
            // 
            this.sbtnOpenTurn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnOpenTurn.Appearance.Font")));
            this.sbtnOpenTurn.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnOpenTurn, "sbtnOpenTurn");
            this.sbtnOpenTurn.Name = "sbtnOpenTurn";
            this.sbtnOpenTurn.Tag = "open";
            this.sbtnOpenTurn.Click += new System.EventHandler(this.sbtnOpenTurn_Click);
            // 
            // sbtnTurnDown
            // 
            this.sbtnTurnDown.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTurnDown.Appearance.Font")));
            this.sbtnTurnDown.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnTurnDown, "sbtnTurnDown");
            this.sbtnTurnDown.Name = "sbtnTurnDown";
            this.sbtnTurnDown.Click += new System.EventHandler(this.sbtnTurnDown_Click);
            // 
            // sbtnTurnUp
            // 
            this.sbtnTurnUp.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTurnUp.Appearance.Font")));
            this.sbtnTurnUp.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnTurnUp, "sbtnTurnUp");
            this.sbtnTurnUp.Name = "sbtnTurnUp";
            this.sbtnTurnUp.Click += new System.EventHandler(this.sbtnTurnUp_Click);
            // 
            // sbtnAppointEmployee
            // 
            this.sbtnAppointEmployee.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAppointEmployee.Appearance.Font")));
            this.sbtnAppointEmployee.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnAppointEmployee, "sbtnAppointEmployee");
            this.sbtnAppointEmployee.Name = "sbtnAppointEmployee";
            this.sbtnAppointEmployee.Click += new System.EventHandler(this.sbtnAppointEmployee_Click);
            // 
            // sbtnTechPrev
            // 
            resources.ApplyResources(this.sbtnTechPrev, "sbtnTechPrev");
            this.sbtnTechPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnTechPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnTechPrev.Name = "sbtnTechPrev";
            this.sbtnTechPrev.Click += new System.EventHandler(this.sbtnTechPrev_Click);
            // 
            // sbtnTechNext
            // 
            resources.ApplyResources(this.sbtnTechNext, "sbtnTechNext");
            this.sbtnTechNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnTechNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnTechNext.Name = "sbtnTechNext";
            this.sbtnTechNext.Click += new System.EventHandler(this.sbtnTechNext_Click);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.sbtnExpense, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnOpenDrawer, 8, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnOwner, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnSupport, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnMinimize, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnReports, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnCheckGiftCard, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnVoidEditTicket, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnTracker, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnRecall, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnTurnIn, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAppointments, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnCustomers, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAddServices, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAddProducts, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAddTechnician, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnTurnOut, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnExit, 0, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // sbtnExpense
            // 
            this.sbtnExpense.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnExpense.Appearance.Font")));
            this.sbtnExpense.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnExpense, "sbtnExpense");
            this.sbtnExpense.Name = "sbtnExpense";
            this.sbtnExpense.Click += new System.EventHandler(this.sbtnExpense_Click);
            // 
            // sbtnOpenDrawer
            // 
            this.sbtnOpenDrawer.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnOpenDrawer.Appearance.Font")));
            this.sbtnOpenDrawer.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnOpenDrawer, "sbtnOpenDrawer");
            this.sbtnOpenDrawer.Name = "sbtnOpenDrawer";
            this.sbtnOpenDrawer.Click += new System.EventHandler(this.sbtnOpenDrawer_Click);
            // 
            // sbtnOwner
            // 
            this.sbtnOwner.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnOwner.Appearance.Font")));
            this.sbtnOwner.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnOwner, "sbtnOwner");
            this.sbtnOwner.Name = "sbtnOwner";
            this.sbtnOwner.Click += new System.EventHandler(this.sbtnOwner_Click);
            // 
            // sbtnSupport
            // 
            this.sbtnSupport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSupport.Appearance.Font")));
            this.sbtnSupport.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnSupport, "sbtnSupport");
            this.sbtnSupport.Name = "sbtnSupport";
            this.sbtnSupport.Click += new System.EventHandler(this.sbtnSupport_Click);
            // 
            // sbtnMinimize
            // 
            this.sbtnMinimize.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnMinimize.Appearance.Font")));
            this.sbtnMinimize.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnMinimize, "sbtnMinimize");
            this.sbtnMinimize.Name = "sbtnMinimize";
            this.sbtnMinimize.Click += new System.EventHandler(this.sbtnMinimize_Click);
            // 
            // sbtnReports
            // 
            this.sbtnReports.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnReports.Appearance.Font")));
            this.sbtnReports.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnReports, "sbtnReports");
            this.sbtnReports.Name = "sbtnReports";
            this.sbtnReports.Click += new System.EventHandler(this.sbtnReports_Click);
            // 
            // sbtnCheckGiftCard
            // 
            this.sbtnCheckGiftCard.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnCheckGiftCard.Appearance.Font")));
            this.sbtnCheckGiftCard.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnCheckGiftCard, "sbtnCheckGiftCard");
            this.sbtnCheckGiftCard.Name = "sbtnCheckGiftCard";
            this.sbtnCheckGiftCard.Click += new System.EventHandler(this.sbtnCheckGiftCard_Click);
            // 
            // sbtnVoidEditTicket
            // 
            this.sbtnVoidEditTicket.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnVoidEditTicket.Appearance.Font")));
            this.sbtnVoidEditTicket.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnVoidEditTicket, "sbtnVoidEditTicket");
            this.sbtnVoidEditTicket.Name = "sbtnVoidEditTicket";
            this.sbtnVoidEditTicket.Click += new System.EventHandler(this.sbtnVoidEditTicket_Click);
            // 
            // sbtnTracker
            // 
            this.sbtnTracker.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTracker.Appearance.Font")));
            this.sbtnTracker.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnTracker, "sbtnTracker");
            this.sbtnTracker.Name = "sbtnTracker";
            this.sbtnTracker.Click += new System.EventHandler(this.sbtnTracker_Click);
            // 
            // sbtnRecall
            // 
            this.sbtnRecall.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnRecall.Appearance.Font")));
            this.sbtnRecall.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnRecall, "sbtnRecall");
            this.sbtnRecall.Name = "sbtnRecall";
            this.sbtnRecall.Click += new System.EventHandler(this.sbtnRecall_Click);
            // 
            // sbtnTurnIn
            // 
            this.sbtnTurnIn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTurnIn.Appearance.Font")));
            this.sbtnTurnIn.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnTurnIn, "sbtnTurnIn");
            this.sbtnTurnIn.Name = "sbtnTurnIn";
            this.sbtnTurnIn.Click += new System.EventHandler(this.sbtnTurnIn_Click);
            // 
            // sbtnAppointments
            // 
            this.sbtnAppointments.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAppointments.Appearance.Font")));
            this.sbtnAppointments.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnAppointments, "sbtnAppointments");
            this.sbtnAppointments.Name = "sbtnAppointments";
            this.sbtnAppointments.Click += new System.EventHandler(this.sbtnAppointments_Click);
            // 
            // sbtnCustomers
            // 
            this.sbtnCustomers.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnCustomers.Appearance.Font")));
            this.sbtnCustomers.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnCustomers, "sbtnCustomers");
            this.sbtnCustomers.Name = "sbtnCustomers";
            this.sbtnCustomers.Click += new System.EventHandler(this.sbtnCustomers_Click);
            // 
            // sbtnAddServices
            // 
            this.sbtnAddServices.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAddServices.Appearance.Font")));
            this.sbtnAddServices.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnAddServices, "sbtnAddServices");
            this.sbtnAddServices.Name = "sbtnAddServices";
            this.sbtnAddServices.Click += new System.EventHandler(this.sbtnAddServices_Click);
            // 
            // sbtnAddProducts
            // 
            this.sbtnAddProducts.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAddProducts.Appearance.Font")));
            this.sbtnAddProducts.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnAddProducts, "sbtnAddProducts");
            this.sbtnAddProducts.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbtnAddProducts.Name = "sbtnAddProducts";
            this.sbtnAddProducts.Click += new System.EventHandler(this.sbtnAddProducts_Click);
            // 
            // sbtnAddTechnician
            // 
            this.sbtnAddTechnician.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAddTechnician.Appearance.Font")));
            this.sbtnAddTechnician.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnAddTechnician, "sbtnAddTechnician");
            this.sbtnAddTechnician.Name = "sbtnAddTechnician";
            this.sbtnAddTechnician.Click += new System.EventHandler(this.sbtnAddTechnician_Click);
            // 
            // sbtnTurnOut
            // 
            this.sbtnTurnOut.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTurnOut.Appearance.Font")));
            this.sbtnTurnOut.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnTurnOut, "sbtnTurnOut");
            this.sbtnTurnOut.Name = "sbtnTurnOut";
            this.sbtnTurnOut.Click += new System.EventHandler(this.sbtnTurnOut_Click);
            // 
            // sbtnExit
            // 
            this.sbtnExit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnExit.Appearance.Font")));
            this.sbtnExit.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnExit.Appearance.ForeColor")));
            this.sbtnExit.Appearance.Options.UseFont = true;
            this.sbtnExit.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnExit, "sbtnExit");
            this.sbtnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.BottomCenter;
            this.sbtnExit.Name = "sbtnExit";
            this.sbtnExit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnExit.Click += new System.EventHandler(this.sbtnExit_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem1,
            this.layoutControlItem10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1745, 752);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tableLayoutPanel2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 618);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1735, 124);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.tableLayoutTechnician;
            this.layoutControlItem4.Location = new System.Drawing.Point(1110, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(625, 490);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.groupControl2;
            this.layoutControlItem5.Location = new System.Drawing.Point(680, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(430, 618);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.groupControl3;
            this.layoutControlItem6.Location = new System.Drawing.Point(314, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(366, 618);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.groupControl1;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(314, 618);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tableLayoutPanel1;
            this.layoutControlItem1.Location = new System.Drawing.Point(1110, 490);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(625, 64);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.tableLayoutPanel3;
            this.layoutControlItem10.Location = new System.Drawing.Point(1110, 554);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 64);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(24, 64);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(625, 64);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 15000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // timerChecking
            // 
            this.timerChecking.Interval = 5000;
            this.timerChecking.Tick += new System.EventHandler(this.timerChecking_Tick);
            // 
            // timerSignIn
            // 
            this.timerSignIn.Interval = 5000;
            this.timerSignIn.Tick += new System.EventHandler(this.timerSignIn_Tick);
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toolTipController1.Appearance.Font")));
            this.toolTipController1.Appearance.Options.UseFont = true;
            // 
            // frmMain2
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("frmMain2.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmMain2";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain2_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcWaitingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTurn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTurn)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
