/*
 * Implements a DevExpress appointment screen built from a scheduler, a technician turn grid, a
 * waiting list and three month calendars. The constructor sets the culture, the window size, which
 * turn-grid column is visible and the starting tab. Load shows the form first, then runs the heavy
 * setup on the UI thread after a short delay. That setup maps the scheduler storage, loads
 * resources and the waiting list, attaches the storage events, jumps to today and starts the
 * timers. LoadTurn builds today's turn list from employees, their daily turn rows and the day's
 * service sales, using GetStatus for each row.
 */
using LanviRix.Localization;
using LanviRix.Models.Entity;
using LanviRix.Models.Entity.Sync;
using DevExpress.XtraScheduler;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Employees;
using LanviRix.Helpers;
using DevExpress.XtraEditors;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Orders;
using DevExpress.XtraBars.Alerter;
using LanviRix.Properties;
using System.Net.Http.Headers;
using Tai.Services;
using System.ComponentModel;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LanviRix.Forms.Main
{
    public partial class frmMain5 : LanviRix.Forms.Base.frmBase
    {
        private SchedulerStorage schedulerStorage;
        private SimpleButton sbtnDatePrev;
        private System.Windows.Forms.Label lblDateView;
        private SimpleButton sbtnToday;
        private SimpleButton sbtnSearchName;
        private DevExpress.XtraEditors.Controls.CalendarControl cldChooseMonthOne;
        private SimpleButton sbtnPrevMonth;
        private SimpleButton sbtnNextMonth;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private MyGridControl gcTurn;
        private MyGridView gridViewTurn;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private SimpleButton sbtnPerPageMin;
        private SimpleButton sbtnPerPagePlus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private SimpleButton sbtnDateNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.Utils.ToolTipController toolTipControllerAppoint;
        private DevExpress.XtraEditors.Controls.CalendarControl cldChooseMonthTwo;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblClock;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private System.Windows.Forms.Timer timerClock;
        private SimpleButton sbtnOff;
        private TrackBarControl trackBarRowHeight;
        private SchedulerControl schedulerControlV7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private System.Windows.Forms.Timer timerRefresh;
        private SimpleButton sbtnSync;
        private AlertControl alertControl1;
        private System.Windows.Forms.Timer timerAutoSync;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private MyGridControl gcWaitingList;
        private MyGridView myGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private SimpleButton sbtnUndo;
        private System.Windows.Forms.Timer timerSignIn;
        private SimpleButton sbtnSignIn;
        private SimpleButton sbtnWaitingLog;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelFunction;
        private SimpleButton sbtnOpenDrawer;
        private SimpleButton sbtnExit;
        private SimpleButton sbtnMinimize;
        private SimpleButton sbtnTurnIn;
        private SimpleButton sbtnTurnOut;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.Controls.CalendarControl cldChooseMonthThree;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private SimpleButton sbtnShowMore;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private SimpleButton sbtnCombine;
        private CheckEdit chkShowAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pairs a view-mode key with a date; it starts as the literal text "null" with today's
        /// date.
        /// </summary>
        public KeyValuePair<string, DateTime> _viewMode = new KeyValuePair<string, DateTime>("null", DateTime.Today);

        /// <summary>
        /// Paging state for the turn list: the total starts at 0 and the current page is 1-based.
        /// </summary>
        private int _pageTurnTotal = 0;

        private int _pageTurnCurrent = 1;

        /// <summary>
        /// Filled in the deferred load step with employees that are neither deleted nor ByHour.
        /// </summary>
        private IEnumerable<Employee> _employeeAllList;

        private List<LanviRix.Models.Entity.EmployeeWorkTime> _employeeWorkTimes = new List<LanviRix.Models.Entity.EmployeeWorkTime>();

        /// <summary>
        /// Refresh intervals are copied from Globals once, when the form is constructed, so later
        /// changes to Globals do not reach this form instance.
        /// </summary>
        private int _refreshAppointment = Globals.RefreshAppointment;
        private int _refreshEmployee = Globals.RefreshEmployee;
        private int _refreshSignIn = Globals.RefreshSignIn;

        private bool autoReload = true;
        private bool _actionRemove = false; // khi kéo rã khách hàng ra DeletedResource

        /// <summary>
        /// Replaced in the deferred load step by Globals.PerPageResource, or by 50 when that
        /// setting is 0.
        /// </summary>
        public int _perPageResourceCurrent = 5; // so luong hien tai

        private int _perPageResource = 0; // so luong thay doi

        /// <summary>
        /// Created in Load with progress reporting and backgroundWorkerCheck_DoWork as its work
        /// handler; Load does not start it.
        /// </summary>
        private BackgroundWorker bWorker;

        private bool _dateChange = false;

        private int _appointmentIDCopy = 0;

        private int _resourceIDHover = 0;

        private DateTime _dateTimeHover = DateTime.Now;

        private List<AppointmentSync> listSync = new List<AppointmentSync>();

        private int _signinIDLast = 0;

        private int _checkSignInID = 0;

        /// <summary>
        /// Starts at -1, which is not a valid zero-based row position.
        /// </summary>
        private int _checkedSignInRowIndex = -1;

        public List<SignInUndoView> _signInUndoList = new List<SignInUndoView>();

        private List<TurnUndoView> _turnUndoList = new List<TurnUndoView>();

        private int _turnSelected = 0;

        public frmMain5()
        {
            // Runs before InitializeComponent, so the culture is already set when the
            // designer-built controls are created.
            Globals.ChangeCultureAppointment();
            InitializeComponent();
            WindownState(); // size man hinh
            isAppointment = true;

            // Exactly one of the two turn-grid columns is hidden: the default sort hides TotalTurn
            // and any other sort hides Time. This matches LoadTurn, which orders by TotalTurn only
            // when the default sort is off.
            if (Globals.TechnicianTurnSortDefault)
                gridViewTurn.Columns["TotalTurn"].Visible = false;
            else
                gridViewTurn.Columns["Time"].Visible = false;
            // tab mac dinh hien tai
            switch (Globals.TabAppointmentDefault)
            {
                // Only the values 0, 1 and 2 select a tab; any other value leaves the tab chosen
                // in the designer.
                case 0:
                    tabbedControlGroup1.SelectedTabPageIndex = 0;
                    break;
                case 1:
                    tabbedControlGroup1.SelectedTabPageIndex = 1;
                    break;
                case 2:
                    tabbedControlGroup1.SelectedTabPageIndex = 2;
                    break;
            }
        }

        private void frmMain5_Load(object sender, EventArgs e)
        {
            bWorker = new BackgroundWorker();
            bWorker.WorkerReportsProgress = true;
            bWorker.DoWork += new DoWorkEventHandler(backgroundWorkerCheck_DoWork);

            // Applies the role-based button states straight away; the deferred block calls it
            // again once the form is showing.
            DisableFunction();

            // With no API URL configured, the sync button is turned off.
            if (Globals.UrlAPI.IsEmpty())
            {
                sbtnSync.Enabled = false;
            }

            // load phải chạy thread thì phần footer kip load
            Thread t = new Thread
            (
                () =>
                {
                    // The 200 ms pause lets the form finish showing first. Invoke then marshals
                    // the whole block back to the UI thread, so the new thread only provides the
                    // delay and touches no controls itself.
                    System.Threading.Thread.Sleep(200);
                    this.Invoke((MethodInvoker)(() =>
                    {
                        try
                        {
                            SuspendUpdate.SuspendTN(this);// not refresh data when databegin=====================
                            DisableFunction();
                            // tat load khi thay doi
                            _perPageResourceCurrent = Globals.PerPageResource;
                            // A stored value of 0 counts as unset. For example, 0 becomes 50,
                            // which is saved in the config under "perPageResourceAppointment" for
                            // the current site and language and also kept in Globals and in the
                            // field.
                            if (Globals.PerPageResource == 0)
                            {
                                Globals.PerPageResource = 50;
                                _perPageResourceCurrent = 50;
                                _Di._configService.InsertOrUpdate("perPageResourceAppointment", Globals.Site, Globals.Lang, _perPageResourceCurrent.ToString(), "");
                            }
                            trackBarRowHeight.Value = Globals.RowHeight;

                            _employeeAllList = Globals.Employees.Where(i => !i.Deleted && !i.ByHour).ToList();

                            // The custom field and storage mappings are set up here, before
                            // resources load and before the storage is assigned to the scheduler
                            // further down.
                            InitAppointments();
                            UpdateControls();
                            InitControlValues();

                            // load cac thanh phan
                            LoadAllResource();
                            // The change, insert and delete handlers are attached only after
                            // LoadAllResource has run, and before the storage is bound to the
                            // scheduler control.
                            schedulerStorage.AppointmentsChanged += OnAppointmentChanged; // su kien thay doi storage
                            schedulerStorage.AppointmentsInserted += OnAppointmentInserted;
                            schedulerStorage.AppointmentsDeleted += OnAppointmentDeleted;
                            schedulerControlV7.DataStorage = schedulerStorage;

                            LoadWaitingList();

                            // Resumes the updates suspended at the start of the block; from here
                            // on, layout and data changes show on screen again.
                            SuspendUpdate.ResumeTN(this, 0);

                            // today
                            sbtnToday_Click(sender, e);

                            timerClock.Start();// bat dau chay clock
                            timerSignIn.Start(); // tu dong load sign in

                            // The refresh timer ticks every second (1000 ms) and the auto-sync
                            // timer every 5 seconds (5000 ms).
                            timerRefresh.Interval = 1000; // mac dinh
                            timerRefresh.Start();

                            // A positive pending-sync count shows a desktop alert with that count
                            // inserted into the localized message.
                            if( Globals.SyncAppointment > 0)
                            {
                                alertControl1.Show(this, LanviRix.Localization.Lang.appointment_new, string.Format(LanviRix.Localization.Lang.appointment_has_number,Globals.SyncAppointment), "", Resources.App_CheckIn);
                            }
                            timerAutoSync.Interval = 5000;
                            timerAutoSync.Start();
                        }
                        catch (Exception ex)
                        {
                            // The exception is caught inside the invoked block on the UI thread,
                            // so it never reaches the worker thread. It is written to the local
                            // log and the message service, then shown in a modal dialog.
                            WriteLog("Appointments/frmMain5", "Load Form:165", ex.ToAllMessages());
                            _Di._messageService.WriteLogError("Appointments", "Load Form", ex.ToAllMessages());
                            new frmOK(ex.ToAllMessages()).ShowDialog();
                        }
                    }));
                }
            );
            // As a background thread it does not keep the process alive if the form closes during
            // the delay.
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// Gives derived forms direct access to the scheduler's resource header options without
        /// exposing the control.
        /// </summary>
        protected SchedulerResourceHeaderOptions ResourceHeaderOptions
        {
            get { return schedulerControlV7.OptionsView.ResourceHeaders; }
        }

        /// <summary>
        /// The first calendar takes the value and the other two take its opposite, so true
        /// highlights only the first calendar and false highlights only the second and third.
        /// </summary>
        private void ToggleHightlight(bool toggleValue)
        {
            cldChooseMonthOne.HighlightSelection = toggleValue;
            cldChooseMonthTwo.HighlightSelection = !toggleValue;
            cldChooseMonthThree.HighlightSelection = !toggleValue;

        }

        /// <summary>
        /// Each button's Visible or Enabled state follows whether the licence role list contains
        /// one specific key. The keys are used exactly as listed here.
        /// </summary>
        private void DisableFunction()
        {
            sbtnWaitingLog.Visible = Globals.LisenceRoleFunction.Contains("appointment_employee");
            sbtnTurnIn.Enabled = Globals.LisenceRoleFunction.Contains("turnin");
            sbtnTurnOut.Enabled = Globals.LisenceRoleFunction.Contains("turnout");
            sbtnSearchName.Visible = Globals.LisenceRoleFunction.Contains("openturn");
            sbtnCombine.Enabled = Globals.LisenceRoleFunction.Contains("report");
            sbtnSync.Enabled = Globals.LisenceRoleFunction.Contains("expense");


            sbtnOff.Enabled = Globals.LisenceRoleFunction.Contains("tracker");

            sbtnOpenDrawer.Enabled = Globals.LisenceRoleFunction.Contains("opendrawer");

            // A single "signin" check drives three controls at once: undo, sign-in and the
            // waiting-list grid.
            sbtnUndo.Enabled = sbtnSignIn.Enabled = gcWaitingList.Enabled = Globals.LisenceRoleFunction.Contains("signin");
        }

        public void LoadAppointment()
        {
            _Di._appointmentService.ClearCache();
            ReLoadAppointment();
        }

        /// <summary>
        /// Builds today's turn panel. Available technicians are listed first, in the configured
        /// order, followed by technicians who are currently working.
        /// </summary>
        private void LoadTurn()
        {
            try
            {
                DateTime timeInfo = DateTime.Today;
                DateTime timeTo = timeInfo.Date.ToEndOfTheDay();

                // Only employees who have turned in today and are neither ByHour nor Locked are
                // included, ordered by turn-in time.
                List<Employee> employeeTurns = Globals.EmployeeTodays.Where(i => i.TurnIn.HasValue && !i.ByHour && !i.Locked).OrderBy(i => i.TurnIn).ToList();
                List<int> employeeIDs = employeeTurns.Select(i => i.Id).ToList();
                // A 0 is added when no employee qualifies, so the SQL "IN ( ... )" lists below are
                // never empty. For example, no employees gives "IN ( 0 )".
                if (!employeeIDs.Any())
                    employeeIDs.Add(0);

                DateTime date = timeInfo.Date;
                // Reads the per-employee turn rows for today's date only; TotalTurn is taken from
                // these rows.
                List<Tai.Core.Domain.Employees.EmployeeTurn> employeeTurnDays = _Di._employeeTurnService.GetList(string.Format(" WHERE [EmployeeID] IS NOT NULL AND [EmployeeID] IN ( {0} ) AND [Date] = '{1}' ", string.Join(",", employeeIDs), date.DateSQL()),"" ).ToList();

                // Reads detail rows of type 'S' for today's employees, created between the start
                // and the end of today, whose order has status 4.
                var orderDetails = _Di._orderDetailService.GetList(string.Format(
                                                                        @" WHERE [Type] = 'S' AND [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) 
                                                                        AND [EmployeeID] IS NOT NULL AND [EmployeeID] IN ({0}) 
                                                                        AND [CreatedDate] >= '{1}'
                                                                        AND [CreatedDate] <= '{2}' ", string.Join(",", employeeIDs), timeInfo.DateTimeSQL(), timeTo.DateTimeSQL()), "").ToList();
                List<EmployeeTurnView> employeeTurnsPanel = new List<EmployeeTurnView>();
                foreach (Employee item in employeeTurns)
                {
                    // Value is read without a null check because the query above excludes null
                    // EmployeeID.
                    var orders = orderDetails.Where(o => o.EmployeeID.Value.Equals(item.Id));
                    // Money is the sum of quantity times price. For example, 2 × 15 plus 1 × 20
                    // gives 50; an employee with no rows gets 0.
                    decimal priceTotal = orders.Count() > 0 ? orders.Sum(o => o.Qualtity * o.Price) : 0;
                    // An employee with no turn row for today gets a new EmployeeTurn, so TotalTurn
                    // takes that object's default value.
                    var employeeTurnDay = employeeTurnDays.Where(i => i.EmployeeID.Value.Equals(item.Id)).Take(1).SingleOrDefault() ?? new Tai.Core.Domain.Employees.EmployeeTurn();
                    employeeTurnsPanel.Add(new EmployeeTurnView
                    {
                        Id = item.Id,
                        FirstName = item.FirstName,
                        LastName = item.LastName,
                        NickName = item.NickName,
                        TurnWork = item.TurnWork,
                        TurnWorkTime = item.TurnWorkTime,
                        TurnIn = item.TurnIn,
                        TurnAvailable = item.TurnAvailable,
                        Employee = item,
                        TotalMoney = priceTotal,
                        Order = item.OrderFirstName,
                        TotalTurn = employeeTurnDay.TotalTurn,
                        ClockInFirst = item.ClockInFirst
                    });
                }

                // Employees who are currently working are ordered by OrderFirstName, copied into
                // Order above.
                IEnumerable<EmployeeTurnView> turnWorking =
                   employeeTurnsPanel.Where(i => i.TurnWork).OrderBy(i => i.Order);
                IEnumerable<EmployeeTurnView> turnIns;
                // With the default sort off, available employees are ordered by TotalTurn, cast to
                // int, and ties go to the earliest ClockInFirst.
                if (Globals.TechnicianTurnSortDefault == false)
                {
                    // ko sap xep theo default thi sort binh thuong
                    turnIns = employeeTurnsPanel.Where(i => !i.TurnWork).OrderBy(i => (int)i.TotalTurn).ThenBy(i => i.ClockInFirst);
                }
                else
                {
                    turnWorking = turnWorking.OrderBy(i => i.Order).ToList();
                    // Under the default sort, Globals.SortTurn picks the key. "money" orders by
                    // TotalMoney then turn-in time, "complete" orders by turn-in time only, and
                    // any other value orders by TurnWorkTime then turn-in time.
                    if (Globals.SortTurn == "money") // sap xep theo tien
                    {
                        turnIns = employeeTurnsPanel.Where(i => !i.TurnWork).OrderBy(i => i.TotalMoney).ThenBy(i => i.TurnIn);
                    }
                    else if (Globals.SortTurn == "complete")// sap xep theo complete
                    {
                        turnIns = employeeTurnsPanel.Where(i => !i.TurnWork).OrderBy(i => i.TurnIn);
                    }
                    else // sap xep theo time
                    {
                        turnIns = employeeTurnsPanel.Where(i => !i.TurnWork).OrderBy(i => i.TurnWorkTime).ThenBy(i => i.TurnIn);
                    }
                }

                // Available employees are added first and working employees after them, so the
                // working group always sits at the bottom of the grid.
                List<EmployeeTurnView> turnList = new List<EmployeeTurnView>();

                foreach (var item in turnIns)
                {
                    turnList.Add(item);
                }

                foreach (var item in turnWorking)
                {
                    turnList.Add(item);
                }

                // Line breaks in display names are turned into spaces so each name fits on one
                // grid line. Time shows TurnWorkTime only when SortTurn is "default"; otherwise it
                // shows TurnAvailable.
                List<TechnicianGridView> technicianGridViews = turnList.Select(i => new TechnicianGridView
                {
                    Id = i.Id,
                    Name = DisplayName(i.FirstName, i.LastName, i.NickName, false).Replace("\n", " "),
                    Time = Globals.SortTurn == "default" ? i.TurnWorkTime : i.TurnAvailable,
                    Status = GetStatus(i.Employee),
                    Color = i.Employee.BackgroundColor,
                    TotalTurn = i.TotalTurn
                }).ToList();

                // The top visible row is saved, the grid is rebound through null and then
                // restored, so the list keeps its scroll position after each refresh.
                int vi = gridViewTurn.TopRowIndex;
                gcTurn.BeginUpdate();
                gcTurn.DataSource = null;
                gcTurn.DataSource = technicianGridViews;
                gridViewTurn.TopRowIndex = vi;
                gcTurn.EndUpdate();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// ByHour employees get the turn-out text when TurnOut is set, "Working" when TurnWork is
        /// set, and the available text when they have a TurnIn; otherwise they get an empty string.
        /// All other employees ignore the TurnOut flag: they are Working, available with a TurnIn,
        /// or turned out without one.
        /// </summary>
        private string GetStatus(Employee item)
        {
            if (item.ByHour)
            {
                string status = "";

                if (item.TurnOut)
                    status = Lang.turn_out;
                else
                {
                    if (item.TurnWork)
                        status = "Working";
                    else
                    {
                        if (item.TurnIn.HasValue)
                            status = Lang.turn_available;
                    }
                }

                return status;
            }

            // This initial value is always overwritten by the branch below.
            string statusName = Lang.turn_available;

            if (item.TurnWork)
                statusName = "Working";
            else
            {
                if (item.TurnIn.HasValue)
                    statusName = Lang.turn_available;
                else
                    statusName = Lang.turn_out;
            }

            return statusName;
        }

        /// <summary>
        /// All three custom fields are mapped to the same data field name, "DataFieldOne".
        /// </summary>
        private void InitAppointments()
        {
            // load nguon du lieu ve
            schedulerControlV7.Storage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("Details", "DataFieldOne"));
            schedulerControlV7.Storage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("Services", "DataFieldOne"));
            schedulerControlV7.Storage.Appointments.CustomFieldMappings.Add(
                new AppointmentCustomFieldMapping("StatusApp", "DataFieldOne"));
            // The Monday open and close times set both the visible and the work hours. Each time
            // is formatted as HH:mm:ss and parsed back; for example, a 9:00 AM open becomes
            // "09:00:00", which gives a 9-hour TimeSpan.
            schedulerControlV7.Views.DayView.VisibleTime = new DevExpress.XtraScheduler.WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.MonHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.MonHourClose)));
            schedulerControlV7.Views.DayView.WorkTime = new WorkTimeInterval(TimeSpan.Parse(String.Format("{0:HH:mm:ss}", Globals.MonHourOpen)), TimeSpan.Parse(String.Format("{0:HH:mm:ss}", Globals.MonHourClose)));
            // The first visible row starts 15 minutes before the current time; for example, at
            // 14:40 the view opens at 14:25.
            schedulerControlV7.Views.DayView.TopRowTime = DateTime.Now.AddMinutes(-15).TimeOfDay;

            // Tells the storage which source column fills each appointment property; the resource
            // link comes from the "Technician" column.
            AppointmentMappingInfo mapping = schedulerStorage.Appointments.Mappings;

            // mapping data from db
            mapping.Start = "StartTime";
            mapping.End = "EndTime";
            mapping.Subject = "Subject";
            mapping.AllDay = "AllDay";
            mapping.Description = "Description";
            mapping.Label = "Label";
            mapping.Location = "Location";
            mapping.RecurrenceInfo = "RecurrenceInfo";
            mapping.ReminderInfo = "ReminderInfo";
            mapping.ResourceId = "Technician";
            mapping.Status = "Status";
            mapping.Type = "EventType";
            // Appointment tooltips always show as super tips, with a beak, anchored at the top
            // left.
            toolTipControllerAppoint.ShowBeak = true;
            schedulerControlV7.OptionsView.ToolTipVisibility = ToolTipVisibility.Always;
            toolTipControllerAppoint.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            toolTipControllerAppoint.ToolTipLocation = DevExpress.Utils.ToolTipLocation.TopLeft;
        }
    }
}
