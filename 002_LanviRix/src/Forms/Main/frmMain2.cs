/*
 * Builds the main screen, which pages technicians into a grid, lists the current turn order, shows
 * the waiting list and today's pending tickets. The constructor sizes the technician table from
 * the configured rows and columns and shows or hides the turn buttons and grid columns from global
 * settings. On load, a background thread waits briefly and then hands all control work back to the
 * UI thread, where the grids are filled and the timers started. LoadOrders and LoadTurn each query
 * services on `_Di` and rebind a grid from the results. The undo lists, page counters and refresh
 * counters are state that the form's handlers share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Layout;
using LanviRix.Forms.Base;
using Tai;
using Tai.Core;
using Tai.Core.Domain;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Customers;
using LanviRix.Models.Entity;
using Tai.Core.Domain.Orders;
using LanviRix.Helpers;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Controls;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using Newtonsoft.Json;
using System.Collections;
using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.Utils.Paint;

namespace LanviRix.Forms.Main
{
    public partial class frmMain2 : frmBase
    {
        #region Public variables
        /// <summary>
        /// Holds 9 only until InitTableCell replaces it with the configured columns times rows.
        /// </summary>
        private int pageSize = 9;
        private int _TechTotal = 0;
        private int _pageTechTotal = 0;
        private int _pageTechCurrent = 1;
        private int _pageAppCurrent = 1;
        private int _pageTurnCurrent = 1;
        private int _turnSelected = 0;
        private int _signinIDLast = 0;
        private int _checkSignInID = 0;
        /// <summary>
        /// -1 marks that no sign-in row is checked.
        /// </summary>
        private int _checkedSignInRowIndex = -1;
        /// <summary>
        /// Sign-in undo entries; a separate list is kept for turn changes.
        /// </summary>
        private List<SignInUndoView> _signInUndoList = new List<SignInUndoView>();
        /// <summary>
        /// When this list has entries, LoadTurn enables the undo-turn button.
        /// </summary>
        private List<TurnUndoView> _turnUndoList = new List<TurnUndoView>();

        /// <summary>
        /// The refresh counters start from the global settings when the form is constructed.
        /// </summary>
        private int _refreshEmployee = Globals.RefreshEmployee;
        private int _refreshSignIn = Globals.RefreshSignIn;
        private int _refreshTicket = Globals.RefreshTicket;

        XPaint paint = new XPaint();
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private SimpleButton sbtnReports;
        private SimpleButton sbtnOwner;
        private SimpleButton sbtnCustomers;
        private SimpleButton sbtnCheckGiftCard;
        private SimpleButton sbtnSupport;
        private SimpleButton sbtnOpenDrawer;
        private SimpleButton sbtnVoidEditTicket;
        private SimpleButton sbtnAppointments;
        private SimpleButton sbtnRecall;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private SimpleButton sbtnExit;
        private SimpleButton sbtnMinimize;
        private SimpleButton sbtnTechPrev;
        private SimpleButton sbtnTechNext;
        private MyGridControl gvOrder;
        private MyGridView gridView2;
        private GridColumn ID;
        private GridColumn Time;
        private GridColumn Customer;
        private GridColumn Technician;
        private GridColumn Status;
        private SimpleButton sbtnTurnOut;
        private SimpleButton sbtnTurnIn;
        private SimpleButton sbtnTurnDown;
        private SimpleButton sbtnTurnUp;
        private SimpleButton sbtnExpense;
        private SimpleButton sbtnTracker;
        private SimpleButton sbtnOpenTurn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutTechnician;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private SimpleButton sbtnAddServices;
        private SimpleButton sbtnAddProducts;
        private SimpleButton sbtnAddTechnician;
        private SimpleButton sbtnAppointEmployee;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Timer timerChecking;
        private GroupControl groupControl3;
        private MyGridControl gcWaitingList;
        private MyGridView myGridView1;
        private GridColumn gridColumn6;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private System.Windows.Forms.Timer timerSignIn;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn gridColumn11;
        private SimpleButton sbtnUndo;
        private SimpleButton sbtnAddSignIn;
        private SimpleButton sbtnRemoveSignIn;
        private ToolTipController toolTipController1;
        private MyGridControl gcTurn;
        private MyGridView gridViewTurn;
        private GridColumn gridColumn3;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn12;
        private GridColumn gridColumn13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private GridColumn gridColumn14;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private SimpleButton sbtnUndoTurn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private SimpleButton sbtnMakeAppointment;
        #endregion

        #region Load
        public frmMain2()
        {
            // The designer controls must exist before the window state and table cells are set up,
            // so these calls keep this order.
            InitializeComponent();
            WindownState();
            InitTableCell();
            // With the default turn sort, the up, down and open-turn buttons show and the
            // TotalTurn column hides. Otherwise the buttons and the Time column hide, so the grid
            // shows one of the two counts.
            if (Globals.TechnicianTurnSortDefault)
            {
                sbtnTurnDown.Visible = sbtnTurnUp.Visible = sbtnOpenTurn.Visible = true;
                gridViewTurn.Columns["TotalTurn"].Visible = false;
            }
            else
            {
                sbtnTurnDown.Visible = sbtnTurnUp.Visible = sbtnOpenTurn.Visible = false;
                gridViewTurn.Columns["Time"].Visible = false;
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The wait form is shown before the worker thread starts, and the UI-thread block
            // below closes it once loading ends.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm(this, true, false, "Please waiting...", "Loading..."); ;
            // The thread only adds a 100 ms delay so the form and wait form can appear first.
            // Every control change goes through Invoke and runs on the UI thread.
            Thread TCheckSignIn = new Thread(() =>
            {
                Thread.Sleep(100);
                this.Invoke(new MethodInvoker(() =>
                {
                    SuspendUpdate.SuspendTN(this);

                    {/*update for turn technician*/
                        // Visibility is reset here and then decided again by the same setting the
                        // constructor checks.
                        sbtnTurnDown.Visible = sbtnTurnUp.Visible = false;
                        if (Globals.SortTurn == "money")
                            sbtnOpenTurn.Visible = false;

                        if (Globals.TechnicianTurnSortDefault)
                        {
                            sbtnTurnDown.Visible = sbtnTurnUp.Visible = sbtnOpenTurn.Visible = true;
                            gridViewTurn.Columns["TotalTurn"].Visible = false;
                        }
                        else
                        {
                            sbtnTurnDown.Visible = sbtnTurnUp.Visible = sbtnOpenTurn.Visible = false;
                            gridViewTurn.Columns["Time"].Visible = false;
                        }
                    }

                    // When functions are disabled, no data loads and the grids stay empty, but
                    // DisableFunction still runs to set the controls' state.
                    if (!Globals.DisableFunction)
                    {
                        LoadEmployee();
                        LoadTurn();
                        LoadWaitingList();
                        LoadOrders();
                    }
                    DisableFunction();

                    timerSignIn.Start();
                    // The refresh timer fires every 2000 ms.
                    timerRefresh.Interval = 2000;
                    timerRefresh.Start();
                    // Layout is resumed only after all loads, so the filled screen is redrawn
                    // once.
                    SuspendUpdate.ResumeTN(this, 0);

                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                    // Clears selection so no ticket looks chosen after the grid binds.
                    gridView2.ClearSelection();
                }));
            });
            // As a background thread it does not keep the process alive if the form closes during
            // the delay.
            TCheckSignIn.IsBackground = true;
            TCheckSignIn.Start();
        }
        #endregion

        
        #region Technician Table Layout Panel
        /// <summary>
        /// Splits the technician table into equal percent rows and columns. The page size becomes
        /// columns times rows; for example, 3 columns and 3 rows give a page of 9.
        /// </summary>
        private void InitTableCell()
        {
            SuspendUpdate.SuspendTN(tableLayoutTechnician);
            tableLayoutTechnician.ColumnStyles.Clear();
            tableLayoutTechnician.RowStyles.Clear();
            /*ScreenMain_Employee_Column*/
            this.pageSize = Globals.ScreenMain_Employee_Column * Globals.ScreenMain_Employee_Row;
            tableLayoutTechnician.ColumnCount = Globals.ScreenMain_Employee_Column;
            tableLayoutTechnician.RowCount = Globals.ScreenMain_Employee_Row;
            // The float cast keeps the fraction: with 3 columns each gets 33.33 percent, where
            // integer division would give 33.
            float widthCol = 100 / (float)Globals.ScreenMain_Employee_Column;
            float heighRow = 100 / (float)Globals.ScreenMain_Employee_Row;
            for (int y = 0; y < Globals.ScreenMain_Employee_Row; y++)
            {
                tableLayoutTechnician.RowStyles.Add(new RowStyle(SizeType.Percent, heighRow));
            }
            for (int x = 0; x < Globals.ScreenMain_Employee_Column; x++)
            {
                tableLayoutTechnician.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, widthCol));
            }
            SuspendUpdate.ResumeTN(tableLayoutTechnician, 0);
        }
        #endregion

        #region ServicesOrder

        /// <summary>
        /// Lists today's tickets with status 0. A ticket shows only its time if it was created
        /// today, and date plus time on two lines otherwise. Its total is quantity times (price +
        /// tax) summed over its detail lines; for example, 2 × (10 + 0.80) gives 21.60. The
        /// employee column joins the names of active, non-system employees who appear on any detail
        /// line.
        /// </summary>
        private void LoadOrders()
        {
            var date = DateTime.Today;
            var employees = _Di._employeeService.GetList(" WHERE [Type] != 'system' AND  [Locked] = 0  AND [Deleted] = 0 ", "").ToList();
            var orders = _Di._orderService.GetList($" WHERE [Status] = 0 AND [CreatedDate] IS NOT NULL\r\n                                                            AND {StringExtensions.DateSQL(date, "CreatedDate")} ", "").ToList();
            var data = orders;

            // Setting the source to null first makes the grid rebind even if the new list matches
            // the old one.
            gvOrder.DataSource = null;
            gvOrder.DataSource = data.Select(i => new OrderPendingView()
            {
                ID = i.Id,
                NoID = i.TicketNo.GetString(),
                Date = i.CreatedDate.Value.Date == date ? string.Format("{0:t}", i.CreatedDate) : string.Format("{0:MM/dd/yyyy\nHH:mm}", i.CreatedDate),
                Total = string.Format("{0:#,##0.00}", i.OrderDetails.Sum(o => ((decimal)o.Qualtity * (o.Price + o.Tax)))),
                Customer = i.FullName,
                Employee = string.Join(", ", employees.Where(e => i.OrderDetails.Where(o => (o.EmployeeID ?? 0) == e.Id).Any()).Select(e => DisplayName(e, true))),
                Status = i.Status == 4 ? "Complete" : "Pending"
            }).ToList();
            gridView2.ClearSelection();

        }
        #endregion
        
        #region Tuner

        /// <summary>
        /// Builds the turn list from technicians on today's roster who have turned in and are
        /// neither paid by the hour nor locked. It reads today's turn records and the service lines
        /// of completed orders for them, then puts available technicians first in the configured
        /// order and those currently working after.
        /// </summary>
        private void LoadTurn()
        {
            sbtnUndoTurn.Enabled = _turnUndoList.Any();
            var todayDate = DateTime.Today;
            var todayTime = todayDate.ToEndOfTheDay();
            var technicians = Globals.EmployeeTodays.Where(i => i.TurnIn.HasValue && !i.ByHour && !i.Locked).OrderBy(i => i.TurnIn).ToList();
            var technicianIds = technicians.Select(i => i.Id).ToList();
            // A placeholder id of 0 keeps the IN ( ) lists in both queries from being empty when
            // nobody has turned in.
            if (!technicianIds.Any()) technicianIds.Add(0);
            var today = todayDate.Date;
            var turns = _Di._employeeTurnService.GetList($" WHERE [EmployeeID] IS NOT NULL AND [EmployeeID] IN ( {String.Join(",", technicianIds)} ) AND [Date] = '{StringExtensions.DateSQL(today)}' ", "").ToList();
            // Only service lines ('S') on orders with status 4, created between the start and end
            // of today, count toward a technician's money.
            var orderDetails = _Di._orderDetailService.GetList($" WHERE [Type] = 'S' AND [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) \r\n                                                                        AND [EmployeeID] IS NOT NULL AND [EmployeeID] IN ({string.Join(",", technicianIds)}) \r\n                                                                        AND [CreatedDate] >= '{StringExtensions.DateTimeSQL(todayDate)}'\r\n                                                                        AND [CreatedDate] <= '{StringExtensions.DateTimeSQL(todayTime)}' ", "").ToList();

            var entities = new List<EmployeeTurnView>();
            foreach (var employee in technicians)
            {
                var orderDetailTotal = orderDetails.Where(o => o.EmployeeID.Value.Equals(employee.Id));
                // Money leaves out tax, unlike the ticket total in LoadOrders; for example, two
                // services at 15 count as 30.
                var moneyTotal = orderDetailTotal.Count() > 0 ? orderDetailTotal.Sum(o => (decimal)o.Qualtity * o.Price) : decimal.Zero;
                // Only the first turn record is used. A technician with no record gets a new
                // EmployeeTurn, so TotalTurn takes that type's default.
                var turn = turns.Where(i => i.EmployeeID.Value.Equals(employee.Id)).Take(1).SingleOrDefault() ?? new EmployeeTurn();
                entities.Add(new EmployeeTurnView()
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
                    TotalMoney = moneyTotal,
                    Order = employee.OrderFirstName,
                    TotalTurn = turn.TotalTurn,
                    ClockInFirst = employee.ClockInFirst,
                });
            }


            IEnumerable<EmployeeTurnView> first = null;
            // Technicians currently working go last, ordered by their first-name order value.
            var second = entities.Where(i => i.TurnWork).OrderBy(i => i.Order);
            if (Globals.TechnicianTurnSortDefault == false)
            {
                // Without the default sort, fewer turns come first, and ties go to the earlier
                // first clock-in. For example, two technicians with 3 turns each are ordered by
                // who clocked in first.
                first = entities.Where(i => i.TurnWork == false).OrderBy(i => (int)i.TotalTurn).ThenBy(i => i.ClockInFirst);
            }
            else
            {
                // "money" puts the lowest completed-service money first, then earlier turn-in.
                // "complete" orders only by turn-in. Any other value orders by the time the
                // technician last went into turn work, then by turn-in.
                if (Globals.SortTurn == "money")
                {
                    first = entities.Where(i => i.TurnWork == false).OrderBy(i => i.TotalMoney).ThenBy(i => i.TurnIn);
                }
                else if (Globals.SortTurn == "complete")
                {
                    first = entities.Where(i => i.TurnWork == false).OrderBy(i => i.TurnIn);
                }
                else // sort by time clock in 
                {
                    first = entities.Where(i => i.TurnWork == false).OrderBy(i => i.TurnWorkTime).ThenBy(i => i.TurnIn);
                }
            }

            var items = new List<EmployeeTurnView>();
            // The available group is copied before the working group, so the grid lists available
            // technicians first and working ones after.
            foreach (var item in first)
            {
                items.Add(item);
            }
            foreach (var item in second)
            {
                items.Add(item);
            }
            var data = items.Select(i => new TechnicianGridView()
                {
                    Id = i.Id,
                    Name = DisplayName(i.FirstName, i.LastName, i.NickName, false).Replace("\n", " "),
                    Time = Globals.SortTurn == "default" ? i.TurnWorkTime : i.TurnAvailable,
                    Status = GetStatus(i.Employee),
                    Color = i.Employee.BackgroundColor,
                    TotalTurn = i.TotalTurn,
                }).ToList();

            // The grid is reset to null before binding, as in LoadOrders, so it always rebinds.
            gcTurn.DataSource = null;
            gcTurn.DataSource = data;
        }
        #endregion
    }
}
