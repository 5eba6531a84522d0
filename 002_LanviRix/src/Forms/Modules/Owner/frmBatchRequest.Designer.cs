namespace LanviRix.Forms.Modules.Owner
{
    partial class frmBatchRequest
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBatchRequest));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lblClock = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnDateRange = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanelBiWeek = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnBiWeekPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBiWeekNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBiWeek = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanelWeek = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnWeekPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWeek = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWeekNext = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanelDay = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnDayPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDay = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDayNext = new DevExpress.XtraEditors.SimpleButton();
            this.lblToday = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOrderPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOrderNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnAddTicket = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnHistory = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gvOrder = new LanviRix.Helpers.MyGridControl();
            this.gridView2 = new LanviRix.Helpers.MyGridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtn_remove = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemButtonDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanelBiWeek.SuspendLayout();
            this.tableLayoutPanelWeek.SuspendLayout();
            this.tableLayoutPanelDay.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbtn_remove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lblClock);
            this.layoutControl1.Controls.Add(this.tableLayoutPanel4);
            this.layoutControl1.Controls.Add(this.tableLayoutPanelBiWeek);
            this.layoutControl1.Controls.Add(this.tableLayoutPanelWeek);
            this.layoutControl1.Controls.Add(this.tableLayoutPanelDay);
            this.layoutControl1.Controls.Add(this.lblToday);
            this.layoutControl1.Controls.Add(this.tableLayoutPanel2);
            this.layoutControl1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // lblClock
            // 
            this.lblClock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblClock.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblClock, "lblClock");
            this.lblClock.Name = "lblClock";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.sbtnDateRange, 1, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // sbtnDateRange
            // 
            this.sbtnDateRange.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDateRange.Appearance.Font")));
            this.sbtnDateRange.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDateRange, "sbtnDateRange");
            this.sbtnDateRange.Name = "sbtnDateRange";
            this.sbtnDateRange.Click += new System.EventHandler(this.sbtnDateRange_Click);
            // 
            // tableLayoutPanelBiWeek
            // 
            resources.ApplyResources(this.tableLayoutPanelBiWeek, "tableLayoutPanelBiWeek");
            this.tableLayoutPanelBiWeek.Controls.Add(this.sbtnBiWeekPrev, 0, 0);
            this.tableLayoutPanelBiWeek.Controls.Add(this.sbtnBiWeekNext, 2, 0);
            this.tableLayoutPanelBiWeek.Controls.Add(this.sbtnBiWeek, 1, 0);
            this.tableLayoutPanelBiWeek.Name = "tableLayoutPanelBiWeek";
            // 
            // sbtnBiWeekPrev
            // 
            this.sbtnBiWeekPrev.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnBiWeekPrev.Appearance.Font")));
            this.sbtnBiWeekPrev.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnBiWeekPrev, "sbtnBiWeekPrev");
            this.sbtnBiWeekPrev.Name = "sbtnBiWeekPrev";
            this.sbtnBiWeekPrev.Click += new System.EventHandler(this.sbtnBiWeekPrev_Click);
            // 
            // sbtnBiWeekNext
            // 
            this.sbtnBiWeekNext.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnBiWeekNext.Appearance.Font")));
            this.sbtnBiWeekNext.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnBiWeekNext, "sbtnBiWeekNext");
            this.sbtnBiWeekNext.Name = "sbtnBiWeekNext";
            this.sbtnBiWeekNext.Click += new System.EventHandler(this.sbtnBiWeekNext_Click);
            // 
            // sbtnBiWeek
            // 
            this.sbtnBiWeek.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnBiWeek.Appearance.Font")));
            this.sbtnBiWeek.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnBiWeek, "sbtnBiWeek");
            this.sbtnBiWeek.Name = "sbtnBiWeek";
            this.sbtnBiWeek.Click += new System.EventHandler(this.sbtnBiWeek_Click);
            // 
            // tableLayoutPanelWeek
            // 
            resources.ApplyResources(this.tableLayoutPanelWeek, "tableLayoutPanelWeek");
            this.tableLayoutPanelWeek.Controls.Add(this.sbtnWeekPrev, 0, 0);
            this.tableLayoutPanelWeek.Controls.Add(this.sbtnWeek, 1, 0);
            this.tableLayoutPanelWeek.Controls.Add(this.sbtnWeekNext, 2, 0);
            this.tableLayoutPanelWeek.Name = "tableLayoutPanelWeek";
            // 
            // sbtnWeekPrev
            // 
            this.sbtnWeekPrev.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnWeekPrev.Appearance.Font")));
            this.sbtnWeekPrev.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnWeekPrev, "sbtnWeekPrev");
            this.sbtnWeekPrev.Name = "sbtnWeekPrev";
            this.sbtnWeekPrev.Click += new System.EventHandler(this.sbtnWeekPrev_Click);
            // 
            // sbtnWeek
            // 
            this.sbtnWeek.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnWeek.Appearance.Font")));
            this.sbtnWeek.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnWeek, "sbtnWeek");
            this.sbtnWeek.Name = "sbtnWeek";
            this.sbtnWeek.Click += new System.EventHandler(this.sbtnWeek_Click);
            // 
            // sbtnWeekNext
            // 
            this.sbtnWeekNext.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnWeekNext.Appearance.Font")));
            this.sbtnWeekNext.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnWeekNext, "sbtnWeekNext");
            this.sbtnWeekNext.Name = "sbtnWeekNext";
            this.sbtnWeekNext.Click += new System.EventHandler(this.sbtnWeekNext_Click);
            // 
            // tableLayoutPanelDay
            // 
            resources.ApplyResources(this.tableLayoutPanelDay, "tableLayoutPanelDay");
            this.tableLayoutPanelDay.Controls.Add(this.sbtnDayPrev, 0, 0);
            this.tableLayoutPanelDay.Controls.Add(this.sbtnDay, 1, 0);
            this.tableLayoutPanelDay.Controls.Add(this.sbtnDayNext, 2, 0);
            this.tableLayoutPanelDay.Name = "tableLayoutPanelDay";
            // 
            // sbtnDayPrev
            // 
            this.sbtnDayPrev.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDayPrev.Appearance.Font")));
            this.sbtnDayPrev.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDayPrev, "sbtnDayPrev");
            this.sbtnDayPrev.Name = "sbtnDayPrev";
            this.sbtnDayPrev.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // sbtnDay
            // 
            this.sbtnDay.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDay.Appearance.Font")));
            this.sbtnDay.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDay, "sbtnDay");
            this.sbtnDay.Name = "sbtnDay";
            this.sbtnDay.Click += new System.EventHandler(this.sbtnDay_Click);
            // 
            // sbtnDayNext
            // 
            this.sbtnDayNext.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDayNext.Appearance.Font")));
            this.sbtnDayNext.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDayNext, "sbtnDayNext");
            this.sbtnDayNext.Name = "sbtnDayNext";
            this.sbtnDayNext.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // lblToday
            // 
            this.lblToday.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("lblToday.Appearance.BackColor")));
            this.lblToday.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblToday.Appearance.Font")));
            this.lblToday.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblToday.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.lblToday, "lblToday");
            this.lblToday.Name = "lblToday";
            this.lblToday.StyleController = this.layoutControl1;
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.sbtnClose, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnOrderPrev, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnOrderNext, 9, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnAddTicket, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.sbtnHistory, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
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
            this.sbtnClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Tag = "";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // sbtnOrderPrev
            // 
            resources.ApplyResources(this.sbtnOrderPrev, "sbtnOrderPrev");
            this.sbtnOrderPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnOrderPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnOrderPrev.Name = "sbtnOrderPrev";
            this.sbtnOrderPrev.Click += new System.EventHandler(this.sbtnOrderPrev_Click);
            // 
            // sbtnOrderNext
            // 
            resources.ApplyResources(this.sbtnOrderNext, "sbtnOrderNext");
            this.sbtnOrderNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnOrderNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnOrderNext.Name = "sbtnOrderNext";
            this.sbtnOrderNext.Click += new System.EventHandler(this.sbtnOrderNext_Click);
            // 
            // sbtnAddTicket
            // 
            this.sbtnAddTicket.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnAddTicket.Appearance.BackColor")));
            this.sbtnAddTicket.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnAddTicket.Appearance.BackColor2")));
            this.sbtnAddTicket.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAddTicket.Appearance.Font")));
            this.sbtnAddTicket.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnAddTicket.Appearance.ForeColor")));
            this.sbtnAddTicket.Appearance.Options.UseBackColor = true;
            this.sbtnAddTicket.Appearance.Options.UseFont = true;
            this.sbtnAddTicket.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnAddTicket, "sbtnAddTicket");
            this.sbtnAddTicket.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnAddTicket.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnAddTicket.Name = "sbtnAddTicket";
            this.sbtnAddTicket.Tag = "";
            this.sbtnAddTicket.Click += new System.EventHandler(this.sbtnAddTicket_Click);
            // 
            // sbtnHistory
            // 
            this.sbtnHistory.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnHistory.Appearance.BackColor")));
            this.sbtnHistory.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnHistory.Appearance.BackColor2")));
            this.sbtnHistory.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnHistory.Appearance.Font")));
            this.sbtnHistory.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnHistory.Appearance.ForeColor")));
            this.sbtnHistory.Appearance.Options.UseBackColor = true;
            this.sbtnHistory.Appearance.Options.UseFont = true;
            this.sbtnHistory.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnHistory, "sbtnHistory");
            this.sbtnHistory.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnHistory.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnHistory.Name = "sbtnHistory";
            this.sbtnHistory.Tag = "";
            this.sbtnHistory.Click += new System.EventHandler(this.sbtnHistory_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.gvOrder, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // gvOrder
            // 
            resources.ApplyResources(this.gvOrder, "gvOrder");
            this.gvOrder.MainView = this.gridView2;
            this.gvOrder.Name = "gvOrder";
            this.gvOrder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.sbtn_remove,
            this.repositoryItemButtonDelete});
            this.gvOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView2.Appearance.HeaderPanel.Font")));
            this.gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView2.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridView2.Appearance.Row.Font")));
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.ColumnPanelRowHeight = 36;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn1,
            this.gridColumn8,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn7,
            this.gridColumn4,
            this.gridColumn10,
            this.gridColumn5});
            this.gridView2.GridControl = this.gvOrder;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Classic;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView2.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView2.OptionsView.ShowDetailButtons = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 50;
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "ID";
            this.gridColumn6.MaxWidth = 50;
            this.gridColumn6.MinWidth = 50;
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.DisplayFormat.FormatString = "hh:mm MM/dd/yyyy";
            this.gridColumn1.FieldName = "CreatedDate";
            this.gridColumn1.MinWidth = 70;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowFocus = false;
            this.gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "CreditCount";
            this.gridColumn8.MinWidth = 50;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn8.OptionsColumn.AllowMove = false;
            this.gridColumn8.OptionsColumn.AllowShowHide = false;
            this.gridColumn8.OptionsColumn.AllowSize = false;
            this.gridColumn8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "CreditAmount";
            this.gridColumn3.MinWidth = 180;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsColumn.AllowMove = false;
            this.gridColumn3.OptionsColumn.AllowShowHide = false;
            this.gridColumn3.OptionsColumn.AllowSize = false;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "DebitCount";
            this.gridColumn2.MinWidth = 100;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsColumn.AllowShowHide = false;
            this.gridColumn2.OptionsColumn.AllowSize = false;
            this.gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn7
            // 
            resources.ApplyResources(this.gridColumn7, "gridColumn7");
            this.gridColumn7.FieldName = "DebitAmount";
            this.gridColumn7.MinWidth = 100;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn7.OptionsColumn.AllowMove = false;
            this.gridColumn7.OptionsColumn.AllowShowHide = false;
            this.gridColumn7.OptionsColumn.AllowSize = false;
            this.gridColumn7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "Timestamp";
            this.gridColumn4.MinWidth = 80;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsColumn.AllowShowHide = false;
            this.gridColumn4.OptionsColumn.AllowSize = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "AuthCode";
            this.gridColumn10.MaxWidth = 100;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            this.gridColumn10.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn10.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn10.OptionsColumn.AllowMove = false;
            this.gridColumn10.OptionsColumn.AllowShowHide = false;
            this.gridColumn10.OptionsColumn.AllowSize = false;
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "HostCode";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // sbtn_remove
            // 
            this.sbtn_remove.AllowFocused = false;
            resources.ApplyResources(this.sbtn_remove, "sbtn_remove");
            this.sbtn_remove.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sbtn_remove.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sbtn_remove.Buttons"))), resources.GetString("sbtn_remove.Buttons1"), ((int)(resources.GetObject("sbtn_remove.Buttons2"))), ((bool)(resources.GetObject("sbtn_remove.Buttons3"))), ((bool)(resources.GetObject("sbtn_remove.Buttons4"))), ((bool)(resources.GetObject("sbtn_remove.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("sbtn_remove.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("sbtn_remove.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("sbtn_remove.Buttons8"), resources.GetObject("sbtn_remove.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("sbtn_remove.Buttons10"))), ((bool)(resources.GetObject("sbtn_remove.Buttons11"))))});
            this.sbtn_remove.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sbtn_remove.Name = "sbtn_remove";
            // 
            // repositoryItemButtonDelete
            // 
            resources.ApplyResources(this.repositoryItemButtonDelete, "repositoryItemButtonDelete");
            this.repositoryItemButtonDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonDelete.Buttons"))), resources.GetString("repositoryItemButtonDelete.Buttons1"), ((int)(resources.GetObject("repositoryItemButtonDelete.Buttons2"))), ((bool)(resources.GetObject("repositoryItemButtonDelete.Buttons3"))), ((bool)(resources.GetObject("repositoryItemButtonDelete.Buttons4"))), ((bool)(resources.GetObject("repositoryItemButtonDelete.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemButtonDelete.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonDelete.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("repositoryItemButtonDelete.Buttons8"), resources.GetObject("repositoryItemButtonDelete.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemButtonDelete.Buttons10"))), ((bool)(resources.GetObject("repositoryItemButtonDelete.Buttons11"))))});
            this.repositoryItemButtonDelete.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonDelete.Name = "repositoryItemButtonDelete";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem16,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem5,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1525, 742);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.tableLayoutPanel1;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(1505, 597);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.tableLayoutPanel2;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 658);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(1505, 64);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.tableLayoutPanelDay;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(224, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(224, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(224, 61);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.tableLayoutPanelWeek;
            this.layoutControlItem7.Location = new System.Drawing.Point(224, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(224, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(224, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(224, 61);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.tableLayoutPanelBiWeek;
            this.layoutControlItem8.Location = new System.Drawing.Point(448, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(224, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(224, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(224, 61);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.tableLayoutPanel4;
            this.layoutControlItem9.Location = new System.Drawing.Point(672, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(304, 61);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(304, 61);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(304, 61);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lblClock;
            this.layoutControlItem5.Location = new System.Drawing.Point(1363, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(142, 61);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(142, 61);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(142, 61);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lblToday;
            this.layoutControlItem1.Location = new System.Drawing.Point(976, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(387, 61);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // timerClock
            // 
            this.timerClock.Interval = 1000;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // frmBatchRequest
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmBatchRequest";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmBatchRequest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanelBiWeek.ResumeLayout(false);
            this.tableLayoutPanelWeek.ResumeLayout(false);
            this.tableLayoutPanelDay.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbtn_remove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SimpleButton sbtnDateRange;
        private LanviRix.Helpers.MyGridControl gvOrder;
        private LanviRix.Helpers.MyGridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit sbtn_remove;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LabelControl lblToday;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonDelete;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDay;
        private DevExpress.XtraEditors.SimpleButton sbtnDayPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnDay;
        private DevExpress.XtraEditors.SimpleButton sbtnDayNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWeek;
        private DevExpress.XtraEditors.SimpleButton sbtnWeekPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnWeek;
        private DevExpress.XtraEditors.SimpleButton sbtnWeekNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBiWeek;
        private DevExpress.XtraEditors.SimpleButton sbtnBiWeekPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnBiWeekNext;
        private DevExpress.XtraEditors.SimpleButton sbtnBiWeek;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton sbtnOrderPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnOrderNext;
        private System.Windows.Forms.Label lblClock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.Timer timerClock;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.SimpleButton sbtnAddTicket;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.SimpleButton sbtnHistory;
    }
}
