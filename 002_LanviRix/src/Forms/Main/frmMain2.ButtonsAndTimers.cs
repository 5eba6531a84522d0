/*
 * Handles the main form's buttons, grid events and timers. Most buttons first check a role through
 * CheckRoles, then open a dialog modally, and after it closes reload the affected panels with
 * LoadTurn, LoadEmployee, LoadOrders or LoadWaitingList. A row click on the turn grid stores the
 * technician Id in _turnSelected, which turn up/down, row styling and status clicks then read.
 * Turn order is the TurnIn time, so moving a technician swaps or rotates the TurnIn and
 * TurnWorkTime values between employees and saves them in one Updates call. The timers poll shared
 * counters in Globals and the newest customer and sign-in Ids, and reload only what changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tai.Core.Domain.Employees;
using Ninject;
using Tai;
using Tai.Services;
using DevExpress.XtraGrid.Columns;
using LanviRix.Models.Entity;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Employees;
using System.Diagnostics;
using LanviRix.Forms.Modules.Orders;
using Tai.Core.Domain.Customers;
using Tai.Services.Appointments;
using LanviRix;
using LanviRix.Forms.Modules.SalesItem;
using System.Management;
using System.Threading;
using DevExpress.XtraEditors;
using Tai.Core.Domain.Appointments;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using LanviRix.Forms.Modules.Appointments;
using System.Net.Http;
using System.Net.Http.Formatting;

namespace LanviRix.Forms.Main
{
    public partial class frmMain2 : frmBase
    {
        #region Events Buttons        
        /// <summary>
        /// Opens the clock dialog modally; only a positive _employeeID after it closes counts as a
        /// change, and only then are the turn and employee panels reloaded.
        /// </summary>
        private void sbtnClockOut_Click(object sender, EventArgs e)
        {
            frmChangeClock frm = new frmChangeClock();
            frm.IsClockIn = true;
            frm.ShowDialog();
            if (frm._employeeID > 0)
            {
                LoadTurn();
                LoadEmployee();
            }
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void sbtnOpenDrawer_Click(object sender, EventArgs e)
        {
            // Acts only when the setting is exactly "Enable"; the OpenCash role must then pass
            // before the drawer command is sent through the receipt printer.
            if (Globals.CashDrawerDevice == "Enable")
            {
                if (!CheckRoles.RoleName(CheckRoles.OpenCash)) return;
                try
                {
                   RawPrinterHelper.OpenCashDrawer1(Globals.PrinterReceipt);                
                }
                catch (Exception ex)
                {
                    // A failure is shown to the user and written to both the local log and the
                    // message service; the form keeps running.
                    new frmOK(ex.ToAllMessages(), "").ShowDialog();
                    WriteLog("Main2", "sbtnOpenDrawer", ex.ToAllMessages());
                    _Di._messageService.WriteLogError("Main2", "sbtnOpenDrawer", ex.ToAllMessages());
                }
            }
            else
            {
                new frmOK("cash drawer is disabled!", "").ShowDialog();
            }
        }

        private void sbtnSupport_Click(object sender, EventArgs e)
        {
            try
            {
                // The launch runs on a new thread after a 100 ms pause, so the click handler
                // returns at once; a start failure, such as a missing executable, is swallowed
                // inside the thread, and the outer catch only covers creating the thread.
                new Thread((ThreadStart)(() =>
                {
                    Thread.Sleep(100);
                    string filepath = @"C:\Program Files (x86)\TeamViewer\TeamViewer.exe";
                    Process pro;
                    pro = new Process();
                    pro.StartInfo = new ProcessStartInfo(filepath);
                    try { pro.Start(); } catch { }
                })).Start();                                                  
            }
            catch (Exception)
            {
            }
        }

        private void sbtnReports_Click(object sender, EventArgs e)
        {
            // These Globals flags are set before the role check and stay set even when the Report
            // role is refused.
            Globals.IsOwner = true;
            Globals.IsEmployeeLogin = Globals.System;
            if (!CheckRoles.RoleName(CheckRoles.Report)) return;
            Modules.Reports.MDIReport report = new Modules.Reports.MDIReport();
            report.ShowDialog();
        }

        private void sbtnTurnIn_Click(object sender, EventArgs e)
        {
            // IsTurnIn is false here and true in the turn-out handler; after a change,
            // Globals.EmployeeTodays is fetched again first, because the turn up/down handlers
            // build their queue from it.
            frmChangeTurn frm = new frmChangeTurn();
            frm.IsTurnIn = false;
            frm.ShowDialog();
            if (frm._employeeID > 0)
            {
                Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
                LoadTurn();
                LoadEmployee();
            }
        }

        private void sbtnTurnOut_Click(object sender, EventArgs e)
        {
            frmChangeTurn frm = new frmChangeTurn();
            frm.IsTurnIn = true;
            frm.ShowDialog();
            if (frm._employeeID > 0)
            {
                Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
                LoadTurn();
                LoadEmployee();
            }
        }

        private void sbtnAppPrev_Click(object sender, EventArgs e)
        {
            // No upper limit is checked here; the page number only grows.
            _pageAppCurrent += 1;
            LoadOrders();
        }

        private void sbtnAppNext_Click(object sender, EventArgs e)
        {
            // The page number never drops below 1; at page 1 the click does nothing.
            if (_pageAppCurrent <= 1) return;
            _pageAppCurrent -= 1;
            LoadOrders();
        }

        private void sbtnTurnPrev_Click(object sender, EventArgs e)
        {
            // Same lower limit of 1 as the order pages; moving forward has no upper check.
            if (_pageTurnCurrent <= 1) return;
            _pageTurnCurrent -= 1;
            LoadTurn();
        }

        private void sbtnTurnNext_Click(object sender, EventArgs e)
        {
            _pageTurnCurrent += 1;
            LoadTurn();
        }
        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            // Only the first selected row counts; with no selection _turnSelected goes back to 0,
            // which the turn up/down handlers treat as nothing selected.
            GridView view = gcTurn.FocusedView as GridView;
            int[] selectedRows = (view).GetSelectedRows();
            if (selectedRows.Count() <= 0)
            {
                _turnSelected = 0;
                return;
            }
            int selectedRowHandle = selectedRows[0];
            var drow = view.GetRow(selectedRowHandle) as TechnicianGridView;
            _turnSelected = drow.Id;
        }

        private void sbtnAppointments_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.MakeAppointment)) return;
            frmAppointment frm = new frmAppointment();
            // The undo lists are handed to the appointment form and whatever lists it holds after
            // closing are taken back, so undo history carries across the dialog.
            frm._signInUndoList = _signInUndoList;
            frm._turnUndoList = _turnUndoList;
            frm.ShowDialog();
            _signInUndoList = frm._signInUndoList;
            _turnUndoList = frm._turnUndoList;
            // Appointments can change employees, orders and sign-ins, so the employee cache is
            // refetched and every panel is reloaded.
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            LoadOrders();
            LoadTurn();
            LoadEmployee();
            LoadWaitingList();
        }

        private void gridView2_RowClick(object sender, RowClickEventArgs e)
        {
            GridView view = gvOrder.FocusedView as GridView;
            int[] selectedRows = (view).GetSelectedRows();
            if (selectedRows.Count() <= 0) return;
            int selectedRowHandle = selectedRows[0];
            OrderPendingView orderSelected = view.GetRow(selectedRowHandle) as OrderPendingView;
            // Reset runs on the shared order form before the clicked order's ID is set and the
            // dialog is shown; the panels reload once it closes.
            _Form.frmOrder.Reset();
            _Form.frmOrder._orderID = orderSelected.ID;
            _Form.frmOrder.ShowDialog();
            LoadTurn();
            LoadEmployee();
            LoadOrders();
        }

        private void fLayoutEmployee_Paint(object sender, PaintEventArgs e)
        {

        }

        private void sbtnTurnUp_Click(object sender, EventArgs e)
        {
            // _turnSelected is 0 until a turn row is clicked, so the user is asked to pick a
            // technician first.
            if (_turnSelected <= 0)
            {
                new frmOK("Please select technician!!!", "").ShowDialog();
                return;
            }

            // The turn queue holds today's employees who have a TurnIn time, are not ByHour and
            // not TurnWork, sorted by TurnIn; a selected employee outside this queue makes the
            // handler return quietly.
            List<Employee> employeeTodays = Globals.EmployeeTodays.Where(i => i.TurnIn.HasValue && i.ByHour == false && i.TurnWork == false).OrderBy(i => i.TurnIn).ToList();

            var employeeSelected = (employeeTodays.Where(i => i.Id.Equals(_turnSelected)).Take(1)).SingleOrDefault();
            if (employeeSelected == null) return;

            // Position in the queue comes from TurnIn order, so moving someone means exchanging
            // TurnIn and TurnWorkTime values, not reordering a list.
            int index = employeeTodays.IndexOf(employeeSelected);
            var employees = new List<Employee>();
            // move
            if (index - 1 >= 0)
            {
                // Example: A at 9:00, B at 9:10, C at 9:20 with C selected (index 2); C takes 9:10
                // and B takes 9:20, so C now sorts before B and only these two are saved.
                var employeeBefore = employeeTodays[index - 1];
                // change                
                var turnWorkTimeSelected = employeeSelected.TurnWorkTime;
                var turnInSelected = employeeSelected.TurnIn;
                                
                employeeSelected.TurnWorkTime = employeeBefore.TurnWorkTime;
                employeeSelected.TurnIn = employeeBefore.TurnIn;

                employeeBefore.TurnIn = turnInSelected;
                employeeBefore.TurnWorkTime = turnWorkTimeSelected;

                employees.Add(employeeSelected);
                employees.Add(employeeBefore);
            }
            else
            {
                // move last
                var turnWorkTimeTemp = employeeSelected.TurnWorkTime;
                var turnInTemp = employeeSelected.TurnIn;
                foreach (var mem in employeeTodays.Where(i => !i.Id.Equals(employeeSelected.Id)).OrderBy(i => i.TurnIn))
                {
                    var turnWorkTimeOther = mem.TurnWorkTime;
                    var turnInOther = mem.TurnIn;
                    mem.TurnWorkTime = turnWorkTimeTemp;
                    mem.TurnIn = turnInTemp;
                    turnWorkTimeTemp = turnWorkTimeOther;
                    turnInTemp = turnInOther;
                    employees.Add(mem);
                }

                employeeSelected.TurnWorkTime = turnWorkTimeTemp;
                employeeSelected.TurnIn = turnInTemp;
                employees.Add(employeeSelected);
            }

            // All changed employees are saved together, then the turn grid is reloaded from them.
            _Di._employeeService.Updates(employees);
            LoadTurn();
        }

        private void sbtnTurnDown_Click(object sender, EventArgs e)
        {
            // Mirrors turn up: same selection check and the same queue built from
            // Globals.EmployeeTodays.
            if (_turnSelected <= 0)
            {
                new frmOK("Please select technician!!!", "").ShowDialog();
                return;
            }

            List<Employee> employeeTodays = Globals.EmployeeTodays.Where(i => i.TurnIn.HasValue && i.ByHour == false && i.TurnWork == false).OrderBy(i => i.TurnIn).ToList();

            var employeeSelected = (employeeTodays.Where(i => i.Id.Equals(_turnSelected)).Take(1)).SingleOrDefault();
            if (employeeSelected == null) return;

            int index = employeeTodays.IndexOf(employeeSelected);
            var employees = new List<Employee>();
            // move
            if (index + 1 < employeeTodays.Count)
            {
                var employeeAfter = employeeTodays[index + 1];
                // change                
                var turnWorkTimeSelected = employeeSelected.TurnWorkTime;
                var turnInSelected = employeeSelected.TurnIn;
                                
                employeeSelected.TurnWorkTime = employeeAfter.TurnWorkTime;                
                employeeSelected.TurnIn = employeeAfter.TurnIn;
                employeeAfter.TurnIn = turnInSelected;
                employeeAfter.TurnWorkTime = turnWorkTimeSelected;
           

                employees.Add(employeeSelected);
                employees.Add(employeeAfter);
            }
            else
            {
                // move first
                var turnWorkTimeTemp = employeeSelected.TurnWorkTime;
                var turnInTemp = employeeSelected.TurnIn;
                foreach (var mem in employeeTodays.Where(i => !i.Id.Equals(employeeSelected.Id)).OrderByDescending(i => i.TurnIn))
                {
                    var turnWorkTimeOther = mem.TurnWorkTime;
                    var turnInOther = mem.TurnIn;
                    mem.TurnIn = turnInTemp;
                    mem.TurnWorkTime = turnWorkTimeTemp;                    
                    turnWorkTimeTemp = turnWorkTimeOther;
                    turnInTemp = turnInOther;                    
                    employees.Add(mem);
                }

                employeeSelected.TurnWorkTime = turnWorkTimeTemp;
                employeeSelected.TurnIn = turnInTemp;               
                employees.Add(employeeSelected);
            }

            _Di._employeeService.Updates(employees);
            LoadTurn();
        }

        private void sbtnExpense_Click(object sender, EventArgs e)
        {
            // The Expense role must pass before the expense list opens; nothing reloads
            // afterwards.
            if (!CheckRoles.RoleName(CheckRoles.Expense)) return;
            Modules.Expense.frmList frm = new Modules.Expense.frmList();
            frm.ShowDialog();
        }

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            var viewLay = sender as GridView;
            if (e.RowHandle >= 0)
            {
                // The first column's display text is converted to an int and compared with
                // _turnSelected; the matching row is drawn in bold orange Tahoma 12.
                GridColumn idColumn = viewLay.Columns[0];
                var status = viewLay.GetRowCellDisplayText(e.RowHandle, viewLay.Columns["Status"]);
                int id = viewLay.GetRowCellDisplayText(e.RowHandle, idColumn).ToInt();
                if (id == _turnSelected)
                {
                    e.Appearance.ForeColor = Color.Orange;
                    e.Appearance.Font = new Font("Tahoma", 12, FontStyle.Bold);
                }                
            }
        }
        #endregion
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        private void sbtnTracker_Click(object sender, EventArgs e)
        {
            // The tracker can change employee data, so the employee panel reloads after it closes.
            if (!CheckRoles.RoleName(CheckRoles.TurnTracker)) return;
            Modules.Tracker.frmBooking booking = new Modules.Tracker.frmBooking();
            booking.ShowDialog();
            LoadEmployee();
        }
        #region Events Buttons        
        private void sbtnOpenTurn_Click(object sender, EventArgs e)
        {
            // The button's Tag switches between "open" and "close"; the OpenTurn role is checked
            // only when opening, closing needs no check, and any other Tag value does nothing.
            if (sbtnOpenTurn.Tag.GetString() == "open")
            {
                if (!CheckRoles.RoleName(CheckRoles.OpenTurn)) return;
                sbtnOpenTurn.Tag = "close";
                sbtnOpenTurn.Text = "Close\nTurn";
                // Turn up/down buttons are shown only while the turn is open.
                sbtnTurnUp.Visible = sbtnTurnDown.Visible = true;
            }
            else if (sbtnOpenTurn.Tag.GetString() == "close")
            {
                sbtnOpenTurn.Text = "Open Turn\nDown/Up";
                sbtnOpenTurn.Tag = "open";
                sbtnTurnUp.Visible = sbtnTurnDown.Visible = false;
            }
        }
        #endregion
        #region Events Buttons        
        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only clicks in the Status column act, after a passcode check for ChangeTurn on the
            // selected technician.
            if (e.Column.FieldName == "Status")
            {
                // check the permission to change the turn
                if (!CheckRoles.RolePassCode(CheckRoles.ChangeTurn, _turnSelected)) return;
                // With a positive _checkSignInID the selected technician is passed to
                // InitAppointmentSignIn unless their status reads "Working"; otherwise the status
                // change form opens.
                if (_checkSignInID > 0)
                {
                    if (!(e.CellValue.GetString().Equals("Working")))
                    {
                        InitAppointmentSignIn(_turnSelected);
                    }
                    else
                    {
                        new frmOK("Technician is working.\nPlease select other technician.", "").ShowDialog();
                        return;
                    }

                }
                else
                {
                    ShowFormChangeStatus(_turnSelected);

                }
            }
            // Runs for every cell click except when the passcode check fails or a working
            // technician is refused, since those paths return early.
            gridViewTurn.RefreshData();
        }
        #endregion
        #region Events Buttons        
        private void sbtnAddServices_Click(object sender, EventArgs e)
        {
            // Each of these handlers checks its own role before opening its list form.
            if (!CheckRoles.RoleName(CheckRoles.AddEditService)) return;
            new Modules.SalesItem.frmList().ShowDialog();
        }

        private void sbtnAddProducts_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.AddEditProduct)) return;
            new Modules.SalesItem.frmProduct().ShowDialog();
        }

        private void sbtnAddTechnician_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.AddEditEmployee)) return;
            new Modules.Employees.frmList().ShowDialog();
            // Technician edits can change names and turn data, so both panels reload.
            LoadTurn();
            LoadEmployee();
        }

        private void sbtnAppointEmployee_Click(object sender, EventArgs e)
        {
            frmListEmployee frmEmp = new frmListEmployee();
            // Shown without ShowDialog, so the main form stays usable and nothing reloads when it
            // closes.
            frmEmp.Show();
        }
        #endregion
        private void DisableFunction()
        {            
            // Each control is enabled or shown only when the license function list contains its
            // key; the open-turn button can only be hidden here, never made visible again.
            if (sbtnOpenTurn.Visible)
                sbtnOpenTurn.Visible = Globals.LisenceRoleFunction.Contains("openturn");
            sbtnAppointEmployee.Visible = Globals.LisenceRoleFunction.Contains("appointment_employee");            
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
            sbtnCheckGiftCard.Enabled = Globals.LisenceRoleFunction.Contains("checkgiftcard");
            sbtnOpenDrawer.Enabled = Globals.LisenceRoleFunction.Contains("opendrawer");
            tableLayoutTechnician.Enabled = Globals.LisenceRoleFunction.Contains("createticket");
            // One "signin" key controls undo, add and remove sign-in and the waiting list grid
            // together.
            sbtnUndo.Enabled = sbtnAddSignIn.Enabled = sbtnRemoveSignIn.Enabled = gcWaitingList.Enabled = Globals.LisenceRoleFunction.Contains("signin");                            
        }
        #region Funtions Form

        private void frmMain2_Resize(object sender, EventArgs e)
        {
            // set properties
            notifyIcon1.BalloonTipTitle = "Minimize to Tray App";
            notifyIcon1.BalloonTipText = "You have successfully minimized software.\nDouble click to open";
            // Minimizing shows the tray icon with a 500 ms balloon; only a Normal state hides it
            // again, so a Maximized window leaves the icon as it was.
            if (FormWindowState.Minimized == this.WindowState)
            {
                // show the tray icon on minimized
                notifyIcon1.Visible = true;
                // show the balloon for 500 miliseconds on miniimized
                notifyIcon1.ShowBalloonTip(500);
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                // hide the tray icon when restored
                notifyIcon1.Visible = false;
            }
        }

        private void notifyIcon1_Click(object sender, EventArgs e)
        {
           
        }

        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the tray icon brings the window back maximized.
            this.WindowState = FormWindowState.Maximized;
        }

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            try
            {
                // While Globals.DisableFunction is set, the panel reloads are skipped, but the
                // customer check below still runs.
                if (!Globals.DisableFunction)
                {
                    InitTableCell();

                    // Globals.RefreshEmployee acts as a change counter; keeping the last seen
                    // value means each rise triggers a single reload of turns and employees.
                    if (Globals.RefreshEmployee > _refreshEmployee)
                    {
                        _refreshEmployee = Globals.RefreshEmployee;
                        LoadTurn();
                        LoadEmployee();
                    }

                    // Same pattern for tickets: orders reload only when the global counter has
                    // risen since the last tick.
                    if (Globals.RefreshTicket > _refreshTicket)
                    {
                        _refreshTicket = Globals.RefreshTicket;
                        LoadOrders();
                    }
                    if (Globals.RefreshSignIn > _refreshSignIn)
                    {
                        LoadWaitingList();
                    }
                }

                // Fetches only the customer with the highest Id and compares it with the largest
                // cached Id, using 0 for an empty cache. Example: cache max 120, newest 121, so
                // the full list is reloaded sorted by first and last name.
                var newCustomer = _Di._customerService.GetList("", " ORDER BY [Id] DESC ", " TOP 1 ").Take(1).SingleOrDefault() ?? new Customer();
                if (newCustomer.Id > Globals.Customers.Select(i => i.Id).DefaultIfEmpty(0).Max())
                {
                    Globals.Customers = _Di._customerService.GetList("", " ORDER BY [FirstName],[LastName] ").ToList();
                }
            }
            catch (Exception ex)
            {
                // Any exception stops this timer for good, so one error is logged once rather than
                // on every tick.
                timerRefresh.Stop();
                WriteLog("frmMain2", "timerRefresh_Tick:1317", ex.ToAllMessages());
                _Di._messageService.WriteLogError("frmMain2", "timerRefresh_Tick:1317", ex.ToAllMessages());
            }
        }

        private void timerChecking_Tick(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                // Failures are written to both the local log and the message service, and the
                // timer keeps running.
                WriteLog("frmMain2", "timerChecking_Tick:1353", ex.ToAllMessages());
                _Di._messageService.WriteLogError("frmMain2", "timerChecking_Tick:1353", ex.ToAllMessages());
            }
        }

        #endregion

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Drawing starts one pixel inside the cell bounds.
            int borderX = e.Bounds.Location.X + 1;
            int cellY = e.Bounds.Location.Y + 1;
            GridView view = sender as GridView;
            if (view == null) return;
            // Rows with a negative handle get no drawing at all, because e.Handled is still set at
            // the end.
            if (e.RowHandle >= 0)
            {
                if (e.Column.FieldName == "Name")
                {
                    // draw color bar:                    
                    var rgb = Color.White;                    
                    string color = view.GetRowCellValue(e.RowHandle, view.Columns["Color"]).GetString();
                    // The bar stays white when the row's Color value is empty.
                    if (color.HasValue())
                    {
                        rgb = GetColor(color, "");                 
                    }                    
                    Pen borderPen = new Pen(rgb, 7);
                    // A 4x48 rectangle drawn with a 7-pixel pen gives a thick colour bar at the
                    // left edge of the Name cell.
                    var rect = new Rectangle(borderX, cellY, 4, 48);                    
                    e.Graphics.DrawRectangle(borderPen, rect);
                    // draw text:
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cell = e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo;
                    var bounds = new Rectangle(borderX, cellY, cell.Bounds.Width, e.Bounds.Height);
                    // The text is moved 10 pixels right so it clears the bar, left-aligned and
                    // vertically centred, and default drawing is suppressed.
                    bounds.Offset(10, 0);
                    var fmt = cell.ViewInfo.PaintAppearance.GetStringFormat(DevExpress.Utils.TextOptions.DefaultOptionsMultiLine);
                    fmt.Alignment = StringAlignment.Near;
                    fmt.LineAlignment = StringAlignment.Center;
                    e.Graphics.DrawString(e.DisplayText,
                       cell.ViewInfo.PaintAppearance.Font, cell.ViewInfo.PaintAppearance.GetForeBrush(e.Cache), bounds, fmt);
                    e.Handled = true;
                }                
                else if (e.Column.FieldName == "Status")
                {
                    var text = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Status"]);                    
                    Color bgcolor = Color.White;
                    // Any status text containing "Working" gets Globals.ForeColorWorking as
                    // background; all others get white before default drawing.
                    if (text.Contains("Working"))
                    {
                        bgcolor = Globals.ForeColorWorking;                       
                    }
                    e.Appearance.BackColor = bgcolor;      
                    e.DefaultDraw();                
                }
                else
                {
                    e.DefaultDraw();
                }
            }
            e.Handled = true;
        }

        private void timerSignIn_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the query runs, so a slow check can't overlap the next
            // tick; errors are swallowed and it is always restarted.
            timerSignIn.Stop();
            try
            {
                var newSignIn = _Di._signInService.GetList("", " ORDER BY [Id] DESC ", " TOP 1 ").Take(1).SingleOrDefault() ?? new SignIn();
               
                // Only the newest sign-in Id is read; the waiting list reloads when it is above
                // _signinIDLast.
                if (newSignIn.Id > _signinIDLast)
                {
                    LoadWaitingList();
                }
            }
            catch { }
            timerSignIn.Start();
        }
    }
}
