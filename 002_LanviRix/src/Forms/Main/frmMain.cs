/*
 * Shows the main screen's technicians as a paged grid of tiles and opens a modal dialog from each
 * toolbar button. On load, the table layout is sized from the configured row and column counts,
 * and toolbar buttons are enabled from licensed function keys. LoadEmployee then filters, sorts
 * and pages today's employees into ItemEmployee tiles, each colored by turn status and optionally
 * showing today's ticket count and sales total. Clicking a tile branches on the status text kept
 * in its button Tag: clock the employee back in, open the order form, or open the change-status
 * dialog. Handlers that can change employees call LoadEmployee afterwards, and two timers keep the
 * grid and the customer cache current.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using Tai.Core.Utilities;
using LanviRix.Localization;
using Tai;
using LanviRix.Helpers;
using Tai.Services;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Orders;
using System.Diagnostics;

namespace LanviRix.Forms.Main
{
    public partial class frmMain : Base.frmBase
    {
        /// <summary>
        /// Paging state. _pageTechCurrent is 1-based, and LoadEmployee clamps it into
        /// 1.._pageTechTotal, so the Prev and Next handlers can move it freely and rely on that
        /// clamp.
        /// </summary>
        private int _pageTechCurrent = 1;
        private int _TechTotal = 0;
        private int _pageTechTotal = 0;
        /// <summary>
        /// InitTableCell recomputes this as columns times rows, so the initial 36 holds only until
        /// that first runs.
        /// </summary>
        private int pageSize = 36;
        /// <summary>
        /// Undo history passed into frmChangeStatus and replaced by the list it returns when
        /// confirmed, so it carries across openings of that dialog for the life of this form.
        /// </summary>
        List<Models.Entity.TurnUndoView> _turnUndoList = new List<Models.Entity.TurnUndoView>();
        /// <summary>
        /// Snapshot of the global refresh counter. timerRefresh_Tick reloads only when the global
        /// value has grown past this snapshot, then catches the snapshot up.
        /// </summary>
        int _refreshEmployee = Globals.RefreshEmployee;
        public frmMain()
        {
            InitializeComponent();
            WindownState();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            WriteLog("Main1", "Load", "test");
            if (!Globals.DisableFunction)
            {
                // When functions are enabled, setup runs on a background thread that sleeps 500 ms
                // and then marshals back through Invoke, because controls may only be touched on
                // the UI thread. Load therefore returns at once and the grid is built shortly
                // after.
                new Thread(() =>
                {
                    Thread.Sleep(500);
                    Invoke((MethodInvoker)(() =>
                    {
                        // Layout is suspended around the whole rebuild and resumed at the end, so
                        // tiles are laid out once rather than after each change.
                        SuspendUpdate.SuspendTN(this);
                        InitTableCell();
                        DisableFunction();
                        // The flag is checked again inside the delegate, because it is read anew
                        // after the delay.
                        if (!Globals.DisableFunction)
                        {
                            LoadEmployee();
                        }
                        SuspendUpdate.ResumeTN(this);
                        // The first refresh tick comes after 2 seconds; timerChecking_Tick later
                        // replaces this interval with the configured one.
                        timerRefresh.Interval = 2000;
                        timerRefresh.Start();
                    }));
                }).Start();
            }
            else
            {
                // With functions disabled, the grid and button states are set up synchronously. No
                // employees are loaded and the refresh timer is not started on this path.
                SuspendUpdate.SuspendTN(this);
                InitTableCell();
                DisableFunction();
                SuspendUpdate.ResumeTN(this);
            }
        }


        /// <summary>
        /// Rebuilds the technician table as equal percentage cells from the configured counts. For
        /// example, 6 columns by 6 rows gives 36 cells, each 16.67% wide and 16.67% tall.
        /// </summary>
        private void InitTableCell()
        {
            SuspendUpdate.SuspendTN(tableLayoutTechnician);
            // Styles are cleared first, so repeated calls do not leave more style entries than the
            // new row and column counts.
            tableLayoutTechnician.ColumnStyles.Clear();
            tableLayoutTechnician.RowStyles.Clear();

            pageSize = Globals.ScreenMain_Employee_Column * Globals.ScreenMain_Employee_Row;

            tableLayoutTechnician.ColumnCount = Globals.ScreenMain_Employee_Column;
            tableLayoutTechnician.RowCount = Globals.ScreenMain_Employee_Row;

            float colWidth = 100.0f / Globals.ScreenMain_Employee_Column;
            float rowWidth = 100.0f / Globals.ScreenMain_Employee_Row;

            for (int i = 0; i < Globals.ScreenMain_Employee_Row; i++)
            {
                this.tableLayoutTechnician.RowStyles.Add(new RowStyle(SizeType.Percent, rowWidth));
            }
            for (int i = 0; i < Globals.ScreenMain_Employee_Column; i++)
            {
                this.tableLayoutTechnician.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, colWidth));
            }
            SuspendUpdate.ResumeTN(tableLayoutTechnician);
        }

        /// <summary>
        /// Rebuilds the visible page of tiles. It keeps today's employees that are neither locked
        /// nor deleted, optionally keeps only clocked-in hourly staff, sorts them, computes the
        /// page count and clamps the page, and sets the arrows. It then loads today's order details
        /// for the shown employees only, disposes the old tiles, and adds new ones row by row.
        /// </summary>
        private void LoadEmployee()
        {
            int column = Globals.ScreenMain_Employee_Column;
            int row = Globals.ScreenMain_Employee_Row;
            int page = column * row;

            IEnumerable<Employee> e = Globals.EmployeeTodays
                            .Where(i => !i.Locked && !i.Deleted);

            if (Globals.ScreenMain_Only_Clock_In)
            {
                // Only hourly employees must be clocked in; non-hourly employees always pass this
                // filter.
                e = e.Where(i => (i.ByHour && i.ClockIn) || (!i.ByHour));
            }
            // Any display setting other than "name" sorts by the first-name key; only "name" sorts
            // by nickname.
            if (Globals.Technician_Display != "name")
            {
                e = e.OrderBy(i => i.OrderFirstName);
            }
            else
            {
                e = e.OrderBy(i => i.OrderNickName);
            }

            List<Employee> existing = e.ToList();
            _TechTotal = existing.Count;
            // Ceiling division. With 36 per page, 40 employees give 1 + 1 = 2 pages, 36 give
            // exactly 1, and 0 give 0.
            _pageTechTotal = (_TechTotal / (page)) + ((_TechTotal % (page)) > 0 ? 1 : 0);

            // With no employees, the upper clamp sets the page to 0, so the lower clamp must run
            // after it to bring the page back to 1.
            if (_pageTechCurrent > _pageTechTotal)
            {
                _pageTechCurrent = _pageTechTotal;
            }
            if (_pageTechCurrent < 1)
            {
                _pageTechCurrent = 1;
            }
            // Next gets true only while later pages exist, and Prev only past page 1.
            ButtonArrow(ref sbtnTechNext, (_pageTechCurrent < _pageTechTotal));
            ButtonArrow(ref sbtnTechPrev, (_pageTechCurrent > 1));

            // For example, page 2 with 36 per page skips the first 36 employees and takes up to
            // the next 36.
            IEnumerable<Employee> employees = existing.Skip((_pageTechCurrent - 1) * page).Take(page);


            // The window runs from one minute before today's midnight to the next midnight,
            // covering all of today.
            DateTime timeNow = DateTime.Today.AddMinutes(-1);
            DateTime timeNext = DateTime.Today.AddDays(1);

            List<int> employeeIDs = employees.Select(i => i.Id).ToList();
            // An empty page would produce "IN ()", which is invalid SQL, so the placeholder 0
            // keeps the list non-empty.
            if (!employeeIDs.Any()) employeeIDs.Add(0);
            // Loads today's details for the shown employees whose order has Status 4. The filter
            // is built by string interpolation and passed as text to GetList.
            List<OrderDetail> bynaryOrderDetail = _Di._orderDetailService.GetList($@" WHERE [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) 
                                                                        AND [EmployeeID] IS NOT NULL AND [EmployeeID] IN ({string.Join(",", employeeIDs)}) 
                                                                        AND [CreatedDate] >= '{timeNow.DateTimeSQL()}'
                                                                        AND [CreatedDate] <= '{timeNext.DateTimeSQL()}' ").ToList();

            SuspendUpdate.SuspendTN(tableLayoutTechnician);
            // The collection is copied to a list first because disposing a child control removes
            // it from the parent's Controls while it is being iterated. Each button's background
            // image, built from base64, is disposed explicitly as well.
            foreach (Control item in tableLayoutTechnician.Controls.Cast<Control>().ToList())
            {
                (item as UControl.ItemEmployee)?.btnItem.BackgroundImage?.Dispose();
                item.Dispose();
            }
            tableLayoutTechnician.Controls.Clear();
            int rowIndex = 0;
            int colIndex = 0;
            // Tiles fill left to right. colIndex wraps to 0 and rowIndex advances once a row holds
            // the configured column count.
            foreach (var item in employees)
            {
                string orderString = "";

                if (Globals.DisplayTotalMoney)
                {
                    // The query excluded null EmployeeID values, so .Value is present on every
                    // detail here.
                    var orderDetail = bynaryOrderDetail.Where(i => i.EmployeeID.Value.Equals(item.Id)).ToList();
                    // Shows the count of distinct orders and the sum of quantity times price. For
                    // example, two details on one order at 2×10 and 1×5 give "T : 1 $ 25.00".
                    orderString = $" \nT : {orderDetail.GroupBy(i => i.OID.Value).Count():0} $ {orderDetail.Sum(i => i.Qualtity * i.Price):#,##0.00}";
                }


                string status = GetStatus(item);

                // The tile Tag holds the employee id and btnItem.Tag holds the status text;
                // RenderButtonItems and OnSelectedEmployee both read these.
                UControl.ItemEmployee em = new UControl.ItemEmployee()
                {
                    Name = "Employee_" + item.Id,
                    Tag = item.Id,
                    Text = item.FullName,
                    Margin = new Padding(0),
                    Padding = new Padding(0),
                    Dock = DockStyle.Fill,
                    BorderStyle = BorderStyle.None,
                    Ticket = status + orderString,
                    lblName = { Text = DisplayName(item.FirstName, item.LastName, item.NickName) },
                    btnItem = { Tag = status }
                };
                // btnItem.Tag must already be set, because RenderButtonItems reads it to choose
                // the ticket color.
                em = RenderButtonItems(em, item.BackgroundColor, item.ForeColor);
                em.Path = item.Path;
                em.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(item.Path);
                // colIndex++ places the tile in the current column, then advances to the next one.
                tableLayoutTechnician.Controls.Add(em, colIndex++, rowIndex);
                em.SetLocation();

                if (colIndex == Globals.ScreenMain_Employee_Column)
                {
                    colIndex = 0;
                    rowIndex++;
                }
            }
            SuspendUpdate.ResumeTN(tableLayoutTechnician);
        }


        /// <summary>
        /// For hourly employees, TurnOut takes priority over TurnWork, then a TurnIn time means
        /// available, and otherwise the status is empty. Non-hourly employees are working,
        /// available or turned out, never empty. The working status is the literal "Working", which
        /// the color logic matches by substring.
        /// </summary>
        string GetStatus(Employee item)
        {
            if (item.ByHour)
            {
                string status = "";
                if (item.TurnOut) status = Lang.turn_out;
                else if (item.TurnWork) status = "Working";
                else if (item.TurnIn.HasValue) status = Lang.turn_available;
                return status;
            }
            else
            {
                string status = Lang.turn_available;
                if (item.TurnWork) status = "Working";
                else if (item.TurnIn.HasValue) status = Lang.turn_available;
                else status = Lang.turn_out;
                return status;
            }
        }

        private void sbtnMinimize_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void sbtnExit_Click(object sender, EventArgs e)
        {
            // Exit requires confirmation. The tray icon is hidden and disposed before exiting so
            // it does not stay in the notification area.
            frmYesNo frm = new frmYesNo(Lang.close_app);
            frm.ShowDialog();
            if (!frm._IsOK) return;
            notifyIcon1.Visible = false;
            notifyIcon1.Dispose();
            ExitApplication();
        }

        /// <summary>
        /// Colors a tile from the employee's color strings and hooks OnSelectedEmployee to it. The
        /// ticket label gets the global available or working color by substring match on the
        /// status, the turn-off color for an empty status, and otherwise the tile's text color.
        /// </summary>
        private UControl.ItemEmployee RenderButtonItems(UControl.ItemEmployee button, string backgroundColor, string foreColor)
        {
            button.Name = "Employee_" + button.Tag;
            string tag = button.btnItem.Tag.ToString();
            var back = GetColor(backgroundColor, "");
            var fore = GetColor(foreColor, "fore");
            // The raw color strings are compared before GetColor. When they are equal, the text is
            // forced to black so it does not match the background.
            if (backgroundColor == foreColor)
            {
                fore = Color.Black;
            }
            button.btnItem.BackColor = back;
            button.btnItem.ForeColor = fore;
            if (tag.Contains("Available"))
            {
                button.lblTicket.ForeColor = Globals.ForeColorAvailable;
            }
            else if (tag.Contains("Working"))
            {
                button.lblTicket.ForeColor = Globals.ForeColorWorking;
            }
            else
            {
                if (tag.IsEmpty())
                {
                    button.lblTicket.ForeColor = Globals.ForeColorTurnOff;
                }
                else
                {
                    button.lblTicket.ForeColor = fore;
                }
            }

            button.SetEvent(OnSelectedEmployee);
            return button;
        }

        /// <summary>
        /// Finds the clicked button and reads the status from its Tag and the employee id from the
        /// tile's Tag, then branches on the status. A turned-out employee is clocked back in before
        /// the order opens, a working one gets the change-status dialog, and every other status
        /// goes to login and the order form.
        /// </summary>
        private void OnSelectedEmployee(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            // A click can come from a child control of the button, in which case its parent is the
            // button.
            Button button = (control is Button) ? (Button)control : (Button)control.Parent;
            string status = button.Tag.GetString();
            // The id falls back to 0 when the tile's Tag does not parse as a number.
            int id = button.Parent.Tag.GetString().ToInt(0);
            // Turned-out branch: after confirmation, marks the employee clocked in and available
            // as of now. It makes sure a turn row exists for today, records a salary check-in and
            // saves the employee before the order flow.
            if (status.Equals(Lang.turn_out))
            {
                DateTime now = DateTime.Today;
                frmYesNo frmYesNo = new frmYesNo("The technician is Clock Out?\nDo you want set to available???");
                frmYesNo.ShowDialog();
                if (!frmYesNo._IsOK) return;

                Employee employeeUpdate = _Di._employeeService.Find(id);
                employeeUpdate.ClockIn = true;
                employeeUpdate.ClockInFirst = DateTime.Now;
                employeeUpdate.TurnIn = DateTime.Now;
                employeeUpdate.TurnAvailable = DateTime.Now;

                employeeUpdate.TurnWork = false;
                employeeUpdate.TurnWorkTime = DateTime.Now;
                employeeUpdate.TurnOut = false;
                employeeUpdate.TurnOutTime = null;

                // Loads all of today's turn rows as clones and attaches cached employees, so other
                // employees' working state can be checked below.
                var employeeTurns = _Di._employeeTurnService.GetList($@" WHERE [EmployeeID] IS NOT NULL AND {now.DateSQL("Date")} ", "").Select(i => i.CloneApi()).ToList();
                employeeTurns.ForEach(i =>
                 {
                     if (i.EmployeeID.HasValue)
                     {
                         i.Employee = _Di._employeeService.EmployeeFromCache(i.EmployeeID);
                     }
                 });
                // Take(1) before SingleOrDefault means duplicate rows for the same employee do not
                // throw.
                var myTurn = employeeTurns.Where(i => employeeUpdate.Id.Equals(i.EmployeeID.Value)).Take(1).SingleOrDefault();
                if (myTurn == null)
                {
                    // A new turn row starts at the highest TotalTurn among other non-working
                    // employees that have a cached record. For example, others at 3 and 5 give 5;
                    // with none it starts at 0.
                    var othersTurn = employeeTurns.Where(i => !employeeUpdate.Id.Equals(i.EmployeeID.Value) && i.Employee != null && !(i.Employee.TurnWork)).ToList();
                    EmployeeTurn employeeTurn = new EmployeeTurn();
                    employeeTurn.Date = now;
                    employeeTurn.EmployeeID = employeeUpdate.Id;
                    employeeTurn.TotalService = 0;
                    employeeTurn.TotalTicket = 0;
                    if (othersTurn.Any())
                    {
                        employeeTurn.TotalTurn = othersTurn.Max(i => i.TotalTurn);
                    }
                    else
                    {
                        employeeTurn.TotalTurn = 0;
                    }
                    _Di._employeeTurnService.Insert(employeeTurn);
                }
                // A salary check-in row is inserted on each such clock-in, whether or not a turn
                // row already existed.
                Salary salary = new Salary();
                salary.WorkDay = now;
                salary.CheckIn = DateTime.Now;
                salary.CreatedDate = DateTime.Now;
                salary.EmployeeID = employeeUpdate.Id;
                _Di._salaryService.Insert(salary);
                // The employee update is saved after the turn and salary inserts, each as a
                // separate service call.
                _Di._employeeService.Update(employeeUpdate);

                bool ok = true;
                int loginId = id;
                // When a password is required, the dialog may return a different employee, who
                // becomes the ticket opener while the tile's employee stays the current one. If it
                // is cancelled, the employee remains clocked in but no order form opens.
                if (Globals.ScreenMain_Required_Password)
                {
                    var frm = new Forms.Tools.frmPassword
                    {
                        _EmployeeID = loginId,
                        _Action = "Login To Receipt"
                    };
                    frm.ShowDialog();
                    ok = frm._IsOK;
                    if (ok)
                    {
                        loginId = frm._EmployeeID;
                    }
                }
                if (!ok) return;
                ShowFormOrder(id, loginId);

            }
            else if (status.Equals(Lang.turn_available))
            {
                bool ok = true;
                int loginId = id;
                if (Globals.ScreenMain_Required_Password)
                {
                    var frm = new Forms.Tools.frmPassword
                    {
                        _EmployeeID = loginId,
                        _Action = "Login To Receipt"
                    };
                    frm.ShowDialog();
                    ok = frm._IsOK;
                    if (ok)
                    {
                        loginId = frm._EmployeeID;
                    }
                }
                if (!ok) return;
                ShowFormOrder(id, loginId);
            }
            else if (status.Equals(Lang.turn_working))
            {
                ShowFormChangeStatus(id);
            }
            else
            {
                bool ok = true;
                int loginId = id;
                if (Globals.ScreenMain_Required_Password)
                {
                    var frm = new Forms.Tools.frmPassword
                    {
                        _EmployeeID = id,
                        _Action = "Login To Receipt"
                    };
                    frm.ShowDialog();
                    ok = frm._IsOK;
                    if (ok)
                    {
                        loginId = frm._EmployeeID;
                    }
                }
                if (!ok) return;
                ShowFormOrder(id, loginId);
            }
        }
        /// <summary>
        /// When the ChangeTurn role requires a pass code, a logged-in non-manager may only change
        /// their own status. After the dialog confirms, the cached employee and the on-screen tile
        /// are updated in place without rebuilding the grid.
        /// </summary>
        private void ShowFormChangeStatus(int id)
        {
            if (Globals.RolesPassCode.Contains(CheckRoles.ChangeTurn.Value))
            {
                // With no employee logged in, this check does not block.
                if (Globals.IsEmployeeLogin != null && !Globals.IsEmployeeLogin.Manager && !Globals.IsEmployeeLogin.Id.Equals(id))
                {
                    new frmOK(Lang.role_wrong_pass, "Code Error").ShowDialog();
                    return;
                }
            }


            frmChangeStatus dialog = new frmChangeStatus()
            {
                _technicianID = id,
                _IsOK = false,
                _turnUndoList = _turnUndoList
            };
            dialog.ShowDialog();
            if (!dialog._IsOK) return;
            _turnUndoList = dialog._turnUndoList;

            Employee e = _Di._employeeService.Find(id);

            int employeeID = e.Id;
            // The cached entry is replaced only if one exists, and the replacement moves it to the
            // end of the list. A missing employee is not added.
            var oldEmployee = Globals.Employees.Where(i => i.Id.Equals(employeeID)).Take(1).SingleOrDefault();
            if (oldEmployee != null)
            {
                Globals.Employees.Remove(oldEmployee);
                Globals.Employees.Add(e);
            }
            // The tile is located by the "Employee_" + id name set in LoadEmployee. If the
            // employee is not on the current page, nothing is redrawn.
            UControl.ItemEmployee button = Helper.FindControl<UControl.ItemEmployee>(tableLayoutTechnician, "Employee_" + employeeID);
            if (button != null)
            {
                DateTime timeNow = DateTime.Today.AddMinutes(-1);
                DateTime timeNext = DateTime.Today.AddDays(1);

                // Same window and Status filter as LoadEmployee, narrowed to this one employee.
                List<OrderDetail> bynaryOrderDetail = _Di._orderDetailService.GetList($@" WHERE [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) 
                                                                        AND [EmployeeID] IS NOT NULL AND [EmployeeID] = {employeeID}
                                                                        AND [CreatedDate] >= '{timeNow.DateTimeSQL()}'
                                                                        AND [CreatedDate] <= '{timeNext.DateTimeSQL()}' ").ToList();

                var status = GetStatus(e);
                button.lblName.Text = DisplayName(e.FirstName, e.LastName, e.NickName);
                button.btnItem.Tag = status;
                if (Globals.DisplayTotalMoney)
                {
                    // The spacing differs from LoadEmployee's text, for example "T: 1$25.00".
                    button.lblTicket.Text = status + $"\nT: {bynaryOrderDetail.GroupBy(i => i.OID.Value).Count():0}${bynaryOrderDetail.Sum(i => i.Qualtity * i.Price):#,##0.00}";
                }
                else
                {
                    button.lblTicket.Text = status;
                }

                var back = GetColor(e.BackgroundColor, "");
                var fore = GetColor(e.ForeColor, "fore");

                // Same label color rule as RenderButtonItems, applied to the status just computed.
                if (status.Contains("Available"))
                {
                    button.lblTicket.ForeColor = Globals.ForeColorAvailable;
                }
                else if (status.Contains("Working"))
                {
                    button.lblTicket.ForeColor = Globals.ForeColorWorking;
                }
                else
                {
                    if (status.IsEmpty())
                    {
                        button.lblTicket.ForeColor = Globals.ForeColorTurnOff;
                    }
                    else
                    {
                        button.lblTicket.ForeColor = fore;
                    }
                }
            }
        }
        /// <summary>
        /// Resets the shared order form and sets the current and opening employee ids before
        /// showing it modally. Afterwards today's employees are reloaded from the service and the
        /// grid is rebuilt, so it reflects changes made while the form was open.
        /// </summary>
        private void ShowFormOrder(int id, int loginID)
        {
            _Form.frmOrder.Reset();
            _Form.frmOrder._employeeCurrentID = id;
            _Form.frmOrder._employeeIDOpenTicket = loginID;
            _Form.frmOrder.EnableWorking = true;
            _Form.frmOrder.ShowDialog(); //Ticket
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            LoadEmployee();
        }

        private void sbtnVoidEditTicket_Click(object sender, EventArgs e)
        {
            // Each role-gated handler returns early when RoleName returns false.
            if (!CheckRoles.RoleName(CheckRoles.OpenVoiceEditTicket)) return;
            var frm = new Modules.Orders.frmVoidTicket();
            frm.ShowDialog();
            LoadEmployee();
            return;
        }

        private void sbtnRecall_Click(object sender, EventArgs e)
        {
            var frm = new Modules.Recall.frmTransactionLog();
            frm.ShowDialog();
            LoadEmployee();
        }

        private void sbtnCheckGiftCard_Click(object sender, EventArgs e)
        {
            var frm = new Modules.GiftCards.frmCheckGift();
            frm.Text = Lang.enter_gift_code;
            frm.ShowDialog();
        }

        private void sbtnCustomers_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.AddEditCustomer)) return;
            var frm = new Modules.Customers.frmCustomer();
            frm.ShowDialog();
        }

        private void sbtnOwner_Click(object sender, EventArgs e)
        {
            // Settings open only after the password dialog succeeds with the ownerlogin key role,
            // and the grid is rebuilt once they close.
            var frm = new Forms.Tools.frmPassword
            {
                _KeyRole = "ownerlogin",
                _Action = "Login: Store Setting"
            };
            frm.ShowDialog();
            if (frm._IsOK)
            {
                var frmSetting = new Modules.Owner.frmConfig();
                frmSetting.ShowDialog();
                LoadEmployee();
            }
        }

        private void sbtnClockIn_Click(object sender, EventArgs e)
        {
            Modules.Employees.frmChangeClock frm = new Modules.Employees.frmChangeClock()
            {
                IsClockIn = false
            };
            frm.ShowDialog();
            // The grid is reloaded only when the dialog reports a positive employee id; the same
            // applies to the clock and turn handlers below.
            if (frm._employeeID <= 0) return;
            LoadEmployee();
        }

        private void sbtnClockOut_Click(object sender, EventArgs e)
        {
            Modules.Employees.frmChangeClock frm = new Modules.Employees.frmChangeClock()
            {
                IsClockIn = true
            };
            frm.ShowDialog();
            if (frm._employeeID <= 0) return;
            LoadEmployee();
        }

        private void sbtnOpenDrawer_Click(object sender, EventArgs e)
        {
            // The drawer opens only when a device other than "None" is configured and the password
            // dialog succeeds. Failures are shown and logged both locally and through the message
            // service.
            if (Globals.CashDrawerDevice != "None")
            {
                var frm = new Forms.Tools.frmPassword
                {
                    _KeyRole = "role_open_cashdraw",
                    _Action = "Open Drawer"
                };
                frm.ShowDialog();
                if (frm._IsOK)
                {
                    try
                    {
                        RawPrinterHelper.OpenCashDrawer1(Globals.PrinterReceipt);
                    }
                    catch (Exception exx)
                    {
                        new frmOK(exx.ToAllMessages()).ShowDialog();
                        WriteLog("Main1", "sbtnOpenDrawer", exx.ToAllMessages());
                        _Di._messageService.WriteLogError("Main1", "sbtnOpenDrawer", exx.ToAllMessages());
                    }
                }
            }
            else
            {
                new frmOK("Cash drawer is disabled!").ShowDialog();
            }
        }

        private void sbtnSupport_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts an external program from a fixed path on a background thread after 100
                // ms. Start failures are swallowed, so a missing program fails silently.
                new Thread(() =>
                {
                    Thread.Sleep(100);
                    string path = @"C:\Program Files (x86)\TeamViewer\TeamViewer.exe";
                    Process process = new Process();
                    process.StartInfo = new ProcessStartInfo(path);
                    try { process.Start(); } catch { }
                }).Start();
            }
            catch (Exception)
            {
            }

        }

        private void sbtnReports_Click(object sender, EventArgs e)
        {
            // Sets the owner flag and the system login globally before the role check, and this
            // handler does not restore them afterwards.
            Globals.IsOwner = true;
            Globals.IsEmployeeLogin = Globals.System;

            if (!CheckRoles.RoleName(CheckRoles.Report)) return;

            var frm = new Modules.Reports.MDIReport();
            frm.ShowDialog();
        }

        private void sbtnTurnIn_Click(object sender, EventArgs e)
        {
            Modules.Employees.frmChangeTurn frm = new Modules.Employees.frmChangeTurn()
            {
                IsTurnIn = false
            };
            frm.ShowDialog();
            if (frm._employeeID <= 0) return;
            LoadEmployee();
        }

        private void sbtnTurnOut_Click(object sender, EventArgs e)
        {
            Modules.Employees.frmChangeTurn frm = new Modules.Employees.frmChangeTurn()
            {
                IsTurnIn = true
            };
            frm.ShowDialog();
            if (frm._employeeID <= 0) return;
            // Unlike turn in, turn out refetches today's employees before rebuilding the grid.
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            LoadEmployee();
        }

        private void sbtnAppointments_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.MakeAppointment)) return; //Make Appointment
            var frm = new Modules.Appointments.frmAppointment();
            frm.ShowDialog();
        }

        private void sbtnExpense_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.Expense)) return;

            var frm = new Modules.Expense.frmList();
            frm.ShowDialog();
        }

        private void sbtnTechPrev_Click(object sender, EventArgs e)
        {
            // Prev stops at page 1. Next has no upper check because LoadEmployee clamps the page
            // back to the last one.
            if (_pageTechCurrent <= 1) return;
            _pageTechCurrent--;
            LoadEmployee();
        }

        private void sbtnTechNext_Click(object sender, EventArgs e)
        {
            _pageTechCurrent++;
            LoadEmployee();
        }

        private void sbtnTracker_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.TurnTracker)) return;

            var frm = new Modules.Tracker.frmBooking();
            frm.ShowDialog();
            LoadEmployee();
        }

        private void sbtnAddServices_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.AddEditService)) return;

            var frm = new Modules.SalesItem.frmList();
            frm.ShowDialog();
        }

        private void sbtnAddProducts_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.AddEditProduct)) return;

            var frm = new Modules.SalesItem.frmProduct();
            frm.ShowDialog();
        }

        private void sbtnAddTechnician_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.AddEditEmployee)) return;

            var frm = new Modules.Employees.frmList();
            frm.ShowDialog();
            LoadEmployee();
        }


        /// <summary>
        /// Each toolbar button is enabled only when the licensed function list contains its key.
        /// </summary>
        private void DisableFunction()
        {
            sbtnExpense.Enabled = Globals.LisenceRoleFunction.Contains("expense");
            sbtnReports.Enabled = Globals.LisenceRoleFunction.Contains("report");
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
            sbtnCheckGiftCard.Enabled = Globals.LisenceRoleFunction.Contains("checkgiftcard");
            sbtnOpenDrawer.Enabled = Globals.LisenceRoleFunction.Contains("opendrawer");
        }

        /// <summary>
        /// Minimizing shows the tray icon and a 500 ms balloon, and returning to Normal hides the
        /// icon. Maximized leaves the icon unchanged.
        /// </summary>
        private void frmMain_Resize(object sender, EventArgs e)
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

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Reloads the grid when the refresh counter has grown. It then compares the newest
        /// customer id with the cached maximum and reloads the name-sorted customer cache when a
        /// newer customer exists; for example, a cached maximum of 120 and newest 121 triggers a
        /// reload. Exceptions are only logged, so the timer keeps running.
        /// </summary>
        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                if (Globals.RefreshEmployee > _refreshEmployee)
                {
                    _refreshEmployee = Globals.RefreshEmployee;
                    if (!Globals.DisableFunction)
                    {
                        LoadEmployee();
                    }
                }
                // Fetches only the top row by Id descending. An empty table falls back to a new
                // Customer's Id.
                int LastId = (_Di._customerService.GetList("", " ORDER BY [Id] DESC ", " TOP 1 ").Take(1).SingleOrDefault() ?? new Customer()).Id;
                if (LastId > (Globals.Customers.Any() ? Globals.Customers.Max(i => i.Id) : 0))
                {
                    Globals.Customers = _Di._customerService.GetList("", " ORDER BY [FirstName],[LastName] ").ToList();
                }
            }
            catch (Exception exx)
            {
                WriteLog("frmMain", "timerRefresh_Tick:685", exx.ToAllMessages());
                _Di._messageService.WriteLogError("frmMain", "timerRefresh_Tick:685", exx.ToAllMessages());
            }
        }

        /// <summary>
        /// Restarts the refresh timer with the configured seconds when it is stopped or its
        /// interval differs, so 5 becomes 5000 ms. A setting of zero or less leaves it stopped, and
        /// exceptions are logged.
        /// </summary>
        private void timerChecking_Tick(object sender, EventArgs e)
        {
            try
            {
                if (!timerRefresh.Enabled)
                {
                    timerRefresh.Stop();
                    if (Globals.Timer_Refresh_ScreenMain > 0)
                    {
                        timerRefresh.Interval = Globals.Timer_Refresh_ScreenMain * 1000;
                        timerRefresh.Start();
                    }
                }
                else if (timerRefresh.Interval != Globals.Timer_Refresh_ScreenMain * 1000)
                {
                    timerRefresh.Stop();
                    if (Globals.Timer_Refresh_ScreenMain > 0)
                    {
                        timerRefresh.Interval = Globals.Timer_Refresh_ScreenMain * 1000;
                        timerRefresh.Start();
                    }
                }
            }
            catch (Exception exx)
            {
                WriteLog("frmMain", "timerChecking_Tick:714", exx.ToAllMessages());
                _Di._messageService.WriteLogError("frmMain", "timerChecking_Tick:714", exx.ToAllMessages());
            }
        }
    }
}
