/*
 * Shows the salon's appointment scheduler and a paged list of technicians who have checked in
 * today, in one WinForms form built on DevExpress. Loading is deferred: the Load handler starts a
 * short background thread that marshals all setup back onto the UI thread. That setup configures
 * the storage mappings, time rulers and labels, attaches the storage change handlers, and then
 * jumps to today. The technician list is assembled from today's working employees and their
 * completed service totals, ordered as a queue and cut to the number of rows that fit in the grid.
 */
using LanviRix.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tai.Core.Domain.Employees;
using DevExpress.XtraGrid.Views.Layout;
using Tai.Core.Domain.Configs;
using Tai;
using Ninject;
using System.Net.NetworkInformation;
using Tai.Core.Domain.Customers;
using Tai.Services.Messages;
using DevExpress.XtraGrid.Views.Grid;
using Tai.Repositories.Reports;
using Tai.Core.Domain.Appointments;
using DevExpress.XtraScheduler;
using Tai.Services.Employees;
using System.Threading;
using Tai.Core.Domain.Orders;
using DevExpress.XtraGrid.Views.Base;
using Tai.Settings;
using DevExpress.XtraScheduler.Drawing;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmList : Forms.Base.FrmBase
    {
        /// <summary>
        /// Page count worked out by LoadTurn from the technician total and the rows that fit in the
        /// grid; it is used to clamp the current page and enable the next-page button.
        /// </summary>
        int _pageTurnTotal = 0;
        /// <summary>
        /// Set during load to every employee that is neither deleted nor paid by the hour.
        /// </summary>
        IEnumerable<Employee> _employeeList;
        /// <summary>
        /// Created in the constructor with progress reporting on, and wired to
        /// backgroundWorkerSync_DoWork.
        /// </summary>
        BackgroundWorker bWorker;

        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
        private DevExpress.XtraEditors.SimpleButton sbtnClose;
        private DevExpress.XtraEditors.CheckButton chkDaysView;
        private DevExpress.XtraEditors.CheckButton chkNailSalon;
        private DevExpress.XtraEditors.SimpleButton sbtnDatePrev;
        private System.Windows.Forms.Label lblDateView;
        private DevExpress.XtraEditors.SimpleButton sbtnToday;
        private DevExpress.XtraEditors.SimpleButton sbtnSearchName;
        private DevExpress.XtraEditors.Controls.CalendarControl cldChooseDate;
        private DevExpress.XtraEditors.SimpleButton sbtnPrevMonth;
        private DevExpress.XtraEditors.SimpleButton sbtnNextMonth;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private MyGridControl gcTurn;
        private MyGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.SimpleButton sbtnTurnPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnTurnNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.SimpleButton sbtnPerPageMin;
        private DevExpress.XtraEditors.SimpleButton sbtnPerPagePlus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.SimpleButton sbtnDateNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.Utils.ToolTipController toolTipControllerAppoint;
        private DevExpress.XtraEditors.Controls.CalendarControl cldChooseDateNext;
        private DevExpress.XtraEditors.SimpleButton sbtnOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblClock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private System.Windows.Forms.Timer timerClock;
        private DevExpress.XtraEditors.SimpleButton sbtnOff;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraEditors.TrackBarControl trackBarRowHeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraScheduler.SchedulerControl schedulerControlV7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton sbtnExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.SimpleButton sbtnDeleteHistory;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private System.Windows.Forms.Timer timerRefesh;
        private DevExpress.XtraEditors.SimpleButton sbtnSync;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSync;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraEditors.SimpleButton sbtnLog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;

        readonly Tai.Services.Products.IProductService _productService = GetInstance<Tai.Services.Products.IProductService>();
        readonly Tai.Services.Configs.IConfigService _configService = GetInstance<Tai.Services.Configs.IConfigService>();
        readonly Tai.Services.Employees.IEmployeeService _employeeService = GetInstance<Tai.Services.Employees.IEmployeeService>();
        readonly Tai.Services.Employees.IEmployeeHistoryService _employeeHistoryService = GetInstance<Tai.Services.Employees.IEmployeeHistoryService>();
        readonly Tai.Services.Customers.ICustomerService _customerService = GetInstance<Tai.Services.Customers.ICustomerService>();
        readonly Tai.Services.Customers.ICustomerNoteService _customerNoteService = GetInstance<Tai.Services.Customers.ICustomerNoteService>();
        readonly Tai.Services.Orders.IOrderDetailService _orderDetailService = GetInstance<Tai.Services.Orders.IOrderDetailService>();
        readonly Tai.Services.Appointments.IAppointmentService _appointmentService = GetInstance<Tai.Services.Appointments.IAppointmentService>();
        readonly Tai.Services.Appointments.IAppointmentDetailService _appointmentDetailService = GetInstance<Tai.Services.Appointments.IAppointmentDetailService>();
        readonly Tai.Services.Appointments.IAppointmentHistoryService _appointmentHistoryService = GetInstance<Tai.Services.Appointments.IAppointmentHistoryService>();
        readonly Tai.Services.Messages.IMessageService _messageService = GetInstance<Tai.Services.Messages.IMessageService>();

        /// <summary>
        /// Pairs a string with a date, starting as the text "null" and today's date.
        /// </summary>
        public KeyValuePair<string, DateTime> _viewMode = new KeyValuePair<string, DateTime>("null", DateTime.Today);

        /// <summary>
        ///     Constructors
        /// </summary>
        public frmList()
        {
            // Called before InitializeComponent, so it runs before any designer control exists.
            ChangeCultureAppointment();
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.None;
            isAppointment = true;
            // The worker only gets its DoWork handler here; nothing in the constructor starts it.
            bWorker = new BackgroundWorker();
            bWorker.WorkerReportsProgress = true;
            bWorker.DoWork += new DoWorkEventHandler(backgroundWorkerSync_DoWork);
        }

        /// <summary>
        /// Gives direct access to the scheduler's resource header settings.
        /// </summary>
        protected SchedulerResourceHeaderOptions ResourceHeaderOptions
        {
            get { return schedulerControlV7.OptionsView.ResourceHeaders; }
        }
        /// <summary>
        /// Keeps the selection highlight on exactly one of the two month calendars: true highlights
        /// the first and clears the second, false does the reverse.
        /// </summary>
        private void ToggleHightlight(bool toggleValue)
        {
            cldChooseDate.HighlightSelection = toggleValue;
            cldChooseDateNext.HighlightSelection = !toggleValue;
        }

        #region InitForm

        bool autoReload = true;
        /// <summary>
        /// One-based page of the technician grid; LoadTurn clamps it between 1 and the page count,
        /// and it drops to 0 when there are no technicians.
        /// </summary>
        int _pageTurnCurrent = 1;
        bool _actionRemove = false;
        /// <summary>
        /// Number of resources shown per page, copied from Globals.PerPageResource during load and
        /// 5 until then.
        /// </summary>
        public int _perPageResourceCurrent = 5;
        int _perPageResource = 0;
        bool _dateChange = false;
        int appointID = 0;
        int _totalAppoint = 0;
        int _turnSelected = 0;
        private System.ComponentModel.IContainer components = null;

        private void frmList_Load(object sender, EventArgs e)
        {
            // Without an API address the sync button's layout item is hidden and never shown.
            if (StringExtensions.IsEmpty(Globals.UrlAPI))
            {
                layoutControlItemSync.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            // The background thread only waits 200 ms and then hands everything to the UI thread
            // through Invoke, so Load returns at once and the form can appear before the heavier
            // setup runs.
            Thread t = new Thread(() =>
            {
                Thread.Sleep(200);
                Invoke((Action)(() =>
                {
                    try
                    {
                        // Drawing stays suspended through all of the setup and resumes once the
                        // timers have started.
                        SuspendUpdate.SuspendTN(this);

                        // A stored value of 0 means no per-page setting exists yet. The global is
                        // set to 5 and the field's current value, which starts at 5, is saved
                        // under "perPageResourceAppointment".
                        if (Globals.PerPageResource == 0)
                        {
                            Globals.PerPageResource = 5;
                            _configService.InsertOrUpdate("perPageResourceAppointment", Globals.Site, Globals.Lang, _perPageResourceCurrent.ToString());
                            _configService.Save();
                        }
                        _perPageResourceCurrent = Globals.PerPageResource;

                        // The row-height track bar starts at the height kept in Globals.RowHeight.
                        int h = Globals.RowHeight;
                        trackBarRowHeight.Value = h;

                        _employeeList = Globals.Employees.Where(i => !i.Deleted && !i.ByHour).ToList();
                        // Mappings, work hours and labels are set up before the resources load and
                        // before the storage is attached to the scheduler.
                        InitAppointments();
                        UpdateControls();
                        InitControlValues();
                        LoadAllResource();
                        // The storage handlers are attached only after the setup calls, so changes
                        // made while the data is first populated do not reach
                        // OnAppointmentChanged.
                        schedulerStorage.AppointmentsChanged += new PersistentObjectsEventHandler(OnAppointmentChanged);
                        schedulerStorage.AppointmentsInserted += new PersistentObjectsEventHandler(OnAppointmentInserted);
                        schedulerStorage.AppointmentsDeleted += new PersistentObjectsEventHandler(OnAppointmentDeleted);
                        schedulerControlV7.DataStorage = schedulerStorage;
                        // Runs the same handler as the Today button, so the opening view follows
                        // that button's logic.
                        sbtnToday_Click(sender, e);

                        timerClock.Start();
                        timerRefesh.Start();

                        SuspendUpdate.ResumeTN(this);

                        // A positive SyncAppointment count raises a desktop alert that includes
                        // the count in its text.
                        if (Globals.SyncAppointment > 0)
                        {
                            alertControl1.Show(this, Localization.Lang.appointment_new, string.Format(Localization.Lang.appointment_has_number, Globals.SyncAppointment), "", Properties.Resources.App_CheckIn);

                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure during setup is written to the error log under
                        // "Appointments" / "Load Form", with every nested message, and is also
                        // shown in a modal frmOK dialog.
                        _messageService.WriteLogError("Appointments", "Load Form", ex.ToAllMessages());
                        new frmOK(ex.ToAllMessages()).ShowDialog();
                    }
                    finally
                    { }
                }));
            });
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// Only clears the appointment service cache, so the next read goes back to the service's
        /// store instead of the cache.
        /// </summary>
        public void LoadAppointment()
        {
            _appointmentService.ClearCache();
        }

        /// <summary>
        /// Builds the technician queue for today: employees who have checked in, are not paid by
        /// the hour, are not locked and are set to work on today's weekday.
        /// </summary>
        private void LoadTurn()
        {
            try
            {
                DateTime dt = DateTime.Today;
                var emplsTemp = Globals.Employees.Where(i => i.TurnIn != null && !i.ByHour && !i.Locked);
                // Only the flag for today's weekday is checked. On a Sunday, for example, only
                // employees with WorkSunday set stay in the list.
                if (dt.DayOfWeek == DayOfWeek.Monday)
                    emplsTemp = emplsTemp.Where(i => i.WorkMonday);
                else if (dt.DayOfWeek == DayOfWeek.Tuesday)
                    emplsTemp = emplsTemp.Where(i => i.WorkTuesday);
                else if (dt.DayOfWeek == DayOfWeek.Wednesday)
                    emplsTemp = emplsTemp.Where(i => i.WorkWednesday);
                else if (dt.DayOfWeek == DayOfWeek.Thursday)
                    emplsTemp = emplsTemp.Where(i => i.WorkThursday);
                else if (dt.DayOfWeek == DayOfWeek.Friday)
                    emplsTemp = emplsTemp.Where(i => i.WorkFriday);
                else if (dt.DayOfWeek == DayOfWeek.Saturday)
                    emplsTemp = emplsTemp.Where(i => i.WorkSaturday);
                else if (dt.DayOfWeek == DayOfWeek.Sunday)
                    emplsTemp = emplsTemp.Where(i => i.WorkSunday);

                DateTime start = System.DateTime.Today;
                DateTime end = DateTimeExtensions.ToEndOfTheDay(System.DateTime.Today);

                // Sorting by TurnIn puts the earliest check-in first, and every later step keeps
                // that order between equal keys.
                var orderedEmpls = emplsTemp.Where(i => i.TurnIn != null && !i.ByHour && !i.Locked).OrderBy(i => i.TurnIn);
                IEnumerable<int> arrayEmployeeID = orderedEmpls.Select(i => i.Id);
                // Today's revenue comes from order details of type "S" that have an employee and
                // an order, whose order status is 4 and whose creation time falls between midnight
                // and the end of today, limited to the queued employees.
                List<OrderDetail> orderDetails = _orderDetailService.GetList(i => i.Type == "S" && i.EmployeeID != null && i.OID != null && i.Order.Status.Equals(4) && arrayEmployeeID.Contains(i.EmployeeID.Value) && i.CreatedDate.Value >= start && i.CreatedDate.Value <= end).ToList();
                List<LanviRix.Models.Entity.EmployeeTurn> employeeTurns = new List<LanviRix.Models.Entity.EmployeeTurn>();
                
                foreach (Employee employee in orderedEmpls.ToList())
                {
                    var items = orderDetails.Where(o => o.EmployeeID.Value.Equals(employee.Id));
                    // An employee's total is the sum of quantity times price. Two details of 2 ×
                    // 15 and 1 × 20 give 50, and an employee with no details gets 0.
                    decimal sumAmount = items.Count() > 0 ? items.Sum(o => o.Qualtity * o.Price) : 0;
                    employeeTurns.Add(new Models.Entity.EmployeeTurn()
                    {
                        Id = employee.Id,
                        FirstName = employee.FirstName,
                        LastName = employee.LastName,
                        NickName = employee.NickName,
                        TurnWork = employee.TurnWork,
                        TurnWorkTime = employee.TurnWorkTime,
                        TurnIn = employee.TurnIn,
                        Employee = employee,
                        TotalMoney = sumAmount
                    });
                }
                IEnumerable<LanviRix.Models.Entity.EmployeeTurn> t = null;
                // Technicians who are working right now are ordered by the time their current work
                // started.
                IEnumerable<LanviRix.Models.Entity.EmployeeTurn> l = employeeTurns.Where(i => i.TurnWork).OrderBy(i => i.TurnWorkTime);
                // Under the "money" sort, idle technicians with the lowest total today come first.
                // The ThenBy key is the same for every entry, so ties keep the check-in order.
                // Under any other setting the key is again the same for all, and the stable sort
                // leaves idle technicians in check-in order.
                if (Globals.SortTurn == "money")
                {
                    t = employeeTurns.Where(i => !i.TurnWork).OrderBy(i => i.TotalMoney).ThenBy(i => i.TurnIn != null);
                }
                else
                {
                    t = employeeTurns.Where(i => !i.TurnWork).OrderBy(i => i.TurnIn != null);
                }

                // Builds the final queue with all idle technicians first, followed by all working
                // ones.
                List<LanviRix.Models.Entity.EmployeeTurn> turt = new List<LanviRix.Models.Entity.EmployeeTurn>();
                foreach (LanviRix.Models.Entity.EmployeeTurn job in t)
                {
                    turt.Add(job);
                }
                foreach (LanviRix.Models.Entity.EmployeeTurn job in l)
                {
                    turt.Add(job);
                }
                int total = turt.Count();
                // Each row is taken to be 40 pixels tall, with 40 pixels kept back for the header.
                // A grid 200 pixels high therefore holds (200 − 40) / 40 = 4 rows, and at least
                // one row is always allowed.
                int perPage = (gcTurn.Height - 40) / 40;
                if (perPage < 1) perPage = 1;
                // Rounds the page count up. Seven technicians at 4 per page give 1 + 1 = 2 pages,
                // and none give 0 pages.
                _pageTurnTotal = ((total / perPage) + ((total % perPage) > 0 ? 1 : 0));
                // Keeps the current page inside the valid range after the list shrinks or grows.
                // With 0 pages the current page becomes 0, the Skip count below turns negative and
                // skips nothing, and the grid is left empty.
                if (_pageTurnCurrent > _pageTurnTotal)
                {
                    _pageTurnCurrent = _pageTurnTotal;
                }
                else if (_pageTurnCurrent < 1)
                {
                    _pageTurnCurrent = 1;
                }
                sbtnTurnNext.Enabled = _pageTurnCurrent < _pageTurnTotal;
                sbtnTurnPrev.Enabled = _pageTurnCurrent > 1;

                // Cuts the current page out of the queue and maps each entry to a grid row with a
                // display name, check-in time, status text and the employee's background color.
                var data = turt.Skip((_pageTurnCurrent - 1) * perPage).Take(perPage).Select(i => new LanviRix.Models.Entity.TechnicianGridView()
                {
                    Id = i.Id,
                    Name = DisplayName(i.FirstName, i.LastName, i.NickName),
                    Time = i.TurnIn,
                    Status = GetStatus(i.Employee),
                    Color =i.Employee.BackgroundColor
                }).ToList();

                // Clearing the data source before assigning the new list makes the grid rebind
                // even when the new list has the same shape as the old one.
                gcTurn.DataSource = null;
                gcTurn.DataSource = data;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Turns an employee's turn flags into the status text shown in the grid. The checks run in
        /// order, and the first match wins.
        /// </summary>
        private string GetStatus(Employee item)
        {
            // For hourly employees, being marked out comes first, then working (formatted with the
            // work start time), then available if checked in. If none apply, the text is empty.
            if (item.ByHour)
            {
                var s = "";
                if (item.TurnOut) s = Localization.Lang.turn_out;
                else if (item.TurnWork) s = string.Format(Localization.Lang.turn_working, item.TurnWorkTime);
                else if (item.TurnIn!=null) s = Localization.Lang.turn_available;
                
                return s;
            }
            else
            {
                // For other employees, working comes first, then available if checked in, and
                // otherwise out. TurnOut is never read for them.
                var s = Localization.Lang.turn_available;
                if (item.TurnWork) s = string.Format(Localization.Lang.turn_working, item.TurnWorkTime);
                else if (item.TurnIn != null) s = Localization.Lang.turn_available;
                else s = Localization.Lang.turn_out;

                return s;
            }
        }

        /// <summary>
        /// Prepares the scheduler's storage before data arrives: custom fields, the work-time
        /// window, field mappings and the tooltip style.
        /// </summary>
        private void InitAppointments()
        {
            // All three custom fields map to the same "DataFieldOne" source field.
            schedulerControlV7.Storage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("Details", "DataFieldOne"));
            schedulerControlV7.Storage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("Services", "DataFieldOne"));
            schedulerControlV7.Storage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("StatusApp", "DataFieldOne"));

            // Opening and closing times are formatted as HH:mm:ss and parsed back into times of
            // day. An opening time of 9:00 becomes "09:00:00", which is 9 hours. The Monday hours
            // are applied to every day shown.
            WorkTimeInterval interval = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.MonHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.MonHourClose)));
            schedulerControlV7.Views.DayView.WorkTime = interval;
            schedulerControlV7.Views.DayView.VisibleTime = interval;
            // The day view opens scrolled to 15 minutes before now. At 10:20, for example, the top
            // row is 10:05.
            schedulerControlV7.Views.DayView.TopRowTime = DateTime.Now.AddMinutes(-15).TimeOfDay;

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
            // An appointment's resource, which decides its column, comes from the "Technician"
            // field.
            mappings.ResourceId = "Technician";
            mappings.Status = "Status";
            mappings.Type = "EventType";

            toolTipControllerAppoint.ShowBeak = true;
            // The scheduler's own tooltips are switched off, and the separate controller is set to
            // show SuperTips above-left with a beak.
            schedulerControlV7.OptionsView.ToolTipVisibility = ToolTipVisibility.Never;
            toolTipControllerAppoint.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            toolTipControllerAppoint.ToolTipLocation = DevExpress.Utils.ToolTipLocation.TopLeft;
        }

        /// <summary>
        /// Fires for any change in storage, but only acts when exactly one appointment is selected.
        /// It copies just the selected appointment's subject to the stored record, saves it, clears
        /// the cache and then calls Sync.
        /// </summary>
        private void OnAppointmentChanged(object sender, PersistentObjectsEventArgs e)
        {
            if (schedulerControlV7.SelectedAppointments.Count == 1)
            {
                DevExpress.XtraScheduler.Appointment apm = schedulerControlV7.SelectedAppointments[0];
                // The scheduler's Id is read as text and converted to an int, giving 0 when the
                // conversion fails. A Find that returns null skips the update.
                int id = ConversionExtensions.ToInt(StringExtensions.GetString(apm.Id), 0);
                Tai.Core.Domain.Appointments.Appointment itemtemp = _appointmentService.Find(id);
                if (itemtemp != null)
                {
                    itemtemp.Subject = apm.Subject;
                    _appointmentService.Update(itemtemp);
                    _appointmentService.Save();
                    LoadAppointment();
                    Sync();
                }
            }
        }
        private void OnAppointmentInserted(object sender, PersistentObjectsEventArgs e)
        {
            if (schedulerControlV7.SelectedAppointments.Count == 1)
            {
                DevExpress.XtraScheduler.Appointment apm = schedulerControlV7.SelectedAppointments[0];
            }
        }
        private void OnAppointmentDeleted(object sender, PersistentObjectsEventArgs e)
        {

        }

        /// <summary>
        /// Applies the configured client time zone and rebuilds the appointment labels from
        /// settings.
        /// </summary>
        private void InitControlValues()
        {
            schedulerControlV7.OptionsBehavior.ClientTimeZoneId = Globals.TimeZoneID;

            // The caption of the first time ruler in the day, work-week and full-week views shows
            // the time zone ID as text.
            string strResource = schedulerControlV7.OptionsBehavior.ClientTimeZoneId.ToString();
            schedulerControlV7.DayView.TimeRulers[0].Caption = strResource;
            schedulerControlV7.WorkWeekView.TimeRulers[0].Caption = strResource;
            schedulerControlV7.FullWeekView.TimeRulers[0].Caption = strResource;

            // Names and colors are paired by position, and each label's ID is its index. A Label
            // value of 0 is therefore "New Customer" and 7 is "Offline". Both arrays must stay the
            // same length and in the same order.
            string[] strLabels = { "New Customer", "Old Customer", "No Show", "Confirm", "Check In", "Working", "Complete", "Offline" };
            // The Offline color falls back to "Red" when no offline color is configured, and two
            // of the other labels use fixed RGB values.
            Color[] colors = { GetColor(Globals.AppointmentColorNew, ""), GetColor(Globals.AppointmentColorOld, ""), GetColor(Globals.AppointmentColorNoShow, ""), GetColor("192, 192, 255", ""), GetColor(Globals.AppointmentColorCheckIn, ""), GetColor("255, 192, 192", ""), GetColor("192, 255, 192", ""), GetColor(Globals.AppointmentColorOffline.HasValue() ? Globals.AppointmentColorOffline : "Red", "") };
            IAppointmentLabelStorage storage = schedulerControlV7.Storage.Appointments.Labels;

            // Clearing the storage first replaces any existing labels, so the IDs run from 0 to 7
            // with no duplicates.
            storage.Clear();
            int len = strLabels.Length;
            for (int i = 0; i < len; i++)
            {
                IAppointmentLabel label = storage.CreateNewLabel(i, strLabels[i]);
                label.SetColor(colors[i]);
                storage.Add(label);
            }
        }

        private void UpdateControls()
        {
            SchedulerViewBase view = schedulerControlV7.ActiveView;
            SchedulerGroupType groupType = schedulerControlV7.GroupType;
        }

        #endregion
    }
}
