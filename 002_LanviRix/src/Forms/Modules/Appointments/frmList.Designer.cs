using DevExpress.XtraEditors.Repository;

namespace LanviRix.Forms.Modules.Appointments
{
    partial class frmList
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器方法 - 不要修改
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmList));
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema1 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema2 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.toolTipControllerAppoint = new DevExpress.Utils.ToolTipController(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.cldChooseDate = new DevExpress.XtraEditors.Controls.CalendarControl();
            this.cldChooseDateNext = new DevExpress.XtraEditors.Controls.CalendarControl();
            this.lblClock = new System.Windows.Forms.Label();
            this.lblDateView = new System.Windows.Forms.Label();
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sbtnLog = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSync = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDeleteHistory = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnExport = new DevExpress.XtraEditors.SimpleButton();
            this.schedulerControlV7 = new DevExpress.XtraScheduler.SchedulerControl();
            this.trackBarRowHeight = new DevExpress.XtraEditors.TrackBarControl();
            this.sbtnOff = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOrder = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPerPageMin = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPerPagePlus = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.gcTurn = new LanviRix.Helpers.MyGridControl();
            this.gridView1 = new LanviRix.Helpers.MyGridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnNextMonth = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPrevMonth = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSearchName = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnToday = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDateNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDatePrev = new DevExpress.XtraEditors.SimpleButton();
            this.chkNailSalon = new DevExpress.XtraEditors.CheckButton();
            this.chkDaysView = new DevExpress.XtraEditors.CheckButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemSync = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.timerRefesh = new System.Windows.Forms.Timer(this.components);
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseDateNext.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControlV7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRowHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRowHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTurn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            this.SuspendLayout();
            // 
            // schedulerStorage.Appointments
            // 
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.SystemColors.Window, "New", "&New");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(255, 194, 190), "Old", "&Old");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(168, 213, 255), "No Show", "&NoShow");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(193, 244, 156), "Check In", "&CheckIn");
            this.schedulerStorage.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Free, "Normal", "&Normal", System.Drawing.Color.White);
            this.schedulerStorage.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Tentative, "Tentative", "&Tentative", System.Drawing.Color.FromArgb(128, 128, 255));
            this.schedulerStorage.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.OutOfOffice, "Check In", "&Check In", System.Drawing.Color.FromArgb(192, 255, 192));
            this.schedulerStorage.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Busy, "NoShow", "&NoShow", System.Drawing.Color.FromArgb(255, 192, 192));
            this.schedulerStorage.EnableReminders = false;
            this.schedulerStorage.EnableSmartFetch = false;
            this.schedulerStorage.FetchOnVisibleResourcesChanged = false;
            this.schedulerStorage.Resources.AutoReload = false;
            this.schedulerStorage.Resources.Mappings.Caption = "FullName";
            this.schedulerStorage.Resources.Mappings.Id = "Id";
            this.schedulerStorage.Resources.Mappings.ParentId = "NickName";
            // 
            // toolTipControllerAppoint
            // 
            this.toolTipControllerAppoint.AllowHtmlText = true;
            this.toolTipControllerAppoint.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toolTipControllerAppoint.Appearance.Font")));
            this.toolTipControllerAppoint.Appearance.Options.UseFont = true;
            this.toolTipControllerAppoint.AppearanceTitle.Font = ((System.Drawing.Font)(resources.GetObject("toolTipControllerAppoint.AppearanceTitle.Font")));
            this.toolTipControllerAppoint.AppearanceTitle.Options.UseFont = true;
            this.toolTipControllerAppoint.IconSize = DevExpress.Utils.ToolTipIconSize.Large;
            this.toolTipControllerAppoint.InitialDelay = 50;
            this.toolTipControllerAppoint.ReshowDelay = 50;
            this.toolTipControllerAppoint.ToolTipLocation = DevExpress.Utils.ToolTipLocation.RightTop;
            this.toolTipControllerAppoint.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
            this.toolTipControllerAppoint.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.toolTipControllerAppoint.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipControllerAppoint_BeforeShow);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cldChooseDate);
            this.panel1.Controls.Add(this.cldChooseDateNext);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // cldChooseDate
            // 
            this.cldChooseDate.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.Appearance.Font")));
            this.cldChooseDate.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.cldChooseDate, "cldChooseDate");
            this.cldChooseDate.CalendarAppearance.CalendarHeader.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.CalendarHeader.Font")));
            this.cldChooseDate.CalendarAppearance.CalendarHeader.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCell.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCell.Font")));
            this.cldChooseDate.CalendarAppearance.DayCell.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellDisabled.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellDisabled.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellDisabled.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellHighlighted.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellHighlighted.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellHighlighted.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellHoliday.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellHoliday.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellHoliday.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellInactive.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellInactive.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellInactive.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellPressed.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellPressed.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellPressed.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellSelected.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellSelected.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellSelected.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellSpecial.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellSpecial.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellSpecialHighlighted.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellSpecialHighlighted.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellSpecialHighlighted.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellSpecialPressed.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellSpecialPressed.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellSpecialPressed.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellSpecialSelected.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellSpecialSelected.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellSpecialSelected.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellToday.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellToday.Font")));
            this.cldChooseDate.CalendarAppearance.DayCellToday.ForeColor = ((System.Drawing.Color)(resources.GetObject("cldChooseDate.CalendarAppearance.DayCellToday.ForeColor")));
            this.cldChooseDate.CalendarAppearance.DayCellToday.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellToday.Options.UseForeColor = true;
            this.cldChooseDate.CalendarAppearance.Header.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDate.CalendarAppearance.Header.Font")));
            this.cldChooseDate.CalendarAppearance.Header.Options.UseFont = true;
            this.cldChooseDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cldChooseDate.CalendarTimeProperties.Buttons"))))});
            this.cldChooseDate.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.cldChooseDate.CaseMonthNames = DevExpress.XtraEditors.Controls.TextCaseMode.Upper;
            this.cldChooseDate.CellSize = new System.Drawing.Size(40, 20);
            this.cldChooseDate.DrawCellLines = true;
            this.cldChooseDate.HighlightSelection = false;
            this.cldChooseDate.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseDate.HighlightTodayCellWhenSelected = false;
            this.cldChooseDate.InactiveDaysVisibility = DevExpress.XtraEditors.Controls.CalendarInactiveDaysVisibility.Hidden;
            this.cldChooseDate.Name = "cldChooseDate";
            this.cldChooseDate.ShowFooter = false;
            this.cldChooseDate.ShowMonthNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseDate.ShowTodayButton = false;
            this.cldChooseDate.ShowToolTips = false;
            this.cldChooseDate.ShowYearNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseDate.WeekDayAbbreviationLength = 2;
            this.cldChooseDate.Click += new System.EventHandler(this.cldChooseDate_Click);
            // 
            // cldChooseDateNext
            // 
            this.cldChooseDateNext.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDateNext.Appearance.Font")));
            this.cldChooseDateNext.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.cldChooseDateNext, "cldChooseDateNext");
            this.cldChooseDateNext.CalendarAppearance.CalendarHeader.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDateNext.CalendarAppearance.CalendarHeader.Font")));
            this.cldChooseDateNext.CalendarAppearance.CalendarHeader.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCell.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDateNext.CalendarAppearance.DayCell.Font")));
            this.cldChooseDateNext.CalendarAppearance.DayCell.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellDisabled.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDateNext.CalendarAppearance.DayCellDisabled.Font")));
            this.cldChooseDateNext.CalendarAppearance.DayCellDisabled.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellHighlighted.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDateNext.CalendarAppearance.DayCellHighlighted.Font")));
            this.cldChooseDateNext.CalendarAppearance.DayCellHighlighted.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellHoliday.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDateNext.CalendarAppearance.DayCellHoliday.Font")));
            this.cldChooseDateNext.CalendarAppearance.DayCellHoliday.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellInactive.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDateNext.CalendarAppearance.DayCellInactive.Font")));
            this.cldChooseDateNext.CalendarAppearance.DayCellInactive.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellPressed.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDateNext.CalendarAppearance.DayCellPressed.Font")));
            this.cldChooseDateNext.CalendarAppearance.DayCellPressed.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellSelected.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDateNext.CalendarAppearance.DayCellSelected.Font")));
            this.cldChooseDateNext.CalendarAppearance.DayCellSelected.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellSpecial.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDateNext.CalendarAppearance.DayCellSpecial.Font")));
            this.cldChooseDateNext.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellSpecialHighlighted.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDateNext.CalendarAppearance.DayCellSpecialHighlighted.Font")));
            this.cldChooseDateNext.CalendarAppearance.DayCellSpecialHighlighted.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellSpecialPressed.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDateNext.CalendarAppearance.DayCellSpecialPressed.Font")));
            this.cldChooseDateNext.CalendarAppearance.DayCellSpecialPressed.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellSpecialSelected.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDateNext.CalendarAppearance.DayCellSpecialSelected.Font")));
            this.cldChooseDateNext.CalendarAppearance.DayCellSpecialSelected.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellToday.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDateNext.CalendarAppearance.DayCellToday.Font")));
            this.cldChooseDateNext.CalendarAppearance.DayCellToday.ForeColor = ((System.Drawing.Color)(resources.GetObject("cldChooseDateNext.CalendarAppearance.DayCellToday.ForeColor")));
            this.cldChooseDateNext.CalendarAppearance.DayCellToday.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellToday.Options.UseForeColor = true;
            this.cldChooseDateNext.CalendarAppearance.Header.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseDateNext.CalendarAppearance.Header.Font")));
            this.cldChooseDateNext.CalendarAppearance.Header.Options.UseFont = true;
            this.cldChooseDateNext.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cldChooseDateNext.CalendarTimeProperties.Buttons"))))});
            this.cldChooseDateNext.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.cldChooseDateNext.CaseMonthNames = DevExpress.XtraEditors.Controls.TextCaseMode.Upper;
            this.cldChooseDateNext.CellSize = new System.Drawing.Size(40, 20);
            this.cldChooseDateNext.DrawCellLines = true;
            this.cldChooseDateNext.HighlightSelection = false;
            this.cldChooseDateNext.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseDateNext.HighlightTodayCellWhenSelected = false;
            this.cldChooseDateNext.InactiveDaysVisibility = DevExpress.XtraEditors.Controls.CalendarInactiveDaysVisibility.Hidden;
            this.cldChooseDateNext.Name = "cldChooseDateNext";
            this.cldChooseDateNext.ShowFooter = false;
            this.cldChooseDateNext.ShowMonthNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseDateNext.ShowTodayButton = false;
            this.cldChooseDateNext.ShowYearNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseDateNext.Click += new System.EventHandler(this.cldChooseDateNext_Click);
            // 
            // lblClock
            // 
            this.lblClock.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.lblClock.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblClock, "lblClock");
            this.lblClock.Name = "lblClock";
            // 
            // lblDateView
            // 
            this.lblDateView.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.lblDateView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblDateView, "lblDateView");
            this.lblDateView.Name = "lblDateView";
            this.lblDateView.Click += new System.EventHandler(this.lblDateView_Click);
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnClose.Appearance.Font")));
            this.sbtnClose.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnClose, "sbtnClose");
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.StyleController = this.layoutControl1;
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sbtnLog);
            this.layoutControl1.Controls.Add(this.sbtnSync);
            this.layoutControl1.Controls.Add(this.sbtnDeleteHistory);
            this.layoutControl1.Controls.Add(this.sbtnExport);
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.schedulerControlV7);
            this.layoutControl1.Controls.Add(this.trackBarRowHeight);
            this.layoutControl1.Controls.Add(this.lblClock);
            this.layoutControl1.Controls.Add(this.sbtnOff);
            this.layoutControl1.Controls.Add(this.sbtnOrder);
            this.layoutControl1.Controls.Add(this.sbtnPerPageMin);
            this.layoutControl1.Controls.Add(this.sbtnPerPagePlus);
            this.layoutControl1.Controls.Add(this.sbtnTurnNext);
            this.layoutControl1.Controls.Add(this.sbtnTurnPrev);
            this.layoutControl1.Controls.Add(this.gcTurn);
            this.layoutControl1.Controls.Add(this.sbtnNextMonth);
            this.layoutControl1.Controls.Add(this.sbtnPrevMonth);
            this.layoutControl1.Controls.Add(this.sbtnSearchName);
            this.layoutControl1.Controls.Add(this.sbtnToday);
            this.layoutControl1.Controls.Add(this.sbtnDateNext);
            this.layoutControl1.Controls.Add(this.lblDateView);
            this.layoutControl1.Controls.Add(this.sbtnDatePrev);
            this.layoutControl1.Controls.Add(this.chkNailSalon);
            this.layoutControl1.Controls.Add(this.chkDaysView);
            this.layoutControl1.Controls.Add(this.sbtnClose);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // sbtnLog
            // 
            this.sbtnLog.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnLog.Appearance.Font")));
            this.sbtnLog.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnLog, "sbtnLog");
            this.sbtnLog.Name = "sbtnLog";
            this.sbtnLog.StyleController = this.layoutControl1;
            this.sbtnLog.Click += new System.EventHandler(this.sbtnLog_Click);
            // 
            // sbtnSync
            // 
            this.sbtnSync.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSync.Appearance.Font")));
            this.sbtnSync.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnSync, "sbtnSync");
            this.sbtnSync.Name = "sbtnSync";
            this.sbtnSync.StyleController = this.layoutControl1;
            this.sbtnSync.Click += new System.EventHandler(this.sbtnSync_Click);
            // 
            // sbtnDeleteHistory
            // 
            this.sbtnDeleteHistory.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDeleteHistory.Appearance.Font")));
            this.sbtnDeleteHistory.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDeleteHistory, "sbtnDeleteHistory");
            this.sbtnDeleteHistory.Name = "sbtnDeleteHistory";
            this.sbtnDeleteHistory.StyleController = this.layoutControl1;
            this.sbtnDeleteHistory.Click += new System.EventHandler(this.sbtnDeleteHistory_Click);
            // 
            // sbtnExport
            // 
            this.sbtnExport.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnExport.Appearance.Font")));
            this.sbtnExport.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnExport, "sbtnExport");
            this.sbtnExport.Name = "sbtnExport";
            this.sbtnExport.StyleController = this.layoutControl1;
            this.sbtnExport.Click += new System.EventHandler(this.sbtnExport_Click);
            // 
            // schedulerControlV7
            // 
            this.schedulerControlV7.Appearance.ResourceHeaderCaption.Font = ((System.Drawing.Font)(resources.GetObject("schedulerControlV7.Appearance.ResourceHeaderCaption.Font")));
            this.schedulerControlV7.Appearance.ResourceHeaderCaption.Options.UseFont = true;
            this.schedulerControlV7.DateNavigationBar.Visible = false;
            resources.ApplyResources(this.schedulerControlV7, "schedulerControlV7");
            this.schedulerControlV7.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            this.schedulerControlV7.Name = "schedulerControlV7";
            this.schedulerControlV7.OptionsBehavior.RecurrentAppointmentEditAction = DevExpress.XtraScheduler.RecurrentAppointmentAction.Occurrence;
            this.schedulerControlV7.OptionsBehavior.ShowRemindersForm = false;
            this.schedulerControlV7.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControlV7.OptionsCustomization.AllowAppointmentMultiSelect = false;
            this.schedulerControlV7.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControlV7.OptionsRangeControl.AllowChangeActiveView = false;
            this.schedulerControlV7.OptionsView.EnableAnimation = false;
            this.schedulerControlV7.OptionsView.NavigationButtons.Visibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            schedulerColorSchema1.Cell = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            schedulerColorSchema1.CellBorder = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(199)))));
            schedulerColorSchema1.CellBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(219)))), ((int)(((byte)(162)))));
            schedulerColorSchema1.CellLight = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(245)))));
            schedulerColorSchema1.CellLightBorder = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(199)))));
            schedulerColorSchema1.CellLightBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(219)))), ((int)(((byte)(162)))));
            schedulerColorSchema2.Cell = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            schedulerColorSchema2.CellBorder = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(201)))), ((int)(((byte)(219)))));
            schedulerColorSchema2.CellBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(175)))), ((int)(((byte)(204)))));
            schedulerColorSchema2.CellLight = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(237)))), ((int)(((byte)(243)))));
            schedulerColorSchema2.CellLightBorder = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(201)))), ((int)(((byte)(219)))));
            schedulerColorSchema2.CellLightBorderDark = System.Drawing.Color.FromArgb(((int)(((byte)(161)))), ((int)(((byte)(175)))), ((int)(((byte)(204)))));
            this.schedulerControlV7.ResourceColorSchemas.Add(schedulerColorSchema1);
            this.schedulerControlV7.ResourceColorSchemas.Add(schedulerColorSchema2);
            this.schedulerControlV7.ResourceNavigator.Buttons.Append.Visible = false;
            this.schedulerControlV7.ResourceNavigator.Buttons.AutoRepeatDelay = 0;
            this.schedulerControlV7.ResourceNavigator.Buttons.EnabledAutoRepeat = false;
            this.schedulerControlV7.ResourceNavigator.Buttons.First.Visible = false;
            this.schedulerControlV7.ResourceNavigator.Buttons.Last.Visible = false;
            this.schedulerControlV7.ResourceNavigator.Buttons.Next.Visible = false;
            this.schedulerControlV7.ResourceNavigator.Buttons.NextPage.Visible = false;
            this.schedulerControlV7.ResourceNavigator.Buttons.Prev.Visible = false;
            this.schedulerControlV7.ResourceNavigator.Buttons.PrevPage.Visible = false;
            this.schedulerControlV7.ResourceNavigator.Buttons.Remove.Visible = false;
            this.schedulerControlV7.Start = new System.DateTime(2017, 12, 19, 0, 0, 0, 0);
            this.schedulerControlV7.Storage = this.schedulerStorage;
            this.schedulerControlV7.ToolTipController = this.toolTipControllerAppoint;
            this.schedulerControlV7.Views.AgendaView.Enabled = false;
            this.schedulerControlV7.Views.DayView.DateTimeScrollbarVisible = false;
            this.schedulerControlV7.Views.DayView.GroupSeparatorWidth = 2;
            this.schedulerControlV7.Views.DayView.ResourcesPerPage = 4;
            this.schedulerControlV7.Views.DayView.RowHeight = 40;
            this.schedulerControlV7.Views.DayView.ShowAllDayArea = false;
            this.schedulerControlV7.Views.DayView.ShowDayHeaders = false;
            this.schedulerControlV7.Views.DayView.StatusLineWidth = 1;
            timeRuler1.AlwaysShowTimeDesignator = true;
            timeRuler1.AlwaysShowTopRowTime = true;
            resources.ApplyResources(timeRuler1, "timeRuler1");
            timeRuler1.ShowMinutes = true;
            this.schedulerControlV7.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerControlV7.Views.DayView.TimeScale = System.TimeSpan.Parse("00:15:00");
            this.schedulerControlV7.Views.DayView.VisibleTimeSnapMode = true;
            this.schedulerControlV7.Views.FullWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerControlV7.Views.GanttView.Enabled = false;
            this.schedulerControlV7.Views.MonthView.Enabled = false;
            this.schedulerControlV7.Views.TimelineView.Enabled = false;
            this.schedulerControlV7.Views.WeekView.Enabled = false;
            this.schedulerControlV7.Views.WorkWeekView.Enabled = false;
            this.schedulerControlV7.Views.WorkWeekView.TimeRulers.Add(timeRuler3);
            this.schedulerControlV7.GroupTypeChanged += new System.EventHandler(this.schedulerControl_GroupTypeChanged);
            this.schedulerControlV7.VisibleIntervalChanged += new System.EventHandler(this.schedulerControl_VisibleIntervalChanged);
            this.schedulerControlV7.ActiveViewChanged += new System.EventHandler(this.schedulerControl_ActiveViewChanged);
            this.schedulerControlV7.InitAppointmentImages += new DevExpress.XtraScheduler.AppointmentImagesEventHandler(this.schedulerControl_InitAppointmentImages);
            this.schedulerControlV7.AllowAppointmentDragBetweenResources += new DevExpress.XtraScheduler.AppointmentOperationEventHandler(this.schedulerControl_AllowAppointmentDragBetweenResources);
            this.schedulerControlV7.AppointmentDrop += new DevExpress.XtraScheduler.AppointmentDragEventHandler(this.schedulerControl_AppointmentDrop);
            this.schedulerControlV7.AppointmentResizing += new DevExpress.XtraScheduler.AppointmentResizeEventHandler(this.schedulerControl_AppointmentResizing);
            this.schedulerControlV7.AppointmentResized += new DevExpress.XtraScheduler.AppointmentResizeEventHandler(this.schedulerControl_AppointmentResized);
            this.schedulerControlV7.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.schedulerControl_PopupMenuShowing);
            this.schedulerControlV7.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.schedulerControl_EditAppointmentFormShowing);
            this.schedulerControlV7.CustomDrawAppointment += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.schedulerControl_CustomDrawAppointment);
            this.schedulerControlV7.CustomDrawAppointmentBackground += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.schedulerControl_CustomDrawAppointmentBackground);
            this.schedulerControlV7.CustomDrawTimeCell += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.schedulerControl_CustomDrawTimeCell);
            this.schedulerControlV7.DateNavigatorQueryActiveViewType += new DevExpress.XtraScheduler.DateNavigatorQueryActiveViewTypeHandler(this.schedulerControlV7_DateNavigatorQueryActiveViewType);
            this.schedulerControlV7.VisibleResourcesChanged += new DevExpress.XtraScheduler.VisibleResourcesChangedEventHandler(this.schedulerControlV7_VisibleResourcesChanged);
            this.schedulerControlV7.Click += new System.EventHandler(this.schedulerControl_Click);
            // 
            // trackBarRowHeight
            // 
            resources.ApplyResources(this.trackBarRowHeight, "trackBarRowHeight");
            this.trackBarRowHeight.Name = "trackBarRowHeight";
            this.trackBarRowHeight.Properties.AllowMouseWheel = false;
            this.trackBarRowHeight.Properties.AutoSize = false;
            this.trackBarRowHeight.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarRowHeight.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.trackBarRowHeight.Properties.LargeChange = 6;
            this.trackBarRowHeight.Properties.SmallChangeUseMode = DevExpress.XtraEditors.Repository.SmallChangeUseMode.ArrowKeysAndMouse;
            this.trackBarRowHeight.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarRowHeight.StyleController = this.layoutControl1;
            this.trackBarRowHeight.Value = 2;
            this.trackBarRowHeight.EditValueChanged += new System.EventHandler(this.trackBarRowHeight_EditValueChanged);
            // 
            // sbtnOff
            // 
            this.sbtnOff.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnOff.Appearance.Font")));
            this.sbtnOff.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnOff, "sbtnOff");
            this.sbtnOff.Name = "sbtnOff";
            this.sbtnOff.StyleController = this.layoutControl1;
            this.sbtnOff.Click += new System.EventHandler(this.sbtnOff_Click);
            // 
            // sbtnOrder
            // 
            this.sbtnOrder.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnOrder.Appearance.Font")));
            this.sbtnOrder.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnOrder, "sbtnOrder");
            this.sbtnOrder.Name = "sbtnOrder";
            this.sbtnOrder.StyleController = this.layoutControl1;
            this.sbtnOrder.Click += new System.EventHandler(this.sbtnOrder_Click);
            // 
            // sbtnPerPageMin
            // 
            this.sbtnPerPageMin.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPerPageMin.Appearance.Font")));
            this.sbtnPerPageMin.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnPerPageMin, "sbtnPerPageMin");
            this.sbtnPerPageMin.Name = "sbtnPerPageMin";
            this.sbtnPerPageMin.StyleController = this.layoutControl1;
            this.sbtnPerPageMin.Click += new System.EventHandler(this.sbtnPerPageMin_Click);
            // 
            // sbtnPerPagePlus
            // 
            this.sbtnPerPagePlus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPerPagePlus.Appearance.Font")));
            this.sbtnPerPagePlus.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnPerPagePlus, "sbtnPerPagePlus");
            this.sbtnPerPagePlus.Name = "sbtnPerPagePlus";
            this.sbtnPerPagePlus.StyleController = this.layoutControl1;
            this.sbtnPerPagePlus.Click += new System.EventHandler(this.sbtnPerPagePlus_Click);
            // 
            // sbtnTurnNext
            // 
            resources.ApplyResources(this.sbtnTurnNext, "sbtnTurnNext");
            this.sbtnTurnNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnTurnNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnTurnNext.Name = "sbtnTurnNext";
            this.sbtnTurnNext.StyleController = this.layoutControl1;
            this.sbtnTurnNext.Click += new System.EventHandler(this.sbtnTurnNext_Click);
            // 
            // sbtnTurnPrev
            // 
            resources.ApplyResources(this.sbtnTurnPrev, "sbtnTurnPrev");
            this.sbtnTurnPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnTurnPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnTurnPrev.Name = "sbtnTurnPrev";
            this.sbtnTurnPrev.StyleController = this.layoutControl1;
            this.sbtnTurnPrev.Click += new System.EventHandler(this.sbtnTurnPrev_Click);
            // 
            // gcTurn
            // 
            this.gcTurn.AllowDrop = true;
            resources.ApplyResources(this.gcTurn, "gcTurn");
            this.gcTurn.MainView = this.gridView1;
            this.gcTurn.Name = "gcTurn";
            this.gcTurn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.ColumnFilterButton.Font")));
            this.gridView1.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridView1.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.HeaderPanel.Font")));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.Row.Font")));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5});
            this.gridView1.GridControl = this.gcTurn;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Classic;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 40;
            this.gridView1.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.gridView1.ViewCaptionHeight = 50;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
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
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "Status";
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
            // sbtnNextMonth
            // 
            this.sbtnNextMonth.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnNextMonth.Appearance.Font")));
            this.sbtnNextMonth.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnNextMonth, "sbtnNextMonth");
            this.sbtnNextMonth.Name = "sbtnNextMonth";
            this.sbtnNextMonth.StyleController = this.layoutControl1;
            this.sbtnNextMonth.Click += new System.EventHandler(this.sbtnNextMonth_Click);
            // 
            // sbtnPrevMonth
            // 
            this.sbtnPrevMonth.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPrevMonth.Appearance.Font")));
            this.sbtnPrevMonth.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnPrevMonth, "sbtnPrevMonth");
            this.sbtnPrevMonth.Name = "sbtnPrevMonth";
            this.sbtnPrevMonth.StyleController = this.layoutControl1;
            this.sbtnPrevMonth.Click += new System.EventHandler(this.sbtnPrevMonth_Click);
            // 
            // sbtnSearchName
            // 
            this.sbtnSearchName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSearchName.Appearance.Font")));
            this.sbtnSearchName.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnSearchName, "sbtnSearchName");
            this.sbtnSearchName.Name = "sbtnSearchName";
            this.sbtnSearchName.StyleController = this.layoutControl1;
            this.sbtnSearchName.Click += new System.EventHandler(this.sbtnSearchName_Click);
            // 
            // sbtnToday
            // 
            this.sbtnToday.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnToday.Appearance.Font")));
            this.sbtnToday.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnToday, "sbtnToday");
            this.sbtnToday.Name = "sbtnToday";
            this.sbtnToday.StyleController = this.layoutControl1;
            this.sbtnToday.Click += new System.EventHandler(this.sbtnToday_Click);
            // 
            // sbtnDateNext
            // 
            this.sbtnDateNext.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDateNext.Appearance.Font")));
            this.sbtnDateNext.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDateNext, "sbtnDateNext");
            this.sbtnDateNext.Name = "sbtnDateNext";
            this.sbtnDateNext.StyleController = this.layoutControl1;
            this.sbtnDateNext.Click += new System.EventHandler(this.sbtnDateNext_Click);
            // 
            // sbtnDatePrev
            // 
            this.sbtnDatePrev.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDatePrev.Appearance.Font")));
            this.sbtnDatePrev.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDatePrev, "sbtnDatePrev");
            this.sbtnDatePrev.Name = "sbtnDatePrev";
            this.sbtnDatePrev.StyleController = this.layoutControl1;
            this.sbtnDatePrev.Click += new System.EventHandler(this.sbtnDatePrev_Click);
            // 
            // chkNailSalon
            // 
            this.chkNailSalon.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkNailSalon.Appearance.Font")));
            this.chkNailSalon.Appearance.Options.UseFont = true;
            this.chkNailSalon.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("chkNailSalon.AppearancePressed.Font")));
            this.chkNailSalon.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("chkNailSalon.AppearancePressed.ForeColor")));
            this.chkNailSalon.AppearancePressed.Options.UseFont = true;
            this.chkNailSalon.AppearancePressed.Options.UseForeColor = true;
            this.chkNailSalon.Checked = true;
            resources.ApplyResources(this.chkNailSalon, "chkNailSalon");
            this.chkNailSalon.Name = "chkNailSalon";
            this.chkNailSalon.StyleController = this.layoutControl1;
            this.chkNailSalon.CheckedChanged += new System.EventHandler(this.chkNailSalon_CheckedChanged);
            this.chkNailSalon.Click += new System.EventHandler(this.chkNailSalon_Click);
            // 
            // chkDaysView
            // 
            this.chkDaysView.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkDaysView.Appearance.Font")));
            this.chkDaysView.Appearance.Options.UseFont = true;
            this.chkDaysView.AppearancePressed.Font = ((System.Drawing.Font)(resources.GetObject("chkDaysView.AppearancePressed.Font")));
            this.chkDaysView.AppearancePressed.ForeColor = ((System.Drawing.Color)(resources.GetObject("chkDaysView.AppearancePressed.ForeColor")));
            this.chkDaysView.AppearancePressed.Options.UseFont = true;
            this.chkDaysView.AppearancePressed.Options.UseForeColor = true;
            resources.ApplyResources(this.chkDaysView, "chkDaysView");
            this.chkDaysView.Name = "chkDaysView";
            this.chkDaysView.StyleController = this.layoutControl1;
            this.chkDaysView.CheckedChanged += new System.EventHandler(this.chkDaysView_CheckedChanged);
            this.chkDaysView.Click += new System.EventHandler(this.chkDaysView_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem9,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem12,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.emptySpaceItem5,
            this.emptySpaceItem2,
            this.layoutControlItem5,
            this.layoutControlItem10,
            this.layoutControlItem8,
            this.layoutControlItem11,
            this.layoutControlItem18,
            this.layoutControlItem23,
            this.layoutControlItem13,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem15,
            this.layoutControlItem19,
            this.layoutControlItem17,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem14,
            this.layoutControlItemSync,
            this.layoutControlItem24});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1493, 722);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.sbtnPrevMonth;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(64, 44);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblDateView;
            this.layoutControlItem9.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(778, 44);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.sbtnPerPagePlus;
            this.layoutControlItem20.Location = new System.Drawing.Point(1420, 0);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(63, 44);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(63, 44);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(63, 44);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.sbtnPerPageMin;
            this.layoutControlItem21.Location = new System.Drawing.Point(1358, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(62, 44);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(62, 44);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(62, 44);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.sbtnOrder;
            this.layoutControlItem22.Location = new System.Drawing.Point(519, 658);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(104, 54);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.sbtnSearchName;
            this.layoutControlItem12.Location = new System.Drawing.Point(405, 658);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(114, 54);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chkDaysView;
            this.layoutControlItem3.Location = new System.Drawing.Point(300, 658);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(105, 54);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbtnClose;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 658);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(122, 54);
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(1062, 658);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(32, 54);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(122, 658);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 54);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chkNailSalon;
            this.layoutControlItem5.Location = new System.Drawing.Point(1244, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(114, 44);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(114, 44);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(114, 44);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.sbtnDateNext;
            this.layoutControlItem10.Location = new System.Drawing.Point(182, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(54, 44);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbtnDatePrev;
            this.layoutControlItem8.Location = new System.Drawing.Point(64, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(54, 44);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(54, 44);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(54, 44);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.sbtnToday;
            this.layoutControlItem11.Location = new System.Drawing.Point(118, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(64, 44);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.sbtnNextMonth;
            this.layoutControlItem18.Location = new System.Drawing.Point(236, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(64, 44);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.lblClock;
            this.layoutControlItem23.Location = new System.Drawing.Point(1078, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(166, 0);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(166, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(166, 44);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.sbtnOff;
            this.layoutControlItem13.Location = new System.Drawing.Point(623, 658);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(103, 54);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem1.AppearanceItemCaption.Font")));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.Control = this.trackBarRowHeight;
            this.layoutControlItem1.Location = new System.Drawing.Point(726, 658);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(336, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(336, 49);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(336, 54);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(65, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.schedulerControlV7;
            this.layoutControlItem6.Location = new System.Drawing.Point(300, 44);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1183, 614);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.gcTurn;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 473);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(300, 185);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.sbtnTurnNext;
            this.layoutControlItem19.Location = new System.Drawing.Point(216, 658);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(84, 54);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.sbtnTurnPrev;
            this.layoutControlItem17.Location = new System.Drawing.Point(132, 658);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(84, 54);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.panel1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(300, 429);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(300, 429);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(300, 429);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.sbtnExport;
            this.layoutControlItem7.Location = new System.Drawing.Point(1375, 658);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(108, 54);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.sbtnDeleteHistory;
            this.layoutControlItem14.Location = new System.Drawing.Point(1309, 658);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(66, 54);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItemSync
            // 
            this.layoutControlItemSync.Control = this.sbtnSync;
            this.layoutControlItemSync.Location = new System.Drawing.Point(1172, 658);
            this.layoutControlItemSync.MaxSize = new System.Drawing.Size(137, 54);
            this.layoutControlItemSync.MinSize = new System.Drawing.Size(137, 54);
            this.layoutControlItemSync.Name = "layoutControlItemSync";
            this.layoutControlItemSync.Size = new System.Drawing.Size(137, 54);
            this.layoutControlItemSync.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSync.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSync.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.sbtnLog;
            this.layoutControlItem24.Location = new System.Drawing.Point(1094, 658);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(78, 54);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "online-customer.png");
            this.imageList1.Images.SetKeyName(1, "new-customer.png");
            this.imageList1.Images.SetKeyName(2, "no-show.png");
            this.imageList1.Images.SetKeyName(3, "confirm.png");
            this.imageList1.Images.SetKeyName(4, "checking.png");
            this.imageList1.Images.SetKeyName(5, "working.png");
            this.imageList1.Images.SetKeyName(6, "complete.png");
            this.imageList1.Images.SetKeyName(7, "lock.png");
            this.imageList1.Images.SetKeyName(8, "banned.png");
            // 
            // timerClock
            // 
            this.timerClock.Interval = 1000;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // timerRefesh
            // 
            this.timerRefesh.Interval = 5000;
            this.timerRefesh.Tick += new System.EventHandler(this.timerRefesh_Tick);
            // 
            // alertControl1
            // 
            this.alertControl1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("alertControl1.AppearanceCaption.Font")));
            this.alertControl1.AppearanceCaption.Options.UseFont = true;
            this.alertControl1.AppearanceHotTrackedText.Font = ((System.Drawing.Font)(resources.GetObject("alertControl1.AppearanceHotTrackedText.Font")));
            this.alertControl1.AppearanceHotTrackedText.Options.UseFont = true;
            this.alertControl1.AppearanceText.Font = ((System.Drawing.Font)(resources.GetObject("alertControl1.AppearanceText.Font")));
            this.alertControl1.AppearanceText.Options.UseFont = true;
            this.alertControl1.AutoFormDelay = 10000;
            this.alertControl1.AutoHeight = true;
            this.alertControl1.FormDisplaySpeed = DevExpress.XtraBars.Alerter.AlertFormDisplaySpeed.Instant;
            this.alertControl1.FormMaxCount = 1;
            this.alertControl1.ShowPinButton = false;
            // 
            // frmList
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("frmList.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmList";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseDateNext.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControlV7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRowHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRowHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTurn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
        private DevExpress.Utils.ToolTipController toolTipControllerAppoint;
        private DevExpress.XtraEditors.Controls.CalendarControl cldChooseDate;
        private System.Windows.Forms.Label lblDateView;
        private System.Windows.Forms.Label lblClock;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.SimpleButton sbtnDatePrev;
        private DevExpress.XtraEditors.SimpleButton sbtnToday;
        private DevExpress.XtraEditors.SimpleButton sbtnDateNext;
        private DevExpress.XtraEditors.SimpleButton sbtnPerPageMin;
        private DevExpress.XtraEditors.SimpleButton sbtnPerPagePlus;
        private DevExpress.XtraEditors.SimpleButton sbtnOrder;
        private DevExpress.XtraEditors.SimpleButton sbtnSearchName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckButton chkDaysView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton sbtnOff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.SimpleButton sbtnNextMonth;
        private DevExpress.XtraEditors.SimpleButton sbtnPrevMonth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.Controls.CalendarControl cldChooseDateNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraScheduler.SchedulerControl schedulerControlV7;
        private DevExpress.XtraEditors.TrackBarControl trackBarRowHeight;
        private LanviRix.Helpers.MyGridControl gcTurn;
        private LanviRix.Helpers.MyGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SimpleButton sbtnTurnNext;
        private DevExpress.XtraEditors.SimpleButton sbtnTurnPrev;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton sbtnExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton sbtnSync;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSync;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.Timer timerClock;
        private System.Windows.Forms.Timer timerRefesh;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraEditors.SimpleButton sbtnLog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.SimpleButton sbtnDeleteHistory;
        private DevExpress.XtraEditors.CheckButton chkNailSalon;
    }
}
