/*
 * Shows appointments in a DevExpress scheduler, with one column per employee, in a day view
 * grouped by resource. Load fills _employeeList, maps the storage fields and binds the storage to
 * appointments and employees read from a new data context. Each navigation handler follows the
 * same path: it updates _viewMode, sets the left calendar to that date and the right calendar one
 * month later, marks which calendar is highlighted, and calls FillStorageCollection.
 * FillStorageCollection first calls ReShowResources, which shows only employees who work on the
 * viewed weekday and pads the view with blank grey columns, and then moves the scheduler's Start.
 */
using System;
using System.Data.Entity;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;
using Tai;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using Tai.Data;
using DevExpress.XtraGrid;
namespace LanviRix.Forms.Modules.Appointments {
    public partial class frmListEmployeeTest : frmBaseSmall {
        private readonly Tai.Services.Products.IProductService _productService = _Di._productService;

        private readonly Tai.Services.Configs.IConfigService _configService = _Di._configService;


        private readonly Tai.Services.Employees.IEmployeeService _employeeService = _Di._employeeService;
        private readonly Tai.Services.Employees.IEmployeeHistoryService _employeeHistoryService = _Di._employeeHistoryService;
        private readonly Tai.Services.Customers.ICustomerService _customerService = _Di._customerService;
        private readonly Tai.Services.Orders.IOrderDetailService _orderDetailService = _Di._orderDetailService;
        private readonly Tai.Services.Appointments.IAppointmentService _appointmentService = _Di._appointmentService;
        private readonly Tai.Services.Appointments.IAppointmentDetailService _appointmentDetailService = _Di._appointmentDetailService;
        /// <summary>
        /// Employees that are neither deleted nor ByHour, filled in Load; ReShowResources filters
        /// it and fails if it is still null, so it depends on Load having run.
        /// </summary>
        private IEnumerable<Employee> _employeeList;
        /// <summary>
        /// InitializeComponent creates this storage inside components and assigns it to
        /// schedulerControlV7.Storage.
        /// </summary>
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
        /// <summary>
        /// Key is the view mode and Value is the first day shown. The key starts as "null", and the
        /// handlers only ever assign "day" or keep the existing key, so "week" and "month" are
        /// reachable only if other code sets them.
        /// </summary>
        public KeyValuePair<string, DateTime> _viewMode = new KeyValuePair<string, DateTime>("null", DateTime.Today);
        private bool _dateChange = false;
        public frmListEmployeeTest() {
            InitializeComponent();
            WindownState();
            FormBorderStyle = FormBorderStyle.None;

        }


