namespace LanviRix.Forms.Modules.Appointments
{
    partial class frmListEmployee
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListEmployee));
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
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkShowAll = new DevExpress.XtraEditors.CheckEdit();
            this.cldChooseMonthThree = new DevExpress.XtraEditors.Controls.CalendarControl();
            this.sbtnSearchName = new DevExpress.XtraEditors.SimpleButton();
            this.schedulerControlV7 = new DevExpress.XtraScheduler.SchedulerControl();
            this.trackBarRowHeight = new DevExpress.XtraEditors.TrackBarControl();
            this.sbtnPerPageMin = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPerPagePlus = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNextMonth = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPrevMonth = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnToday = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDateNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDatePrev = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseMonthOne.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseMonthTwo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseMonthThree.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControlV7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRowHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRowHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            this.SuspendLayout();
            // 
            // schedulerStorage
            // 
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.SystemColors.Window, "New", "&New");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(194)))), ((int)(((byte)(190)))))
                        , "Old", "&Old");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(213)))), ((int)(((byte)(255))))), "No Show", "&NoShow");
            this.schedulerStorage.Appointments.Labels.Add(System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(244)))), ((int)(((byte)(156))))), "Check In", "&CheckIn");
            this.schedulerStorage.Appointments.Statuses.Add(DevExpress.XtraScheduler.AppointmentStatusType.Free, "Normal", "&Normal", System.Drawing.Color.White);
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
            this.toolTipControllerAppoint.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("toolTipControllerAppoint.Appearance.Font")));
            this.toolTipControllerAppoint.Appearance.Options.UseFont = true;
            this.toolTipControllerAppoint.AppearanceTitle.Font = ((System.Drawing.Font)(resources.GetObject("toolTipControllerAppoint.AppearanceTitle.Font")));
            this.toolTipControllerAppoint.AppearanceTitle.Options.UseFont = true;
            this.toolTipControllerAppoint.IconSize = DevExpress.Utils.ToolTipIconSize.Small;
            this.toolTipControllerAppoint.InitialDelay = 50;
            this.toolTipControllerAppoint.ReshowDelay = 50;
            this.toolTipControllerAppoint.ToolTipLocation = DevExpress.Utils.ToolTipLocation.TopRight;
            this.toolTipControllerAppoint.ToolTipStyle = DevExpress.Utils.ToolTipStyle.SuperTip;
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
            this.cldChooseMonthOne.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Month;
            this.cldChooseMonthOne.CaseMonthNames = DevExpress.XtraEditors.Controls.TextCaseMode.LowerCase;
            this.cldChooseMonthOne.CellSize = new System.Drawing.Size(40, 20);
            this.cldChooseMonthOne.DrawCellLines = true;
            this.cldChooseMonthOne.HighlightSelection = false;
            this.cldChooseMonthOne.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseMonthOne.HighlightTodayCellWhenSelected = false;
            this.cldChooseMonthOne.InactiveDaysVisibility = DevExpress.XtraEditors.Controls.CalendarInactiveDaysVisibility.Visible;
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
            this.cldChooseMonthTwo.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Month;
            this.cldChooseMonthTwo.CaseMonthNames = DevExpress.XtraEditors.Controls.TextCaseMode.LowerCase;
            this.cldChooseMonthTwo.CellSize = new System.Drawing.Size(40, 20);
            this.cldChooseMonthTwo.DrawCellLines = true;
            this.cldChooseMonthTwo.HighlightSelection = false;
            this.cldChooseMonthTwo.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseMonthTwo.HighlightTodayCellWhenSelected = false;
            this.cldChooseMonthTwo.InactiveDaysVisibility = DevExpress.XtraEditors.Controls.CalendarInactiveDaysVisibility.Visible;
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
            this.sbtnClose.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Tag = "";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkShowAll);
            this.layoutControl1.Controls.Add(this.cldChooseMonthThree);
            this.layoutControl1.Controls.Add(this.cldChooseMonthTwo);
            this.layoutControl1.Controls.Add(this.cldChooseMonthOne);
            this.layoutControl1.Controls.Add(this.sbtnSearchName);
            this.layoutControl1.Controls.Add(this.schedulerControlV7);
            this.layoutControl1.Controls.Add(this.trackBarRowHeight);
            this.layoutControl1.Controls.Add(this.lblClock);
            this.layoutControl1.Controls.Add(this.sbtnPerPageMin);
            this.layoutControl1.Controls.Add(this.sbtnPerPagePlus);
            this.layoutControl1.Controls.Add(this.sbtnNextMonth);
            this.layoutControl1.Controls.Add(this.sbtnPrevMonth);
            this.layoutControl1.Controls.Add(this.sbtnToday);
            this.layoutControl1.Controls.Add(this.sbtnDateNext);
            this.layoutControl1.Controls.Add(this.lblDateView);
            this.layoutControl1.Controls.Add(this.sbtnDatePrev);
            this.layoutControl1.Controls.Add(this.sbtnClose);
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
            this.cldChooseMonthThree.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Month;
            this.cldChooseMonthThree.CaseMonthNames = DevExpress.XtraEditors.Controls.TextCaseMode.LowerCase;
            this.cldChooseMonthThree.CellSize = new System.Drawing.Size(40, 20);
            this.cldChooseMonthThree.DrawCellLines = true;
            this.cldChooseMonthThree.HighlightSelection = false;
            this.cldChooseMonthThree.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseMonthThree.HighlightTodayCellWhenSelected = false;
            this.cldChooseMonthThree.InactiveDaysVisibility = DevExpress.XtraEditors.Controls.CalendarInactiveDaysVisibility.Visible;
            this.cldChooseMonthThree.Name = "cldChooseMonthThree";
            this.cldChooseMonthThree.ShowFooter = false;
            this.cldChooseMonthThree.ShowMonthNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseMonthThree.ShowTodayButton = false;
            this.cldChooseMonthThree.ShowYearNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseMonthThree.Click += new System.EventHandler(this.cldChooseMonthThree_Click);
            // 
            // sbtnSearchName
            // 
            this.sbtnSearchName.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnSearchName.Appearance.BackColor")));
            this.sbtnSearchName.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnSearchName.Appearance.BackColor2")));
            this.sbtnSearchName.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSearchName.Appearance.Font")));
            this.sbtnSearchName.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnSearchName.Appearance.ForeColor")));
            this.sbtnSearchName.Appearance.Options.UseBackColor = true;
            this.sbtnSearchName.Appearance.Options.UseFont = true;
            this.sbtnSearchName.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnSearchName, "sbtnSearchName");
            this.sbtnSearchName.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnSearchName.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.sbtnSearchName.Name = "sbtnSearchName";
            this.sbtnSearchName.Tag = "";
            this.sbtnSearchName.Click += new System.EventHandler(this.sbtnSearchName_Click);
            // 
            // schedulerControlV7
            // 
            this.schedulerControlV7.Appearance.ResourceHeaderCaption.Font = ((System.Drawing.Font)(resources.GetObject("schedulerControlV7.Appearance.ResourceHeaderCaption.Font")));
            this.schedulerControlV7.Appearance.ResourceHeaderCaption.Options.UseFont = true;
            this.schedulerControlV7.DateNavigationBar.Visible = false;
            resources.ApplyResources(this.schedulerControlV7, "schedulerControlV7");
            this.schedulerControlV7.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Date;
            this.schedulerControlV7.LookAndFeel.SkinName = "Office 2010 Blue";
            this.schedulerControlV7.LookAndFeel.UseDefaultLookAndFeel = false;
            this.schedulerControlV7.Name = "schedulerControlV7";
            this.schedulerControlV7.OptionsBehavior.RecurrentAppointmentEditAction = DevExpress.XtraScheduler.RecurrentAppointmentAction.Occurrence;
            this.schedulerControlV7.OptionsBehavior.ShowRemindersForm = false;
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
            this.schedulerControlV7.AppointmentDrag += new DevExpress.XtraScheduler.AppointmentDragEventHandler(this.schedulerControlV7_AppointmentDrag);
            this.schedulerControlV7.AppointmentDrop += new DevExpress.XtraScheduler.AppointmentDragEventHandler(this.schedulerControl_AppointmentDrop);
            this.schedulerControlV7.AppointmentResizing += new DevExpress.XtraScheduler.AppointmentResizeEventHandler(this.schedulerControl_AppointmentResizing);
            this.schedulerControlV7.AppointmentResized += new DevExpress.XtraScheduler.AppointmentResizeEventHandler(this.schedulerControl_AppointmentResized);
            this.schedulerControlV7.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.schedulerControl_PopupMenuShowing);
            this.schedulerControlV7.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.schedulerControl_EditAppointmentFormShowing);
            this.schedulerControlV7.CustomDrawAppointment += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.schedulerControl_CustomDrawAppointment);
            this.schedulerControlV7.CustomDrawAppointmentBackground += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.schedulerControl_CustomDrawAppointmentBackground);
            this.schedulerControlV7.CustomDrawTimeCell += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.schedulerControl_CustomDrawTimeCell);
            this.schedulerControlV7.CustomDrawResourceHeader += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.schedulerControlV7_CustomDrawResourceHeader);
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
            this.trackBarRowHeight.Properties.SmallChangeUseMode = DevExpress.XtraEditors.Repository.SmallChangeUseMode.AnyChange;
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
            this.layoutControlItem16,
            this.layoutControlItem9,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem2,
            this.emptySpaceItem5,
            this.emptySpaceItem2,
            this.layoutControlItem10,
            this.layoutControlItem8,
            this.layoutControlItem11,
            this.layoutControlItem18,
            this.layoutControlItem23,
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem3,
            this.layoutControlItem12,
            this.layoutControlItem4,
            this.layoutControlItem13});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1500, 961);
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
            this.layoutControlItem9.Size = new System.Drawing.Size(781, 44);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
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
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbtnClose;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 897);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(122, 54);
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(750, 897);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(740, 54);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(122, 897);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(178, 54);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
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
            this.layoutControlItem23.Location = new System.Drawing.Point(1081, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(166, 0);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(166, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(166, 44);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlItem1.AppearanceItemCaption.Font")));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.Control = this.trackBarRowHeight;
            this.layoutControlItem1.Location = new System.Drawing.Point(414, 897);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(336, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(336, 49);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(336, 54);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(86, 18);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.schedulerControlV7;
            this.layoutControlItem6.Location = new System.Drawing.Point(300, 44);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1190, 853);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 719);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(300, 178);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.sbtnSearchName;
            this.layoutControlItem7.Location = new System.Drawing.Point(300, 897);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(114, 54);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cldChooseMonthOne;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(300, 225);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cldChooseMonthTwo;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 269);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(300, 225);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cldChooseMonthThree;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 494);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(300, 225);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.chkShowAll;
            this.layoutControlItem13.Location = new System.Drawing.Point(1247, 0);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(118, 0);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(118, 29);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(118, 44);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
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
            // timerRefresh
            // 
            this.timerRefresh.Interval = 10000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefresh_Tick);
            // 
            // frmListEmployee
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("frmListEmployee.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmListEmployee";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmListEmployee_Load);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseMonthOne.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseMonthTwo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseMonthThree.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControlV7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRowHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRowHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
