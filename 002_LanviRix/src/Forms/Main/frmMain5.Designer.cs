namespace LanviRix.Forms.Main
{
    partial class frmMain5
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain5));
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema1 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema2 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.toolTipControllerAppoint = new DevExpress.Utils.ToolTipController(this.components);
            this.cldChooseMonthOne = new DevExpress.XtraEditors.Controls.CalendarControl();
            this.cldChooseMonthTwo = new DevExpress.XtraEditors.Controls.CalendarControl();
            this.lblClock = new System.Windows.Forms.Label();
            this.lblDateView = new System.Windows.Forms.Label();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkShowAll = new DevExpress.XtraEditors.CheckEdit();
            this.cldChooseMonthThree = new DevExpress.XtraEditors.Controls.CalendarControl();
            this.tableLayoutPanelFunction = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnExit = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnMinimize = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnShowMore = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnUndo = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSignIn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWaitingLog = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnIn = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTurnOut = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSearchName = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSync = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOff = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOpenDrawer = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCombine = new DevExpress.XtraEditors.SimpleButton();
            this.gcWaitingList = new LanviRix.Helpers.MyGridControl();
            this.myGridView1 = new LanviRix.Helpers.MyGridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.schedulerControlV7 = new DevExpress.XtraScheduler.SchedulerControl();
            this.trackBarRowHeight = new DevExpress.XtraEditors.TrackBarControl();
            this.sbtnPerPageMin = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPerPagePlus = new DevExpress.XtraEditors.SimpleButton();
            this.gcTurn = new LanviRix.Helpers.MyGridControl();
            this.gridViewTurn = new LanviRix.Helpers.MyGridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbtnNextMonth = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPrevMonth = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnToday = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDateNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDatePrev = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.timerAutoSync = new System.Windows.Forms.Timer(this.components);
            this.timerSignIn = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseMonthOne.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseMonthTwo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseMonthThree.CalendarTimeProperties)).BeginInit();
            this.tableLayoutPanelFunction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcWaitingList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControlV7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRowHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRowHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTurn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTurn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // schedulerStorage
            // 
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.SystemColors.Window, "New", "&New");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(194)))), ((int)(((byte)(190))))), "Old", "&Old");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(213)))), ((int)(((byte)(255)))))
                                                          , "No Show", "&NoShow");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(244)))), ((int)(((byte)(156)))))
                                                          , "Check In", "&CheckIn");
            this.schedulerStorage.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Free, "Normal", "&Normal",
                System.Drawing.Color.White);
            this.schedulerStorage.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Tentative, "Tentative", "&Tentative", System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255))))));
            this.schedulerStorage.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.OutOfOffice, "Check In", "&Check In", System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192))))));
            this.schedulerStorage.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Busy, "NoShow", "&NoShow", System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192))))));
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
            this.toolTipControllerAppoint.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("toolTipControllerAppoint.Appearance.BackColor")));
            this.toolTipControllerAppoint.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("toolTipControllerAppoint.Appearance.BackColor2")));
            this.toolTipControllerAppoint.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toolTipControllerAppoint.Appearance.Font")));
            this.toolTipControllerAppoint.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("toolTipControllerAppoint.Appearance.ForeColor")));
            this.toolTipControllerAppoint.Appearance.Options.UseBackColor = true;
            this.toolTipControllerAppoint.Appearance.Options.UseFont = true;
            this.toolTipControllerAppoint.Appearance.Options.UseForeColor = true;
            this.toolTipControllerAppoint.AppearanceTitle.Font = ((System.Drawing.Font)(resources.GetObject("toolTipControllerAppoint.AppearanceTitle.Font")));
            this.toolTipControllerAppoint.AppearanceTitle.Options.UseFont = true;
            this.toolTipControllerAppoint.IconSize = DevExpress.Utils.ToolTipIconSize.Small;
            this.toolTipControllerAppoint.InitialDelay = 50;
            this.toolTipControllerAppoint.ReshowDelay = 50;
            this.toolTipControllerAppoint.Rounded = true;
            this.toolTipControllerAppoint.ToolTipLocation = DevExpress.Utils.ToolTipLocation.RightTop;
            this.toolTipControllerAppoint.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
            this.toolTipControllerAppoint.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.toolTipControllerAppoint.BeforeShow += new DevExpress.Utils.ToolTipControllerBeforeShowEventHandler(this.toolTipControllerAppoint_BeforeShow);
            // 
            // cldChooseMonthOne
            // 
            this.cldChooseMonthOne.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthOne.Appearance.Font")));
            this.cldChooseMonthOne.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.cldChooseMonthOne, "cldChooseMonthOne");
            this.cldChooseMonthOne.CalendarAppearance.CalendarHeader.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthOne.CalendarAppearance.CalendarHeader.Font")));
            this.cldChooseMonthOne.CalendarAppearance.CalendarHeader.Options.UseFont = true;
            this.cldChooseMonthOne.CalendarAppearance.DayCell.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthOne.CalendarAppearance.DayCell.Font")));
            this.cldChooseMonthOne.CalendarAppearance.DayCell.Options.UseFont = true;
            this.cldChooseMonthOne.CalendarAppearance.DayCellDisabled.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthOne.CalendarAppearance.DayCellDisabled.Font")));
            this.cldChooseMonthOne.CalendarAppearance.DayCellDisabled.Options.UseFont = true;
            this.cldChooseMonthOne.CalendarAppearance.DayCellHighlighted.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthOne.CalendarAppearance.DayCellHighlighted.Font")));
            this.cldChooseMonthOne.CalendarAppearance.DayCellHighlighted.Options.UseFont = true;
            this.cldChooseMonthOne.CalendarAppearance.DayCellHoliday.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthOne.CalendarAppearance.DayCellHoliday.Font")));
            this.cldChooseMonthOne.CalendarAppearance.DayCellHoliday.Options.UseFont = true;
            this.cldChooseMonthOne.CalendarAppearance.DayCellInactive.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthOne.CalendarAppearance.DayCellInactive.Font")));
            this.cldChooseMonthOne.CalendarAppearance.DayCellInactive.Options.UseFont = true;
            this.cldChooseMonthOne.CalendarAppearance.DayCellPressed.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthOne.CalendarAppearance.DayCellPressed.Font")));
            this.cldChooseMonthOne.CalendarAppearance.DayCellPressed.Options.UseFont = true;
            this.cldChooseMonthOne.CalendarAppearance.DayCellSelected.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthOne.CalendarAppearance.DayCellSelected.Font")));
            this.cldChooseMonthOne.CalendarAppearance.DayCellSelected.Options.UseFont = true;
            this.cldChooseMonthOne.CalendarAppearance.DayCellSpecial.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthOne.CalendarAppearance.DayCellSpecial.Font")));
            this.cldChooseMonthOne.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
            this.cldChooseMonthOne.CalendarAppearance.DayCellSpecialHighlighted.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthOne.CalendarAppearance.DayCellSpecialHighlighted.Font")));
            this.cldChooseMonthOne.CalendarAppearance.DayCellSpecialHighlighted.Options.UseFont = true;
            this.cldChooseMonthOne.CalendarAppearance.DayCellSpecialPressed.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthOne.CalendarAppearance.DayCellSpecialPressed.Font")));
            this.cldChooseMonthOne.CalendarAppearance.DayCellSpecialPressed.Options.UseFont = true;
            this.cldChooseMonthOne.CalendarAppearance.DayCellSpecialSelected.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthOne.CalendarAppearance.DayCellSpecialSelected.Font")));
            this.cldChooseMonthOne.CalendarAppearance.DayCellSpecialSelected.Options.UseFont = true;
            this.cldChooseMonthOne.CalendarAppearance.DayCellToday.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthOne.CalendarAppearance.DayCellToday.Font")));
            this.cldChooseMonthOne.CalendarAppearance.DayCellToday.ForeColor = ((System.Drawing.Color)(resources.GetObject("cldChooseMonthOne.CalendarAppearance.DayCellToday.ForeColor")));
            this.cldChooseMonthOne.CalendarAppearance.DayCellToday.Options.UseFont = true;
            this.cldChooseMonthOne.CalendarAppearance.DayCellToday.Options.UseForeColor = true;
            this.cldChooseMonthOne.CalendarAppearance.Header.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthOne.CalendarAppearance.Header.Font")));
            this.cldChooseMonthOne.CalendarAppearance.Header.Options.UseFont = true;
            this.cldChooseMonthOne.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cldChooseMonthOne.CalendarTimeProperties.Buttons"))))});
            this.cldChooseMonthOne.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.cldChooseMonthOne.CaseMonthNames = DevExpress.XtraEditors.Controls.TextCaseMode.UpperCase;
            this.cldChooseMonthOne.CellSize = new System.Drawing.Size(50, 20);
            this.cldChooseMonthOne.DrawCellLines = true;
            this.cldChooseMonthOne.HighlightSelection = false;
            this.cldChooseMonthOne.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseMonthOne.HighlightTodayCellWhenSelected = false;
            this.cldChooseMonthOne.InactiveDaysVisibility = DevExpress.XtraEditors.Controls.CalendarInactiveDaysVisibility.Hidden;
            this.cldChooseMonthOne.Name = "cldChooseMonthOne";
            this.cldChooseMonthOne.ShowFooter = false;
            this.cldChooseMonthOne.ShowMonthNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseMonthOne.ShowTodayButton = false;
            this.cldChooseMonthOne.ShowToolTips = false;
            this.cldChooseMonthOne.ShowYearNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseMonthOne.WeekDayAbbreviationLength = 2;
            this.cldChooseMonthOne.Click += new System.EventHandler(this.cldChooseDate_Click);
            // 
            // cldChooseMonthTwo
            // 
            this.cldChooseMonthTwo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthTwo.Appearance.Font")));
            this.cldChooseMonthTwo.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.cldChooseMonthTwo, "cldChooseMonthTwo");
            this.cldChooseMonthTwo.CalendarAppearance.CalendarHeader.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthTwo.CalendarAppearance.CalendarHeader.Font")));
            this.cldChooseMonthTwo.CalendarAppearance.CalendarHeader.Options.UseFont = true;
            this.cldChooseMonthTwo.CalendarAppearance.DayCell.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthTwo.CalendarAppearance.DayCell.Font")));
            this.cldChooseMonthTwo.CalendarAppearance.DayCell.Options.UseFont = true;
            this.cldChooseMonthTwo.CalendarAppearance.DayCellDisabled.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthTwo.CalendarAppearance.DayCellDisabled.Font")));
            this.cldChooseMonthTwo.CalendarAppearance.DayCellDisabled.Options.UseFont = true;
            this.cldChooseMonthTwo.CalendarAppearance.DayCellHighlighted.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthTwo.CalendarAppearance.DayCellHighlighted.Font")));
            this.cldChooseMonthTwo.CalendarAppearance.DayCellHighlighted.Options.UseFont = true;
            this.cldChooseMonthTwo.CalendarAppearance.DayCellHoliday.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthTwo.CalendarAppearance.DayCellHoliday.Font")));
            this.cldChooseMonthTwo.CalendarAppearance.DayCellHoliday.Options.UseFont = true;
            this.cldChooseMonthTwo.CalendarAppearance.DayCellInactive.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthTwo.CalendarAppearance.DayCellInactive.Font")));
            this.cldChooseMonthTwo.CalendarAppearance.DayCellInactive.Options.UseFont = true;
            this.cldChooseMonthTwo.CalendarAppearance.DayCellPressed.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthTwo.CalendarAppearance.DayCellPressed.Font")));
            this.cldChooseMonthTwo.CalendarAppearance.DayCellPressed.Options.UseFont = true;
            this.cldChooseMonthTwo.CalendarAppearance.DayCellSelected.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthTwo.CalendarAppearance.DayCellSelected.Font")));
            this.cldChooseMonthTwo.CalendarAppearance.DayCellSelected.Options.UseFont = true;
            this.cldChooseMonthTwo.CalendarAppearance.DayCellSpecial.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthTwo.CalendarAppearance.DayCellSpecial.Font")));
            this.cldChooseMonthTwo.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
            this.cldChooseMonthTwo.CalendarAppearance.DayCellSpecialHighlighted.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthTwo.CalendarAppearance.DayCellSpecialHighlighted.Font")));
            this.cldChooseMonthTwo.CalendarAppearance.DayCellSpecialHighlighted.Options.UseFont = true;
            this.cldChooseMonthTwo.CalendarAppearance.DayCellSpecialPressed.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthTwo.CalendarAppearance.DayCellSpecialPressed.Font")));
            this.cldChooseMonthTwo.CalendarAppearance.DayCellSpecialPressed.Options.UseFont = true;
            this.cldChooseMonthTwo.CalendarAppearance.DayCellSpecialSelected.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthTwo.CalendarAppearance.DayCellSpecialSelected.Font")));
            this.cldChooseMonthTwo.CalendarAppearance.DayCellSpecialSelected.Options.UseFont = true;
            this.cldChooseMonthTwo.CalendarAppearance.DayCellToday.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthTwo.CalendarAppearance.DayCellToday.Font")));
            this.cldChooseMonthTwo.CalendarAppearance.DayCellToday.ForeColor = ((System.Drawing.Color)(resources.GetObject("cldChooseMonthTwo.CalendarAppearance.DayCellToday.ForeColor")));
            this.cldChooseMonthTwo.CalendarAppearance.DayCellToday.Options.UseFont = true;
            this.cldChooseMonthTwo.CalendarAppearance.DayCellToday.Options.UseForeColor = true;
            this.cldChooseMonthTwo.CalendarAppearance.Header.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthTwo.CalendarAppearance.Header.Font")));
            this.cldChooseMonthTwo.CalendarAppearance.Header.Options.UseFont = true;
            this.cldChooseMonthTwo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cldChooseMonthTwo.CalendarTimeProperties.Buttons"))))});
            this.cldChooseMonthTwo.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.cldChooseMonthTwo.CaseMonthNames = DevExpress.XtraEditors.Controls.TextCaseMode.UpperCase;
            this.cldChooseMonthTwo.CellSize = new System.Drawing.Size(50, 20);
            this.cldChooseMonthTwo.DrawCellLines = true;
            this.cldChooseMonthTwo.HighlightSelection = false;
            this.cldChooseMonthTwo.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseMonthTwo.HighlightTodayCellWhenSelected = false;
            this.cldChooseMonthTwo.InactiveDaysVisibility = DevExpress.XtraEditors.Controls.CalendarInactiveDaysVisibility.Hidden;
            this.cldChooseMonthTwo.Name = "cldChooseMonthTwo";
            this.cldChooseMonthTwo.ShowFooter = false;
            this.cldChooseMonthTwo.ShowMonthNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseMonthTwo.ShowTodayButton = false;
            this.cldChooseMonthTwo.ShowYearNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseMonthTwo.Click += new System.EventHandler(this.cldChooseDateNext_Click);
            // 
            // lblClock
            // 
            this.lblClock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblClock.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblClock, "lblClock");
            this.lblClock.Name = "lblClock";
            // 
            // lblDateView
            // 
            this.lblDateView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDateView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblDateView, "lblDateView");
            this.lblDateView.Name = "lblDateView";
            this.lblDateView.Click += new System.EventHandler(this.lblDateView_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkShowAll);
            this.layoutControl1.Controls.Add(this.cldChooseMonthThree);
            this.layoutControl1.Controls.Add(this.cldChooseMonthTwo);
            this.layoutControl1.Controls.Add(this.cldChooseMonthOne);
            this.layoutControl1.Controls.Add(this.tableLayoutPanelFunction);
            this.layoutControl1.Controls.Add(this.gcWaitingList);
            this.layoutControl1.Controls.Add(this.schedulerControlV7);
            this.layoutControl1.Controls.Add(this.trackBarRowHeight);
            this.layoutControl1.Controls.Add(this.lblClock);
            this.layoutControl1.Controls.Add(this.sbtnPerPageMin);
            this.layoutControl1.Controls.Add(this.sbtnPerPagePlus);
            this.layoutControl1.Controls.Add(this.gcTurn);
            this.layoutControl1.Controls.Add(this.sbtnNextMonth);
            this.layoutControl1.Controls.Add(this.sbtnPrevMonth);
            this.layoutControl1.Controls.Add(this.sbtnToday);
            this.layoutControl1.Controls.Add(this.sbtnDateNext);
            this.layoutControl1.Controls.Add(this.lblDateView);
            this.layoutControl1.Controls.Add(this.sbtnDatePrev);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // chkShowAll
            // 
            resources.ApplyResources(this.chkShowAll, "chkShowAll");
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("chkShowAll.Properties.Appearance.Font")));
            this.chkShowAll.Properties.Appearance.Options.UseFont = true;
            this.chkShowAll.Properties.AutoHeight = ((bool)(resources.GetObject("chkShowAll.Properties.AutoHeight")));
            this.chkShowAll.Properties.Caption = resources.GetString("chkShowAll.Properties.Caption");
            this.chkShowAll.CheckedChanged += new System.EventHandler(this.chkShowAll_CheckedChanged);
            // 
            // cldChooseMonthThree
            // 
            this.cldChooseMonthThree.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthThree.Appearance.Font")));
            this.cldChooseMonthThree.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.cldChooseMonthThree, "cldChooseMonthThree");
            this.cldChooseMonthThree.CalendarAppearance.CalendarHeader.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthThree.CalendarAppearance.CalendarHeader.Font")));
            this.cldChooseMonthThree.CalendarAppearance.CalendarHeader.Options.UseFont = true;
            this.cldChooseMonthThree.CalendarAppearance.DayCell.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthThree.CalendarAppearance.DayCell.Font")));
            this.cldChooseMonthThree.CalendarAppearance.DayCell.Options.UseFont = true;
            this.cldChooseMonthThree.CalendarAppearance.DayCellDisabled.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthThree.CalendarAppearance.DayCellDisabled.Font")));
            this.cldChooseMonthThree.CalendarAppearance.DayCellDisabled.Options.UseFont = true;
            this.cldChooseMonthThree.CalendarAppearance.DayCellHighlighted.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthThree.CalendarAppearance.DayCellHighlighted.Font")));
            this.cldChooseMonthThree.CalendarAppearance.DayCellHighlighted.Options.UseFont = true;
            this.cldChooseMonthThree.CalendarAppearance.DayCellHoliday.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthThree.CalendarAppearance.DayCellHoliday.Font")));
            this.cldChooseMonthThree.CalendarAppearance.DayCellHoliday.Options.UseFont = true;
            this.cldChooseMonthThree.CalendarAppearance.DayCellInactive.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthThree.CalendarAppearance.DayCellInactive.Font")));
            this.cldChooseMonthThree.CalendarAppearance.DayCellInactive.Options.UseFont = true;
            this.cldChooseMonthThree.CalendarAppearance.DayCellPressed.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthThree.CalendarAppearance.DayCellPressed.Font")));
            this.cldChooseMonthThree.CalendarAppearance.DayCellPressed.Options.UseFont = true;
            this.cldChooseMonthThree.CalendarAppearance.DayCellSelected.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthThree.CalendarAppearance.DayCellSelected.Font")));
            this.cldChooseMonthThree.CalendarAppearance.DayCellSelected.Options.UseFont = true;
            this.cldChooseMonthThree.CalendarAppearance.DayCellSpecial.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthThree.CalendarAppearance.DayCellSpecial.Font")));
            this.cldChooseMonthThree.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
            this.cldChooseMonthThree.CalendarAppearance.DayCellSpecialHighlighted.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthThree.CalendarAppearance.DayCellSpecialHighlighted.Font")));
            this.cldChooseMonthThree.CalendarAppearance.DayCellSpecialHighlighted.Options.UseFont = true;
            this.cldChooseMonthThree.CalendarAppearance.DayCellSpecialPressed.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthThree.CalendarAppearance.DayCellSpecialPressed.Font")));
            this.cldChooseMonthThree.CalendarAppearance.DayCellSpecialPressed.Options.UseFont = true;
            this.cldChooseMonthThree.CalendarAppearance.DayCellSpecialSelected.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthThree.CalendarAppearance.DayCellSpecialSelected.Font")));
            this.cldChooseMonthThree.CalendarAppearance.DayCellSpecialSelected.Options.UseFont = true;
            this.cldChooseMonthThree.CalendarAppearance.DayCellToday.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthThree.CalendarAppearance.DayCellToday.Font")));
            this.cldChooseMonthThree.CalendarAppearance.DayCellToday.ForeColor = ((System.Drawing.Color)(resources.GetObject("cldChooseMonthThree.CalendarAppearance.DayCellToday.ForeColor")));
            this.cldChooseMonthThree.CalendarAppearance.DayCellToday.Options.UseFont = true;
            this.cldChooseMonthThree.CalendarAppearance.DayCellToday.Options.UseForeColor = true;
            this.cldChooseMonthThree.CalendarAppearance.Header.Font = ((System.Drawing.Font)(resources.GetObject("cldChooseMonthThree.CalendarAppearance.Header.Font")));
            this.cldChooseMonthThree.CalendarAppearance.Header.Options.UseFont = true;
            this.cldChooseMonthThree.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cldChooseMonthThree.CalendarTimeProperties.Buttons"))))});
            this.cldChooseMonthThree.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.cldChooseMonthThree.CaseMonthNames = DevExpress.XtraEditors.Controls.TextCaseMode.UpperCase;
            this.cldChooseMonthThree.CellSize = new System.Drawing.Size(50, 20);
            this.cldChooseMonthThree.DrawCellLines = true;
            this.cldChooseMonthThree.HighlightSelection = false;
            this.cldChooseMonthThree.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseMonthThree.HighlightTodayCellWhenSelected = false;
            this.cldChooseMonthThree.InactiveDaysVisibility = DevExpress.XtraEditors.Controls.CalendarInactiveDaysVisibility.Hidden;
            this.cldChooseMonthThree.Name = "cldChooseMonthThree";
            this.cldChooseMonthThree.ShowFooter = false;
            this.cldChooseMonthThree.ShowMonthNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseMonthThree.ShowTodayButton = false;
            this.cldChooseMonthThree.ShowYearNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseMonthThree.Click += new System.EventHandler(this.cldChooseMonthThree_Click);
            // 
            // tableLayoutPanelFunction
            // 
            resources.ApplyResources(this.tableLayoutPanelFunction, "tableLayoutPanelFunction");
            this.tableLayoutPanelFunction.Controls.Add(this.sbtnExit, 0, 0);
            this.tableLayoutPanelFunction.Controls.Add(this.sbtnMinimize, 1, 0);
            this.tableLayoutPanelFunction.Controls.Add(this.sbtnShowMore, 2, 0);
            this.tableLayoutPanelFunction.Controls.Add(this.sbtnUndo, 3, 0);
            this.tableLayoutPanelFunction.Controls.Add(this.sbtnSignIn, 4, 0);
            this.tableLayoutPanelFunction.Controls.Add(this.sbtnWaitingLog, 5, 0);
            this.tableLayoutPanelFunction.Controls.Add(this.sbtnTurnIn, 6, 0);
            this.tableLayoutPanelFunction.Controls.Add(this.sbtnTurnOut, 7, 0);
            this.tableLayoutPanelFunction.Controls.Add(this.sbtnSearchName, 8, 0);
            this.tableLayoutPanelFunction.Controls.Add(this.sbtnSync, 10, 0);
            this.tableLayoutPanelFunction.Controls.Add(this.sbtnOff, 11, 0);
            this.tableLayoutPanelFunction.Controls.Add(this.sbtnOpenDrawer, 12, 0);
            this.tableLayoutPanelFunction.Controls.Add(this.sbtnCombine, 9, 0);
            this.tableLayoutPanelFunction.Name = "tableLayoutPanelFunction";
            // 
            // sbtnExit
            // 
            this.sbtnExit.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnExit.Appearance.BackColor")));
            this.sbtnExit.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnExit.Appearance.BackColor2")));
            this.sbtnExit.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("sbtnExit.Appearance.BorderColor")));
            this.sbtnExit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnExit.Appearance.Font")));
            this.sbtnExit.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnExit.Appearance.ForeColor")));
            this.sbtnExit.Appearance.Options.UseBackColor = true;
            this.sbtnExit.Appearance.Options.UseBorderColor = true;
            this.sbtnExit.Appearance.Options.UseFont = true;
            this.sbtnExit.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnExit, "sbtnExit");
            this.sbtnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnExit.Name = "sbtnExit";
            this.sbtnExit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbtnExit.Click += new System.EventHandler(this.sbtnExit_Click);
            // 
            // sbtnMinimize
            // 
            this.sbtnMinimize.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnMinimize.Appearance.Font")));
            this.sbtnMinimize.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnMinimize, "sbtnMinimize");
            this.sbtnMinimize.Name = "sbtnMinimize";
            this.sbtnMinimize.Click += new System.EventHandler(this.sbtnMinimize_Click);
            // 
            // sbtnShowMore
            // 
            this.sbtnShowMore.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnShowMore.Appearance.Font")));
            this.sbtnShowMore.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnShowMore, "sbtnShowMore");
            this.sbtnShowMore.Name = "sbtnShowMore";
            this.sbtnShowMore.Click += new System.EventHandler(this.sbtnShowMore_Click);
            // 
            // sbtnUndo
            // 
            this.sbtnUndo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnUndo.Appearance.Font")));
            this.sbtnUndo.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnUndo, "sbtnUndo");
            this.sbtnUndo.Name = "sbtnUndo";
            this.sbtnUndo.Click += new System.EventHandler(this.sbtnUndo_Click);
            // 
            // sbtnSignIn
            // 
            this.sbtnSignIn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSignIn.Appearance.Font")));
            this.sbtnSignIn.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnSignIn, "sbtnSignIn");
            this.sbtnSignIn.Name = "sbtnSignIn";
            this.sbtnSignIn.Click += new System.EventHandler(this.sbtnSignIn_Click);
            // 
            // sbtnWaitingLog
            // 
            this.sbtnWaitingLog.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnWaitingLog.Appearance.Font")));
            this.sbtnWaitingLog.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnWaitingLog, "sbtnWaitingLog");
            this.sbtnWaitingLog.Name = "sbtnWaitingLog";
            this.sbtnWaitingLog.Click += new System.EventHandler(this.sbtnWaitingLog_Click);
            // 
            // sbtnTurnIn
            // 
            this.sbtnTurnIn.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTurnIn.Appearance.Font")));
            this.sbtnTurnIn.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnTurnIn, "sbtnTurnIn");
            this.sbtnTurnIn.Name = "sbtnTurnIn";
            this.sbtnTurnIn.Click += new System.EventHandler(this.sbtnTurnIn_Click);
            // 
            // sbtnTurnOut
            // 
            this.sbtnTurnOut.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnTurnOut.Appearance.Font")));
            this.sbtnTurnOut.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnTurnOut, "sbtnTurnOut");
            this.sbtnTurnOut.Name = "sbtnTurnOut";
            this.sbtnTurnOut.Click += new System.EventHandler(this.sbtnTurnOut_Click);
            // 
            // sbtnSearchName
            // 
            this.sbtnSearchName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSearchName.Appearance.Font")));
            this.sbtnSearchName.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnSearchName, "sbtnSearchName");
            this.sbtnSearchName.Name = "sbtnSearchName";
            this.sbtnSearchName.Click += new System.EventHandler(this.sbtnSearchName_Click);
            // 
            // sbtnSync
            // 
            this.sbtnSync.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSync.Appearance.Font")));
            this.sbtnSync.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnSync, "sbtnSync");
            this.sbtnSync.Name = "sbtnSync";
            this.sbtnSync.Click += new System.EventHandler(this.sbtnSync_Click);
            // 
            // sbtnOff
            // 
            this.sbtnOff.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnOff.Appearance.Font")));
            this.sbtnOff.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnOff, "sbtnOff");
            this.sbtnOff.Name = "sbtnOff";
            this.sbtnOff.Click += new System.EventHandler(this.sbtnOff_Click);
            // 
            // sbtnOpenDrawer
            // 
            this.sbtnOpenDrawer.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnOpenDrawer.Appearance.Font")));
            this.sbtnOpenDrawer.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnOpenDrawer, "sbtnOpenDrawer");
            this.sbtnOpenDrawer.Name = "sbtnOpenDrawer";
            this.sbtnOpenDrawer.Click += new System.EventHandler(this.sbtnOpenDrawer_Click);
            // 
            // sbtnCombine
            // 
            this.sbtnCombine.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnCombine.Appearance.Font")));
            this.sbtnCombine.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnCombine, "sbtnCombine");
            this.sbtnCombine.Name = "sbtnCombine";
            this.sbtnCombine.Click += new System.EventHandler(this.sbtnCombine_Click);
            // 
            // gcWaitingList
            // 
            this.gcWaitingList.AllowDrop = true;
            this.gcWaitingList.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gcWaitingList.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gcWaitingList.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gcWaitingList.EmbeddedNavigator.Anchor")));
            this.gcWaitingList.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gcWaitingList.EmbeddedNavigator.BackgroundImageLayout")));
            this.gcWaitingList.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gcWaitingList.EmbeddedNavigator.ImeMode")));
            this.gcWaitingList.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gcWaitingList.EmbeddedNavigator.TextLocation")));
            this.gcWaitingList.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gcWaitingList.EmbeddedNavigator.ToolTipIconType")));
            resources.ApplyResources(this.gcWaitingList, "gcWaitingList");
            this.gcWaitingList.MainView = this.myGridView1;
            this.gcWaitingList.Name = "gcWaitingList";
            this.gcWaitingList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gcWaitingList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.myGridView1});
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
            this.gridColumn12});
            this.myGridView1.GridControl = this.gcWaitingList;
            this.myGridView1.Name = "myGridView1";
            this.myGridView1.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Classic;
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
            this.myGridView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.myGridView1_MouseMove);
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
            this.gridColumn8.MaxWidth = 70;
            this.gridColumn8.MinWidth = 70;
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
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.ColumnEdit = this.repositoryItemCheckEdit1;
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
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.FieldName = "ServiceList";
            this.gridColumn12.Name = "gridColumn12";
            // 
            // schedulerControlV7
            // 
            this.schedulerControlV7.Appearance.Appointment.BorderColor = ((System.Drawing.Color)(resources.GetObject("schedulerControlV7.Appearance.Appointment.BorderColor")));
            this.schedulerControlV7.Appearance.Appointment.Options.UseBorderColor = true;
            this.schedulerControlV7.Appearance.Appointment.Options.UseTextOptions = true;
            this.schedulerControlV7.Appearance.Appointment.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.schedulerControlV7.Appearance.Appointment.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.schedulerControlV7.Appearance.ResourceHeaderCaption.Font = ((System.Drawing.Font)(resources.GetObject("schedulerControlV7.Appearance.ResourceHeaderCaption.Font")));
            this.schedulerControlV7.Appearance.ResourceHeaderCaption.Options.UseFont = true;
            this.schedulerControlV7.Appearance.Selection.BackColor = ((System.Drawing.Color)(resources.GetObject("schedulerControlV7.Appearance.Selection.BackColor")));
            this.schedulerControlV7.Appearance.Selection.BackColor2 = ((System.Drawing.Color)(resources.GetObject("schedulerControlV7.Appearance.Selection.BackColor2")));
            this.schedulerControlV7.Appearance.Selection.BorderColor = ((System.Drawing.Color)(resources.GetObject("schedulerControlV7.Appearance.Selection.BorderColor")));
            this.schedulerControlV7.Appearance.Selection.Options.UseBackColor = true;
            this.schedulerControlV7.Appearance.Selection.Options.UseBorderColor = true;
            this.schedulerControlV7.DateNavigationBar.Visible = false;
            resources.ApplyResources(this.schedulerControlV7, "schedulerControlV7");
            this.schedulerControlV7.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            this.schedulerControlV7.LookAndFeel.SkinName = "Office 2010 Blue";
            this.schedulerControlV7.LookAndFeel.UseDefaultLookAndFeel = false;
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
            this.schedulerControlV7.Views.DayView.NavigationButtonVisibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            this.schedulerControlV7.Views.DayView.ResourcesPerPage = 4;
            this.schedulerControlV7.Views.DayView.RowHeight = 40;
            this.schedulerControlV7.Views.DayView.ShowAllDayArea = false;
            this.schedulerControlV7.Views.DayView.ShowDayHeaders = false;
            this.schedulerControlV7.Views.DayView.ShowMoreButtons = false;
            this.schedulerControlV7.Views.DayView.StatusLineWidth = 1;
            timeRuler1.AlwaysShowTimeDesignator = true;
            timeRuler1.AlwaysShowTopRowTime = true;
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
            this.schedulerControlV7.CustomDrawResourceHeader += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.schedulerControlV7_CustomDrawResourceHeader);
            this.schedulerControlV7.CustomDrawTimeIndicator += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.schedulerControlV7_CustomDrawTimeIndicator);
            this.schedulerControlV7.DateNavigatorQueryActiveViewType += new DevExpress.XtraScheduler.DateNavigatorQueryActiveViewTypeHandler(this.schedulerControlV7_DateNavigatorQueryActiveViewType);
            this.schedulerControlV7.VisibleResourcesChanged += new DevExpress.XtraScheduler.VisibleResourcesChangedEventHandler(this.schedulerControlV7_VisibleResourcesChanged);
            this.schedulerControlV7.Click += new System.EventHandler(this.schedulerControl_Click);
            this.schedulerControlV7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.schedulerControlV7_MouseMove);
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
            this.trackBarRowHeight.Value = 2;
            this.trackBarRowHeight.EditValueChanged += new System.EventHandler(this.trackBarRowHeight_EditValueChanged);
            // 
            // sbtnPerPageMin
            // 
            this.sbtnPerPageMin.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPerPageMin.Appearance.Font")));
            this.sbtnPerPageMin.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnPerPageMin, "sbtnPerPageMin");
            this.sbtnPerPageMin.Name = "sbtnPerPageMin";
            this.sbtnPerPageMin.Click += new System.EventHandler(this.sbtnPerPageMin_Click);
            // 
            // sbtnPerPagePlus
            // 
            this.sbtnPerPagePlus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPerPagePlus.Appearance.Font")));
            this.sbtnPerPagePlus.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnPerPagePlus, "sbtnPerPagePlus");
            this.sbtnPerPagePlus.Name = "sbtnPerPagePlus";
            this.sbtnPerPagePlus.Click += new System.EventHandler(this.sbtnPerPagePlus_Click);
            // 
            // gcTurn
            // 
            this.gcTurn.AllowDrop = true;
            resources.ApplyResources(this.gcTurn, "gcTurn");
            this.gcTurn.MainView = this.gridViewTurn;
            this.gcTurn.Name = "gcTurn";
            this.gcTurn.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gcTurn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTurn});
            // 
            // gridViewTurn
            // 
            this.gridViewTurn.Appearance.ColumnFilterButton.Font = ((System.Drawing.Font)(resources.GetObject("gridViewTurn.Appearance.ColumnFilterButton.Font")));
            this.gridViewTurn.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewTurn.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewTurn.Appearance.HeaderPanel.Font")));
            this.gridViewTurn.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewTurn.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridViewTurn.Appearance.Row.Font")));
            this.gridViewTurn.Appearance.Row.Options.UseFont = true;
            this.gridViewTurn.ColumnPanelRowHeight = 30;
            this.gridViewTurn.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn1,
            this.gridColumn13,
            this.gridColumn2,
            this.gridColumn4,
            this.gridColumn5});
            this.gridViewTurn.GridControl = this.gcTurn;
            this.gridViewTurn.Name = "gridViewTurn";
            this.gridViewTurn.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Classic;
            this.gridViewTurn.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewTurn.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewTurn.OptionsView.ShowGroupPanel = false;
            this.gridViewTurn.RowHeight = 40;
            this.gridViewTurn.RowSeparatorHeight = 6;
            this.gridViewTurn.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.gridViewTurn.ViewCaptionHeight = 50;
            this.gridViewTurn.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            this.gridViewTurn.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            this.gridViewTurn.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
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
            this.gridColumn1.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn1.AppearanceCell.Font")));
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.ColumnEdit = this.repositoryItemMemoEdit1;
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
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("repositoryItemMemoEdit1.Appearance.Font")));
            this.repositoryItemMemoEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            this.repositoryItemMemoEdit1.ReadOnly = true;
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn13.AppearanceCell.Font")));
            this.gridColumn13.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.DisplayFormat.FormatString = "t";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn13.FieldName = "Time";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.OptionsColumn.AllowFocus = false;
            this.gridColumn13.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn13.OptionsColumn.AllowMove = false;
            this.gridColumn13.OptionsColumn.AllowShowHide = false;
            this.gridColumn13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn2.AppearanceCell.Font")));
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.DisplayFormat.FormatString = "#,##0.0";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn2.FieldName = "TotalTurn";
            this.gridColumn2.MaxWidth = 70;
            this.gridColumn2.MinWidth = 70;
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
            this.gridColumn4.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn4.AppearanceCell.Font")));
            this.gridColumn4.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "Status";
            this.gridColumn4.MaxWidth = 75;
            this.gridColumn4.MinWidth = 75;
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
            this.sbtnNextMonth.Click += new System.EventHandler(this.sbtnNextMonth_Click);
            // 
            // sbtnPrevMonth
            // 
            this.sbtnPrevMonth.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnPrevMonth.Appearance.Font")));
            this.sbtnPrevMonth.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnPrevMonth, "sbtnPrevMonth");
            this.sbtnPrevMonth.Name = "sbtnPrevMonth";
            this.sbtnPrevMonth.Click += new System.EventHandler(this.sbtnPrevMonth_Click);
            // 
            // sbtnToday
            // 
            this.sbtnToday.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnToday.Appearance.Font")));
            this.sbtnToday.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnToday, "sbtnToday");
            this.sbtnToday.Name = "sbtnToday";
            this.sbtnToday.Click += new System.EventHandler(this.sbtnToday_Click);
            // 
            // sbtnDateNext
            // 
            this.sbtnDateNext.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDateNext.Appearance.Font")));
            this.sbtnDateNext.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDateNext, "sbtnDateNext");
            this.sbtnDateNext.Name = "sbtnDateNext";
            this.sbtnDateNext.Click += new System.EventHandler(this.sbtnDateNext_Click);
            // 
            // sbtnDatePrev
            // 
            this.sbtnDatePrev.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDatePrev.Appearance.Font")));
            this.sbtnDatePrev.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDatePrev, "sbtnDatePrev");
            this.sbtnDatePrev.Name = "sbtnDatePrev";
            this.sbtnDatePrev.Click += new System.EventHandler(this.sbtnDatePrev_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem17,
            this.tabbedControlGroup1,
            this.layoutControlItem9,
            this.layoutControlItem23,
            this.layoutControlItem21,
            this.layoutControlItem20,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1500, 961);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.schedulerControlV7;
            this.layoutControlItem6.Location = new System.Drawing.Point(376, 44);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1114, 841);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.tableLayoutPanelFunction;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 885);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(0, 66);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(24, 66);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(1490, 66);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("tabbedControlGroup1.AppearanceGroup.Font")));
            this.tabbedControlGroup1.AppearanceGroup.Options.UseFont = true;
            this.tabbedControlGroup1.AppearanceTabPage.Header.Font = ((System.Drawing.Font)(resources.GetObject("tabbedControlGroup1.AppearanceTabPage.Header.Font")));
            this.tabbedControlGroup1.AppearanceTabPage.Header.Options.UseFont = true;
            this.tabbedControlGroup1.AppearanceTabPage.HeaderActive.Font = ((System.Drawing.Font)(resources.GetObject("tabbedControlGroup1.AppearanceTabPage.HeaderActive.Font")));
            this.tabbedControlGroup1.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            resources.ApplyResources(this.tabbedControlGroup1, "tabbedControlGroup1");
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup3;
            this.tabbedControlGroup1.SelectedTabPageIndex = 1;
            this.tabbedControlGroup1.ShowInCustomizationForm = false;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(376, 885);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup3,
            this.layoutControlGroup2});
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceTabPage.Header.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup3.AppearanceTabPage.Header.Font")));
            this.layoutControlGroup3.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup3.AppearanceTabPage.HeaderActive.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup3.AppearanceTabPage.HeaderActive.Font")));
            this.layoutControlGroup3.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlGroup3.AppearanceTabPage.HeaderDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup3.AppearanceTabPage.HeaderDisabled.Font")));
            this.layoutControlGroup3.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.layoutControlGroup3.AppearanceTabPage.HeaderHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup3.AppearanceTabPage.HeaderHotTracked.Font")));
            this.layoutControlGroup3.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.ShowInCustomizationForm = false;
            this.layoutControlGroup3.Size = new System.Drawing.Size(370, 847);
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.gcWaitingList;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(370, 847);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceTabPage.Header.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup4.AppearanceTabPage.Header.Font")));
            this.layoutControlGroup4.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup4.AppearanceTabPage.HeaderActive.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup4.AppearanceTabPage.HeaderActive.Font")));
            this.layoutControlGroup4.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlGroup4.AppearanceTabPage.HeaderDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup4.AppearanceTabPage.HeaderDisabled.Font")));
            this.layoutControlGroup4.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.layoutControlGroup4.AppearanceTabPage.HeaderHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup4.AppearanceTabPage.HeaderHotTracked.Font")));
            this.layoutControlGroup4.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem8,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.layoutControlItem18,
            this.layoutControlItem2,
            this.layoutControlItem19,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(370, 847);
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.sbtnPrevMonth;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(74, 44);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(74, 44);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(74, 44);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbtnDatePrev;
            this.layoutControlItem8.Location = new System.Drawing.Point(74, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(74, 0);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(74, 44);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(74, 44);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.sbtnToday;
            this.layoutControlItem11.Location = new System.Drawing.Point(148, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(74, 44);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(74, 44);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(74, 44);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.sbtnDateNext;
            this.layoutControlItem10.Location = new System.Drawing.Point(222, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(74, 44);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(74, 44);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(74, 44);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.sbtnNextMonth;
            this.layoutControlItem18.Location = new System.Drawing.Point(296, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(74, 44);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(74, 44);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(74, 44);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cldChooseMonthOne;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(370, 225);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.cldChooseMonthTwo;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 269);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(370, 225);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cldChooseMonthThree;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 494);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(370, 225);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 719);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(370, 76);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem1.AppearanceItemCaption.Font")));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.trackBarRowHeight;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 795);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 52);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(107, 52);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(370, 52);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(86, 18);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceTabPage.Header.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup2.AppearanceTabPage.Header.Font")));
            this.layoutControlGroup2.AppearanceTabPage.Header.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceTabPage.HeaderActive.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup2.AppearanceTabPage.HeaderActive.Font")));
            this.layoutControlGroup2.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceTabPage.HeaderDisabled.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup2.AppearanceTabPage.HeaderDisabled.Font")));
            this.layoutControlGroup2.AppearanceTabPage.HeaderDisabled.Options.UseFont = true;
            this.layoutControlGroup2.AppearanceTabPage.HeaderHotTracked.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup2.AppearanceTabPage.HeaderHotTracked.Font")));
            this.layoutControlGroup2.AppearanceTabPage.HeaderHotTracked.Options.UseFont = true;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(370, 847);
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.gcTurn;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(370, 847);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.lblDateView;
            this.layoutControlItem9.Location = new System.Drawing.Point(376, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(705, 44);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.lblClock;
            this.layoutControlItem23.Location = new System.Drawing.Point(1081, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(166, 0);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(166, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(166, 44);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.sbtnPerPageMin;
            this.layoutControlItem21.Location = new System.Drawing.Point(1365, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(62, 44);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(62, 44);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(62, 44);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.sbtnPerPagePlus;
            this.layoutControlItem20.Location = new System.Drawing.Point(1427, 0);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(63, 44);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(63, 44);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(63, 44);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chkShowAll;
            this.layoutControlItem3.Location = new System.Drawing.Point(1247, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(118, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(118, 29);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(118, 44);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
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
            this.imageList1.Images.SetKeyName(9, "iconfinder_phone_24_24.png");
            // 
            // timerClock
            // 
            this.timerClock.Interval = 1000;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 15000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefesh_Tick);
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
            this.alertControl1.FormDisplaySpeed = DevExpress.XtraBars.Alerter.AlertFormDisplaySpeed.Fastest;
            this.alertControl1.FormMaxCount = 1;
            this.alertControl1.ShowPinButton = false;
            // 
            // timerAutoSync
            // 
            this.timerAutoSync.Interval = 5000;
            this.timerAutoSync.Tick += new System.EventHandler(this.timerAutoSync_Tick);
            // 
            // timerSignIn
            // 
            this.timerSignIn.Interval = 5000;
            this.timerSignIn.Tick += new System.EventHandler(this.timerSignIn_Tick);
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            this.notifyIcon1.Click += new System.EventHandler(this.notifyIcon1_Click);
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // frmMain5
            // 
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmMain5";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain5_Load);
            this.Resize += new System.EventHandler(this.frmMain5_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseMonthOne.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseMonthTwo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseMonthThree.CalendarTimeProperties)).EndInit();
            this.tableLayoutPanelFunction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcWaitingList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControlV7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRowHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRowHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTurn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTurn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();


            this.ResumeLayout(false);
        }
    }
}