        private void frmListEmployeeTest_Load(object sender, EventArgs e) {
            // LoadAllResource also excludes Locked employees; this list does not.
            _employeeList = Globals.Employees.Where(i => !i.Deleted && !i.ByHour).ToList();

            schedulerControlV7.OptionsBehavior.ClientTimeZoneId = Globals.TimeZoneID;
            // All three storage events go to one handler, which has an empty body, so inserts,
            // changes and deletes made in the scheduler cause no further action here.
            schedulerStorage.AppointmentsInserted += new PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsModified);
            schedulerStorage.AppointmentsChanged += new PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsModified);
            schedulerStorage.AppointmentsDeleted += new PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsModified);
            schedulerStorage.Appointments.Mappings.AllDay = "AllDay";
            schedulerStorage.Appointments.Mappings.AppointmentId = "Id";
            schedulerStorage.Appointments.Mappings.Description = "Description";
            schedulerStorage.Appointments.Mappings.End = "EndDate";
            schedulerStorage.Appointments.Mappings.Label = "Label";
            schedulerStorage.Appointments.Mappings.Location = "Location";
            schedulerStorage.Appointments.Mappings.RecurrenceInfo = "RecurrenceInfo";
            schedulerStorage.Appointments.Mappings.ReminderInfo = "ReminderInfo";
            // Each appointment joins the resource column whose Id equals its EmployeeID.
            schedulerStorage.Appointments.Mappings.ResourceId = "EmployeeID";
            schedulerStorage.Appointments.Mappings.Start = "StartDate";
            schedulerStorage.Appointments.Mappings.Status = "Status";
            schedulerStorage.Appointments.Mappings.Subject = "Subject";
            schedulerStorage.Appointments.Mappings.Type = "Type";
            schedulerStorage.Appointments.Mappings.TimeZoneId = "TimeZoneId";

            // These replace the resource Caption and Id mappings set in InitializeComponent; the
            // ParentId mapping set there stays in place.
            schedulerStorage.Resources.Mappings.Caption = "FullName";
            schedulerStorage.Resources.Mappings.Id = "Id";
            schedulerStorage.Resources.Mappings.Image = "Path";

            // A new context is created on every Load. Initialize(false) runs the database
            // initializer only if it has not already run for this context type, and Load() fills
            // each entity set's Local view so it can be read without further queries.
            TaiDataContext _context = new TaiDataContext();
            _context.Database.Initialize(false);
            _context.Appointments.Load();
            _context.Employees.Load();

            // The storage is bound to a projected copy of the loaded appointments, so edits made
            // in the scheduler do not flow back to the entity set. AllDay is always false, Type is
            // always 0, and every row uses the app-wide time zone.
            schedulerStorage.Appointments.DataSource = _context.Appointments.Local.Select(i => new {
                AllDay = false, i.Id, i.Description,
                i.EndDate, i.Label,
                i.Location, i.Email, i.Phone,
                i.EmployeeID,
                i.StartDate, i.Status, i.Subject,
                Type = 0,
                TimeZoneId = Globals.TimeZoneID
            }).ToList();
            // Resources bind to every loaded employee row, including deleted ones; ReShowResources
            // later hides the columns whose Id is not on the working list.
            schedulerStorage.Resources.DataSource = _context.Employees.Local;
        }


        private void schedulerStorage1_AppointmentsModified(object sender, PersistentObjectsEventArgs e) {
        }
        /// <summary>
        /// Rebuilds the resource list from Globals.Employees instead of from the bound data source,
        /// with captions built by DisplayName. Resource changes are made between SuspendTN and
        /// ResumeTN on the scheduler.
        /// </summary>
        public void LoadAllResource() {
            SuspendUpdate.SuspendTN(schedulerControlV7);
            schedulerStorage.Resources.Clear();
            // Employees with a positive TurnNo come first because the descending sort puts true
            // before false; ThenBy then orders by TurnNo. For TurnNo values 3, null, 1 and 0 the
            // order is 1, 3, null, 0, since a null TurnNo sorts before 0.
            List<Employee> _employeeTurns = Globals.Employees.Where(i => !i.Deleted && !i.ByHour && !i.Locked).OrderByDescending(i => i.TurnNo.HasValue && i.TurnNo.Value > 0).ThenBy(i => i.TurnNo).ToList();
            foreach (var employee in _employeeTurns) {
                Resource resourceEmployee = schedulerStorage.CreateResource(employee.Id);
                resourceEmployee.Visible = true;
                resourceEmployee.Caption = DisplayName(employee.FirstName, employee.LastName, employee.NickName, false);
                schedulerStorage.Resources.Add(resourceEmployee);
            }

            SuspendUpdate.ResumeTN(schedulerControlV7);
        }
        private void InitControlValues() {
            schedulerControlV7.OptionsBehavior.ClientTimeZoneId = Globals.TimeZoneID;

            schedulerControlV7.Views.DayView.TimeRulers[0].Caption = schedulerControlV7.OptionsBehavior.ClientTimeZoneId.ToString();
            schedulerControlV7.Views.WorkWeekView.TimeRulers[0].Caption = schedulerControlV7.OptionsBehavior.ClientTimeZoneId.ToString();
            schedulerControlV7.Views.FullWeekView.TimeRulers[0].Caption = schedulerControlV7.OptionsBehavior.ClientTimeZoneId.ToString();
        }
        /// <summary>
        /// Called at the start of every FillStorageCollection, so each date change recomputes which
        /// employee columns are visible.
        /// </summary>
        public void ReShowResources() {
            var employeesNoResource = _employeeList;
            // The working-day filter uses the weekday of the date shown in the view.
            var _viewVisible = _viewMode.Value;
            var _timeMax = DateTime.Today;

            // DayOfWeek always has one of the seven tested values, so exactly one weekday flag
            // filter applies on every call.
            if (_viewVisible.DayOfWeek == DayOfWeek.Monday)
                employeesNoResource = employeesNoResource.Where(i => i.WorkMonday);
            else if (_viewVisible.DayOfWeek == DayOfWeek.Tuesday)
                employeesNoResource = employeesNoResource.Where(i => i.WorkTuesday);
            else if (_viewVisible.DayOfWeek == DayOfWeek.Wednesday)
                employeesNoResource = employeesNoResource.Where(i => i.WorkWednesday);
            else if (_viewVisible.DayOfWeek == DayOfWeek.Thursday)
                employeesNoResource = employeesNoResource.Where(i => i.WorkThursday);
            else if (_viewVisible.DayOfWeek == DayOfWeek.Friday)
                employeesNoResource = employeesNoResource.Where(i => i.WorkFriday);
            else if (_viewVisible.DayOfWeek == DayOfWeek.Saturday)
                employeesNoResource = employeesNoResource.Where(i => i.WorkSaturday);
            else if (_viewVisible.DayOfWeek == DayOfWeek.Sunday)
                employeesNoResource = employeesNoResource.Where(i => i.WorkSunday);

            var employeeNaiLs = employeesNoResource.Select(i => i.Id).ToList();

            // The resources are copied to a list first, so removing items inside the loop does not
            // change the sequence being enumerated.
            List<Resource> _resources = schedulerStorage.Resources.Items.ToList();
            SuspendUpdate.SuspendTN(schedulerControlV7);
            foreach (var resourceItem in _resources) {
                // A positive Id is a real employee, shown only if that employee works on the
                // viewed weekday. An Id of 0 or below is a filler column from an earlier call and
                // is removed.
                if (resourceItem.Id.GetString().ToInt() > 0) {
                    resourceItem.Visible = employeeNaiLs.Contains(resourceItem.Id.GetString().ToInt());
                } else {
                    schedulerStorage.Resources.Items.Remove(resourceItem);
                }
            }
            // Only visible employee columns are counted; the fillers were removed above.
            var resoucreShow = schedulerStorage.Resources.Items.Where(i => i.Visible).Count();
            // add empty columns so the view is filled
            if ((schedulerControlV7.Width - 70) / 200 > resoucreShow) {
                // Each column is allowed 200 pixels after 70 are kept back for the time ruler. At
                // the designer width of 1063, (1063 - 70) / 200 = 4 with integer division, so when
                // 2 employees are visible, 2 blank columns are added.
                for (int j = 0; j < (schedulerControlV7.Width - 70) / 200 - resoucreShow; j++) {
                    // The ids j * -1 are 0, -1, -2 and so on. These are all 0 or below, so the
                    // next pass at the removal branch above deletes them before new fillers are
                    // added.
                    Resource resource = schedulerStorage.CreateResource(j * -1);
                    resource.Caption = "";
                    resource.SetColor(Color.LightGray);
                    schedulerStorage.Resources.Add(resource);
                }
            }
            SuspendUpdate.ResumeTN(schedulerControlV7);
            // This is set after every refresh and replaces the designer value of 4.
            schedulerControlV7.Views.DayView.ResourcesPerPage = 5;

        }
        /// <summary>
        /// Maps the storage to field names different from those set in Load: StartTime/EndTime
        /// instead of StartDate/EndDate, EventType and CarId for the type and resource, and
        /// ID/Model for resources. Whichever of the two runs last decides which field names the
        /// bound data must have.
        /// </summary>
        private void SetupMappings() {
            // Create mapping
            schedulerStorage.Appointments.Mappings.Subject = "Subject";
            schedulerStorage.Appointments.Mappings.Description = "Description";
            schedulerStorage.Appointments.Mappings.Location = "Location";
            schedulerStorage.Appointments.Mappings.Start = "StartTime";
            schedulerStorage.Appointments.Mappings.End = "EndTime";
            schedulerStorage.Appointments.Mappings.AllDay = "AllDay";
            schedulerStorage.Appointments.Mappings.Label = "Label";
            schedulerStorage.Appointments.Mappings.Status = "Status";
            schedulerStorage.Appointments.Mappings.Type = "EventType";
            schedulerStorage.Appointments.Mappings.RecurrenceInfo = "RecurrenceInfo";
            schedulerStorage.Appointments.Mappings.ReminderInfo = "ReminderInfo";
            schedulerStorage.Appointments.Mappings.ResourceId = "CarId";

            schedulerStorage.Resources.Mappings.Id = "ID";
            schedulerStorage.Resources.Mappings.Caption = "Model";
        }

        private void sbtnClose_Click(object sender, EventArgs e) {
            Close();
        }
        private void OnAppointmentChanged(object sender, PersistentObjectsEventArgs e) {
            if (schedulerControlV7.SelectedAppointments.Count == 1) {
                var _Appointment = schedulerControlV7.SelectedAppointments[0];
            }

        }

        private void OnAppointmentInserted(object sender, PersistentObjectsEventArgs e) {

            if (schedulerControlV7.SelectedAppointments.Count == 1) {
                var _Appointment = schedulerControlV7.SelectedAppointments[0];
            }
        }

        private void OnAppointmentDeleted(object sender, PersistentObjectsEventArgs e) {
        }

        /// <summary>
        /// Resets to a day view of today: both check buttons are unchecked, the calendars are
        /// re-synced, the scheduler is refreshed, and the left calendar is highlighted.
        /// </summary>
        private void sbtnToday_Click(object sender, EventArgs e) {
            _dateChange = true;
            _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);
            schedulerControlV7.ActiveViewType = SchedulerViewType.Day;
            schedulerControlV7.GroupType = SchedulerGroupType.Resource;
            chkNailSalon.Checked = false;
            chkDaysView.Checked = false;
            chkNailSalon.ForeColor = Color.Red;
            chkDaysView.ForeColor = Color.Black;
            cldChooseDate.DateTime = _viewMode.Value;
            cldChooseDateNext.DateTime = _viewMode.Value.AddMonths(1);
            FillStorageCollection();
            cldChooseDate.HighlightSelection = true;
            cldChooseDateNext.HighlightSelection = false;
        }



        #region ..
        /// <summary>
        /// Start and end are computed from _viewMode. Only start reaches the scheduler, while end
        /// is used only in the week label.
        /// </summary>
        private void FillStorageCollection() {
            try {
                ReShowResources();

                var start = DateTime.Today;
                var end = start.ToEndOfTheDay();
                // With the initial "null" key none of the branches match, so start stays today and
                // lblDateView keeps its current text.
                if (_viewMode.Key == "day") {
                    start = _viewMode.Value;
                    end = _viewMode.Value.ToEndOfTheDay();
                    lblDateView.Text = string.Format("{0:d}", start);
                } else if (_viewMode.Key == "week") {
                    start = _viewMode.Value;
                    end = _viewMode.Value.GetLastDayOfWeek().ToEndOfTheDay();
                    lblDateView.Text = string.Format("{0:d} - {1:d}", start, end);
                } else if (_viewMode.Key == "month") {
                    start = _viewMode.Value;
                    end = _viewMode.Value.GetLastDayOfMonth().ToEndOfTheDay();
                    // The month label shows the full month name, a comma and a four-digit year;
                    // the day and week labels use the culture's short date pattern.
                    lblDateView.Text = string.Format("{0:MMMM, yyyy}", start);
                }
                schedulerControlV7.Start = start;
            } catch { }
        }
        /// <summary>
        /// Steps back one unit of the current mode: one day, seven days or one calendar month. With
        /// the "null" key _viewMode does not change, but the calendars are still re-synced and the
        /// view refreshed.
        /// </summary>
        private void sbtnDatePrev_Click(object sender, EventArgs e) {
            _dateChange = true;
            var _setView = _viewMode.Value;
            if (_viewMode.Key == "day") {
                _setView = _viewMode.Value.AddDays(-1);
                _viewMode = new KeyValuePair<string, DateTime>("day", _setView);
            } else if (_viewMode.Key == "week") {
                _setView = _viewMode.Value.AddDays(-7);
                _viewMode = new KeyValuePair<string, DateTime>("week", _setView);
            } else if (_viewMode.Key == "month") {
                // AddMonths clamps to the length of the target month, so day 31 becomes day 30 in
                // a 30-day month, and later steps keep the clamped day.
                _setView = _viewMode.Value.AddMonths(-1);
                _viewMode = new KeyValuePair<string, DateTime>("month", _setView);
            }
            cldChooseDate.DateTime = _viewMode.Value;
            // The right calendar always shows the month after the left one.
            cldChooseDateNext.DateTime = _viewMode.Value.AddMonths(1);
            FillStorageCollection();
            cldChooseDate.HighlightSelection = true;
            cldChooseDateNext.HighlightSelection = false;
        }
        /// <summary>
        /// Mirror of sbtnDatePrev_Click, stepping forward by the same units.
        /// </summary>
        private void sbtnDateNext_Click(object sender, EventArgs e) {
            _dateChange = true;
            var _setView = _viewMode.Value;
            if (_viewMode.Key == "day") {
                _setView = _viewMode.Value.AddDays(1);
                _viewMode = new KeyValuePair<string, DateTime>("day", _setView);
            } else if (_viewMode.Key == "week") {
                _setView = _viewMode.Value.AddDays(7);
                _viewMode = new KeyValuePair<string, DateTime>("week", _setView);
            } else if (_viewMode.Key == "month") {
                _setView = _viewMode.Value.AddMonths(1);
                _viewMode = new KeyValuePair<string, DateTime>("month", _setView);
            }
            cldChooseDate.DateTime = _viewMode.Value;
            cldChooseDateNext.DateTime = _viewMode.Value.AddMonths(1);
            FillStorageCollection();
            cldChooseDate.HighlightSelection = true;
            cldChooseDateNext.HighlightSelection = false;
        }
        /// <summary>
        /// Highlights exactly one of the two calendars: true means the left one, false the right
        /// one.
        /// </summary>
        private void ToggleHightlight(bool toggleValue) {
            cldChooseDate.HighlightSelection = toggleValue;
            cldChooseDateNext.HighlightSelection = !toggleValue;
        }
        #endregion

        /// <summary>
        /// Pages only the two calendars back one month. _viewMode and the scheduler stay unchanged,
        /// and the selection highlight moves to the left calendar.
        /// </summary>
        private void sbtnPrevMonth_Click(object sender, EventArgs e) {
            var _month = cldChooseDate.DateTime;
            cldChooseDate.DateTime = _month.AddMonths(-1);
            cldChooseDateNext.DateTime = cldChooseDate.DateTime.AddMonths(1);
            ToggleHightlight(true);
        }

        /// <summary>
        /// Pages both calendars forward one month without changing _viewMode or the scheduler.
        /// </summary>
        private void sbtnNextMonth_Click(object sender, EventArgs e) {
            var _month = cldChooseDate.DateTime;
            cldChooseDate.DateTime = _month.AddMonths(1);
            cldChooseDateNext.DateTime = cldChooseDate.DateTime.AddMonths(1);
            ToggleHightlight(true);
        }

        private void cldChooseDate_Click(object sender, EventArgs e) {
            CalendarControl cc = sender as CalendarControl;
            MouseEventArgs cme = e as MouseEventArgs;
            // The click location is hit-tested, so clicks on headers or blank areas are ignored
            // and only a day cell changes the view.
            CalendarHitInfo hi = cc.GetHitInfo(cme);
            if (hi.HitTest == CalendarHitInfoType.DayCell) {
                _dateChange = true;
                // The picked day becomes the new view start and the current key is kept. Under the
                // "null" key no branch matches, so the click only re-syncs the calendars to the
                // old date.
                var _setView = cldChooseDate.SelectionStart;
                if (_viewMode.Key == "day") {
                    _viewMode = new KeyValuePair<string, DateTime>("day", _setView);
                } else if (_viewMode.Key == "week") {
                    _viewMode = new KeyValuePair<string, DateTime>("week", _setView);
                } else if (_viewMode.Key == "month") {
                    _viewMode = new KeyValuePair<string, DateTime>("month", _setView);
                }
                cldChooseDate.DateTime = _viewMode.Value;
                cldChooseDateNext.DateTime = _viewMode.Value.AddMonths(1);
                FillStorageCollection();
                cldChooseDate.HighlightSelection = true;
                cldChooseDateNext.HighlightSelection = false;
            }
        }

        private void cldChooseDateNext_Click(object sender, EventArgs e) {
            CalendarControl cc = sender as CalendarControl;
            MouseEventArgs cme = e as MouseEventArgs;
            CalendarHitInfo hi = cc.GetHitInfo(cme);
            if (hi.HitTest == CalendarHitInfoType.DayCell) {
                _dateChange = true;
                // The date comes from the right calendar, which is one month after the left one.
                var _setView = cldChooseDateNext.SelectionStart;
                if (_viewMode.Key == "day") {
                    _viewMode = new KeyValuePair<string, DateTime>("day", _setView);
                } else if (_viewMode.Key == "week") {
                    _viewMode = new KeyValuePair<string, DateTime>("week", _setView);
                } else if (_viewMode.Key == "month") {
                    _viewMode = new KeyValuePair<string, DateTime>("month", _setView);
                }
                // Only the left calendar is moved, to one month before the picked date; the right
                // calendar already shows the picked month, so the one-month gap is kept.
                cldChooseDate.DateTime = _viewMode.Value.AddMonths(-1);
                FillStorageCollection();
                cldChooseDate.HighlightSelection = false;
                cldChooseDateNext.HighlightSelection = true;
            }
        }


        /// <summary>
        /// Always returns to a day view of today. Start is set here directly and then again by
        /// FillStorageCollection. Both check buttons end unchecked, including this one.
        /// </summary>
        private void chkDaysView_Click(object sender, EventArgs e) {
            _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);
            schedulerControlV7.Start = _viewMode.Value;
            schedulerControlV7.ActiveViewType = SchedulerViewType.Day;
            schedulerControlV7.GroupType = SchedulerGroupType.Resource;
            chkNailSalon.Checked = false;
            chkDaysView.Checked = false;
            chkNailSalon.ForeColor = Color.Red;
            chkDaysView.ForeColor = Color.Black;
            cldChooseDate.DateTime = _viewMode.Value;
            cldChooseDateNext.DateTime = _viewMode.Value.AddMonths(1);
            FillStorageCollection();
            cldChooseDate.HighlightSelection = true;
            cldChooseDateNext.HighlightSelection = false;
        }

        private void chkNailSalon_Click(object sender, EventArgs e) {
            // Has no effect while the Day view is active; otherwise it resets to today the same
            // way as sbtnToday_Click.
            if (schedulerControlV7.ActiveViewType != SchedulerViewType.Day) {
                _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);
                schedulerControlV7.ActiveViewType = SchedulerViewType.Day;
                schedulerControlV7.GroupType = SchedulerGroupType.Resource;
                chkNailSalon.Checked = false;
                chkDaysView.Checked = false;
                chkNailSalon.ForeColor = Color.Red;
                chkDaysView.ForeColor = Color.Black;
                cldChooseDate.DateTime = _viewMode.Value;
                cldChooseDateNext.DateTime = _viewMode.Value.AddMonths(1);
                FillStorageCollection();
                cldChooseDate.HighlightSelection = true;
                cldChooseDateNext.HighlightSelection = false;
            }
        }
    }
}
