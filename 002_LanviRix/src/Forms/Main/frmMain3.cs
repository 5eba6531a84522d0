/*
 * Runs the main screen: a grid of technicians in turn order, a grid of today's open tickets, a
 * numeric keypad for employee codes, and buttons that open the other modules. On load, a
 * background thread waits briefly and then, on the UI thread, fills both grids and starts a
 * 2-second timer. That timer reloads a grid only when its shared refresh counter in Globals has
 * moved past the last value seen. Keypad clicks and key presses all go through EnterInput and
 * sbtnEnter_Click, which match the typed code against the owner/master password or an employee
 * password and open the shared order form. Turn data is read from Globals.EmployeeTodays, so
 * handlers that change turns refresh that list before LoadTurn. The selected technician's Id in
 * _turnSelected drives row highlighting, status changes and the up/down reorder.
 */
using LanviRix.Forms.Base;
using LanviRix.Forms.Main;
using LanviRix.Forms.Modules.Appointments;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Modules.Expense;
using LanviRix.Forms.Modules.GiftCards;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Forms.Modules.Owner;
using LanviRix.Forms.Modules.Recall;
using LanviRix.Forms.Modules.Reports;
using LanviRix.Forms.Modules.SalesItem;
using LanviRix.Forms.Modules.Tracker;
using LanviRix.Forms.Tools;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using LanviRix.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using Dapper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using System.Drawing.Design;
using System.Drawing.Drawing2D;

namespace LanviRix.Forms.Main
{
    public partial class frmMain3 : frmBase
    {
        DevExpress.XtraLayout.LayoutControl layoutControl1;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        DevExpress.XtraEditors.SimpleButton sbtnReports;
        DevExpress.XtraEditors.SimpleButton sbtnAddTechnician;
        DevExpress.XtraEditors.SimpleButton sbtnOwner;
        DevExpress.XtraEditors.SimpleButton sbtnCustomers;
        DevExpress.XtraEditors.SimpleButton sbtnCheckGiftCard;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        DevExpress.XtraEditors.SimpleButton sbtnSupport;
        SimpleButton sbtnOpenDrawer;
        SimpleButton sbtnVoidEditTicket;
        SimpleButton sbtnAppointments;
        SimpleButton sbtnRecall;
        LayoutControlGroup layoutControlGroup1;
        LayoutControlItem layoutControlItem1;
        LayoutControlItem layoutControlItem2;
        SimpleButton sbtnExit;
        SimpleButton sbtnMinimize;
        DevExpress.XtraGrid.GridControl gcTurn;
        DevExpress.XtraGrid.Views.Grid.GridView gridViewTurn;
        DevExpress.XtraGrid.Columns.GridColumn gridColTechnician;
        DevExpress.XtraGrid.Columns.GridColumn gridColTurnIn;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        DevExpress.XtraGrid.Columns.GridColumn gridColStatus;
        int _pageAppCurrent = 1;
        int _pageTurnCurrent = 1;
        DevExpress.XtraGrid.GridControl gvOrder;
        DevExpress.XtraGrid.Columns.GridColumn ID;
        DevExpress.XtraGrid.Columns.GridColumn Time;
        DevExpress.XtraGrid.Columns.GridColumn Customer;
        DevExpress.XtraGrid.Columns.GridColumn Technician;
        DevExpress.XtraGrid.Columns.GridColumn Status;
        DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        SimpleButton sbtnClear;
        TextEdit txtValue;
        System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        SimpleButton sbtn7;
        SimpleButton sbtn8;
        SimpleButton sbtn9;
        SimpleButton sbtn4;
        SimpleButton sbtn5;
        SimpleButton sbtn6;
        SimpleButton sbtn1;
        SimpleButton sbtn2;
        SimpleButton sbtn3;
        SimpleButton sbtn0;
        SimpleButton sbtnEnter;
        SimpleButton sbtnAppPrev;
        SimpleButton sbtnTurnNext;
        private SimpleButton sbtnTurnPrev;
        private SimpleButton sbtnAppNext;
        SimpleButton sbtnTurnIn;
        SimpleButton sbtnTurnOut;
        SimpleButton sbtnExpense;
        SimpleButton sbtnTurnUp;
        SimpleButton sbtnTurnDown;
        SimpleButton sbtnTracker;
        SimpleButton sbtnOpenTurn;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        LayoutControlItem layoutControlItem28;
        GroupControl groupControl1;
        GroupControl groupControl2;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        Panel panel2;
        DevExpress.XtraEditors.SimpleButton sbtnAddServices;
        DevExpress.XtraEditors.SimpleButton sbtnAddProducts;
        GridColumn gridColumn5;
        System.Windows.Forms.NotifyIcon notifyIcon1;

        /// <summary>
        /// Id of the technician last selected in the turn grid, set by gridView1_RowClick. 0 means
        /// nothing is selected, and the turn up/down handlers then only show a prompt.
        /// </summary>
        private int _turnSelected = 0;

        /// <summary>
        /// Last seen values of the global refresh counters. timerRefresh_Tick compares them with
        /// Globals to decide whether a grid must be reloaded.
        /// </summary>
        private int _refreshEmployee = Globals.RefreshEmployee;
        private int _refreshTicket = Globals.RefreshTicket;
        /// <summary>
        /// Undo history for turn status changes. It is handed to frmChangeStatus and replaced by
        /// the dialog's list only when the dialog is confirmed.
        /// </summary>
        private List<TurnUndoView> _turnUndoList = new List<TurnUndoView>();
        private SimpleButton sbtnAppointEmployee;
        private System.Windows.Forms.Timer timerRefresh;
        private System.Windows.Forms.Timer timerChecking;
        private GridColumn gridColumn1;

