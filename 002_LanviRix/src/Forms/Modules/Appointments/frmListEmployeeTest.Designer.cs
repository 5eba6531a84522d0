namespace LanviRix.Forms.Modules.Appointments {
    partial class frmListEmployeeTest {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema1 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            DevExpress.XtraScheduler.SchedulerColorSchema schedulerColorSchema2 = new DevExpress.XtraScheduler.SchedulerColorSchema();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListEmployeeTest));
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.toolTipControllerAppoint = new DevExpress.Utils.ToolTipController(this.components);
            this.sbtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cldChooseDate = new DevExpress.XtraEditors.Controls.CalendarControl();
            this.cldChooseDateNext = new DevExpress.XtraEditors.Controls.CalendarControl();
            this.schedulerControlV7 = new DevExpress.XtraScheduler.SchedulerControl();
            this.trackBarRowHeight = new DevExpress.XtraEditors.TrackBarControl();
            this.lblClock = new System.Windows.Forms.Label();
            this.sbtnPerPageMin = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPerPagePlus = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNextMonth = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnPrevMonth = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnToday = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDateNext = new DevExpress.XtraEditors.SimpleButton();
            this.lblDateView = new System.Windows.Forms.Label();
            this.sbtnDatePrev = new DevExpress.XtraEditors.SimpleButton();
            this.chkNailSalon = new DevExpress.XtraEditors.CheckButton();
            this.chkDaysView = new DevExpress.XtraEditors.CheckButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseDateNext.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControlV7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRowHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRowHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // schedulerStorage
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
            this.toolTipControllerAppoint.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.toolTipControllerAppoint.Appearance.Options.UseFont = true;
            this.toolTipControllerAppoint.AppearanceTitle.Font = new System.Drawing.Font("Tahoma", 12F);
            this.toolTipControllerAppoint.AppearanceTitle.Options.UseFont = true;
            this.toolTipControllerAppoint.IconSize = DevExpress.Utils.ToolTipIconSize.Large;
            this.toolTipControllerAppoint.InitialDelay = 50;
            this.toolTipControllerAppoint.ReshowDelay = 50;
            this.toolTipControllerAppoint.ToolTipLocation = DevExpress.Utils.ToolTipLocation.RightTop;
            this.toolTipControllerAppoint.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
            this.toolTipControllerAppoint.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // sbtnClose
            // 
            this.sbtnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.sbtnClose.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.sbtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.sbtnClose.Appearance.ForeColor = System.Drawing.Color.Red;
            this.sbtnClose.Appearance.Options.UseBackColor = true;
            this.sbtnClose.Appearance.Options.UseFont = true;
            this.sbtnClose.Appearance.Options.UseForeColor = true;
            this.sbtnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.sbtnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sbtnClose.Location = new System.Drawing.Point(7, 665);
            this.sbtnClose.Margin = new System.Windows.Forms.Padding(1);
            this.sbtnClose.MinimumSize = new System.Drawing.Size(0, 50);
            this.sbtnClose.Name = "sbtnClose";
            this.sbtnClose.Size = new System.Drawing.Size(118, 50);
            this.sbtnClose.StyleController = this.layoutControl1;
            this.sbtnClose.TabIndex = 4;
            this.sbtnClose.Text = "CLOSE";
            this.sbtnClose.Click += new System.EventHandler(this.sbtnClose_Click);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panel1);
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
            this.layoutControl1.Controls.Add(this.chkNailSalon);
            this.layoutControl1.Controls.Add(this.chkDaysView);
            this.layoutControl1.Controls.Add(this.sbtnClose);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1377, 722);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cldChooseDate);
            this.panel1.Controls.Add(this.cldChooseDateNext);
            this.panel1.Location = new System.Drawing.Point(7, 51);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(296, 425);
            this.panel1.TabIndex = 32;
            // 
            // cldChooseDate
            // 
            this.cldChooseDate.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cldChooseDate.Appearance.Options.UseFont = true;
            this.cldChooseDate.AutoSize = false;
            this.cldChooseDate.CalendarAppearance.CalendarHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cldChooseDate.CalendarAppearance.CalendarHeader.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cldChooseDate.CalendarAppearance.DayCell.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellDisabled.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDate.CalendarAppearance.DayCellDisabled.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellHighlighted.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDate.CalendarAppearance.DayCellHighlighted.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellHoliday.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cldChooseDate.CalendarAppearance.DayCellHoliday.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellInactive.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDate.CalendarAppearance.DayCellInactive.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellPressed.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDate.CalendarAppearance.DayCellPressed.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellSelected.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDate.CalendarAppearance.DayCellSelected.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellSpecial.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDate.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellSpecialHighlighted.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDate.CalendarAppearance.DayCellSpecialHighlighted.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellSpecialPressed.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDate.CalendarAppearance.DayCellSpecialPressed.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellSpecialSelected.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDate.CalendarAppearance.DayCellSpecialSelected.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellToday.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.cldChooseDate.CalendarAppearance.DayCellToday.ForeColor = System.Drawing.Color.Green;
            this.cldChooseDate.CalendarAppearance.DayCellToday.Options.UseFont = true;
            this.cldChooseDate.CalendarAppearance.DayCellToday.Options.UseForeColor = true;
            this.cldChooseDate.CalendarAppearance.Header.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.cldChooseDate.CalendarAppearance.Header.Options.UseFont = true;
            this.cldChooseDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cldChooseDate.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.cldChooseDate.CaseMonthNames = DevExpress.XtraEditors.Controls.TextCaseMode.UpperCase;
            this.cldChooseDate.CellSize = new System.Drawing.Size(40, 20);
            this.cldChooseDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.cldChooseDate.DrawCellLines = true;
            this.cldChooseDate.HighlightSelection = false;
            this.cldChooseDate.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseDate.HighlightTodayCellWhenSelected = false;
            this.cldChooseDate.InactiveDaysVisibility = DevExpress.XtraEditors.Controls.CalendarInactiveDaysVisibility.Hidden;
            this.cldChooseDate.Location = new System.Drawing.Point(0, 0);
            this.cldChooseDate.Margin = new System.Windows.Forms.Padding(0);
            this.cldChooseDate.Name = "cldChooseDate";
            this.cldChooseDate.ShowFooter = false;
            this.cldChooseDate.ShowMonthNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseDate.ShowTodayButton = false;
            this.cldChooseDate.ShowToolTips = false;
            this.cldChooseDate.ShowYearNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseDate.Size = new System.Drawing.Size(296, 214);
            this.cldChooseDate.TabIndex = 17;
            this.cldChooseDate.WeekDayAbbreviationLength = 2;
            this.cldChooseDate.Click += new System.EventHandler(this.cldChooseDate_Click);
            // 
            // cldChooseDateNext
            // 
            this.cldChooseDateNext.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cldChooseDateNext.Appearance.Options.UseFont = true;
            this.cldChooseDateNext.AutoSize = false;
            this.cldChooseDateNext.CalendarAppearance.CalendarHeader.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cldChooseDateNext.CalendarAppearance.CalendarHeader.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCell.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cldChooseDateNext.CalendarAppearance.DayCell.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellDisabled.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDateNext.CalendarAppearance.DayCellDisabled.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellHighlighted.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDateNext.CalendarAppearance.DayCellHighlighted.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellHoliday.Font = new System.Drawing.Font("Tahoma", 10F);
            this.cldChooseDateNext.CalendarAppearance.DayCellHoliday.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellInactive.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDateNext.CalendarAppearance.DayCellInactive.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellPressed.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDateNext.CalendarAppearance.DayCellPressed.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellSelected.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDateNext.CalendarAppearance.DayCellSelected.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellSpecial.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDateNext.CalendarAppearance.DayCellSpecial.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellSpecialHighlighted.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDateNext.CalendarAppearance.DayCellSpecialHighlighted.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellSpecialPressed.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDateNext.CalendarAppearance.DayCellSpecialPressed.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellSpecialSelected.Font = new System.Drawing.Font("Tahoma", 12F);
            this.cldChooseDateNext.CalendarAppearance.DayCellSpecialSelected.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellToday.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.cldChooseDateNext.CalendarAppearance.DayCellToday.ForeColor = System.Drawing.Color.Green;
            this.cldChooseDateNext.CalendarAppearance.DayCellToday.Options.UseFont = true;
            this.cldChooseDateNext.CalendarAppearance.DayCellToday.Options.UseForeColor = true;
            this.cldChooseDateNext.CalendarAppearance.Header.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.cldChooseDateNext.CalendarAppearance.Header.Options.UseFont = true;
            this.cldChooseDateNext.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cldChooseDateNext.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.cldChooseDateNext.CaseMonthNames = DevExpress.XtraEditors.Controls.TextCaseMode.UpperCase;
            this.cldChooseDateNext.CellSize = new System.Drawing.Size(40, 20);
            this.cldChooseDateNext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cldChooseDateNext.DrawCellLines = true;
            this.cldChooseDateNext.HighlightSelection = false;
            this.cldChooseDateNext.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseDateNext.HighlightTodayCellWhenSelected = false;
            this.cldChooseDateNext.InactiveDaysVisibility = DevExpress.XtraEditors.Controls.CalendarInactiveDaysVisibility.Hidden;
            this.cldChooseDateNext.Location = new System.Drawing.Point(0, 213);
            this.cldChooseDateNext.Margin = new System.Windows.Forms.Padding(0);
            this.cldChooseDateNext.Name = "cldChooseDateNext";
            this.cldChooseDateNext.ShowFooter = false;
            this.cldChooseDateNext.ShowMonthNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseDateNext.ShowTodayButton = false;
            this.cldChooseDateNext.ShowYearNavigationButtons = DevExpress.Utils.DefaultBoolean.False;
            this.cldChooseDateNext.Size = new System.Drawing.Size(296, 212);
            this.cldChooseDateNext.TabIndex = 17;
            this.cldChooseDateNext.Click += new System.EventHandler(this.cldChooseDateNext_Click);
            // 
            // schedulerControlV7
            // 
            this.schedulerControlV7.Appearance.ResourceHeaderCaption.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.schedulerControlV7.Appearance.ResourceHeaderCaption.Options.UseFont = true;
            this.schedulerControlV7.DateNavigationBar.Visible = false;
            this.schedulerControlV7.Font = new System.Drawing.Font("Tahoma", 11F);
            this.schedulerControlV7.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            this.schedulerControlV7.Location = new System.Drawing.Point(307, 51);
            this.schedulerControlV7.Name = "schedulerControlV7";
            this.schedulerControlV7.OptionsBehavior.RecurrentAppointmentEditAction = DevExpress.XtraScheduler.RecurrentAppointmentAction.Ask;
            this.schedulerControlV7.OptionsBehavior.ShowRemindersForm = false;
            this.schedulerControlV7.OptionsCustomization.AllowAppointmentMultiSelect = false;
            this.schedulerControlV7.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schedulerControlV7.OptionsRangeControl.AllowChangeActiveView = false;
            this.schedulerControlV7.OptionsView.EnableAnimation = false;
            this.schedulerControlV7.OptionsView.NavigationButtons.Visibility = DevExpress.XtraScheduler.NavigationButtonVisibility.Never;
            schedulerColorSchema1.Cell = System.Drawing.Color.FromArgb(255, 255, 245);
            schedulerColorSchema1.CellBorder = System.Drawing.Color.FromArgb(255, 239, 199);
            schedulerColorSchema1.CellBorderDark = System.Drawing.Color.FromArgb(246, 219, 162);
            schedulerColorSchema1.CellLight = System.Drawing.Color.FromArgb(255, 255, 245);
            schedulerColorSchema1.CellLightBorder = System.Drawing.Color.FromArgb(255, 239, 199);
            schedulerColorSchema1.CellLightBorderDark = System.Drawing.Color.FromArgb(246, 219, 162);
            schedulerColorSchema2.Cell = System.Drawing.Color.FromArgb(233, 237, 243);
            schedulerColorSchema2.CellBorder = System.Drawing.Color.FromArgb(193, 201, 219);
            schedulerColorSchema2.CellBorderDark = System.Drawing.Color.FromArgb(161, 175, 204);
            schedulerColorSchema2.CellLight = System.Drawing.Color.FromArgb(233, 237, 243);
            schedulerColorSchema2.CellLightBorder = System.Drawing.Color.FromArgb(193, 201, 219);
            schedulerColorSchema2.CellLightBorderDark = System.Drawing.Color.FromArgb(161, 175, 204);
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
            this.schedulerControlV7.Size = new System.Drawing.Size(1063, 610);
            this.schedulerControlV7.Start = new System.DateTime(2017, 12, 19, 0, 0, 0, 0);
            this.schedulerControlV7.Storage = this.schedulerStorage;
            this.schedulerControlV7.TabIndex = 31;
            this.schedulerControlV7.Text = resources.GetString("schedulerControlV7.Text");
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
            timeRuler1.Caption = "Time";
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
            // 
            // trackBarRowHeight
            // 
            this.trackBarRowHeight.EditValue = 2;
            this.trackBarRowHeight.Location = new System.Drawing.Point(489, 665);
            this.trackBarRowHeight.MinimumSize = new System.Drawing.Size(0, 45);
            this.trackBarRowHeight.Name = "trackBarRowHeight";
            this.trackBarRowHeight.Properties.AllowMouseWheel = false;
            this.trackBarRowHeight.Properties.AutoSize = false;
            this.trackBarRowHeight.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarRowHeight.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.trackBarRowHeight.Properties.SmallChangeUseMode = DevExpress.XtraEditors.Repository.SmallChangeUseMode.ArrowKeysAndMouse;
            this.trackBarRowHeight.Size = new System.Drawing.Size(264, 50);
            this.trackBarRowHeight.StyleController = this.layoutControl1;
            this.trackBarRowHeight.TabIndex = 30;
            this.trackBarRowHeight.Value = 2;
            // 
            // lblClock
            // 
            this.lblClock.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.lblClock.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblClock.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.lblClock.Location = new System.Drawing.Point(969, 7);
            this.lblClock.Name = "lblClock";
            this.lblClock.Size = new System.Drawing.Size(162, 40);
            this.lblClock.TabIndex = 28;
            this.lblClock.Text = "00:00";
            this.lblClock.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sbtnPerPageMin
            // 
            this.sbtnPerPageMin.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.sbtnPerPageMin.Appearance.Options.UseFont = true;
            this.sbtnPerPageMin.Location = new System.Drawing.Point(1249, 7);
            this.sbtnPerPageMin.MaximumSize = new System.Drawing.Size(60, 40);
            this.sbtnPerPageMin.MinimumSize = new System.Drawing.Size(40, 40);
            this.sbtnPerPageMin.Name = "sbtnPerPageMin";
            this.sbtnPerPageMin.Size = new System.Drawing.Size(58, 40);
            this.sbtnPerPageMin.StyleController = this.layoutControl1;
            this.sbtnPerPageMin.TabIndex = 26;
            this.sbtnPerPageMin.Text = "+";
            // 
            // sbtnPerPagePlus
            // 
            this.sbtnPerPagePlus.Appearance.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.sbtnPerPagePlus.Appearance.Options.UseFont = true;
            this.sbtnPerPagePlus.Location = new System.Drawing.Point(1311, 7);
            this.sbtnPerPagePlus.MaximumSize = new System.Drawing.Size(60, 40);
            this.sbtnPerPagePlus.MinimumSize = new System.Drawing.Size(40, 40);
            this.sbtnPerPagePlus.Name = "sbtnPerPagePlus";
            this.sbtnPerPagePlus.Size = new System.Drawing.Size(59, 40);
            this.sbtnPerPagePlus.StyleController = this.layoutControl1;
            this.sbtnPerPagePlus.TabIndex = 25;
            this.sbtnPerPagePlus.Text = "-";
            // 
            // sbtnNextMonth
            // 
            this.sbtnNextMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.sbtnNextMonth.Appearance.Options.UseFont = true;
            this.sbtnNextMonth.Location = new System.Drawing.Point(243, 7);
            this.sbtnNextMonth.MaximumSize = new System.Drawing.Size(60, 40);
            this.sbtnNextMonth.MinimumSize = new System.Drawing.Size(60, 40);
            this.sbtnNextMonth.Name = "sbtnNextMonth";
            this.sbtnNextMonth.Size = new System.Drawing.Size(60, 40);
            this.sbtnNextMonth.StyleController = this.layoutControl1;
            this.sbtnNextMonth.TabIndex = 21;
            this.sbtnNextMonth.Text = "Month >";
            this.sbtnNextMonth.Click += new System.EventHandler(this.sbtnNextMonth_Click);
            // 
            // sbtnPrevMonth
            // 
            this.sbtnPrevMonth.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
            this.sbtnPrevMonth.Appearance.Options.UseFont = true;
            this.sbtnPrevMonth.Location = new System.Drawing.Point(7, 7);
            this.sbtnPrevMonth.MaximumSize = new System.Drawing.Size(60, 40);
            this.sbtnPrevMonth.MinimumSize = new System.Drawing.Size(60, 40);
            this.sbtnPrevMonth.Name = "sbtnPrevMonth";
            this.sbtnPrevMonth.Size = new System.Drawing.Size(60, 40);
            this.sbtnPrevMonth.StyleController = this.layoutControl1;
            this.sbtnPrevMonth.TabIndex = 19;
            this.sbtnPrevMonth.Text = "< Month";
            this.sbtnPrevMonth.Click += new System.EventHandler(this.sbtnPrevMonth_Click);
            // 
            // sbtnToday
            // 
            this.sbtnToday.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.sbtnToday.Appearance.Options.UseFont = true;
            this.sbtnToday.Location = new System.Drawing.Point(125, 7);
            this.sbtnToday.MaximumSize = new System.Drawing.Size(60, 40);
            this.sbtnToday.MinimumSize = new System.Drawing.Size(60, 40);
            this.sbtnToday.Name = "sbtnToday";
            this.sbtnToday.Size = new System.Drawing.Size(60, 40);
            this.sbtnToday.StyleController = this.layoutControl1;
            this.sbtnToday.TabIndex = 14;
            this.sbtnToday.Text = "Today";
            this.sbtnToday.Click += new System.EventHandler(this.sbtnToday_Click);
            // 
            // sbtnDateNext
            // 
            this.sbtnDateNext.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.sbtnDateNext.Appearance.Options.UseFont = true;
            this.sbtnDateNext.Location = new System.Drawing.Point(189, 7);
            this.sbtnDateNext.MaximumSize = new System.Drawing.Size(50, 40);
            this.sbtnDateNext.MinimumSize = new System.Drawing.Size(50, 40);
            this.sbtnDateNext.Name = "sbtnDateNext";
            this.sbtnDateNext.Size = new System.Drawing.Size(50, 40);
            this.sbtnDateNext.StyleController = this.layoutControl1;
            this.sbtnDateNext.TabIndex = 13;
            this.sbtnDateNext.Text = ">>";
            this.sbtnDateNext.Click += new System.EventHandler(this.sbtnDateNext_Click);
            // 
            // lblDateView
            // 
            this.lblDateView.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.lblDateView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDateView.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.lblDateView.Location = new System.Drawing.Point(307, 7);
            this.lblDateView.Name = "lblDateView";
            this.lblDateView.Size = new System.Drawing.Size(658, 40);
            this.lblDateView.TabIndex = 12;
            this.lblDateView.Text = "10/29/2017";
            this.lblDateView.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sbtnDatePrev
            // 
            this.sbtnDatePrev.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.sbtnDatePrev.Appearance.Options.UseFont = true;
            this.sbtnDatePrev.Location = new System.Drawing.Point(71, 7);
            this.sbtnDatePrev.MaximumSize = new System.Drawing.Size(50, 40);
            this.sbtnDatePrev.MinimumSize = new System.Drawing.Size(50, 40);
            this.sbtnDatePrev.Name = "sbtnDatePrev";
            this.sbtnDatePrev.Size = new System.Drawing.Size(50, 40);
            this.sbtnDatePrev.StyleController = this.layoutControl1;
            this.sbtnDatePrev.TabIndex = 11;
            this.sbtnDatePrev.Text = "<<";
            this.sbtnDatePrev.Click += new System.EventHandler(this.sbtnDatePrev_Click);
            // 
            // chkNailSalon
            // 
            this.chkNailSalon.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkNailSalon.Appearance.Options.UseFont = true;
            this.chkNailSalon.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkNailSalon.AppearancePressed.ForeColor = System.Drawing.Color.Maroon;
            this.chkNailSalon.AppearancePressed.Options.UseFont = true;
            this.chkNailSalon.AppearancePressed.Options.UseForeColor = true;
            this.chkNailSalon.Checked = true;
            this.chkNailSalon.Location = new System.Drawing.Point(1135, 7);
            this.chkNailSalon.MaximumSize = new System.Drawing.Size(110, 40);
            this.chkNailSalon.MinimumSize = new System.Drawing.Size(110, 40);
            this.chkNailSalon.Name = "chkNailSalon";
            this.chkNailSalon.Size = new System.Drawing.Size(110, 40);
            this.chkNailSalon.StyleController = this.layoutControl1;
            this.chkNailSalon.TabIndex = 9;
            this.chkNailSalon.Text = "Show All";
            this.chkNailSalon.Click += new System.EventHandler(this.chkNailSalon_Click);
            // 
            // chkDaysView
            // 
            this.chkDaysView.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkDaysView.Appearance.Options.UseFont = true;
            this.chkDaysView.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkDaysView.AppearancePressed.ForeColor = System.Drawing.Color.Maroon;
            this.chkDaysView.AppearancePressed.Options.UseFont = true;
            this.chkDaysView.AppearancePressed.Options.UseForeColor = true;
            this.chkDaysView.Location = new System.Drawing.Point(307, 665);
            this.chkDaysView.MaximumSize = new System.Drawing.Size(110, 45);
            this.chkDaysView.MinimumSize = new System.Drawing.Size(0, 50);
            this.chkDaysView.Name = "chkDaysView";
            this.chkDaysView.Size = new System.Drawing.Size(110, 50);
            this.chkDaysView.StyleController = this.layoutControl1;
            this.chkDaysView.TabIndex = 5;
            this.chkDaysView.Text = "Days View";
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
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1377, 722);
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
            this.layoutControlItem9.Size = new System.Drawing.Size(662, 44);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.sbtnPerPagePlus;
            this.layoutControlItem20.Location = new System.Drawing.Point(1304, 0);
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
            this.layoutControlItem21.Location = new System.Drawing.Point(1242, 0);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(62, 44);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(62, 44);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(62, 44);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chkDaysView;
            this.layoutControlItem3.Location = new System.Drawing.Point(300, 658);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(114, 54);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sbtnClose;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 658);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(122, 54);
            this.layoutControlItem2.Text = "CLOSE";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(750, 658);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(617, 54);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(122, 658);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(178, 54);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.chkNailSalon;
            this.layoutControlItem5.Location = new System.Drawing.Point(1128, 0);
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
            this.layoutControlItem23.Location = new System.Drawing.Point(962, 0);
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
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.Control = this.trackBarRowHeight;
            this.layoutControlItem1.Location = new System.Drawing.Point(414, 658);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(336, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(336, 49);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(336, 54);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Row Height";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(65, 16);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.schedulerControlV7;
            this.layoutControlItem6.Location = new System.Drawing.Point(300, 44);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1067, 614);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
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
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 473);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(300, 185);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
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
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Id";
            this.gridColumn3.FieldName = "Id";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Technician";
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
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 105;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Time";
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
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Status";
            this.gridColumn4.FieldName = "Status";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.OptionsColumn.AllowMove = false;
            this.gridColumn4.OptionsColumn.AllowShowHide = false;
            this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 63;
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 10000;
            // 
            // frmListEmployeeTest
            // 
            this.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1377, 722);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmListEmployeeTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmListEmployeeTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cldChooseDateNext.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControlV7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRowHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRowHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.CheckButton chkDaysView;
        private DevExpress.XtraEditors.CheckButton chkNailSalon;
        private DevExpress.XtraEditors.SimpleButton sbtnDatePrev;
        private System.Windows.Forms.Label lblDateView;
        private DevExpress.XtraEditors.SimpleButton sbtnToday;
        private DevExpress.XtraEditors.Controls.CalendarControl cldChooseDate;
        private DevExpress.XtraEditors.SimpleButton sbtnPrevMonth;
        private DevExpress.XtraEditors.SimpleButton sbtnNextMonth;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton sbtnPerPageMin;
        private DevExpress.XtraEditors.SimpleButton sbtnPerPagePlus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.SimpleButton sbtnDateNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.Utils.ToolTipController toolTipControllerAppoint;
        private DevExpress.XtraEditors.Controls.CalendarControl cldChooseDateNext;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblClock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private System.Windows.Forms.Timer timerClock;
        private DevExpress.XtraEditors.TrackBarControl trackBarRowHeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraScheduler.SchedulerControl schedulerControlV7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.Timer timerRefresh;
    }
}
