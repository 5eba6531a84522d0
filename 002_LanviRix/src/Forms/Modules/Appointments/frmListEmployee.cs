/*
 * Shows a one-day scheduler with one column per employee, fills it with appointments and time-off
 * records read from the data services, and lets the user move between days with three linked month
 * calendars, step buttons and a date picker. On load, LoadAllResource turns the employee list into
 * scheduler resources. sbtnToday_Click then sets the shared _viewMode and calls
 * FillStorageCollection. That call hides employees who do not work that day, pads the view with
 * gray placeholder columns, applies that weekday's opening hours and calls ReLoadAppointmentSync,
 * which rebuilds every appointment with the custom fields "Services", "Details" and "StatusApp".
 * The custom-draw handlers read those fields to paint colored service bands, status icons and note
 * text, while _dateChange, autoReload and the two per-page counters coordinate the navigation
 * handlers, the refresh timer and the resources-per-page buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraEditors;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Customers;
using Tai;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
using System.Drawing.Drawing2D;
using LanviRix.Forms.Base;
using LanviRix.Forms.Tools;
using DevExpress.Utils;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmListEmployee : frmBaseSmall
    {
        /// <summary>
        /// Employees that are neither deleted nor paid by the hour, filled in Load; ReShowResources
        /// filters this set by weekday to decide which resource columns stay visible.
        /// </summary>
        IEnumerable<Tai.Core.Domain.Employees.Employee> _employeeList;
        /// <summary>
        /// Holds both the resource columns and the appointments. The designer attaches it as the
        /// scheduler's Storage, and Load assigns it again as DataStorage.
        /// </summary>
        DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
        DevExpress.XtraEditors.SimpleButton sbtnClose;
        DevExpress.XtraEditors.SimpleButton sbtnDatePrev;
        System.Windows.Forms.Label lblDateView;
        DevExpress.XtraEditors.SimpleButton sbtnToday;
        DevExpress.XtraEditors.Controls.CalendarControl cldChooseMonthOne;
        DevExpress.XtraEditors.SimpleButton sbtnPrevMonth;
        DevExpress.XtraEditors.SimpleButton sbtnNextMonth;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        DevExpress.XtraLayout.LayoutControl layoutControl1;
        DevExpress.XtraEditors.SimpleButton sbtnPerPageMin;
        DevExpress.XtraEditors.SimpleButton sbtnPerPagePlus;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        DevExpress.XtraEditors.SimpleButton sbtnDateNext;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.Utils.ToolTipController toolTipControllerAppoint;
        private DevExpress.XtraEditors.Controls.CalendarControl cldChooseMonthTwo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private ImageList imageList1;
        private Label lblClock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        /// <summary>
        /// Ticks every 1000 ms once Load starts it, and each tick writes the current time into
        /// lblClock.
        /// </summary>
        private System.Windows.Forms.Timer timerClock;
        /// <summary>
        /// Its value v sets the day-view row height to v * 10 + 20 pixels. The background painter
        /// reuses the same formula to size service bands.
        /// </summary>
        private DevExpress.XtraEditors.TrackBarControl trackBarRowHeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraScheduler.SchedulerControl schedulerControlV7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// The designer sets 10 s, but Load changes it to 1 s. Each tick only compares a counter,
        /// so the short interval costs little when nothing has changed.
        /// </summary>
        private System.Windows.Forms.Timer timerRefresh;
        private DevExpress.XtraEditors.SimpleButton sbtnSearchName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.Controls.CalendarControl cldChooseMonthThree;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.CheckEdit chkShowAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;

        // KeyMode = day, month...
        public KeyValuePair<string, DateTime> _viewMode = new KeyValuePair<string, DateTime>("null", DateTime.Today);
        /// <summary>
        /// Forces FillStorageCollection to reload appointments even when the visible start date has
        /// not changed. It starts true so the first fill loads data, and ReLoadAppointmentSync
        /// clears it at its start.
        /// </summary>
        bool autoReload = true;

        /// <summary>
        /// The number of resource columns per page that the user chose, persisted under
        /// "perPageResourceAppointmentEmployee". The plus and minus buttons never take it below 5
        /// or above _perPageResource.
        /// </summary>
        public int _perPageResourceCurrent = 5;
        /// <summary>
        /// The number of resource columns currently visible. LoadAllResource sets it to the
        /// employee count, and ReShowResources recounts it including placeholders. It is the upper
        /// limit for _perPageResourceCurrent and the page size when "show all" is checked.
        /// </summary>
        int _perPageResource = 0;

        /// <summary>
        /// Set by navigation handlers before they move the date.
        /// schedulerControl_VisibleIntervalChanged uses it to tell a requested date change, which
        /// it adopts, from a scroll the scheduler made on its own, which it reverts.
        /// </summary>
        bool _dateChange = false;
        /// <summary>
        /// The last value of the global appointment refresh counter this form has reacted to.
        /// timerRefresh_Tick reloads whenever the global counter grows past it.
        /// </summary>
        int _refreshAppointment = Globals.RefreshAppointment;
        int _refreshEmployee = Globals.RefreshEmployee;
        int _turnSelected = 0;

        /// <summary>
        /// Globals.ChangeCultureAppointment runs before InitializeComponent, so any culture it sets
        /// is already current when the localized resources and date formats are applied.
        /// </summary>
        public frmListEmployee() : base()
        {
            Globals.ChangeCultureAppointment();

            InitializeComponent();
            WindownState();
            this.FormBorderStyle = FormBorderStyle.None;

            isAppointment = true;
        }

        /// <summary>
        /// Shortcut to the scheduler's resource header options.
        /// </summary>
        protected SchedulerResourceHeaderOptions ResourceHeaderOptions { get { return schedulerControlV7.OptionsView.ResourceHeaders; } }

        /// <summary>
        /// Highlights the selection only in the first calendar when passed true, and only in the
        /// other two when passed false. The month buttons pass true.
        /// </summary>
        void ToggleHightlight(bool toggleValue)
        {
            cldChooseMonthOne.HighlightSelection = toggleValue;
            cldChooseMonthTwo.HighlightSelection = !toggleValue;
            cldChooseMonthThree.HighlightSelection = !toggleValue;
        }

        /// <summary>
        /// The setup runs on a background thread that sleeps 100 ms and then marshals everything
        /// back with Invoke. This lets the form paint before the heavier loading starts, while
        /// every control is still touched only on the UI thread. Any exception is logged twice and
        /// shown in a frmOK dialog.
        /// </summary>
        private void frmListEmployee_Load(object sender, EventArgs e)
        {
            var thread = new System.Threading.Thread(() =>
            {
                System.Threading.Thread.Sleep(100);
                Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                        SuspendUpdate.SuspendTN(this);
                        // A stored value of 0 means nothing has been saved yet. The default of 5
                        // is applied and written to configuration from _perPageResourceCurrent,
                        // which at this point still holds its initial 5.
                        if (Globals.PerPageResourceEmployee == 0) // chua thiết lập, chọn giá trị an toàn
                        {
                            Globals.PerPageResourceEmployee = 5;
                            _Di._configService.InsertOrUpdate("perPageResourceAppointmentEmployee", Globals.Site, Globals.Lang, _perPageResourceCurrent.ToString());
                        }
                        _perPageResourceCurrent = Globals.PerPageResourceEmployee;
                        int rowHeight = Globals.RowHeightEmployee;

                        // When the stored value differs from the current one, EditValueChanged
                        // fires. That handler applies the row height and writes the value straight
                        // back to configuration.
                        trackBarRowHeight.Value = rowHeight;
                        _employeeList = Globals.Employees.Where(i => !i.Deleted && !i.ByHour).ToList();

                        // InitAppointments must run first, because it registers the custom field
                        // names that ReLoadAppointmentSync and the draw handlers read and write.
                        // Resources are loaded before sbtnToday_Click so the first fill has
                        // columns to show and hide.
                        InitAppointments();
                        UpdateControls();
                        InitControlValues();
                        LoadAllResource();

                        // These storage events are attached after resources are built and before
                        // the first appointment load, which happens in sbtnToday_Click.
                        schedulerStorage.AppointmentsChanged += new PersistentObjectsEventHandler(OnAppointmentChanged);
                        schedulerStorage.AppointmentsInserted += new PersistentObjectsEventHandler(OnAppointmentInserted);
                        schedulerStorage.AppointmentsDeleted += new PersistentObjectsEventHandler(OnAppointmentDeleted);

                        schedulerControlV7.DataStorage = schedulerStorage;

                        // Reuses the Today button handler. It switches to day mode for today and
                        // runs the first FillStorageCollection, which loads today's appointments.
                        sbtnToday_Click(sender, e);

                        timerClock.Start();

                        timerRefresh.Interval = 1000;
                        timerRefresh.Start();

                        SuspendUpdate.ResumeTN(this, 0);
                    }
                    catch (Exception exx)
                    {
                        WriteLog("Appointments/frmListEmployee", "Load:147", exx.ToAllMessages());
                        _Di._messageService.WriteLogError("Appointment Technician", "Load", exx.ToAllMessages());

                        new frmOK(exx.ToAllMessages(), "").ShowDialog();
                    }
                }
                ));
            });
            thread.IsBackground = true;
            thread.Start();
            
        }

        /// <summary>
        /// Only clears the appointment service cache; nothing here reloads the scheduler.
        /// </summary>
        public void LoadAppointment()
        {
            _Di._appointmentService.ClearCache();
        }

        /// <summary>
        /// Sets the initial day-view hours from the Monday hours. Each later FillStorageCollection
        /// replaces them with the hours of the viewed weekday. Times are formatted as HH:mm:ss and
        /// parsed back, so an opening time of 09:30 becomes a TimeSpan of 9 h 30 min.
        /// </summary>
        private void InitAppointments()
        {
            WorkTimeInterval interval = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.MonHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.MonHourClose)));

            // Registers the three custom field names that appointments carry: "Details",
            // "Services" and "StatusApp". All three map to the same data member name,
            // "DataFieldOne".
            schedulerControlV7.Storage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("Details", "DataFieldOne"));
            schedulerControlV7.Storage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("Services", "DataFieldOne"));
            schedulerControlV7.Storage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("StatusApp", "DataFieldOne"));

            schedulerControlV7.Views.DayView.WorkTime = interval;
            schedulerControlV7.Views.DayView.VisibleTime = interval;
            // Scrolls the day view so the top row starts 15 minutes before the current time.
            schedulerControlV7.Views.DayView.TopRowTime = DateTime.Now.AddMinutes(-15).TimeOfDay;

            // appointment mapping
            AppointmentMappingInfo mappings = schedulerStorage.Appointments.Mappings;
            mappings.Start = "StartTime";
            mappings.End = "EndTime";
            mappings.Subject = "Subject";
            mappings.AllDay = "AllDay";
            mappings.Description = "Description";
            mappings.Label = "Label";
            mappings.Location = "Location";
            mappings.RecurrenceInfo = "RecurrenceInfo";
            mappings.ReminderInfo = "ReminderInfo";
            // Column names the storage would use for a bound data source. ReLoadAppointmentSync
            // adds appointments to Items directly and sets these properties itself.
            mappings.ResourceId = "Technician";
            mappings.Status = "Status";
            mappings.Type = "EventType";

            toolTipControllerAppoint.ShowBeak = true;
            // Tooltips are always shown. They go through toolTipControllerAppoint_BeforeShow,
            // which takes the SuperTip branch because the type is set to SuperTip here.
            schedulerControlV7.OptionsView.ToolTipVisibility = ToolTipVisibility.Always;
            toolTipControllerAppoint.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            toolTipControllerAppoint.ToolTipLocation = ToolTipLocation.RightBottom;
        }

        /// <summary>
        /// Persists only the Subject, and only when exactly one appointment is selected. The
        /// appointment id is parsed with a fallback of 0, and nothing is written if the service
        /// finds no record. Afterwards the service cache is cleared.
        /// </summary>
        void OnAppointmentChanged(object sender, PersistentObjectsEventArgs e)
        {
            // check single appointment selected
            if (schedulerControlV7.SelectedAppointments.Count == 1)
            {
                Appointment apt = schedulerControlV7.SelectedAppointments[0];
                int id = apt.Id.GetString().ToInt(0);
                var item = _Di._appointmentService.Find(id);
                if (item != null)
                {
                    item.Subject = apt.Subject;

                    _Di._appointmentService.Update(item);
                    LoadAppointment();
                }
            }
        }
        void OnAppointmentInserted(object sender, PersistentObjectsEventArgs e)
        {
            if (schedulerControlV7.SelectedAppointments.Count == 1)
            {
                Appointment apt = schedulerControlV7.SelectedAppointments[0];
            }
        }
        void OnAppointmentDeleted(object sender, PersistentObjectsEventArgs e)
        { }

        /// <summary>
        /// Uses the configured time zone as the client zone of the scheduler and shows its id as
        /// the caption of the first time ruler in three views. Index 0 exists because the designer
        /// adds one ruler to each of those views.
        /// </summary>
        void InitControlValues()
        {
            schedulerControlV7.OptionsBehavior.ClientTimeZoneId = Globals.TimeZoneID;
            var id = schedulerControlV7.OptionsBehavior.ClientTimeZoneId;
            var tase = id.ToString();
            schedulerControlV7.DayView.TimeRulers[0].Caption = tase;
            schedulerControlV7.WorkWeekView.TimeRulers[0].Caption = tase;
            schedulerControlV7.FullWeekView.TimeRulers[0].Caption = tase;
        }

        void UpdateControls()
        {
            SchedulerViewBase viewbase = schedulerControlV7.ActiveView;
            SchedulerGroupType grouptype = this.schedulerControlV7.GroupType;
        }

        /// <summary>
        /// Recomputes which resource columns are visible for _viewMode and sizes the page. In day
        /// mode an employee stays visible if their flag for that weekday is set, their TurnIn date
        /// equals the day, or a salary row has that WorkDay. In other modes every employee in
        /// _employeeList stays. The whole pass runs between BeginUpdate and EndUpdate, so the
        /// scheduler redraws once.
        /// </summary>
        public void ReShowResources()
        {
            schedulerStorage.BeginUpdate();
            var emlhu = _employeeList;
            DateTime from = DateTime.Today, to = DateTime.Today;
            if(_viewMode.Key == "day")
            {
                from = _viewMode.Value.Date;
                // Employee ids that have a salary row whose WorkDay equals the viewed day. These
                // employees are shown even when their weekday flag is off.
                var emplIDs = _Di._salaryService.GetList(" WHERE [EmployeeID] IS NOT NULL AND [WorkDay] IS NOT NULL AND [WorkDay] = '{0}' ".Build(from.Date.DateSQL()), "").Select(i => i.EmployeeID.Value).ToList();
                if (from.DayOfWeek == DayOfWeek.Monday)
                    emlhu = emlhu.Where(i => i.WorkMonday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(from)) || emplIDs.Contains(i.Id)).ToList();
                else if(from.DayOfWeek == DayOfWeek.Tuesday)
                    emlhu = emlhu.Where(i => i.WorkTuesday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(from)) || emplIDs.Contains(i.Id)).ToList();
                else if (from.DayOfWeek == DayOfWeek.Wednesday)
                    emlhu = emlhu.Where(i => i.WorkWednesday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(from)) || emplIDs.Contains(i.Id)).ToList();
                else if (from.DayOfWeek == DayOfWeek.Thursday)
                    emlhu = emlhu.Where(i => i.WorkThursday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(from)) || emplIDs.Contains(i.Id)).ToList();
                else if (from.DayOfWeek == DayOfWeek.Friday)
                    emlhu = emlhu.Where(i => i.WorkFriday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(from)) || emplIDs.Contains(i.Id)).ToList();
                else if (from.DayOfWeek == DayOfWeek.Saturday)
                    emlhu = emlhu.Where(i => i.WorkSaturday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(from)) || emplIDs.Contains(i.Id)).ToList();
                else if (from.DayOfWeek == DayOfWeek.Sunday)
                    emlhu = emlhu.Where(i => i.WorkSunday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(from)) || emplIDs.Contains(i.Id)).ToList();
            }

            // Ids of the employees allowed to show. Resources whose id is not in this list are
            // hidden, not removed.
            var employeeIDs = emlhu.Select(i => i.Id).ToList();

            // Remove placeholder resources, show only working employees
            var resources = schedulerStorage.Resources.Items.ToList();
            // The loop runs over a copied list, so removing items from Resources.Items while
            // iterating is allowed. Any id that parses to 0 or less is removed: these are the
            // placeholders from an earlier pass, or ids that are not numbers.
            SuspendUpdate.SuspendTN(schedulerControlV7);
            foreach (Resource r in resources)
            {
                int ID = r.Id.GetString().ToInt(0);
                if (!(ID > 0))
                {
                    schedulerStorage.Resources.Items.Remove(r);
                    continue;
                }

                r.Visible = employeeIDs.Contains(r.Id.GetString().ToInt(0));
            }

            // Create placeholder resources 

            var countResource = schedulerStorage.Resources.Items.Where(i => i.Visible).Count();
            // Estimates how many 200-pixel columns fit beside a 70-pixel time ruler. For example,
            // a width of 1190 gives (1190 - 70) / 200 = 5. With 3 working employees, 2
            // placeholders are added.
            var maxResouecePage = (schedulerControlV7.Width - 70) / 200;
            if (maxResouecePage > countResource)
            {
                // Placeholder ids run 0, -1, -2 and so on. Each has an empty caption and a gray
                // color, so the columns keep a steady width. ResourceId 0, which
                // ReLoadAppointmentSync gives to appointments without an employee, matches the
                // first placeholder.
                for (int idx = 0; idx < maxResouecePage - countResource; idx++)
                    {
                        Resource resource1 = schedulerStorage.CreateResource(idx * -1);
                        resource1.Caption = "";
                        resource1.SetColor(Color.LightGray);

                        schedulerStorage.Resources.Add(resource1);
                    }
            }
            SuspendUpdate.ResumeTN(schedulerControlV7, 0);

            // Counts placeholders too. The chosen page size is then clamped to this count, with 0
            // meaning "fit the window". Finally it is raised to at least 5: with 8 visible and 10
            // chosen the result is 8, and with 3 visible it is 5.
            _perPageResource = schedulerStorage.Resources.Items.Where(i => i.Visible).Count();
            if (_perPageResourceCurrent == 0)
                _perPageResourceCurrent = maxResouecePage;
            else if (_perPageResourceCurrent > _perPageResource)
                _perPageResourceCurrent = _perPageResource;

            if (_perPageResourceCurrent < 5) _perPageResourceCurrent = 5;

            // "Show all" puts every visible column on one page; otherwise the user's chosen count
            // is used.
            schedulerControlV7.Views.DayView.ResourcesPerPage = chkShowAll.Checked ? _perPageResource : _perPageResourceCurrent;

            schedulerStorage.EndUpdate();
        }

        /// <summary>
        /// Refreshes resources, the date label and the opening hours for _viewMode, then reloads
        /// appointments when the start date changed or autoReload is set. Any exception is caught
        /// and dropped here, leaving the view as it stood at that point.
        /// </summary>
        void FillStorageCollection()
        {
            try
            {
                ReShowResources();

                // The "null" mode, used before the first navigation, keeps today as the range and
                // leaves the label unchanged.
                DateTime from = DateTime.Today;
                DateTime to = from.ToEndOfTheDay();

                if (_viewMode.Key == "day")
                {
                    from = _viewMode.Value;
                    to = _viewMode.Value.ToEndOfTheDay();
                    // The day label shows the weekday name followed by the short date in the
                    // current culture.
                    lblDateView.Text = string.Format("{0:dddd}, {0:d}", from);
                }
                else if (_viewMode.Key == "week")
                {
                    from = _viewMode.Value;
                    to = _viewMode.Value.GetLastDayOfWeek().ToEndOfTheDay();
                    lblDateView.Text = string.Format("{0:d} - {1:d}", from, to);
                }
                else if (_viewMode.Key == "month")
                {
                    from = _viewMode.Value;
                    to = _viewMode.Value.GetLastDayOfMonth().ToEndOfTheDay();
                    lblDateView.Text = string.Format("{0:MMMM, yyyy}", from);
                }

                WorkTimeInterval interval = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.MonHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.MonHourClose)));
                // Monday has no case and keeps the Monday interval built above. Every other
                // weekday replaces it with that day's opening and closing times.
                switch (from.DayOfWeek)
                {
                    case DayOfWeek.Tuesday: interval = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.TueHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.TueHourClose))); break;
                    case DayOfWeek.Wednesday: interval = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.WedHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.WedHourClose))); break;
                    case DayOfWeek.Thursday: interval = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.ThurHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.ThurHourClose))); break;
                    case DayOfWeek.Friday: interval = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.FriHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.FriHourClose))); break;
                    case DayOfWeek.Saturday: interval = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.SatHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.SatHourClose))); break;
                    case DayOfWeek.Sunday: interval = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.SunHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.SunHourClose))); break;
                }
                schedulerControlV7.Views.DayView.WorkTime = interval;
                schedulerControlV7.Views.DayView.VisibleTime = interval;

                // ReLoadAppointmentSync calls this method again at its end. That nested call does
                // not reload again, because Start already equals from and autoReload has been
                // cleared.
                if (schedulerControlV7.Start.Date != from || autoReload)
                {
                    schedulerControlV7.Start = from;
                    ReLoadAppointment();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Maps "Daily", "Weekly" and "Monthly" to their recurrence types; any other text,
        /// including null, falls through to Yearly.
        /// </summary>
        protected virtual RecurrenceType GetRecurrenceType(string recType)
        {
            switch (recType)
            {
                case "Daily": return RecurrenceType.Daily;
                case "Weekly": return RecurrenceType.Weekly;
                case "Monthly": return RecurrenceType.Monthly;
                default: return RecurrenceType.Yearly;
            }
        }

        /// <summary>
        /// Rebuilds every resource column from Globals.Employees, skipping employees that are
        /// system, deleted, paid by the hour or locked. Each resource id is the employee Id, which
        /// the header painter and ReLoadAppointmentSync rely on.
        /// </summary>
        public void LoadAllResource()
        {
            SuspendUpdate.SuspendTN(schedulerControlV7);
            schedulerStorage.BeginUpdate();
            schedulerStorage.Resources.Clear();

            List<Tai.Core.Domain.Employees.Employee> empls = new List<Tai.Core.Domain.Employees.Employee>();

            var _employees = Globals.Employees.Where(i => !i.Type.Equals("system")
                                                                        && !i.Deleted
                                                                        && !i.ByHour
                                                                        && !i.Locked);
            // Employees with a TurnNo come first, in TurnNo order. The rest follow by name. The
            // name order key is OrderNickName when Technician_Display is "name" and OrderFirstName
            // otherwise, and it also breaks ties between equal TurnNo values.
            if (Globals.Technician_Display != "name")
            {
                empls = _employees.Where(i => i.TurnNo.HasValue).OrderBy(i => i.TurnNo).ThenBy(i => i.OrderFirstName).ToList();
                // Union appends the employees without a TurnNo. The two groups cannot overlap,
                // since one requires TurnNo to have a value and the other requires it to be empty.
                empls = empls.Union(_employees.Where(i => !i.TurnNo.HasValue).OrderBy(i => i.OrderFirstName)).ToList();
            }
            else
            {
                empls = _employees.Where(i => i.TurnNo.HasValue).OrderBy(i => i.TurnNo).ThenBy(i => i.OrderNickName).ToList();
                empls = empls.Union(_employees.Where(i => !i.TurnNo.HasValue).OrderBy(i => i.OrderNickName)).ToList();
            }

            foreach (var em in empls)
            {
                Resource resource = schedulerStorage.CreateResource(em.Id);
                resource.Visible = true;
                resource.Caption = DisplayName(em.FirstName, em.LastName, em.NickName);
                schedulerStorage.Resources.Add(resource);
            }
            // Unlike ReShowResources, this clamp has no lower limit of 5. With 3 employees and a
            // chosen size of 5, the page size becomes 3.
            _perPageResource = empls.Count();
            if (_perPageResourceCurrent == 0)
                _perPageResourceCurrent = _perPageResource;
            else if (_perPageResourceCurrent > _perPageResource)
                _perPageResourceCurrent = _perPageResource;
            schedulerControlV7.Views.DayView.ResourcesPerPage = chkShowAll.Checked? _perPageResource : _perPageResourceCurrent; 

            schedulerStorage.EndUpdate();
            SuspendUpdate.ResumeTN(schedulerControlV7, 0);
        }

        void schedulerControl_GroupTypeChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        void schedulerControl_ActiveViewChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Marking the event handled stops the scheduler from opening its built-in appointment edit
        /// form.
        /// </summary>
        private void schedulerControl_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Appointments cannot be dragged: both the drag and the drop are refused.
        /// </summary>
        private void schedulerControlV7_AppointmentDrag(object sender, AppointmentDragEventArgs e)
        {
            e.Allow = false;
        }

        void schedulerControl_AppointmentDrop(object sender, AppointmentDragEventArgs e)
        {
            e.Allow = false;
        }

        private void schedulerControl_AppointmentResized(object sender, AppointmentResizeEventArgs e)
        {
            e.Allow = false;
        }

        /// <summary>
        /// Touch input is turned off while exactly one appointment is selected, and turned back on
        /// otherwise.
        /// </summary>
        private void schedulerControl_Click(object sender, EventArgs e)
        {
            if (schedulerControlV7.SelectedAppointments.Count == 1)
            {
                schedulerControlV7.OptionsBehavior.TouchAllowed = false;
            }
            else
            {
                schedulerControlV7.OptionsBehavior.TouchAllowed = true;
            }
        }

        /// <summary>
        /// _dateChange is set first, so the VisibleIntervalChanged event raised by the view change
        /// adopts the new date instead of reverting it. The three calendars show the chosen month
        /// and the two after it, and the first calendar alone highlights the selection.
        /// </summary>
        private void sbtnToday_Click(object sender, EventArgs e)
        {
            _dateChange = true;

            _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);
            schedulerControlV7.ActiveViewType = SchedulerViewType.Day;
            schedulerControlV7.GroupType = SchedulerGroupType.Date;
            cldChooseMonthOne.DateTime = _viewMode.Value;
            cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(1);
            cldChooseMonthThree.DateTime = _viewMode.Value.AddMonths(2);
            FillStorageCollection();

            cldChooseMonthOne.HighlightSelection = true;
            cldChooseMonthTwo.HighlightSelection = false;
            cldChooseMonthThree.HighlightSelection = false;
        }

        /// <summary>
        /// Opens the date picker and applies the picked date in day mode. _dateChange is not set
        /// here, but _viewMode is already updated, so a revert in
        /// schedulerControl_VisibleIntervalChanged also lands on the picked date.
        /// </summary>
        private void lblDateView_Click(object sender, EventArgs e)
        {
            frmCalendar frm = new frmCalendar();
            frm.ShowDialog();
            if (frm._isOK)
            {
                _viewMode = new KeyValuePair<string, DateTime>("day", frm._resultValue);
                schedulerControlV7.ActiveViewType = SchedulerViewType.Day;
                schedulerControlV7.GroupType = SchedulerGroupType.Date;
                cldChooseMonthOne.DateTime = _viewMode.Value;
                cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(1);
                cldChooseMonthThree.DateTime = _viewMode.Value.AddMonths(2);
                FillStorageCollection();

                cldChooseMonthOne.HighlightSelection = true;
                cldChooseMonthTwo.HighlightSelection = false;
                cldChooseMonthThree.HighlightSelection = false;
            }
        }

        /// <summary>
        /// Steps forward one day, week or month according to the current mode key. In the "null"
        /// mode the date stays the same, but the calendars and the view are still refreshed.
        /// </summary>
        private void sbtnDateNext_Click(object sender, EventArgs e)
        {
            _dateChange = true;

            DateTime selectDate = _viewMode.Value;
            if (_viewMode.Key == "day")
            {
                selectDate = _viewMode.Value.AddDays(1);
                _viewMode = new KeyValuePair<string, DateTime>("day", selectDate);
            }
            else if (_viewMode.Key == "week")
            {
                selectDate = _viewMode.Value.AddDays(7);
                _viewMode = new KeyValuePair<string, DateTime>("week", selectDate);
            }
            else if (_viewMode.Key == "month")
            {
                selectDate = _viewMode.Value.AddMonths(1);
                _viewMode = new KeyValuePair<string, DateTime>("month", selectDate);
            }

            cldChooseMonthOne.DateTime = _viewMode.Value;
            cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(1);
            cldChooseMonthThree.DateTime = _viewMode.Value.AddMonths(2);
            FillStorageCollection();

            cldChooseMonthOne.HighlightSelection = true;
            cldChooseMonthTwo.HighlightSelection = false;
            cldChooseMonthThree.HighlightSelection = false;
        }

        /// <summary>
        /// Mirror of sbtnDateNext_Click: it steps back one day, week or month.
        /// </summary>
        private void sbtnDatePrev_Click(object sender, EventArgs e)
        {
            _dateChange = true;

            DateTime selectDate = _viewMode.Value;
            if (_viewMode.Key == "day")
            {
                selectDate = _viewMode.Value.AddDays(-1);
                _viewMode = new KeyValuePair<string, DateTime>("day", selectDate);
            }
            else if (_viewMode.Key == "week")
            {
                selectDate = _viewMode.Value.AddDays(-7);
                _viewMode = new KeyValuePair<string, DateTime>("week", selectDate);
            }
            else if (_viewMode.Key == "month")
            {
                selectDate = _viewMode.Value.AddMonths(-1);
                _viewMode = new KeyValuePair<string, DateTime>("month", selectDate);
            }

            cldChooseMonthOne.DateTime = _viewMode.Value;
            cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(1);
            cldChooseMonthThree.DateTime = _viewMode.Value.AddMonths(2);
            FillStorageCollection();

            cldChooseMonthOne.HighlightSelection = true;
            cldChooseMonthTwo.HighlightSelection = false;
            cldChooseMonthThree.HighlightSelection = false;
        }

        /// <summary>
        /// The live resize is allowed, but schedulerControl_AppointmentResized refuses the result,
        /// so the appointment ends up with its old length.
        /// </summary>
        private void schedulerControl_AppointmentResizing(object sender, AppointmentResizeEventArgs e)
        {
            e.Allow = true;
        }

        /// <summary>
        /// Appointments cannot be moved to another employee's column.
        /// </summary>
        private void schedulerControl_AllowAppointmentDragBetweenResources(object sender, AppointmentOperationEventArgs e)
        {
            e.Allow = false;
        }

        /// <summary>
        /// Left empty; status icons are painted in schedulerControl_CustomDrawAppointment instead.
        /// </summary>
        private void schedulerControl_InitAppointmentImages(object sender, AppointmentImagesEventArgs e)
        {
        }

        /// <summary>
        /// Pages only the three calendars back by one month; _viewMode and the scheduler stay as
        /// they are. The second and third calendars are computed from the first, so the three
        /// always show consecutive months.
        /// </summary>
        private void sbtnPrevMonth_Click(object sender, EventArgs e)
        {
            DateTime monthDate1 = cldChooseMonthOne.DateTime;
            cldChooseMonthOne.DateTime = monthDate1.AddMonths(-1);
            cldChooseMonthTwo.DateTime = cldChooseMonthOne.DateTime.AddMonths(1);
            cldChooseMonthThree.DateTime = cldChooseMonthOne.DateTime.AddMonths(2);

            ToggleHightlight(true);
        }

        private void sbtnNextMonth_Click(object sender, EventArgs e)
        {
            DateTime monthDate1 = cldChooseMonthOne.DateTime;
            cldChooseMonthOne.DateTime = monthDate1.AddMonths(1);
            cldChooseMonthTwo.DateTime = cldChooseMonthOne.DateTime.AddMonths(1);
            cldChooseMonthThree.DateTime = cldChooseMonthOne.DateTime.AddMonths(2);

            ToggleHightlight(true);
        }

        /// <summary>
        /// Adds one column per page, up to the visible count. If "show all" was on, it is switched
        /// off and the chosen size is set to the full count, so this click only leaves show-all
        /// mode. For example, with 8 visible and 6 chosen, the page becomes 7 and 7 is saved.
        /// </summary>
        private void sbtnPerPagePlus_Click(object sender, EventArgs e)
        {
            if(chkShowAll.Checked)
            {
                chkShowAll.Checked = false;
                _perPageResourceCurrent = _perPageResource;
            }

            if(_perPageResourceCurrent < _perPageResource)
            {
                schedulerControlV7.Views.DayView.ResourcesPerPage = ++_perPageResourceCurrent;

                sbtnClose.Enabled = false;
                // The setting is saved on a background thread after 200 ms, and that thread reads
                // _perPageResourceCurrent when it wakes, so rapid clicks save the latest value.
                // Close stays disabled until the thread re-enables it through Invoke, which needs
                // the form to still exist.
                new System.Threading.Thread(() =>
                {
                    System.Threading.Thread.Sleep(200);
                    _Di._configService.InsertOrUpdate("perPageResourceAppointmentEmployee", Globals.Site, Globals.Lang, _perPageResourceCurrent.ToString());
                    Invoke(new MethodInvoker(() => { sbtnClose.Enabled = true; }));
                }).Start();
            }
        }

        /// <summary>
        /// Removes one column per page, never below 5. Leaving show-all mode works the same way as
        /// in sbtnPerPagePlus_Click.
        /// </summary>
        private void sbtnPerPageMin_Click(object sender, EventArgs e)
        {
            if (chkShowAll.Checked)
            {
                chkShowAll.Checked = false;
                _perPageResourceCurrent = _perPageResource;
            }
            if (_perPageResourceCurrent > 5)
            {
                schedulerControlV7.Views.DayView.ResourcesPerPage = --_perPageResourceCurrent;

                sbtnClose.Enabled = false;
                new System.Threading.Thread(() =>
                {
                    System.Threading.Thread.Sleep(200);
                    _Di._configService.InsertOrUpdate("perPageResourceAppointmentEmployee", Globals.Site, Globals.Lang, _perPageResourceCurrent.ToString());
                    Invoke(new MethodInvoker(() => { sbtnClose.Enabled = true; }));
                }).Start();
            }
        }

        /// <summary>
        /// Colors a grid row by the display text of its "Status" column. Text containing
        /// "Available" or "Working" gets the matching global color; other rows keep the default
        /// background. All rows get black Tahoma 9 text.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                var colId = view.Columns[0];
                var status = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Status"]);
                var id = view.GetRowCellDisplayText(e.RowHandle, colId).ToInt(0);

                e.Appearance.ForeColor = Color.Black;
                e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Regular);

                if (status.Contains("Available"))
                {
                    e.Appearance.BackColor = Globals.ForeColorAvailable;
                }
                else if (status.Contains("Working"))
                {
                    e.Appearance.BackColor = Globals.ForeColorWorking;
                }
            }
        }

        /// <summary>
        /// Builds the appointment tooltip. If the hovered object is not an appointment, the cast
        /// fails and the handler returns, leaving the tooltip unchanged.
        /// </summary>
        private void toolTipControllerAppoint_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
            DevExpress.Utils.ToolTipController controller = (DevExpress.Utils.ToolTipController)sender;

            DevExpress.XtraScheduler.Drawing.AppointmentViewInfo appointmentView;
            try
            {
                appointmentView = (DevExpress.XtraScheduler.Drawing.AppointmentViewInfo)controller.ActiveObject;
            }
            catch
            {
                return;
            }
            if (appointmentView == null)
                return;

            if (toolTipControllerAppoint.ToolTipType == DevExpress.Utils.ToolTipType.Default)
            {
                e.IconType = ToolTipIconType.Information;
                e.ToolTip = appointmentView.Description;
            }
            if (toolTipControllerAppoint.ToolTipType == DevExpress.Utils.ToolTipType.SuperTip)
            {
                // ReLoadAppointmentSync joins the service names and the "Note:" line with "\n- ".
                // The first segment becomes the tooltip body and the second becomes a red footer.
                // Appending " \n- " and two empty strings makes sure indexes 0 and 1 exist
                // whatever SplitSafe drops. Time-off descriptions contain no "\n- ", so they end
                // up entirely in the body.
                var listString = (appointmentView.Description.GetString() + " \n- ").SplitSafe("\n- ").ToList();
                listString.Add(""); listString.Add("");
                var description = listString[0];
                var StatusApp = listString[1];

                SuperToolTip s = new SuperToolTip();
                SuperToolTipSetupArgs sts = new SuperToolTipSetupArgs();
                sts.Title.Text = appointmentView.DisplayText.GetString();
                sts.Title.Font = new Font("Times New Roman", 14);
                sts.Contents.Font = new Font("Times New Roman", 14);
                sts.Contents.Text = description;
                if (StatusApp.HasValue())
                {
                    sts.ShowFooterSeparator = true;
                    sts.Footer.Font = new Font("Times New Roman", 14);
                    sts.Footer.Appearance.ForeColor = Color.Red;
                    sts.Footer.Text = StatusApp;
                }
                else
                {
                    sts.ShowFooterSeparator = false;
                }

                s.Setup(sts);
                e.SuperTip = s;
            }
        }

        /// <summary>
        /// Reacts only to clicks on a day cell. The selected day of the first calendar becomes the
        /// new date, keeping the current mode key. In the "null" mode the key matches no branch, so
        /// _viewMode stays as it was.
        /// </summary>
        private void cldChooseDate_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.Controls.CalendarControl calendar = sender as DevExpress.XtraEditors.Controls.CalendarControl;
            MouseEventArgs mouse = e as MouseEventArgs;
            DevExpress.XtraEditors.Calendar.CalendarHitInfo hi = calendar.GetHitInfo(mouse);
            if (hi.HitTest == DevExpress.XtraEditors.Calendar.CalendarHitInfoType.Cell)
            {
                _dateChange = true;

                DateTime selectDate = cldChooseMonthOne.SelectionStart;
                if (_viewMode.Key == "day")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("day", selectDate);
                }
                else if (_viewMode.Key == "week")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("week", selectDate);
                }
                else if (_viewMode.Key == "month")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("month", selectDate);
                }

                cldChooseMonthOne.DateTime = _viewMode.Value;
                cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(1);
                cldChooseMonthThree.DateTime = _viewMode.Value.AddMonths(2);
                FillStorageCollection();

                cldChooseMonthOne.HighlightSelection = true;
                cldChooseMonthTwo.HighlightSelection = false;
                cldChooseMonthThree.HighlightSelection = false;
            }
        }

        /// <summary>
        /// Same as cldChooseDate_Click, but for the middle calendar. That calendar keeps its month;
        /// the first calendar moves to one month before the selected date and the third to one
        /// month after.
        /// </summary>
        private void cldChooseDateNext_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.Controls.CalendarControl calendar = sender as DevExpress.XtraEditors.Controls.CalendarControl;
            MouseEventArgs mouse = e as MouseEventArgs;
            DevExpress.XtraEditors.Calendar.CalendarHitInfo hi = calendar.GetHitInfo(mouse);
            if (hi.HitTest == DevExpress.XtraEditors.Calendar.CalendarHitInfoType.Cell)
            {
                _dateChange = true;

                DateTime selectDate = cldChooseMonthTwo.SelectionStart;
                if (_viewMode.Key == "day")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("day", selectDate);
                }
                else if (_viewMode.Key == "week")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("week", selectDate);
                }
                else if (_viewMode.Key == "month")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("month", selectDate);
                }

                cldChooseMonthOne.DateTime = _viewMode.Value.AddMonths(-1);
                cldChooseMonthThree.DateTime = _viewMode.Value.AddMonths(1);

                FillStorageCollection();

                cldChooseMonthOne.HighlightSelection = false;
                cldChooseMonthTwo.HighlightSelection = true;
                cldChooseMonthThree.HighlightSelection = false;
            }
        }

        /// <summary>
        /// After the ordering dialog confirms, rebuilds every resource column, since their order
        /// comes from TurnNo and the name keys.
        /// </summary>
        private void sbtnOrder_Click(object sender, EventArgs e)
        {
            LanviRix.Forms.Modules.Employees.frmOrderTechnician frm = new LanviRix.Forms.Modules.Employees.frmOrderTechnician();
            frm.ShowDialog();
            if (frm._IsOK)
            {
                LoadAllResource();
            }
        }

        /// <summary>
        /// Paints the whole appointment face. Status icons are stacked down the top-right corner
        /// and the text sits to their left. The status string is the comma-joined list of flags
        /// built in ReLoadAppointmentSync. Each icon is 24 pixels high with a 2-pixel gap, so
        /// successive icons start 0, 26 and 52 pixels down.
        /// </summary>
        private void schedulerControl_CustomDrawAppointment(object sender, CustomDrawObjectEventArgs e)
        {
            try
            {
                DevExpress.XtraScheduler.Drawing.AppointmentViewInfo vInfo = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.AppointmentViewInfo;
                if (vInfo == null) return;

                var appoint = vInfo.Appointment;
                var status = appoint.CustomFields["StatusApp"].GetString();
                if (status.HasValue())
                {
                    int hOffset = 0;
                    // The icon checks run in a fixed order, whatever the order of words in the
                    // status. At most one of Complete, Working, Check In and Confirm matches. For
                    // example, "Request, New Customer, Confirm" draws Confirm at the top, New
                    // Customer 26 pixels down and Request 52 pixels down.
                    if (status.Contains("BL"))
                    {
                        Rectangle element2Bounds = RectUtils.CutFromLeft(vInfo.InnerBounds, vInfo.InnerBounds.Width - 30);
                        element2Bounds = RectUtils.CutFromTop(vInfo.InnerBounds, hOffset);
                        element2Bounds = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), element2Bounds, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[8], element2Bounds);
                        hOffset += 24 + 2;
                    }

                    if (status.Contains("Complete"))
                    {
                        Rectangle element2Bounds = RectUtils.CutFromLeft(vInfo.InnerBounds, vInfo.InnerBounds.Width - 30);
                        element2Bounds = RectUtils.CutFromTop(vInfo.InnerBounds, hOffset);
                        element2Bounds = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), element2Bounds, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[6], element2Bounds);
                        hOffset += 24 + 2;
                    }
                    else if (status.Contains("Working"))
                    {
                        Rectangle element2Bounds = RectUtils.CutFromLeft(vInfo.InnerBounds, vInfo.InnerBounds.Width - 30);
                        element2Bounds = RectUtils.CutFromTop(vInfo.InnerBounds, hOffset);
                        element2Bounds = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), element2Bounds, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[5], element2Bounds);
                        hOffset += 24 + 2;
                    }
                    else if (status.Contains("Check In"))
                    {
                        Rectangle element2Bounds = RectUtils.CutFromLeft(vInfo.InnerBounds, vInfo.InnerBounds.Width - 30);
                        element2Bounds = RectUtils.CutFromTop(vInfo.InnerBounds, hOffset);
                        element2Bounds = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), element2Bounds, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[4], element2Bounds);
                        hOffset += 24 + 2;
                    }
                    else if (status.Contains("Confirm"))
                    {
                        Rectangle element2Bounds = RectUtils.CutFromLeft(vInfo.InnerBounds, vInfo.InnerBounds.Width - 30);
                        element2Bounds = RectUtils.CutFromTop(vInfo.InnerBounds, hOffset);
                        element2Bounds = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), element2Bounds, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[3], element2Bounds);
                        hOffset += 24 + 2;
                    }

                    if (status.Contains("Called"))
                    {
                        Rectangle element2Bounds = RectUtils.CutFromLeft(vInfo.InnerBounds, vInfo.InnerBounds.Width - 30);
                        element2Bounds = RectUtils.CutFromTop(vInfo.InnerBounds, hOffset);
                        element2Bounds = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), element2Bounds, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[9], element2Bounds);
                        hOffset += 24 + 2;
                    }

                    if (status.Contains("No Show") && !status.Contains("Complete") && !status.Contains("Working"))
                    {
                        Rectangle element2Bounds = RectUtils.CutFromLeft(vInfo.InnerBounds, vInfo.InnerBounds.Width - 30);
                        element2Bounds = RectUtils.CutFromTop(vInfo.InnerBounds, hOffset);
                        element2Bounds = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), element2Bounds, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[2], element2Bounds);
                        hOffset += 24 + 2;
                    }

                    if (status.Contains("New Customer"))
                    {
                        Rectangle element2Bounds = RectUtils.CutFromLeft(vInfo.InnerBounds, vInfo.InnerBounds.Width - 30);
                        element2Bounds = RectUtils.CutFromTop(vInfo.InnerBounds, hOffset);
                        element2Bounds = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), element2Bounds, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[1], element2Bounds);
                        hOffset += 24 + 2;
                    }

                    if (status.Contains("Online"))
                    {
                        Rectangle element2Bounds = RectUtils.CutFromLeft(vInfo.InnerBounds, vInfo.InnerBounds.Width - 30);
                        element2Bounds = RectUtils.CutFromTop(vInfo.InnerBounds, hOffset);
                        element2Bounds = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), element2Bounds, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[0], element2Bounds);
                        hOffset += 24 + 2;
                    }

                    // Request is drawn last, so the offset does not need to grow after it.
                    if (status.Contains("Request"))
                    {
                        Rectangle element2Bounds = RectUtils.CutFromLeft(vInfo.InnerBounds, vInfo.InnerBounds.Width - 30);
                        element2Bounds = RectUtils.CutFromTop(vInfo.InnerBounds, hOffset);
                        element2Bounds = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), element2Bounds, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[7], element2Bounds);
                    }
                }

                // The text is the subject, a blank line and the first description segment (the
                // service names). The second segment, the note, is drawn in red underneath. The
                // same split-and-pad step as in the tooltip keeps both indexes valid.
                var listString = (vInfo.Description.GetString() + " \n- ").SplitSafe("\n- ").ToList();
                listString.Add(""); listString.Add("");
                var description = vInfo.DisplayText + "\n\n" + listString[0];
                var StatusApp = listString[1];

                StringFormat format = vInfo.Appearance.TextOptions.GetStringFormat(TextOptions.DefaultOptionsMultiLine);
                format.Alignment = StringAlignment.Near;
                format.LineAlignment = StringAlignment.Near;
                RectangleF element1Bounds = new RectangleF();
                element1Bounds.Size = new Size(
                    vInfo.InnerBounds.Width, (int)e.Graphics.MeasureString(description, new Font("Tahoma", 10), vInfo.InnerBounds.Width, StringFormat.GenericTypographic).Height);
                RectangleF element2Bounds1 = new RectangleF();
                element2Bounds1.Size = new Size(
                    vInfo.InnerBounds.Width, (int)e.Graphics.MeasureString(StatusApp, new Font("Tahoma", 10), vInfo.InnerBounds.Width, StringFormat.GenericTypographic).Height);
                element2Bounds1.Height += 10;
                // When any status text exists, 24 pixels are kept free on the right for the icons.
                // The text height is measured in Tahoma 10 at the inner width, so the red note
                // starts directly below the measured block.
                Rectangle textBounds = RectUtils.CutFromRight(vInfo.InnerBounds, status.HasValue() ? 24 : 0);
                textBounds.Height = (int)element1Bounds.Size.Height;
                vInfo.Appearance.DrawString(e.Cache, description, textBounds, new Font("Tahoma", 10), format);
                if (StatusApp.HasValue())
                {
                    vInfo.Appearance.DrawString(e.Cache, StatusApp, new Rectangle(textBounds.X, textBounds.Y + textBounds.Height, textBounds.Width, (int)element2Bounds1.Height), new Font("Tahoma", 10), Brushes.Red, format);
                }

                // Marking the event handled after drawing a 3-pixel black border suppresses the
                // default drawing. If anything throws, Handled stays false, so the scheduler draws
                // the appointment itself.
                e.Cache.DrawRectangle(new Pen(new SolidBrush(Color.Black), 3), e.Bounds);
                e.Handled = true;
            }
            catch (Exception ex)
            {
                e.Handled = false;
                var s = ex.ToAllMessages();
            }
        }

        /// <summary>
        /// Fills the appointment background with the colors of its services. The fill uses the full
        /// appointment bounds, widened by a few pixels on each side to cover the borders.
        /// Appointments with no services get the default background, except time-off records
        /// ("offline"), which are painted gray.
        /// </summary>
        private void schedulerControl_CustomDrawAppointmentBackground(object sender, CustomDrawObjectEventArgs e)
        {
            try
            {
                DevExpress.XtraScheduler.Drawing.AppointmentViewInfo vInfo = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.AppointmentViewInfo;
                if (vInfo == null) return;

                Rectangle fullBounds = CalculateEntireAppointmentBounds(vInfo);
                var appoint = vInfo.Appointment;
                var services = appoint.CustomFields["Services"] as List<Tai.Core.Domain.Products.Product>;
                var remainHeight = fullBounds.Height + 2;
                // Rows are 15 minutes high, so one 30-minute block spans two rows. With a trackbar
                // value of 2, a row is 40 pixels and a 30-minute block is 80 pixels.
                var trackHeight = trackBarRowHeight.Value * 10 + 20;
                var timeHeight = trackHeight * 2;
                var y = fullBounds.Y - 1;
                var x = fullBounds.X - 8;
                var w = fullBounds.Width + 11;
                if (services == null || services.Count() == 0)
                {
                    var status = appoint.CustomFields["StatusApp"].GetString();
                    if (status == "offline")
                    {
                        e.DrawDefault();
                        Brush b = new SolidBrush(Color.Gray);
                        e.Cache.FillRectangle(b, new Rectangle(x, y, w, remainHeight));
                        e.Handled = true;
                    }
                    return;
                }
                else
                {
                    e.DrawDefault();
                }
                // A single service colors the whole appointment.
                if (services.Count() == 1)
                {
                    foreach (var s in services)
                    {
                        Brush b = new SolidBrush(GetColor(s.BackgroundColor));
                        e.Cache.FillRectangle(b, new Rectangle(x, y, w, remainHeight));
                    }
                }
                else
                {
                    // With several services, each gets a band of WorkTime / 30 blocks, using
                    // integer division, so 45 minutes counts as one block. The last band stretches
                    // to fill any leftover height. Once the area is used up, a band is cut to fit
                    // and later bands get no height. Example with 80-pixel blocks and a 252-pixel
                    // area: services of 30 and 60 minutes give bands of 80 and 172 pixels.
                    foreach (var s in services)
                    {
                        var time = s.WorkTime.ToInt(0);
                        var height = (time) / 30 * timeHeight;
                        remainHeight -= height;
                        if (remainHeight > 0)
                        {
                            if (services.IndexOf(s) + 1 == services.Count())
                            {
                                height += remainHeight;
                            }
                        }
                        else if (remainHeight < 0)
                        {
                            height += remainHeight;
                            remainHeight = 0;
                        }
                        else
                        {
                            height = 0;
                        }
                        Brush b = new SolidBrush(GetColor(s.BackgroundColor));
                        e.Cache.FillRectangle(b, new Rectangle(x, y, w, height));
                        y += height;
                    }
                }
                e.Handled = true;
            }
            catch (Exception ex)
            {
                var s = ex.ToAllMessages();
            }
        }

        /// <summary>
        /// Returns the rectangle the whole appointment would cover when only part of it is visible.
        /// A side with no border continues outside the view, so the hidden time is turned into
        /// pixels at the visible part's pixels-per-millisecond rate. Example: a 100-pixel part
        /// showing one hour of an appointment that began 30 minutes earlier gets a left offset of
        /// 50 pixels.
        /// </summary>
        static Rectangle CalculateEntireAppointmentBounds(DevExpress.XtraScheduler.Drawing.AppointmentViewInfo viewInfo)
        {
            int leftOffset = 0;
            int rightOffset = 0;

            double pixelsPerTick = viewInfo.Bounds.Width / viewInfo.Interval.Duration.TotalMilliseconds;

            if (!viewInfo.HasLeftBorder)
            {
                double partStartOffset = (viewInfo.Interval.Start - viewInfo.AppointmentInterval.Start).TotalMilliseconds;
                leftOffset = (int)(partStartOffset * pixelsPerTick);
            }
            if (!viewInfo.HasRightBorder)
            {
                double partEndOffset = (viewInfo.AppointmentInterval.End - viewInfo.Interval.End).TotalMilliseconds;
                rightOffset = (int)(partEndOffset * pixelsPerTick);
            }

            Rectangle viewInfoBounds = viewInfo.InnerBounds;
            return Rectangle.FromLTRB(viewInfoBounds.Left - leftOffset, viewInfoBounds.Y,
                viewInfoBounds.Right + rightOffset, viewInfoBounds.Bottom);
        }

        private void hScrollBarSchedule_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void timerClock_Tick(object sender, EventArgs e)
        {
            lblClock.Text = DateTime.Now.ToLongTimeString();
        }

        /// <summary>
        /// Thickens the line under each cell that ends on the hour: 4-pixel black, against 2-pixel
        /// silver for the other cells. With the 15-minute scale, every fourth line is thick.
        /// </summary>
        private void schedulerControl_CustomDrawTimeCell(object sender, CustomDrawObjectEventArgs e)
        {

            try
            {
                // Check that a cell is being drawn
                DevExpress.XtraScheduler.Drawing.TimeCell vInfo = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.TimeCell;
                if (vInfo == null) return;

                if (vInfo.Interval.End.Minute == 0)
                {
                    e.DrawDefault();
                    e.Graphics.DrawLine(e.Cache.GetPen(Color.Black, 4), new Point(e.Bounds.X, e.Bounds.Bottom), new Point(e.Bounds.Right, e.Bounds.Bottom));
                    e.Handled = true;
                }
                else
                {
                    e.DrawDefault();
                    e.Graphics.DrawLine(e.Cache.GetPen(Color.Silver, 2), new Point(e.Bounds.X, e.Bounds.Bottom), new Point(e.Bounds.Right, e.Bounds.Bottom));
                    e.Handled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Empties every context menu, so right-clicking the scheduler offers no commands.
        /// </summary>
        private void schedulerControl_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            e.Menu.Items.Clear();
        }

        /// <summary>
        /// Needs at least one selected appointment, because it reads index 0. It opens the date
        /// picker preset to that appointment's start.
        /// </summary>
        public void CopyHandler(object sender, EventArgs e)
        {
            Appointment apt = schedulerControlV7.SelectedAppointments[0];
            frmCalendar frm = new frmCalendar();
            frm._resultValue = apt.Start;
            frm.ShowDialog();
            if (frm._isOK)
            {
                var atSt = string.Format("{0:d}", frm._resultValue);
            }
        }

        /// <summary>
        /// Keeps the scheduler on _viewMode. A change nobody asked for, with _dateChange false, is
        /// reverted by setting Start back. A requested change adopts the first visible day when it
        /// differs from _viewMode, switches to day mode and refreshes. The flag is then cleared, so
        /// the next unrequested scroll is reverted again.
        /// </summary>
        private void schedulerControl_VisibleIntervalChanged(object sender, EventArgs e)
        {
            if (!_dateChange)
            {
                if (schedulerControlV7.Start != _viewMode.Value)
                {
                    schedulerControlV7.Start = _viewMode.Value;
                }
            }
            else
            {
                var periods = schedulerControlV7.ActiveView.GetVisibleIntervals();
                if (periods.Count > 0)
                {
                    DateTime newDate = periods[0].Start.Date;
                    if (_viewMode.Key != "null" && _viewMode.Value.Date != newDate)
                    {
                        _viewMode = new KeyValuePair<string, DateTime>("day", newDate);
                        cldChooseMonthOne.DateTime = _viewMode.Value;
                        cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(1);
                        FillStorageCollection();

                        cldChooseMonthOne.HighlightSelection = true;
                        cldChooseMonthTwo.HighlightSelection = false;
                    }
                }

                _dateChange = false;
            }
        }

        /// <summary>
        /// Applies the new row height (value * 10 + 20, so 2 gives 40 pixels, the designer
        /// default). It stores the value globally and saves it to configuration on every change,
        /// including the one made in Load.
        /// </summary>
        private void trackBarRowHeight_EditValueChanged(object sender, EventArgs e)
        {
            var trackHeight = trackBarRowHeight.Value * 10 + 20;
            schedulerControlV7.Views.DayView.RowHeight = trackHeight;

            Globals.RowHeightEmployee = trackBarRowHeight.Value;
            _Di._configService.InsertOrUpdate("rowHeightAppointmentEmpoyee", Globals.Site, Globals.Lang, trackBarRowHeight.Value.ToString());
        }

        private void chkDaysView_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Other screens signal appointment changes by increasing Globals.RefreshAppointment. A
        /// reload happens only when that counter is higher than the copy seen last time, and errors
        /// are logged instead of stopping the timer.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                if (Globals.RefreshAppointment > _refreshAppointment)
                {
                    _refreshAppointment = Globals.RefreshAppointment;
                    autoReload = true;
                    ReLoadAppointment();
                }
            }
            catch (Exception ex)
            {
                WriteLog("Appointments/frmListEmployee", "timerRefresh_Tick:1190", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Appointment/frmListEmployee", "timerRefresh_Tick:1190", ex.ToAllMessages());
            }
        }

        public void ReLoadAppointment()
        {
            ReLoadAppointmentSync();
        }

        /// <summary>
        /// Replaces every appointment in the storage with the records for the day in _viewMode. The
        /// day runs from midnight to one second after the end of the day. The WHERE clause keeps
        /// rows lying inside that window, rows starting at or after its start and ending at or
        /// after its end, rows spanning its start, and "off" rows spanning its start.
        /// </summary>
        public void ReLoadAppointmentSync()
        {
            autoReload = false;
            int appID = 0;
            var inUpdate = false;
            try
            {
                var from = _viewMode.Value.Date;
                var to = _viewMode.Value.Date.ToEndOfTheDay().AddSeconds(1);

                var appoints = _Di._appointmentService.GetList(@" WHERE ([StartDate] >= '{0}' AND [EndDate] <= '{1}')
                                                            OR ([StartDate] >= '{2}' AND [EndDate] >= '{3}' ) 
                                                            OR ([EndDate] >= '{4}' AND [StartDate] <= '{5}')
                                                            OR ([Company] = 'off' AND ([StartDate] <= '{6}' AND [EndDate] >= '{7}')) ".Build(
                                    from.DateTimeSQL(), to.DateTimeSQL(),
                                    from.DateTimeSQL(), to.DateTimeSQL(),
                                    from.DateTimeSQL(), from.DateTimeSQL(),
                                    from.DateTimeSQL(), from.DateTimeSQL()), "")
                                    .Select(i => i.CloneApi()).ToList();

                // Details for all loaded appointments are fetched in one IN query, then matched to
                // each appointment by AppointID.
                var appointIds = appoints.Select(i => i.Id).ToList();
                var allAppointmentDetail = _Di._appointmentDetailService.GetList(" WHERE [AppointID] IN ( {0} ) ".Build(appointIds.JoinSQL()), "");
                appoints.ForEach(i => i.AppointmentDetails = allAppointmentDetail.Where(d => d.AppointID.HasValue && d.AppointID.Value.Equals(i.Id)).ToList());

                // inUpdate records that both BeginUpdate calls are open. The finally block can
                // then close them if the rebuild throws, and a normal run, which closes them
                // itself, is not closed twice.
                schedulerControlV7.BeginUpdate();
                schedulerStorage.BeginUpdate();
                inUpdate = true;

                schedulerStorage.Appointments.Clear();

                foreach (var ap in appoints)
                {
                    // Remembers the id of the record being converted, so it is at hand in the
                    // catch block.
                    appID = ap.Id;

                    ap.Company = ap.Company.GetString();
                    var appDetailList = ap.AppointmentDetails.ToList();

                    DevExpress.XtraScheduler.Appointment apt = schedulerStorage.CreateAppointment(AppointmentType.Normal);
                    apt.SetId(ap.Id);

                    apt.Start = ap.StartDate;
                    apt.End = ap.EndDate;
                    // Records with no length are given 15 minutes, so they still show as one row
                    // in the 15-minute grid.
                    if (ap.EndDate <= ap.StartDate)
                    {
                        ap.EndDate = ap.StartDate.AddMinutes(15);
                        apt.End = ap.EndDate;
                    }

                    apt.StatusKey = 0;
                    apt.AllDay = false;
                    apt.HasReminder = false;
                    apt.PercentComplete = 0;
                    apt.TimeZoneId = Globals.TimeZoneID;

                    // Records without an employee get resource id 0. That id matches the first
                    // placeholder column when ReShowResources created one.
                    apt.ResourceId = ap.EmployeeID ?? 0;

                    // Time-off records get a fixed subject, a "From ... To ..." description and
                    // empty service and detail lists. Their "offline" status makes the background
                    // painter fill them gray.
                    if (ap.Company == "off")
                    {
                        apt.StatusKey = 7;
                        apt.LabelKey = 7;
                        apt.Subject = "Time Off";
                        apt.Location = "";
                        apt.Description = "From {0:G}\nTo {1:G}".Build(ap.StartDate, ap.EndDate);

                        apt.CustomFields["Services"] = new List<Tai.Core.Domain.Products.Product>();
                        apt.CustomFields["Details"] = new List<Tai.Core.Domain.Appointments.AppointmentDetail>();
                        apt.CustomFields["StatusApp"] = "offline";
                    }
                    else
                    {
                        // A detail's PID can hold several comma-separated ids, so all PIDs are
                        // joined and split again. For example, "3" and "4,7" give [3, 4, 7], which
                        // then select services from Globals.Services.
                        var arrayID = string.Join(",", appDetailList.Select(i => i.PID)).SplitSafe(",").Select(i => i.ToInt(0)).ToList();

                        var allProducts = Globals.Services.Where(i => arrayID.Contains(i.Id)).ToList();

                        var customer = _Di._customerService.CustomerFromCache(ap.CustomerID);

                        List<String> arr = new List<string>();

                        // The flags collected in arr become the "StatusApp" string that the draw
                        // handler searches for icon keywords. The label starts at 0 for new
                        // customers and 1 otherwise.
                        if (ap.CustomerID.HasValue && customer.CustomerType.Equals(CustomerType.BL))
                        {
                            arr.Add("BL");
                        }
                        if (appDetailList.Any(i => i.Request))
                        {
                            arr.Add("Request");
                        }
                        if (ap.OnlineCustomer)
                        {
                            arr.Add("Online");
                        }

                        if (ap.NewCustomer)
                        {
                            arr.Add("New Customer");
                            apt.LabelKey = 0;
                        }
                        else apt.LabelKey = 1;

                        // Only the first true state in this chain counts: Complete, then Working,
                        // Check In, Called, Confirm and No Show. Each state overrides the label,
                        // and Check In and No Show also set the status key to 2 and 3.
                        if (ap.Complete)
                        {
                            arr.Add("Complete");
                            apt.LabelKey = 6;
                        }
                        else if (ap.Working)
                        {
                            arr.Add("Working");
                            apt.LabelKey = 5;
                        }
                        else if (ap.CheckIn)
                        {
                            arr.Add("Check In");
                            apt.LabelKey = 4;
                            apt.StatusKey = 2;
                        }
                        else if (ap.Called)
                        {
                            arr.Add("Called");
                            apt.LabelKey = 7;
                        }
                        else if (ap.Confirm)
                        {
                            arr.Add("Confirm");
                            apt.LabelKey = 3;
                        }
                        else if (ap.NoShow)
                        {
                            arr.Add("No Show");
                            apt.LabelKey = 2;
                            apt.StatusKey = 3;
                        }

                        // The description is built as the service names, one per line, then "\n-
                        // ", then a "Note:" line. The tooltip and the draw handler split it on
                        // "\n- ". The note is the appointment's own description or, if it has none
                        // and customer notes are enabled, the customer's note with the highest Id.
                        List<String> arrDescription = new List<string>();
                        arrDescription.Add("{0}".Build(string.Join("\n", appDetailList.Select(i => i.Name))));
                        if (ap.Description.HasValue())
                        {
                            arrDescription.Add("Note: " + ap.Description);
                        }
                        else
                        {
                            if (Globals.ShowNoteCustomer && ap.CustomerID.HasValue && customer != null)
                            {
                                CustomerNote customerNote = customer.CustomerNotes
                                                                    .OrderByDescending(i => i.Id)
                                                                    .Take(1)
                                                                    .SingleOrDefault();
                                if (customerNote != null)
                                {
                                    arrDescription.Add("Note: " + customerNote.Note);
                                }
                            }
                        }
                        apt.Description = string.Join("\n- ", arrDescription);

                        // The subject is the start time, with the customer's full name on a second
                        // line when there is a customer.
                        if (ap.CustomerID.HasValue)
                        {
                            apt.Subject = "{0:hh:mm ttt}\n{1}".Build(ap.StartDate, customer.FullName);
                        }
                        else
                        {
                            apt.Subject = "{0:hh:mm ttt}".Build(ap.StartDate, ap.EndDate);
                        }
                        apt.Location = "";
                        apt.CustomFields["Services"] = allProducts.ToList();
                        apt.CustomFields["Details"] = appDetailList;
                        apt.CustomFields["StatusApp"] = string.Join(", ", arr);
                    }

                    schedulerStorage.Appointments.Items.Add(apt);
                }

                schedulerStorage.EndUpdate();
                schedulerControlV7.EndUpdate();
                inUpdate = false;

                // Refreshes resources, the label and the hours. No second reload happens, because
                // autoReload was cleared at the start.
                FillStorageCollection();
            }
            catch (Exception ex)
            {
                int a = appID;
                WriteLog("Appointments/frmList", "ReLoadAppointment:2655", ex.ToAllMessages());
            }
            finally
            {
                // An update still open after a failure is ended here.
                if (inUpdate)
                {
                    schedulerStorage.EndUpdate();
                    schedulerControlV7.EndUpdate();
                }
            }
        }

        private void sbtnSearchName_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills each employee header with that employee's BackgroundColor, once over the full
        /// bounds and once over a 2-pixel inset, using a gradient whose two ends are the same
        /// color. Placeholder columns and ids with no matching employee leave Handled false and get
        /// the default header. Captions are drawn rotated 270° only when columns sit side by side,
        /// in a grouped week or timeline view; the day view uses the horizontal branch.
        /// </summary>
        private void schedulerControlV7_CustomDrawResourceHeader(object sender, CustomDrawObjectEventArgs e)
        {
            SchedulerControl control = sender as SchedulerControl;
            DevExpress.XtraScheduler.Drawing.SchedulerHeader header = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.SchedulerHeader;

            DevExpress.Utils.AppearanceObject singleExternalHeaderAppearance = header.Appearance.HeaderCaption;
            SchedulerGroupType groupType = control.ActiveView.GroupType;
            bool isSchedulerSideBySideResourcesMode = (control.ActiveView is WeekView && groupType == SchedulerGroupType.Resource) ||
                (control.ActiveView is TimelineView && groupType != SchedulerGroupType.None);
            LinearGradientMode gradientMode = isSchedulerSideBySideResourcesMode ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical;
            var employee = Globals.Employees.Where(i => i.Id.Equals((header.Resource.Id.GetString().ToInt(0)))).Take(1).SingleOrDefault();
            if (employee == null)
            {
                e.Handled = false; return;
            }
            Color color = GetColor(employee.BackgroundColor);
            e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, color, color, gradientMode), e.Bounds);

            Rectangle boundsRect = Rectangle.Inflate(e.Bounds, -2, -2);
            e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, color, color, gradientMode), boundsRect);

            StringFormat format = singleExternalHeaderAppearance.TextOptions.GetStringFormat(TextOptions.DefaultOptionsCenteredWithEllipsis);
            if (isSchedulerSideBySideResourcesMode) e.Cache.DrawVString(header.Caption, singleExternalHeaderAppearance.Font, singleExternalHeaderAppearance.GetForeBrush(e.Cache), boundsRect, format, 270);
            else e.Cache.DrawString(header.Caption, singleExternalHeaderAppearance.Font, singleExternalHeaderAppearance.GetForeBrush(e.Cache), boundsRect, format);
            e.Handled = true;
        }

        /// <summary>
        /// Same as cldChooseDate_Click, but for the third calendar. The first and second calendars
        /// move to two months and one month before the selected date.
        /// </summary>
        private void cldChooseMonthThree_Click(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.Controls.CalendarControl calendar = sender as DevExpress.XtraEditors.Controls.CalendarControl;
            MouseEventArgs mouse = e as MouseEventArgs;
            DevExpress.XtraEditors.Calendar.CalendarHitInfo hi = calendar.GetHitInfo(mouse);
            if (hi.HitTest == DevExpress.XtraEditors.Calendar.CalendarHitInfoType.Cell)
            {
                _dateChange = true;

                DateTime selectDate = cldChooseMonthThree.SelectionStart;
                if (_viewMode.Key == "day")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("day", selectDate);
                }
                else if (_viewMode.Key == "week")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("week", selectDate);
                }
                else if (_viewMode.Key == "month")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("month", selectDate);
                }

                cldChooseMonthOne.DateTime = _viewMode.Value.AddMonths(-2);
                cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(-1);

                FillStorageCollection();

                cldChooseMonthOne.HighlightSelection = false;
                cldChooseMonthTwo.HighlightSelection = false;
                cldChooseMonthThree.HighlightSelection = true;
            }
        }

        /// <summary>
        /// Switches between putting every visible column on one page and using the user's chosen
        /// count, without changing either counter.
        /// </summary>
        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            schedulerControlV7.Views.DayView.ResourcesPerPage = chkShowAll.Checked ? _perPageResource : _perPageResourceCurrent;
        }
    }
}