        /// <summary>
        /// Shows only one of the two turn-count columns, chosen by the sort setting: the Time
        /// column in the default mode and TotalTurn otherwise. sbtnOwner_Click applies the same
        /// choice again after the settings change.
        /// </summary>
        public frmMain3() : base()
        {
            InitializeComponent();
            WindownState();

            if (Globals.TechnicianTurnSortDefault)
            {
                gridViewTurn.Columns["TotalTurn"].Visible = false;
            }
            else
            {
                gridViewTurn.Columns["Time"].Visible = false;
            }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Turn up/down starts hidden. It only appears after sbtnOpenTurn is unlocked by
            // password or, in the default sort mode, after the store settings have been opened.
            sbtnTurnDown.Visible = sbtnTurnUp.Visible = false;

            // Applies the license feature flags to the buttons before any data is loaded.
            DisableFunction();

            if (!Globals.DisableFunction)
            {
                // The thread only provides the 500 ms delay. All grid work is marshalled back with
                // Invoke, because WinForms controls may only be touched on the thread that created
                // them. IsBackground stops this thread from keeping the process alive on exit.
                Thread thread = new Thread(() =>
                {
                    Thread.Sleep(500);
                    this.Invoke(new MethodInvoker(() =>
                    {
                        // Layout updates are suspended while both grids are rebound, then resumed,
                        // so the form repaints once rather than once per grid.
                        SuspendUpdate.SuspendTN(this);
                        LoadTurn();
                        LoadOrders();
                        SetUpGrid(gcTurn);
                        SuspendUpdate.ResumeTN(this);

                        // The refresh timer starts only after the first load, so its ticks never
                        // compare counters before the grids hold data.
                        timerRefresh.Interval = 2000;
                        timerRefresh.Start();
                    }
                    ));
                })
                {
                    IsBackground = true
                };
                thread.Start();
            }
        }

