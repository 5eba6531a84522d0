/*
 * Runs the appointment screen, which has a scheduler of technician appointments, a technician turn
 * grid and a waiting list. The constructor picks which turn-grid column is visible and disables
 * the sign-in controls when the licence lacks them. On its first load the form picks the default
 * tab. It then hands the heavy setup to a short-lived background thread, which marshals it
 * straight back onto the UI thread with Invoke. That setup maps scheduler fields, loads resources,
 * wires storage events and starts the clock, sign-in, refresh and auto-sync timers. LoadTurn
 * rebuilds the turn grid from today's employees, their turn records and completed service order
 * lines, listing idle technicians before working ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Reporting;
using System.Data;
using System.Collections;
using DevExpress.Utils;
using Microsoft.Win32;
using System.Threading;
using System.Drawing;
using Tai.Core.Domain.Appointments;
using DevExpress.XtraGrid.Layout;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using LanviRix.Forms.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Tai.Core.Domain.Employees;
using System.Text;
using LanviRix.Helpers;
using LanviRix.Localization;
using Tai.Core.Domain.Orders;
using LanviRix.Models.Entity;
using DevExpress.XtraPrinting.Preview;
using System.ComponentModel;
using LanviRix.Models.Entity.Sync;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using Tai.Services;
using System.Management;
using Newtonsoft.Json;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using DevExpress.Data.Mask;
using DevExpress.XtraBars.Alerter;
using Newtonsoft.Json.Converters;
using System.Printing;
using Tai;
using DevExpress.XtraScheduler.Drawing;
using LanviRix.Models;
using Dapper;
using DevExpress.XtraEditors.Repository;
using ClosedXML.Excel;
using LanviRix.Forms.Modules.Employees;
using System.ComponentModel.DataAnnotations;
using System.Windows.Media;
using Application = System.Windows.Forms.Application;
using System.Windows.Threading;
using System.Net.Http.Formatting;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmAppointment : frmBase
    {
        private int _pageTurnTotal = 0;
        private IEnumerable<Tai.Core.Domain.Employees.Employee> _employeeAllList = null;
        BackgroundWorker bWorker;
        public KeyValuePair<string, DateTime> _viewMode = new KeyValuePair<string, DateTime>("null", DateTime.Today);
        bool autoReload = true;
        int _pageTurnCurrent = 1;
        bool _actionRemove = false;        
        public int _perPageResourceCurrent = 5;
        int _perPageResource = 0;
        bool _dateChange = false;
        int _appointmentIDCopy = 0;
        int _resourceIDHover = 0;
        DateTime _dateTimeHover = DateTime.Now;
        private List<AppointmentSync> listSync = new List<AppointmentSync>();
        int _signinIDLast = 0;
        int _checkSignInID = 0;//using for set default checkbox for second check
        int _checkedSignInRowIndex = -1;

        public List<SignInUndoView> _signInUndoList = new List<SignInUndoView>();
        public List<TurnUndoView> _turnUndoList = new List<TurnUndoView>();
        
        List<EmployeeWorkTime> _employeeWorkTimes = new List<EmployeeWorkTime>();

        /// <summary>
        /// These three intervals are copied from Globals once, when the form is constructed, so
        /// later changes to those globals do not reach these fields.
        /// </summary>
        int _refreshAppointment = Globals.RefreshAppointment;
        int _refreshEmployee = Globals.RefreshEmployee;
        int _refreshSignIn = Globals.RefreshSignIn;
        /// <summary>
        /// Set to true when the first frmList_Load finishes starting its setup thread. After that,
        /// a load only jumps to today and does not rebuild the scheduler.
        /// </summary>
        public bool isLoadFirst = false;
        int _turnSelected = 0;// 1 is turnIn, 2 is turnOut
        private System.ComponentModel.IContainer components = null;
        public frmAppointment()
        {
            Globals.ChangeCultureAppointment();   
            
            InitializeComponent();
            WindownState();
            isAppointment = true;
            // The worker is set to report progress and to run backgroundWorkerCheck_DoWork, but
            // nothing here starts it.
            bWorker = new BackgroundWorker();
            bWorker.WorkerReportsProgress = true;
            bWorker.DoWork += backgroundWorkerCheck_DoWork;
            // With the default turn sort on, the grid shows Time and hides TotalTurn. With it off,
            // TotalTurn stays visible and Time is hidden, which matches the ranking LoadTurn uses
            // in each case.
            if (Globals.TechnicianTurnSortDefault)
            {
                gridViewTurn.Columns["TotalTurn"].Visible = false;
            }
            else
            {
                gridViewTurn.Columns["Time"].Visible = false;
            }
            // Runs after InitializeComponent because it changes the Enabled state of
            // designer-created controls.
            DisableFunction();
        }

        protected SchedulerResourceHeaderOptions ResourceHeaderOptions { get { return schedulerControlV7.OptionsView.ResourceHeaders; } }

        /// <summary>
        /// Passing true highlights only the first month calendar, and passing false highlights only
        /// the second and third.
        /// </summary>
        private void ToggleHightlight(bool toggleValue)
        {
            cldChooseMonthOne.HighlightSelection = toggleValue;
            cldChooseMonthTwo.HighlightSelection = !toggleValue;
            cldChooseMonthThree.HighlightSelection = !toggleValue;
        }

        /// <summary>
        /// Refreshes the appointments, then the turn grid, then the waiting list.
        /// </summary>
        public void ReloadForm()
        {
            ReLoadAppointment();
            LoadTurn();
            LoadWaitingList();
        }

        private void frmList_Load(object sender, EventArgs e)
        {
            SuspendUpdate.SuspendTN(this);

            //default tab
            switch(Globals.TabAppointmentDefault)
            {
                case 0:
                    tabbedControlGroup1.SelectedTabPageIndex = 0;//appointment list (default)
                    break;
                case 1:
                    tabbedControlGroup1.SelectedTabPageIndex = 1;//checkin list
                    break;
                case 2:
                    tabbedControlGroup1.SelectedTabPageIndex = 2;//waiting list
                    break;
            }

            // Any load after the first only runs the today action. The early return still resumes
            // the updates suspended above.
            if (isLoadFirst)
            {
                sbtnToday_Click(sender, e);
                SuspendUpdate.ResumeTN(this, 0);
                return;
            }
            // With no API URL configured, the manual sync button is disabled.
            if(Globals.UrlAPI.IsEmpty())
            {
                sbtnSync.Enabled = false;
            }
            SuspendUpdate.ResumeTN(this, 0);

            // Scheduler updates stay suspended while the deferred setup runs and are resumed as
            // its last step.
            SuspendUpdate.SuspendTN(schedulerControlV7);
            // The thread only sleeps briefly and then Invoke runs the whole setup on the UI
            // thread, so every control is touched there. Because of this, the load handler returns
            // before the setup executes.
            Thread _thread = new Thread(() =>
            {
                Thread.Sleep(1);
                this.Invoke((System.Windows.Forms.MethodInvoker)delegate
                {
                    try
                    {
                        // A stored value of 0 counts as unset. In that case 50 is used, kept in
                        // Globals, and saved under perPageResourceAppointment for the current site
                        // and language.
                        _perPageResourceCurrent = Globals.PerPageResource;//default
                        if (Globals.PerPageResource == 0)
                        {
                            Globals.PerPageResource = 50;
                            _perPageResourceCurrent = 50;
                            _Di._configService.InsertOrUpdate("perPageResourceAppointment",
                                Globals.Site, Globals.Lang, _perPageResourceCurrent.ToString(), "");
                        }

                        //layout control
                        int RowHeightDefault = Globals.RowHeight;
                        trackBarRowHeight.Value = RowHeightDefault;

                        //=======load Technician
                        InitAppointments();
                        UpdateControls();
                        InitControlValues();
                        LoadAllResource();
                        //=======load appointment events
                        schedulerStorage.AppointmentsChanged += new PersistentObjectsEventHandler(OnAppointmentChanged);
                        schedulerStorage.AppointmentsInserted += new PersistentObjectsEventHandler(OnAppointmentInserted);
                        schedulerStorage.AppointmentsDeleted += OnAppointmentDeleted;
                        schedulerControlV7.DataStorage = schedulerStorage;

                        //===load waiting list
                        LoadWaitingList();

                        // Moves the scheduler to today once resources and storage are ready.
                        sbtnToday_Click(sender, e);

                        //for clock
                        timerClock.Start();
                        //for check signin
                        timerSignIn.Start();
                        // The refresh timer ticks every second and the auto-sync timer every 5
                        // seconds. Both start only after the setup above has succeeded.
                        timerRefresh.Interval = 1000;
                        timerRefresh.Start();

                        // The new-appointment alert appears only when the synced count is
                        // positive.
                        if (Globals.SyncAppointment > 0)
                        {
                            // Call Show method
                            alertControl1.Show(this, Lang.appointment_new, string.Format(Lang.appointment_has_number, Globals.SyncAppointment)
                                     , "", global::LanviRix.Properties.Resources.App_CheckIn);
                        }
                        timerAutoSync.Interval = 5000;
                        timerAutoSync.Start();
                        SuspendUpdate.ResumeTN(schedulerControlV7, 0);
                    }
                    catch (Exception ex)
                    {
                        // A setup failure is written to the local log and to the message service,
                        // and is then shown to the user in a dialog.
                        WriteLog("Appointments/frmList", "Load Form:165", ex.ToAllMessages());
                        _Di._messageService.WriteLogError("Appointments", "Load Form", ex.ToAllMessages());
                        new frmOK(ex.ToAllMessages(), "").ShowDialog();
                    }
                    finally
                    {
                    }
                });
            });
            // As a background thread it does not keep the process alive if the form closes first.
            _thread.IsBackground = true;
            _thread.Start();
            // This is set right after the thread starts, before the deferred setup has actually
            // run.
            isLoadFirst = true;
        }

        private void DisableFunction()
        {
            // If the licensed role functions do not include "signin", the sign-in button, undo
            // button and waiting-list grid are all disabled.
            if(!Globals.LisenceRoleFunction.Contains("signin"))
            {
                sbtnSignIn.Enabled = sbtnUndo.Enabled = gcWaitingList.Enabled = false;
            }
        }

        /// <summary>
        /// Differs from ReLoadAppointment only in clearing the appointment service cache first. The
        /// change handler calls it after saving an edit.
        /// </summary>
        public void LoadAppointment()
        {
            _Di._appointmentService.ClearCache();
            ReLoadAppointment();
        }

        /// <summary>
        /// Trạng thái KTV (làm, về, trống)
        /// item.TurnWork (true: đang làm, false: hết ca) hoăc item.TurnIn
        /// </summary>
        private void LoadTurn()
        {
            try
            {
                DateTime _from = DateTime.Today;
                DateTime _to = DateTime.Today.ToEndOfTheDay();
                // Lists only employees with a turn-in today who are not paid by the hour and not
                // locked, ordered by turn-in time.
                var _employeeTurns = _Di._employeeService.GetListToday(true).Where(i => i.TurnIn.HasValue && !i.ByHour && !i.Locked).OrderBy(i => i.TurnIn).ToList();
                
                var ids = _employeeTurns.Select(i => i.Id).ToList();
                // A placeholder id 0 keeps the IN ( ) lists in both queries below from being empty
                // when no technician qualifies.
                if (!ids.Any()) ids.Add(0);

                //tổng lượt

                var startday = _from.Date;
                // Fetches each listed technician's turn rows dated today, which supply TotalTurn.
                var turns = _Di._employeeTurnService.GetList(string.Format(@" WHERE [EmployeeID] IS NOT NULL AND [EmployeeID] IN ( {0} ) AND [Date] = '{1}' "
                                                        , string.Join(",", ids), startday.DateSQL())).ToList();

                //income today in today, income today and not done in days
                var orderDetails = _Di._orderDetailService.GetList(string.Format(@" WHERE [Type] = 'S' AND [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) 
                                                                        AND [EmployeeID] IS NOT NULL AND [EmployeeID] IN ({0}) 
                                                                        AND [CreatedDate] >= '{1}'
                                                                        AND [CreatedDate] <= '{2}' ", string.Join(",", ids), _from.DateTimeSQL(), _to.DateTimeSQL())).ToList();

                List<EmployeeTurnView> orders = new List<EmployeeTurnView>();
                foreach (var employee in _employeeTurns)
                {
                    // The query excluded null EmployeeID values, so Value can be read here.
                    var order = orderDetails.Where(o => o.EmployeeID.Value.Equals(employee.Id));
                    // For example, lines of 1 × 20 and 2 × 15 give 50. A technician with no lines
                    // gets 0.
                    decimal total = order.Count() > 0 ? order.Sum(o => o.Qualtity * o.Price) : 0;
                    // A technician without a turn row gets a new empty EmployeeTurn, so TotalTurn
                    // takes that type's default value.
                    var turn = turns.Where(i => i.EmployeeID.Value.Equals(employee.Id)).Take(1).SingleOrDefault() ?? new Tai.Core.Domain.Employees.EmployeeTurn();
                    orders.Add(new EmployeeTurnView
                    {
                        Id = employee.Id,
                        FirstName = employee.FirstName,
                        LastName = employee.LastName,
                        NickName = employee.NickName,
                        TurnWork = employee.TurnWork,
                        TurnWorkTime = employee.TurnWorkTime,
                        TurnIn = employee.TurnIn,
                        TurnAvailable = employee.TurnAvailable,
                        Employee = employee,
                        TotalMoney = total,
                        Order = employee.OrderFirstName,
                        TotalTurn = turn.TotalTurn,
                        ClockInFirst = employee.ClockInFirst
                    });
                }
                // Working technicians are ordered by OrderFirstName.
                var listIsWork = orders.Where(i => i.TurnWork).OrderBy(i => i.Order);
                IEnumerable<EmployeeTurnView> listNotWork = null;

                // With the default sort off, idle technicians are ranked by fewest turns, then
                // earliest first clock-in. With it on, SortTurn decides: "money" puts the lowest
                // takings first and then earliest turn-in, "complete" uses turn-in only, and any
                // other value uses TurnWorkTime and then turn-in.
                if (!Globals.TechnicianTurnSortDefault)
                {
                    listNotWork = orders.Where(i => !i.TurnWork).OrderBy(i => i.TotalTurn).ThenBy(i => i.ClockInFirst);
                }
                else
                {
                    if (Globals.SortTurn == "money")
                    {
                        listNotWork = orders.Where(i => !i.TurnWork).OrderBy(i => i.TotalMoney).ThenBy(i => i.TurnIn);
                    }
                    else if (Globals.SortTurn == "complete")
                    {
                        listNotWork = orders.Where(i => !i.TurnWork).OrderBy(i => i.TurnIn);
                    }
                    else//default or empty
                    {
                        listNotWork = orders.Where(i => !i.TurnWork).OrderBy(i => i.TurnWorkTime).ThenBy(i => i.TurnIn);
                    }
                }
                // Idle technicians are placed first and working ones last, each group in its own
                // order.
                var lst = new List<EmployeeTurnView>();
                foreach (var item in listNotWork) { lst.Add(item); }
                foreach (var item in listIsWork) { lst.Add(item); }
                var listFinal = lst.Select(i => new TechnicianGridView
                {
                    Id = i.Id,
                    Name = DisplayName(i.FirstName, i.LastName, i.NickName, false).Replace("\n", " "),
                    Time = Globals.SortTurn == "default" ? i.TurnWorkTime : i.TurnAvailable,
                    Status = GetStatus(i.Employee),
                    Color = i.Employee.BackgroundColor,
                    TotalTurn = i.TotalTurn
                }).ToList();
                // The first visible row is saved before rebinding and restored afterwards, so a
                // refresh does not scroll the grid back to the top.
                var top = gridViewTurn.TopRowIndex;

                gcTurn.BeginUpdate();
                gcTurn.DataSource = null;
                gcTurn.DataSource = listFinal;
                gridViewTurn.TopRowIndex = top;
                gcTurn.EndUpdate();
            }
            catch
            {
                //skip wrong conntection to server dbService
            }
        }

        private string GetStatus(Tai.Core.Domain.Employees.Employee item)
        {
            // Hourly staff with no turn in and no turn out get an empty status rather than
            // "available".
            if (item.ByHour)
            {
                // Hourly staff check TurnOut first, so someone who has turned out shows turn-out
                // even if TurnWork is still set.
                string status = "";
                if (item.TurnOut)
                    status = Lang.turn_out;
                else if (item.TurnWork)
                    status = "Working";
                else if (item.TurnIn != null)
                    status = Lang.turn_available;
                return status;
            }
            else
            {
                // For other staff, Working takes priority, then a recorded turn-in shows
                // available, and anything else shows turn-out.
                string status = Lang.turn_available;
                if (item.TurnWork)
                    status = "Working";
                else if (item.TurnIn != null)
                    status = Lang.turn_available;
                else
                    status = Lang.turn_out;
                return status;
            }
        }

        private void InitAppointments()
        {
            schedulerControlV7.Storage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("Details", "DataFieldOne"));
            schedulerControlV7.Storage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("Services", "DataFieldOne"));
            schedulerControlV7.Storage.Appointments.CustomFieldMappings.Add(new AppointmentCustomFieldMapping("StatusApp", "DataFieldOne"));
            
            // The day view's working and visible hours come from Monday's open and close times,
            // formatted as HH:mm:ss and parsed back to TimeSpan. For example, 09:00 and 19:00 give
            // a 09:00–19:00 window whichever date is shown.
            var timeOfDay = new WorkTimeInterval(
                TimeSpan.Parse(String.Format("{0:HH:mm:ss}", Globals.MonHourOpen)),
                TimeSpan.Parse(String.Format("{0:HH:mm:ss}", Globals.MonHourClose)));

            schedulerControlV7.Views.DayView.WorkTime = timeOfDay;
            schedulerControlV7.Views.DayView.VisibleTime = timeOfDay;
            // The view opens scrolled to 15 minutes before the current time.
            schedulerControlV7.Views.DayView.TopRowTime = DateTime.Now.AddMinutes(-15).TimeOfDay;//set just 15minutes for begin
            // These mappings tie appointment properties to data column names. ResourceId maps to
            // Technician, which places each appointment in its technician's column.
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
            mappings.ResourceId = "Technician";
            mappings.Status = "Status";
            mappings.Type = "EventType";

            // Appointment tooltips always show as super tips with a beak at the top left.
            toolTipControllerAppoint.ShowBeak = true;
            schedulerControlV7.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Always;
            toolTipControllerAppoint.ToolTipType = ToolTipType.SuperTip;
            toolTipControllerAppoint.ToolTipLocation = ToolTipLocation.TopLeft;
        }

        /// <summary>
        /// update subject of the selected appointment
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnAppointmentChanged(object sender, PersistentObjectsEventArgs e)
        {
            // Acts only when exactly one appointment is selected, and it takes the subject from
            // that selection rather than from the event arguments. The id is converted through a
            // string to an int. If Find returns null, nothing is saved. Otherwise the change is
            // stored, the appointments are reloaded from a cleared cache, and Sync runs.
            if (schedulerControlV7.SelectedAppointments.Count == 1)
            {
                DevExpress.XtraScheduler.Appointment selectedAppointment = schedulerControlV7.SelectedAppointments[0];
                int appointmentId = StringExtensions.GetString(selectedAppointment.Id).ToInt();
                var item = _Di._appointmentService.Find(appointmentId);
                if (item != null)
                {
                    item.Subject = selectedAppointment.Subject;
                    _Di._appointmentService.Update(item);
                    LoadAppointment();
                    Sync();
                }
            }
        }

        /// <summary>
        /// Handler that the load setup attaches to the storage's AppointmentsInserted event.
        /// </summary>
        private void OnAppointmentInserted(object sender, PersistentObjectsEventArgs e)
        {
            if (schedulerControlV7.SelectedAppointments.Count == 1)
            {
                DevExpress.XtraScheduler.Appointment selectedAppointment = schedulerControlV7.SelectedAppointments[0];
            }
        }
 
    }
}
