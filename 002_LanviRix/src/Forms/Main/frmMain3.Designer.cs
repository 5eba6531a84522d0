namespace LanviRix.Forms.Main
{
    partial class frmMain3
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain3));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gvOrder = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Technician = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Customer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gcTurn = new DevExpress.XtraGrid.GridControl();
            this.gridViewTurn = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColTechnician = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColTurnIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.sbtnClear = new DevExpress.XtraEditors.SimpleButton();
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
            this.sbtn0 = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnEnter = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnExpense = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnMinimize = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOpenDrawer = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnExit = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOwner = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSupport = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnReports = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCheckGiftCard = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTracker = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddTechnician = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnVoidEditTicket = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnRecall = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnIn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAppointments = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCustomers = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddServices = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddProducts = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnOut = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnAppPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAppNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOpenTurn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnDown = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnUp = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAppointEmployee = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.timerChecking = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTurn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTurn)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.tableLayoutPanel3);
            this.layoutControl1.Controls.Add(this.tableLayoutPanel2);
            this.layoutControl1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.groupControl2, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 2, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gvOrder);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // gvOrder
            // 
            resources.ApplyResources(this.gvOrder, "gvOrder");
            this.gvOrder.MainView = this.gridView2;
            this.gvOrder.Name = "gvOrder";
            this.gvOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gvOrder.Click += new System.EventHandler(this.gvOrder_DoubleClick);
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
            this.Time,
            this.Customer,
            this.Status});
            this.gridView2.GridControl = this.gvOrder;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Classic;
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
            // Time
            // 
            resources.ApplyResources(this.Time, "Time");
            this.Time.FieldName = "Date";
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
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gcTurn);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // gcTurn
            // 
            this.gcTurn.AllowDrop = true;
            resources.ApplyResources(this.gcTurn, "gcTurn");
            this.gcTurn.MainView = this.gridViewTurn;
            this.gcTurn.Name = "gcTurn";
            this.gcTurn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTurn});
            this.gcTurn.Click += new System.EventHandler(this.gcTurn_Click);
            this.gcTurn.DoubleClick += new System.EventHandler(this.gcTurn_DoubleClick);
            // 
            // gridViewTurn
            // 
            this.gridViewTurn.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("gridViewTurn.Appearance.ColumnFilterButton.Font")));
            this.gridViewTurn.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewTurn.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewTurn.Appearance.HeaderPanel.Font")));
            this.gridViewTurn.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewTurn.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridViewTurn.Appearance.Row.Font")));
            this.gridViewTurn.Appearance.Row.Options.UseFont = true;
            this.gridViewTurn.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColTechnician,
            this.gridColTurnIn,
            this.gridColumn1,
            this.gridColStatus,
            this.gridColumn5});
            this.gridViewTurn.GridControl = this.gcTurn;
            this.gridViewTurn.Name = "gridViewTurn";
            this.gridViewTurn.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Classic;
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
            // gridColTechnician
            // 
            resources.ApplyResources(this.gridColTechnician, "gridColTechnician");
            this.gridColTechnician.FieldName = "Name";
            this.gridColTechnician.Name = "gridColTechnician";
            this.gridColTechnician.OptionsColumn.AllowEdit = false;
            this.gridColTechnician.OptionsColumn.AllowFocus = false;
            this.gridColTechnician.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColTechnician.OptionsColumn.AllowMove = false;
            this.gridColTechnician.OptionsColumn.AllowShowHide = false;
            this.gridColTechnician.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColTechnician.OptionsFilter.AllowAutoFilter = false;
            this.gridColTechnician.OptionsFilter.AllowFilter = false;
            // 
            // gridColTurnIn
            // 
            resources.ApplyResources(this.gridColTurnIn, "gridColTurnIn");
            this.gridColTurnIn.DisplayFormat.FormatString = "t";
            this.gridColTurnIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColTurnIn.FieldName = "Time";
            this.gridColTurnIn.MaxWidth = 80;
            this.gridColTurnIn.MinWidth = 80;
            this.gridColTurnIn.Name = "gridColTurnIn";
            this.gridColTurnIn.OptionsColumn.AllowEdit = false;
            this.gridColTurnIn.OptionsColumn.AllowFocus = false;
            this.gridColTurnIn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColTurnIn.OptionsColumn.AllowMove = false;
            this.gridColTurnIn.OptionsColumn.AllowShowHide = false;
            this.gridColTurnIn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColTurnIn.OptionsFilter.AllowAutoFilter = false;
            this.gridColTurnIn.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.DisplayFormat.FormatString = "#,##0.0";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn1.FieldName = "TotalTurn";
            this.gridColumn1.MaxWidth = 80;
            this.gridColumn1.MinWidth = 80;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColStatus
            // 
            resources.ApplyResources(this.gridColStatus, "gridColStatus");
            this.gridColStatus.FieldName = "Status";
            this.gridColStatus.Name = "gridColStatus";
            this.gridColStatus.OptionsColumn.AllowEdit = false;
            this.gridColStatus.OptionsColumn.AllowFocus = false;
            this.gridColStatus.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColStatus.OptionsColumn.AllowMove = false;
            this.gridColStatus.OptionsColumn.AllowShowHide = false;
            this.gridColStatus.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "Color";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel4);
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.txtValue, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.sbtnClear, 1, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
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
            this.txtValue.Properties.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("txtValue.Properties.AppearanceReadOnly.BackColor")));
            this.txtValue.Properties.AppearanceReadOnly.Font = ((System.Drawing.Font)(resources.GetObject("txtValue.Properties.AppearanceReadOnly.Font")));
            this.txtValue.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtValue.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.txtValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtValue_KeyPress);
            // 
            // sbtnClear
            // 
            resources.ApplyResources(this.sbtnClear, "sbtnClear");
            this.sbtnClear.Image = global::LanviRix.Properties.Resources.number_back2;
            this.sbtnClear.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnClear.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sbtnClear.Name = "sbtnClear";
            this.sbtnClear.Click += new System.EventHandler(this.sbtnClear_Click);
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
            this.flowLayoutPanel1.Controls.Add(this.sbtn0);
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
            // sbtnEnter
            // 
            this.sbtnEnter.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnEnter.Appearance.Font")));
            this.sbtnEnter.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnEnter, "sbtnEnter");
            this.sbtnEnter.Name = "sbtnEnter";
            this.sbtnEnter.Click += new System.EventHandler(this.sbtnEnter_Click);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.sbtnExpense, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnMinimize, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnOpenDrawer, 8, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnExit, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnOwner, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnSupport, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnReports, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnCheckGiftCard, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnTracker, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAddTechnician, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnVoidEditTicket, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnRecall, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnTurnIn, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAppointments, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnCustomers, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAddServices, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAddProducts, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.sbtnTurnOut, 4, 0);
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
            // sbtnMinimize
            // 
            this.sbtnMinimize.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnMinimize.Appearance.Font")));
            this.sbtnMinimize.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnMinimize, "sbtnMinimize");
            this.sbtnMinimize.Name = "sbtnMinimize";
            this.sbtnMinimize.Click += new System.EventHandler(this.sbtnMinimize_Click);
            // 
            // sbtnOpenDrawer
            // 
            this.sbtnOpenDrawer.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnOpenDrawer.Appearance.Font")));
            this.sbtnOpenDrawer.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnOpenDrawer, "sbtnOpenDrawer");
            this.sbtnOpenDrawer.Name = "sbtnOpenDrawer";
            this.sbtnOpenDrawer.Click += new System.EventHandler(this.sbtnOpenDrawer_Click);
            // 
            // sbtnExit
            // 
            this.sbtnExit.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnExit.Appearance.BackColor")));
            this.sbtnExit.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnExit.Appearance.BackColor2")));
            this.sbtnExit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnExit.Appearance.Font")));
            this.sbtnExit.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnExit.Appearance.ForeColor")));
            this.sbtnExit.Appearance.Options.UseBackColor = true;
            this.sbtnExit.Appearance.Options.UseBorderColor = true;
            this.sbtnExit.Appearance.Options.UseFont = true;
            this.sbtnExit.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnExit, "sbtnExit");
            this.sbtnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbtnExit.Name = "sbtnExit";
            this.sbtnExit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnExit.Click += new System.EventHandler(this.sbtnExit_Click);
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
            // sbtnTracker
            // 
            this.sbtnTracker.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTracker.Appearance.Font")));
            this.sbtnTracker.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnTracker, "sbtnTracker");
            this.sbtnTracker.Name = "sbtnTracker";
            this.sbtnTracker.Click += new System.EventHandler(this.sbtnTracker_Click);
            // 
            // sbtnAddTechnician
            // 
            this.sbtnAddTechnician.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAddTechnician.Appearance.Font")));
            this.sbtnAddTechnician.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnAddTechnician, "sbtnAddTechnician");
            this.sbtnAddTechnician.Name = "sbtnAddTechnician";
            this.sbtnAddTechnician.Click += new System.EventHandler(this.sbtnAddTechnician_Click);
            // 
            // sbtnVoidEditTicket
            // 
            this.sbtnVoidEditTicket.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnVoidEditTicket.Appearance.Font")));
            this.sbtnVoidEditTicket.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnVoidEditTicket, "sbtnVoidEditTicket");
            this.sbtnVoidEditTicket.Name = "sbtnVoidEditTicket";
            this.sbtnVoidEditTicket.Click += new System.EventHandler(this.sbtnVoidEditTicket_Click);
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
            this.sbtnAddProducts.Name = "sbtnAddProducts";
            this.sbtnAddProducts.Click += new System.EventHandler(this.sbtnAddProducts_Click);
            // 
            // sbtnTurnOut
            // 
            this.sbtnTurnOut.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTurnOut.Appearance.Font")));
            this.sbtnTurnOut.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnTurnOut, "sbtnTurnOut");
            this.sbtnTurnOut.Name = "sbtnTurnOut";
            this.sbtnTurnOut.Click += new System.EventHandler(this.sbtnTurnOut_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.sbtnAppPrev, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnAppNext, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnOpenTurn, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnTurnDown, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnTurnUp, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnTurnPrev, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnTurnNext, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.sbtnAppointEmployee, 8, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel1_Paint);
            // 
            // sbtnAppPrev
            // 
            resources.ApplyResources(this.sbtnAppPrev, "sbtnAppPrev");
            this.sbtnAppPrev.Image = ((System.Drawing.Image)(resources.GetObject("sbtnAppPrev.Image")));
            this.sbtnAppPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnAppPrev.Name = "sbtnAppPrev";
            this.sbtnAppPrev.Click += new System.EventHandler(this.sbtnAppPrev_Click);
            // 
            // sbtnAppNext
            // 
            resources.ApplyResources(this.sbtnAppNext, "sbtnAppNext");
            this.sbtnAppNext.Image = ((System.Drawing.Image)(resources.GetObject("sbtnAppNext.Image")));
            this.sbtnAppNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnAppNext.Name = "sbtnAppNext";
            this.sbtnAppNext.Click += new System.EventHandler(this.sbtnAppNext_Click);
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
            // sbtnTurnPrev
            // 
            resources.ApplyResources(this.sbtnTurnPrev, "sbtnTurnPrev");
            this.sbtnTurnPrev.Image = ((System.Drawing.Image)(resources.GetObject("sbtnTurnPrev.Image")));
            this.sbtnTurnPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnTurnPrev.Name = "sbtnTurnPrev";
            this.sbtnTurnPrev.Click += new System.EventHandler(this.sbtnTurnPrev_Click);
            // 
            // sbtnTurnNext
            // 
            resources.ApplyResources(this.sbtnTurnNext, "sbtnTurnNext");
            this.sbtnTurnNext.Image = ((System.Drawing.Image)(resources.GetObject("sbtnTurnNext.Image")));
            this.sbtnTurnNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnTurnNext.Name = "sbtnTurnNext";
            this.sbtnTurnNext.Click += new System.EventHandler(this.sbtnTurnNext_Click);
            // 
            // sbtnAppointEmployee
            // 
            this.sbtnAppointEmployee.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAppointEmployee.Appearance.Font")));
            this.sbtnAppointEmployee.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnAppointEmployee, "sbtnAppointEmployee");
            this.sbtnAppointEmployee.Name = "sbtnAppointEmployee";
            this.sbtnAppointEmployee.Click += new System.EventHandler(this.sbtnAppointEmployee_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem28});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1074, 752);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tableLayoutPanel1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 554);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 64);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(104, 64);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1064, 64);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.tableLayoutPanel2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 618);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1064, 124);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.tableLayoutPanel3;
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(1064, 554);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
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
            // frmMain3
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("frmMain3.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.layoutControl1);
            this.MaximizeBox = false;
            this.Name = "frmMain3";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain3_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTurn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTurn)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