        /// <summary>
        /// Rebinds the ticket grid to today's orders with Status 0. Each order becomes an
        /// OrderPendingView with a formatted time, a total and the names of the employees on its
        /// lines.
        /// </summary>
        private void LoadOrders()
        {
            DateTime today = DateTime.Today;

            // Active, unlocked, non-system employees. They are used only to turn the EmployeeID on
            // each order line into a display name.
            var employees = _Di._employeeService.GetList(" WHERE [Type] != 'system' AND  [Locked] = 0  AND [Deleted] = 0 ", "").ToList();

            var list = _Di._orderService.GetList($@" WHERE [Status] = 0 AND [CreatedDate] IS NOT NULL 
                                                            AND {today.DateSQL("CreatedDate")} ", "").ToList();

            var ents = list;
            // Clearing DataSource first makes the grid drop its old binding, so the new list is
            // always picked up.
            gvOrder.DataSource = null;
            gvOrder.DataSource = ents.Select(i =>
            {
                var result = new OrderPendingView();

                result.ID = i.Id;
                result.NoID = i.TicketNo.GetString();
                // Orders created today show only the time, for example "14:05". Orders from
                // another day show the date and time on two lines, for example "03/07/2024" then
                // "14:05".
                result.Date = i.CreatedDate.Value.Date == today ? string.Format("{0:HH:mm}", i.CreatedDate) : string.Format("{0:MM/dd/yyyy\nHH:mm}", i.CreatedDate);
                // Total is the sum of quantity times price over all lines, with a thousands
                // separator and two decimals. For example, 2 × 15.50 plus 1 × 1200 gives
                // "1,231.00".
                result.Total = string.Format("{0:#,##0.00}", i.OrderDetails.Sum(o => o.Qualtity * o.Price));
                result.Customer = i.FullName;
                // An employee is listed once if at least one order line carries their Id. Several
                // employees are joined with ", ", and a line whose employee is not in the active
                // list adds no name.
                result.Employee = string.Join(", ", employees.Where(e => i.OrderDetails.Where(o => o.EmployeeID == e.Id).Any()).Select(e => this.DisplayName(e, true)));
                // Only status 4 is shown as "Complete". Every other status value is shown as
                // "Pending".
                result.Status = i.Status == 4 ? "Complete" : "Pending";

                return result;
            }).ToList();
        }

        /// <summary>
        /// Builds the turn grid from today's clocked-in, non-hourly, unlocked employees. It adds
        /// today's completed service sales and turn totals for each one, then lists idle
        /// technicians first (sorted by the configured rule) and working technicians after them.
        /// </summary>
        private void LoadTurn()
        {
            DateTime today = DateTime.Today;
            DateTime end = today.ToEndOfTheDay();

            // Reads the cached Globals.EmployeeTodays, not the database. Callers that change turns
            // reload that list first so this method sees the new values.
            var employeeActives = Globals.EmployeeTodays.Where(i => i.TurnIn.HasValue && !i.ByHour && !i.Locked).OrderBy(i => i.TurnIn).ToList();

            var ids = employeeActives.Select(i => i.Id).ToList();
            // With no active employees, Id 0 is added so the SQL below still gets a valid "IN ( 0
            // )" list instead of an empty "IN ( )".
            if (!ids.Any())
                ids.Add(0);

            var date = today.Date;
            var turns = _Di._employeeTurnService.GetList($" WHERE [EmployeeID] IS NOT NULL AND [EmployeeID] IN ( {string.Join(",", ids)} ) AND [Date] = '{date.DateSQL()}' ").ToList();
            // Only service lines ('S') that belong to orders with status 4 and were created
            // between the start and end of today are counted toward each technician's money.
            var services = _Di._orderDetailService.GetList($@" WHERE [Type] = 'S' AND [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) 
                                                                        AND [EmployeeID] IS NOT NULL AND [EmployeeID] IN ({string.Join(",", ids)}) 
                                                                        AND [CreatedDate] >= '{today.DateTimeSQL()}'
                                                                        AND [CreatedDate] <= '{end.DateTimeSQL()}' ").ToList();

            var result = new List<EmployeeTurnView>();

            foreach (var item in employeeActives)
            {
                var sales = services.Where(o => o.EmployeeID.Value.Equals(item.Id));
                // An employee with no matching sales gets 0. Otherwise the total is quantity times
                // price, for example 1 × 25 + 2 × 10 = 45.
                var money = sales.Count() > 0 ? sales.Sum(o => o.Qualtity * o.Price) : 0;
                // Takes the first turn row for the employee today. When there is none, an empty
                // EmployeeTurn supplies its default TotalTurn.
                var roles = turns.Where(i => i.EmployeeID.Value.Equals(item.Id)).Take(1).SingleOrDefault() ?? new EmployeeTurn();
                result.Add(new EmployeeTurnView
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
                    TotalMoney = money,
                    Order = item.OrderFirstName,
                    TotalTurn = roles.TotalTurn,
                    ClockInFirst = item.ClockInFirst
                });
            }

            IOrderedEnumerable<EmployeeTurnView> earlier = null;
            // Working technicians always go to the end of the list, ordered by OrderFirstName,
            // whatever sort mode is active.
            IOrderedEnumerable<EmployeeTurnView> later = result.Where(i => i.TurnWork).OrderBy(i => i.Order);

            // Sort rule for idle technicians. In the non-default mode they are sorted by fewest
            // turns taken, then earliest first clock-in. In the default mode, SortTurn picks
            // lowest money, turn-in time alone, or last work time.
            if (!Globals.TechnicianTurnSortDefault)
            {
                earlier = result.Where(i => !i.TurnWork).OrderBy(i => (int)i.TotalTurn).ThenBy(i => i.ClockInFirst);
            }
            else
            {
                // "money" puts the idle technician with the lowest sales today first; ties go to
                // the earliest TurnIn.
                if (Globals.SortTurn == "money")
                {
                    earlier = result.Where(i => !i.TurnWork).OrderBy(i => i.TotalMoney).ThenBy(i => i.TurnIn);
                }
                else if (Globals.SortTurn == "complete")
                {
                    earlier = result.Where(i => !i.TurnWork).OrderBy(i => i.TurnIn);
                }
                else
                {
                    earlier = result.Where(i => !i.TurnWork).OrderBy(i => i.TurnWorkTime).ThenBy(i => i.TurnIn);
                }
            }

            // Idle technicians are added before working ones, so the grid's row order is the turn
            // order.
            List<EmployeeTurnView> emps = new List<EmployeeTurnView>();

            foreach (var item in earlier)
            {
                emps.Add(item);
            }

            foreach (var item in later)
            {
                emps.Add(item);
            }

            // The Time column shows TurnWorkTime when SortTurn is "default" and TurnAvailable
            // otherwise. Line breaks in display names are replaced with spaces to keep each row on
            // one line.
            var datas = emps.Select(i => new TechnicianGridView
            {
                Id = i.Id,
                Name = DisplayName(i.FirstName, i.LastName, i.NickName, false).Replace("\n", " "),
                Time = Globals.SortTurn == "default" ? i.TurnWorkTime : i.TurnAvailable,
                Status = GetStatus(i.Employee),
                Color = i.Employee.BackgroundColor,
                TotalTurn = i.TotalTurn
            }).ToList();
            gcTurn.DataSource = null;
            gcTurn.DataSource = datas;
        }

        #region Header Main

        private void sbtnMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Closes only after the user confirms. The tray icon is hidden and disposed first so it
        /// does not stay in the notification area after exit.
        /// </summary>
        private void sbtnExit_Click(object sender, EventArgs e)
        {
            var frm = new frmYesNo(Lang.close_app, "");
            frm.ShowDialog();
            if (!frm._IsOK)
                return;

            notifyIcon1.Visible = false;
            notifyIcon1.Dispose();

            ExitApplication();
        }

        #endregion

        #region Turn

        /// <summary>
        /// Checks run in priority order: turned out, then working, then turned in, otherwise
        /// clocked out. An employee with both TurnOut and TurnWork set therefore shows the turn-out
        /// text.
        /// </summary>
        private string GetStatus(Employee item)
        {
            var result = "Clock Out";

            if (item.TurnOut)
                result = Lang.turn_out;
            else if (item.TurnWork)
                result = "Working";
            else if (item.TurnIn.HasValue)
                result = Lang.turn_available;

            return result;
        }

        /// <summary>
        /// When changing turns needs a passcode, a logged-in employee who is not a manager may
        /// change only their own status. With no employee logged in, this check is skipped.
        /// </summary>
        private void ShowFormChangeStatus(int id)
        {
            if (Globals.RolesPassCode.Contains(CheckRoles.ChangeTurn.Value))
            {
                if (Globals.IsEmployeeLogin != null && !Globals.IsEmployeeLogin.Manager && !(Globals.IsEmployeeLogin.Id == id))
                {
                    new frmOK(Lang.role_wrong_pass, "Code Error").ShowDialog();
                    return;
                }
            }

            // The dialog receives the current undo list, so undo can reach changes made in earlier
            // dialog sessions.
            var frm = new frmChangeStatus
            {
                _technicianID = id,
                _IsOK = false,
                _turnUndoList = this._turnUndoList
            };

            frm.ShowDialog();

            if (!frm._IsOK)
                return;

            // The list is taken back only on OK, so undo entries from a cancelled dialog are
            // discarded.
            _turnUndoList = frm._turnUndoList;

            LoadTurn();
        }

        #endregion

        #region Order

        /// <summary>
        /// Opens the shared order form for the given employee; Id 0 is used for an owner login. The
        /// keypad is cleared first so the code just typed does not stay on screen.
        /// </summary>
        private void ShowFormOrder(int id)
        {
            txtValue.Text = "";
            txtValue.Focus();
            // frmOrder is one shared instance, so Reset must run before setting its fields to
            // clear the previous ticket.
            _Form.frmOrder.Reset();
            _Form.frmOrder._employeeCurrentID = id;
            _Form.frmOrder._employeeIDOpenTicket = id;
            _Form.frmOrder.ShowDialog();
            // Both grids are reloaded only when the form reports a saved order Id above 0.
            if (_Form.frmOrder._orderID > 0)
            {
                LoadTurn();
                LoadOrders();
            }
        }

        #endregion

        private void sbtnVoidEditTicket_Click(object sender, EventArgs e)
        {
            // When the role check fails, nothing happens here; any message is left to CheckRoles.
            // The same empty-branch pattern is used by the other module buttons.
            if (!CheckRoles.RoleName(CheckRoles.OpenVoiceEditTicket))
            { }
            else
                new frmVoidTicket().ShowDialog();
        }

        private void gcTurn_Click(object sender, EventArgs e)
        {

        }

        private void gcTurn_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The pending ticket grid is reloaded after the transaction log closes, since a ticket may
        /// have been recalled or changed there.
        /// </summary>
        private void sbtnRecall_Click(object sender, EventArgs e)
        {
            new frmTransactionLog().ShowDialog();
            LoadOrders();
        }

        private void sbtnCheckGiftCard_Click(object sender, EventArgs e)
        {
            var frm = new frmCheckGift();
            frm.Text = Lang.enter_gift_code;
            frm.ShowDialog();
        }

        private void gvOrder_DoubleClick(object sender, EventArgs e)
        {

        }

        private void sbtnCustomers_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.AddEditCustomer))
            { }
            else new frmCustomer().ShowDialog();
        }

        /// <summary>
        /// Store settings need the "ownerlogin" password. Sort settings may change there, so on
        /// success the turn grid is reloaded and the turn buttons and columns are shown or hidden
        /// again.
        /// </summary>
        private void sbtnOwner_Click(object sender, EventArgs e)
        {
            var frm = new frmPassword
            {
                _KeyRole = "ownerlogin",
                _Action = "Login: Store Setting"
            };
            frm.ShowDialog();

            if (frm._IsOK)
            {
                new frmConfig().ShowDialog();
                LoadTurn();

                if (Globals.TechnicianTurnSortDefault)
                {
                    sbtnOpenTurn.Visible = sbtnTurnDown.Visible = sbtnTurnUp.Visible = true;
                    gridViewTurn.Columns["TotalTurn"].Visible = false;
                }
                else
                {
                    sbtnOpenTurn.Visible = sbtnTurnDown.Visible = sbtnTurnUp.Visible = false;
                    gridViewTurn.Columns["Time"].Visible = false;
                }
            }
        }

        /// <summary>
        /// Opens frmChangeClock with IsClockIn set to false. The turn grid is reloaded only when
        /// the dialog returns a positive employee Id.
        /// </summary>
        private void sbtnClockIn_Click(object sender, EventArgs e)
        {
            var frm = new frmChangeClock
            {
                IsClockIn = false
            };
            frm.ShowDialog();

            if (frm._employeeID <= 0)
                return;

            LoadTurn();

        }

        /// <summary>
        /// Same as sbtnClockIn_Click but with IsClockIn set to true. A zero or negative employee Id
        /// means the dialog was closed without a change.
        /// </summary>
        private void sbtnClockOut_Click(object sender, EventArgs e)
        {
            var frm = new frmChangeClock
            {
                IsClockIn = true
            };
            frm.ShowDialog();

            if (frm._employeeID <= 0)
                return;

            LoadTurn();

        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The value "None" in CashDrawerDevice turns the drawer off. Otherwise the drawer opens
        /// through the receipt printer after the open-drawer password is accepted.
        /// </summary>
        private void sbtnOpenDrawer_Click(object sender, EventArgs e)
        {
            if (Globals.CashDrawerDevice != "None")
            {
                var frm = new frmPassword
                {
                    _KeyRole = "role_open_cashdraw",
                    _Action = "Open Drawer"
                };
                frm.ShowDialog();

                if (frm._IsOK)
                {
                    // A failure is written to the local log and to the message service, then shown
                    // to the user, so the main screen keeps running.
                    try
                    {
                        RawPrinterHelper.OpenCashDrawer1(Globals.PrinterReceipt);
                    }
                    catch (Exception ex)
                    {
                        WriteLog("Main3", "sbtnOpenDrawer", ex.ToAllMessages());
                        _Di._messageService.WriteLogError("Main3", "sbtnOpenDrawer", ex.ToAllMessages());
                        new frmOK(ex.ToAllMessages()).ShowDialog();
                    }
                }
            }
            else
            {
                new frmOK("cash drawer is disabled!").ShowDialog();
            }
        }

        /// <summary>
        /// Starts an external program at a fixed path on a separate thread after a 100 ms pause.
        /// Any failure to start it is swallowed, so clicking has no visible effect when the program
        /// is missing.
        /// </summary>
        private void sbtnSupport_Click(object sender, EventArgs e)
        {
            try
            {
                new Thread(() =>
                {
                    Thread.Sleep(100);
                    var url = @"C:\Program Files (x86)\TeamViewer\TeamViewer.exe";
                    Process process;
                    process = new Process();
                    process.StartInfo = new ProcessStartInfo(url);
                    try { process.Start(); } catch { }
                }).Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the session to owner mode with the system account as the logged-in employee before
        /// the role check. These Globals stay set after the report window closes.
        /// </summary>
        private void sbtnReports_Click(object sender, EventArgs e)
        {
            Globals.IsOwner = true;
            Globals.IsEmployeeLogin = Globals.System;
            if (!CheckRoles.RoleName(CheckRoles.Report))
            { }
            else
            {
                new MDIReport().ShowDialog();
            }
        }

        /// <summary>
        /// Each digit and the dot button share this handler. The button's Text is the key passed to
        /// EnterInput.
        /// </summary>
        private void number_Click(object sender, EventArgs e)
        {
            try
            {
                EnterInput((sender as SimpleButton).Text);
            }
            catch (Exception ex)
            {
                new frmOK("Sorry for the inconvenience, Unexpected error occured. Details: " + ex.ToAllMessages()).ShowDialog();
            }
        }

        /// <summary>
        /// Appends one keypad character, then checks the whole text against the owner and master
        /// passwords. A match opens the order form as owner at once, without pressing Enter.
        /// </summary>
        private void EnterInput(string textValue)
        {
            // Once two digits follow the dot, every further key is ignored, including the password
            // check. For example, "12.34" followed by 5 stays "12.34".
            if (txtValue.Text.Contains("."))
            {
                if (txtValue.Text.Split('.')[1].Length >= 2) return;
            }

            switch (textValue)
            {
                case "1":
                    txtValue.Text = txtValue.Text + "1";
                    break;
                case "2":
                    txtValue.Text = txtValue.Text + "2";
                    break;
                case "3":
                    txtValue.Text = txtValue.Text + "3";
                    break;
                case "4":
                    txtValue.Text = txtValue.Text + "4";
                    break;
                case "5":
                    txtValue.Text = txtValue.Text + "5";
                    break;
                case "6":
                    txtValue.Text = txtValue.Text + "6";
                    break;
                case "7":
                    txtValue.Text = txtValue.Text + "7";
                    break;
                case "8":
                    txtValue.Text = txtValue.Text + "8";
                    break;
                case "9":
                    txtValue.Text = txtValue.Text + "9";
                    break;
                case "0":
                    txtValue.Text = txtValue.Text + "0";
                    break;
                // A second dot is ignored. A dot on empty text becomes "0.", so the value never
                // starts with a bare dot.
                case ".":
                    if (txtValue.Text.Contains(".")) { break; }

                    if (txtValue.Text.Length == 0)
                        txtValue.Text = txtValue.Text + "0.";
                    else
                        txtValue.Text = txtValue.Text + ".";
                    break;
            }
            // The caret is moved to the end of the text so the focused box keeps showing the
            // latest digit.
            var data = txtValue.Text;
            txtValue.Focus();
            txtValue.Select(txtValue.Text.Length, 1);
            // The owner login clears IsEmployeeLogin and logs the action under "Owner" before
            // opening a ticket with employee Id 0.
            if (Globals.OwnerPassword == data || Globals.MasterPassword == data)
            {
                Globals.IsOwner = true;
                Globals.IsEmployeeLogin = null;
                _Di._messageService.WriteLog("Owner", "Open Ticket");
                ShowFormOrder(0);
            }
        }

        /// <summary>
        /// Looks up an employee whose stored password matches the typed code and opens the order
        /// form for them. They must hold the open-ticket role, and the keypad is cleared
        /// afterwards.
        /// </summary>
        private void sbtnEnter_Click(object sender, EventArgs e)
        {
            if (txtValue.Text.IsEmpty())
            {
                txtValue.Focus();
                return;
            }

            // The code is encoded with EncryptBase64 to match the stored form. Single quotes are
            // doubled so the value fits inside the quoted SQL literal below.
            var pass = txtValue.Text.EncryptBase64().Replace("'", "''");
            // Only employees that are unlocked, not deleted and not of type system can log in. If
            // several match, the first one is used.
            var employee = _Di._employeeService.GetList($" WHERE [Type] != 'system' AND  [Locked] = 0  AND [Deleted] = 0 AND [Password] = '{pass}' ", "").Take(1).SingleOrDefault();
            if (employee == null)
            {
                new frmOK(Lang.role_wrong_pass, "Code Error").ShowDialog();
                txtValue.Text = "";
                txtValue.Focus();
                return;
            }

            var check = CheckRoles.OpenTicket;
            var keyRole = check.Value;
            var datas = PermissionRole.DropDownPermission();
            // The employee's role list is checked only when the open-ticket key exists in the
            // permission list. If the key is missing, no form opens and the keypad is simply
            // cleared.
            if (datas.Where(i => i.Value.Equals(keyRole)).Any())
            {
                // RoleIDs holds role keys separated by commas. A null value becomes an empty
                // string, so the employee then holds no role.
                var roleIDs = employee.RoleIDs.GetString().SplitSafe(",").ToList();
                if (roleIDs.Contains(keyRole))
                {
                    _Di._messageService.WriteLog(employee.FullName + " (id:" + employee.Id + ")", check.Key);

                    // Records the logged-in employee in Globals for the order form and later role
                    // checks.
                    Globals.IsOwner = false;
                    Globals.IsEmployeeLogin = employee;

                    ShowFormOrder(employee.Id);
                }
                else
                {
                    new frmOK(Lang.role_not_auth, "Not authorized").ShowDialog();
                }
            }

            txtValue.Text = "";
            txtValue.Focus();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Backspace: removes the last character and does nothing on empty text.
        /// </summary>
        private void sbtnClear_Click(object sender, EventArgs e)
        {
            int len = txtValue.Text.Length;
            if (len > 0)
                txtValue.Text = txtValue.Text.Remove(len - 1, 1);
        }

        private void sbtnAppPrev_Click(object sender, EventArgs e)
        {
            _pageAppCurrent++;
            LoadOrders();
        }

        private void sbtnAppNext_Click(object sender, EventArgs e)
        {
            if (_pageAppCurrent > 1)
            {
                _pageAppCurrent--;
                LoadOrders();
            }
        }

        private void sbtnTurnPrev_Click(object sender, EventArgs e)
        {
            _pageTurnCurrent++;
            LoadTurn();
        }

        private void sbtnTurnNext_Click(object sender, EventArgs e)
        {
            if (_pageTurnCurrent > 1)
            {
                _pageTurnCurrent--;
                LoadTurn();
            }
        }

        /// <summary>
        /// Opens frmChangeTurn with IsTurnIn set to false. If an employee was changed,
        /// EmployeeTodays is fetched again, because LoadTurn reads that cached list.
        /// </summary>
        private void sbtnTurnIn_Click(object sender, EventArgs e)
        {
            var frm = new frmChangeTurn
            {
                IsTurnIn = false
            };
            frm.ShowDialog();
            if (frm._employeeID > 0)
            {
                Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
                LoadTurn();
            }
        }

        private void sbtnTurnOut_Click(object sender, EventArgs e)
        {
            var frm = new frmChangeTurn
            {
                IsTurnIn = true
            };
            frm.ShowDialog();

            if (frm._employeeID > 0)
            {
                Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
                LoadTurn();
            }
        }

        /// <summary>
        /// Remembers the Id of the first selected turn row, or 0 when no row is selected. Row
        /// styling, status changes and turn up/down all read this value.
        /// </summary>
        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            var view = gcTurn.FocusedView as GridView;
            var rows = view.GetSelectedRows();
            if (rows.Count() <= 0)
            {
                _turnSelected = 0;
                return;
            }

            var index = rows.FirstOrDefault();
            var tech = view.GetRow(index) as TechnicianGridView;
            _turnSelected = tech.Id;
        }

        /// <summary>
        /// Appointments can change who is turned in today, so the employee cache and turn grid are
        /// refreshed whenever the dialog closes, even if it was cancelled.
        /// </summary>
        private void sbtnAppointments_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.MakeAppointment))
            { }
            else
            {
                var frm = new frmAppointment();
                frm.ShowDialog();

                Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
                LoadTurn();
            }
        }

        /// <summary>
        /// Opens the shared order form for the clicked pending ticket, then reloads both grids
        /// whatever the form did.
        /// </summary>
        private void gridView2_RowClick(object sender, RowClickEventArgs e)
        {
            var view = gvOrder.FocusedView as GridView;
            var rows = view.GetSelectedRows();
            if (rows.Count() > 0)
            {
                var index = rows.FirstOrDefault();
                var tech = view.GetRow(index) as OrderPendingView;

                _Form.frmOrder.Reset();
                _Form.frmOrder._orderID = tech.ID;
                _Form.frmOrder.ShowDialog();

                LoadTurn();
                LoadOrders();
            }
        }

        private void sbtnExpense_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.Expense))
            { }
            else new LanviRix.Forms.Modules.Expense.frmList().ShowDialog();
        }

        /// <summary>
        /// Highlights the selected technician's row in orange bold and draws the other rows in
        /// regular black. Negative row handles, which are not data rows, are left unstyled.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            var view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                var column = view.Columns[0];
                // The Id is read from the first column's display text. Text that does not parse
                // falls back to 0, which matches the "no selection" value of _turnSelected.
                var id = view.GetRowCellDisplayText(e.RowHandle, column).ToInt(0);
                if (id == _turnSelected)
                {
                    e.Appearance.ForeColor = Color.Orange;
                    e.Appearance.Font = new Font("Tahoma", 12, FontStyle.Bold);
                }
                else
                {
                    e.Appearance.ForeColor = Color.Black;
                    e.Appearance.Font = new Font("Tahoma", 12, FontStyle.Regular);
                }
            }
        }

        public void SetUpGrid(DevExpress.XtraGrid.GridControl grid)
        {
        }

        void view_MouseDown(object sender, MouseEventArgs e)
        {
        }

        void view_MouseMove(object sender, MouseEventArgs e)
        {
        }

        void grid_DragOver(object sender, DragEventArgs e)
        {
        }

        void grid_DragDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Moves the selected idle technician one place later in turn-in order by swapping turn
        /// times. When the technician is already last, it rotates them to the front instead.
        /// Changes are saved, then the grid is reloaded.
        /// </summary>
        private void sbtnTurnDown_Click(object sender, EventArgs e)
        {
            if (_turnSelected > 0)
            {
                // Only clocked-in, non-hourly, idle technicians take part. A selected technician
                // who is working is not found, and the method returns without change.
                var items = Globals.EmployeeTodays.Where(i => i.TurnIn.HasValue && !i.ByHour && !i.TurnWork).OrderBy(i => i.TurnIn).ToList();
                var item = items.Where(i => i.Id.Equals(_turnSelected)).Take(1).SingleOrDefault();
                if (item == null)
                {
                    return;
                }

                var index = items.IndexOf(item);
                var tems = new List<Employee>();
                // Not last: swap TurnIn and TurnWorkTime with the next technician. For example, A
                // 9:00 and B 9:05 with A selected become A 9:05 and B 9:00.
                if (index + 1 < items.Count)
                {
                    var next = items[index + 1];

                    var workTime = item.TurnWorkTime;
                    var tiemIn = item.TurnIn;

                    item.TurnWorkTime = next.TurnWorkTime;
                    item.TurnIn = next.TurnIn;

                    next.TurnIn = tiemIn;
                    next.TurnWorkTime = workTime;

                    tems.Add(item);
                    tems.Add(next);
                }
                else
                {
                    // Last: walking the others from latest TurnIn back to earliest, each takes the
                    // times held before it, starting with the selected one's. With A 9:00, B 9:05
                    // and C 9:10 and C selected, B gets 9:10, A gets 9:05 and C gets 9:00, so the
                    // order becomes C, A, B.
                    var workTime = item.TurnWorkTime;
                    var tiemIn = item.TurnIn;
                    foreach (var emp in items.Where(i => !i.Id.Equals(item.Id)).OrderByDescending(i => i.TurnIn))
                    {
                        var workTime2 = emp.TurnWorkTime;
                        var timeIn2 = emp.TurnIn;

                        emp.TurnIn = tiemIn;
                        emp.TurnWorkTime = workTime;

                        tiemIn = timeIn2;
                        workTime = workTime2;

                        tems.Add(emp);
                    }

                    item.TurnWorkTime = workTime;
                    item.TurnIn = tiemIn;

                    tems.Add(item);
                }

                // Saves every technician whose times changed in one call.
                _Di._employeeService.Updates(tems);

                LoadTurn();
            }
            else
            {
                new frmOK("Please select technician!!!").ShowDialog();
            }
        }

        /// <summary>
        /// Mirror of sbtnTurnDown_Click. It swaps with the previous idle technician, or rotates the
        /// first one to the end, then saves and reloads.
        /// </summary>
        private void sbtnTurnUp_Click(object sender, EventArgs e)
        {
            if (_turnSelected > 0)
            {
                var items = Globals.EmployeeTodays.Where(i => i.TurnIn.HasValue && !i.ByHour && !i.TurnWork).OrderBy(i => i.TurnIn).ToList();
                var item = items.Where(i => i.Id.Equals(_turnSelected)).Take(1).SingleOrDefault();
                if (item == null)
                {
                    return;
                }

                var index = items.IndexOf(item);
                var tems = new List<Employee>();
                // Not first: swap times with the previous technician. For example, A 9:00 and B
                // 9:05 with B selected become B 9:00 and A 9:05.
                if (index - 1 >= 0)
                {
                    var prev = items[index - 1];

                    var workTime = item.TurnWorkTime;
                    var tiemIn = item.TurnIn;

                    item.TurnWorkTime = prev.TurnWorkTime;
                    item.TurnIn = prev.TurnIn;

                    prev.TurnIn = tiemIn;
                    prev.TurnWorkTime = workTime;

                    tems.Add(item);
                    tems.Add(prev);
                }
                else
                {
                    // First: walking the others from earliest TurnIn, each takes the times held
                    // before it. With A 9:00, B 9:05 and C 9:10 and A selected, B gets 9:00, C
                    // gets 9:05 and A gets 9:10, so the order becomes B, C, A.
                    var workTime = item.TurnWorkTime;
                    var tiemIn = item.TurnIn;
                    foreach (var emp in items.Where(i => !i.Id.Equals(item.Id)).OrderBy(i => i.TurnIn).ToList())
                    {
                        var workTime2 = emp.TurnWorkTime;
                        var timeIn2 = emp.TurnIn;

                        emp.TurnWorkTime = workTime;
                        emp.TurnIn = tiemIn;

                        tiemIn = timeIn2;
                        workTime = workTime2;

                        // In this branch each shifted technician is saved one by one as it
                        // changes. Only the selected one is saved through Updates below.
                        _Di._employeeService.Update(emp);
                    }

                    item.TurnWorkTime = workTime;
                    item.TurnIn = tiemIn;

                    tems.Add(item);
                }

                _Di._employeeService.Updates(tems);

                LoadTurn();
            }
            else
            {
                new frmOK("Please select technician!!!").ShowDialog();
            }
        }

        private void sbtnTracker_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.TurnTracker))
            { }
            else new frmBooking().ShowDialog();
        }

        /// <summary>
        /// The button's Tag holds its state. "open" asks for the open-turn password and then shows
        /// the up/down buttons. "close" hides them again without a password.
        /// </summary>
        private void sbtnOpenTurn_Click(object sender, EventArgs e)
        {
            if (sbtnOpenTurn.Tag.GetString() == "open")
            {
                var frm = new frmPassword
                {
                    _KeyRole = "role_open_turn",
                    _Action = "Login: Open Turn"
                };
                frm.ShowDialog();

                if (frm._IsOK)
                {
                    sbtnOpenTurn.Tag = "close";
                    sbtnOpenTurn.Text = "Close Turn";
                    sbtnTurnUp.Visible = sbtnTurnDown.Visible = true;
                }
            }
            else if (sbtnOpenTurn.Tag.GetString() == "close")
            {
                sbtnOpenTurn.Text = "Open Turn\nDown/Up";
                sbtnOpenTurn.Tag = "open";
                sbtnTurnUp.Visible = sbtnTurnDown.Visible = false;
            }
        }

        /// <summary>
        /// A click on the Status cell opens the status dialog for the selected technician once the
        /// passcode check passes. The view is refreshed after every cell click.
        /// </summary>
        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.FieldName == "Status")
            {
                if (!CheckRoles.RolePassCode(CheckRoles.ChangeTurn, _turnSelected))
                {
                    return;
                }

                ShowFormChangeStatus(_turnSelected);
            }

            this.gridViewTurn.RefreshData();
        }

        private void sbtnAddServices_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.AddEditService))
            { }
            else new LanviRix.Forms.Modules.SalesItem.frmList().ShowDialog();
        }

        private void sbtnAddProducts_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.AddEditProduct))
            { }
            else new frmProduct().ShowDialog();
        }

        private void sbtnAddTechnician_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.AddEditEmployee))
            { }
            else
            {
                new LanviRix.Forms.Modules.Employees.frmList().ShowDialog();
                LoadTurn();
            }
        }

        /// <summary>
        /// Filters typing in the code box: only digits, one dot and control keys are accepted.
        /// Backspace and Enter go to the clear and enter handlers, and other keys go through
        /// EnterInput.
        /// </summary>
        private void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool invalidkey = false;
            // Any printable key other than a digit or dot is rejected. A dot is also rejected when
            // the text already has one.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                invalidkey = true;
            }
            if (e.KeyChar == '.' && txtValue.Text.IndexOf('.') > -1)
            {
                invalidkey = true;
            }

            if (!invalidkey)
            {
                var textValue = e.KeyChar.ToString();
                if (textValue == "\b")
                {
                    this.sbtnClear_Click(null, null);
                }
                else if (textValue == "\r")
                {
                    this.sbtnEnter_Click(null, null);
                }
                else
                {
                    // Control characters other than backspace and Enter reach EnterInput. They
                    // match no case there, but the password check still runs on the current text.
                    EnterInput(textValue);
                }
            }
            // Always marked handled, so the text box never inserts the key itself. Every edit goes
            // through the handlers above.
            e.Handled = true;
        }

        /// <summary>
        /// Each module button is enabled only when its feature key is in the license list. Open
        /// turn is hidden instead of disabled.
        /// </summary>
        private void DisableFunction()
        {
            sbtnOpenTurn.Visible = Globals.LisenceRoleFunction.Contains("openturn");
            sbtnReports.Enabled = Globals.LisenceRoleFunction.Contains("report");
            sbtnExpense.Enabled = Globals.LisenceRoleFunction.Contains("expense");
            sbtnTurnIn.Enabled = Globals.LisenceRoleFunction.Contains("turnin");
            sbtnTurnOut.Enabled = Globals.LisenceRoleFunction.Contains("turnout");
            sbtnTracker.Enabled = Globals.LisenceRoleFunction.Contains("tracker");
            sbtnRecall.Enabled = Globals.LisenceRoleFunction.Contains("recall");
            sbtnAppointments.Enabled = Globals.LisenceRoleFunction.Contains("appointment");
            sbtnCustomers.Enabled = Globals.LisenceRoleFunction.Contains("customer");
            sbtnAddServices.Enabled = Globals.LisenceRoleFunction.Contains("service");
            sbtnAddProducts.Enabled = Globals.LisenceRoleFunction.Contains("product");
            sbtnVoidEditTicket.Enabled = Globals.LisenceRoleFunction.Contains("voidedit");
            sbtnAddTechnician.Enabled = Globals.LisenceRoleFunction.Contains("technician");
            this.sbtnCheckGiftCard.Enabled = Globals.LisenceRoleFunction.Contains("checkgiftcard");
            this.sbtnOpenDrawer.Enabled = Globals.LisenceRoleFunction.Contains("opendrawer");
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Restores the window from the tray to maximized, not to its earlier size.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Minimizing shows the tray icon with a 500 ms balloon tip. Returning to Normal hides the
        /// icon, and Maximized leaves it as it is.
        /// </summary>
        private void frmMain3_Resize(object sender, EventArgs e)
        {
            notifyIcon1.BalloonTipTitle = "Minimize to Tray App";
            notifyIcon1.BalloonTipText = "You have successfully minimized software.\nDouble click to open";
            if (FormWindowState.Minimized == WindowState)
            {
                notifyIcon1.Visible = true;
                notifyIcon1.ShowBalloonTip(500);
            }
            else if (WindowState == FormWindowState.Normal)
            {
                notifyIcon1.Visible = false;
            }
        }

        /// <summary>
        /// Opened non-modally, so the main screen stays usable and nothing is reloaded when it
        /// closes.
        /// </summary>
        private void sbtnAppointEmployee_Click(object sender, EventArgs e)
        {
            new frmListEmployee().Show();
        }

        /// <summary>
        /// Runs every 2 seconds. A grid is reloaded only when its global counter has risen since
        /// the last tick. The customer cache is reloaded when the database holds a higher customer
        /// Id than the cached list.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                // Other forms raise these counters. Storing the new value first means each rise
                // triggers one reload, even if several rises happen between ticks.
                if (Globals.RefreshEmployee > _refreshEmployee)
                {
                    _refreshEmployee = Globals.RefreshEmployee;
                    LoadTurn();
                }

                if (Globals.RefreshTicket > _refreshTicket)
                {
                    _refreshTicket = Globals.RefreshTicket;
                    LoadOrders();
                }

                // REFRESH LIST CUSTOMER
                var max = (_Di._customerService.GetList("", " ORDER BY [Id] DESC ", " TOP 1 ").Take(1).SingleOrDefault() ?? new Customer()).Id;
                var currentMax = Globals.Customers.Any() ? Globals.Customers.Max(i => i.Id) : 0;
                // For example, a cached max of 120 and a database max of 121 triggers a full
                // reload sorted by name. An empty table gives 0 and never triggers one.
                if (max > currentMax)
                {
                    Globals.Customers = _Di._customerService.GetList("", " ORDER BY [FirstName],[LastName] ").ToList();
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so one failed tick does not stop the timer or interrupt
                // the user.
                WriteLog("frmMain3", "timerRefresh_Tick:1139", ex.ToAllMessages());
                _Di._messageService.WriteLogError("frmMain3", "timerRefresh_Tick:1139", ex.ToAllMessages());
            }
        }

        private void timerChecking_Tick(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                WriteLog("frmMain3", "timerChecking_Tick:1168", ex.ToAllMessages());
                _Di._messageService.WriteLogError("frmMain3", "timerChecking_Tick:1168", ex.ToAllMessages());
            }
        }

        /// <summary>
        /// Custom-draws turn grid cells. The Technician cell gets a colored bar and left-aligned
        /// text, and the Status cell gets a highlight color for working technicians.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            int rectX = e.Bounds.Location.X + 1;
            int rectY = e.Bounds.Location.Y + 1;

            var view = sender as GridView;
            if (view == null)
                return;

            if (e.RowHandle >= 0)
            {
                if (e.Column.Caption == "Technician")
                {
                    Color fonColor = Color.White;
                    // The bar color comes from the employee's BackgroundColor in the row's Color
                    // field. An empty value leaves the bar white.
                    var color = view.GetRowCellValue(e.RowHandle, view.Columns["Color"]).GetString();
                    if (color.HasValue())
                    {
                        fonColor = this.GetColor(color);
                    }

                    // A 7-pixel pen around a 4×48 rectangle at the cell's top-left corner gives a
                    // thick vertical color bar.
                    Pen pen = new Pen(fonColor, 7);
                    Rectangle rect = new Rectangle(rectX, rectY, 4, 48);

                    e.Graphics.DrawRectangle(pen, rect);

                    GridCellInfo cell = e.Cell as GridCellInfo;
                    Rectangle bounds = new Rectangle(rectX, rectY, cell.Bounds.Width, e.Bounds.Height);

                    // The text is shifted 10 pixels right so it starts past the color bar. It is
                    // drawn near-aligned and vertically centered, using the grid's own font and
                    // fore brush.
                    bounds.Offset(10, 0);

                    StringFormat stringFormat = cell.ViewInfo.PaintAppearance.GetStringFormat(TextOptions.DefaultOptionsMultiLine);
                    stringFormat.Alignment = StringAlignment.Near;
                    stringFormat.LineAlignment = StringAlignment.Center;

                    e.Graphics.DrawString(e.DisplayText, cell.ViewInfo.PaintAppearance.Font, cell.ViewInfo.PaintAppearance.GetForeBrush(e.Cache), bounds, stringFormat);

                    e.Handled = true;
                }
                else if (e.Column.Caption == "Status")
                {
                    // Working rows are recognised by the "Working" text that GetStatus produces.
                    // Any other status keeps a white background.
                    var status = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Status"]);

                    var color = Color.White;
                    if (status.Contains("Working"))
                    {
                        color = Globals.ForeColorWorking;
                    }

                    e.Appearance.BackColor = color;

                    e.DefaultDraw();
                }
                else
                {
                    e.DefaultDraw();
                }

            }

            // For data rows, DefaultDraw or DrawString has already painted the cell. Marking the
            // event handled stops the grid from painting over it.
            e.Handled = true;
        }
    }
}
