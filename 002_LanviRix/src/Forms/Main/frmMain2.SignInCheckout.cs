/*
 * Turns a pending customer sign-in into active work for a technician, checks that work out into an
 * order, changes a technician's turn, and handles several toolbar buttons that open a modal dialog
 * and then reload the main screen. InitAppointmentSignIn reads the pending sign-in from
 * _checkSignInID. It confirms any transfer and the service match, then finds or creates the
 * appointment and records an undo entry and an employee history row. It moves the employee into
 * working state and can hand off to CheckOutSignIn. CheckOutSignIn and ShowFormChangeStatus both
 * refresh the cached employee in Globals.Employees and redraw that technician's tile. The turn
 * fields written at sign-in (TurnKeepTime, TurnRequest) are read back and cleared at checkout, so
 * the two methods must run in that order.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Tai;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Messages;
using Tai.Core.Domain.Orders;
using Tai.Services.Appointments;
using Tai.Services;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Forms.Tools;
using LanviRix.Helpers;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using LanviRix.UControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace LanviRix.Forms.Main
{
    public partial class frmMain2 : frmBase
    {
        void InitAppointmentSignIn(int employeeID)
        {
            try
            {
                // _checkSignInID is reset to 0 only on the fully successful path further down, so
                // every early return leaves the same sign-in pending.
                var signID = _checkSignInID;

                // When no sign-in exists for the ID, the method does nothing at all and shows no
                // message.
                var signIn = _Di._signInService.Find(signID);

                if (signIn != null)
                {
                    var appointID = signIn.AppointmentID ?? 0;
                    var empID = employeeID;
                    var employee = _Di._employeeService.Find(employeeID);

                    var IsCreateNew = false;
                    // A sign-in with no requested technician (EmployeeID 0) is accepted at once; a
                    // requested one is accepted if it names this employee or the user confirms the
                    // transfer.
                    var IsAccept = signIn.EmployeeID == 0;

                    if (signIn.EmployeeID > 0)
                    {
                        if (signIn.EmployeeID != employeeID)
                        {
                            var emSignIn = _Di._employeeService.Find(signIn.EmployeeID);

                            // The dialog names the requested technician and the one who would take
                            // over, and its OK result decides IsAccept.
                            var frmYn = new frmYesNo(string.Format("Customer requires '{0}'.\nDo you want transfer to '{1}'?", DisplayName(emSignIn, true), DisplayName(employee, true)), "");
                            frmYn.ShowDialog();

                            IsAccept = frmYn._IsOK;
                        }
                        else
                        {
                            IsAccept = true;
                        }
                    }

                    if (IsAccept)
                    {
                        // PIDs and ServiceIDs are both comma-separated ID lists, compared as
                        // strings.
                        var serOfEmloyee = employee.PIDs.GetString().SplitSafe(",");

                        var serviceIDs = signIn.ServiceIDs.GetString().SplitSafe(",");

                        if (serviceIDs.Any())
                        {
                            // One shared service is enough to go on. For example, sign-in "3,7"
                            // and employee "7,9" share "7" and pass; sign-in "3" and employee
                            // "7,9" stop here.
                            if (!serviceIDs.Any(e => serOfEmloyee.Contains(e)))
                            {
                                var frmNotify = new frmOK(string.Format("{0} does not make the selected services", DisplayName(employee, true)), "");
                                frmNotify.ShowDialog();

                                return;
                            }
                        }
                        else
                        {
                            // With no services on the sign-in, the shared service chooser is reset
                            // and preset to this employee, and the option to add another
                            // technician is hidden.
                            _Form.frmChooseService.Reset();
                            _Form.frmChooseService._employeeID = employee.Id;
                            _Form.frmChooseService._employeeCreatedID = employee.Id;
                            _Form.frmChooseService.sbtnAddTech.Visible = false;
                            _Form.frmChooseService.layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                            _Form.frmChooseService.ShowDialog();

                            var pids = string.Join(",", _Form.frmChooseService._appointmentDetail.Select(i => i.PID));

                            // If nothing was chosen in the chooser, the sign-in is left unchanged.
                            if (pids.IsEmpty())
                            {
                                return;
                            }

                            // The chosen services are saved before the match check below, so they
                            // stay on the sign-in even when this employee can't do them. That is
                            // why the waiting list is reloaded on that failing path.
                            signIn.ServiceIDs = pids;
                            _Di._signInService.Update(signIn);

                            serviceIDs = signIn.ServiceIDs.GetString().SplitSafe(",");

                            if (!serviceIDs.Any(e => serOfEmloyee.Contains(e)))
                            {
                                LoadWaitingList();

                                var frmNotify = new frmOK(string.Format("{0} does not make the selected services", DisplayName(employee, true)), "");
                                frmNotify.ShowDialog();

                                return;
                            }
                        }

                        // This dialog is the last chance to cancel; its _IsCheckout flag is read
                        // at the end to decide whether checkout follows straight away.
                        var frmChangeStatus = new frmChangeStatusSignIn();
                        frmChangeStatus._TechnicianID = employeeID;
                        frmChangeStatus.ShowDialog();

                        if (!frmChangeStatus._IsOK)
                        {
                            return;
                        }

                        // The wait form opens only after both dialogs have closed, so it never
                        // covers them. Every exit from here on has to close it: the normal path
                        // and the catch do, and so does the return after a failed appointment
                        // creation.
                        SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", "Saving...");

                        // An appointment is looked up only when the sign-in carries an ID;
                        // otherwise appointment stays null and a new one is created below.
                        var appointment = signIn.AppointmentID.HasValue ? _Di._appointmentService.Find(signIn.AppointmentID.HasValue ? signIn.AppointmentID.Value : 0) : null;

                        var appDetails = new List<AppointmentDetail>();

                        if (appointment != null)
                        {
                            appDetails = _Di._appointmentDetailService.GetList(string.Format(@" WHERE [AppointID] = {0} ", appointment.Id)).ToList();
                        }

                        if (signIn.AppointmentID != null && appointment != null)
                        {
                            // On a transfer, the appointment moves to the new employee. Only the
                            // detail rows that belonged to the old employee move with it. For
                            // example, details for employees 5 and 8 on an appointment of 5 taken
                            // by 9 become 9 and 8.
                            if (appointment.EmployeeID != null && !appointment.EmployeeID.Value.Equals(employeeID))
                            {
                                var oldEmployeeID = appointment.EmployeeID.Value;

                                appointment.EmployeeID = employeeID;

                                foreach (var ad in appDetails)
                                {
                                    if (ad.EmployeeID != null && ad.EmployeeID.Value.Equals(oldEmployeeID))
                                    {
                                        ad.EmployeeID = employeeID;

                                        _Di._appointmentDetailService.Update(ad);
                                    }
                                }
                            }

                            // The appointment is marked as being worked on whether or not it
                            // changed hands.
                            appointment.Working = true;

                            _Di._appointmentService.Update(appointment);

                            // Notifications linked to this sign-in are removed so it no longer
                            // shows as waiting.
                            _Di._messageService.RemoveBySQL(string.Format(" WHERE [Url] = 'signin' AND [LinkID] = {0} ", signIn.Id));

                            signIn.IsWorking = true;
                            _Di._signInService.Update(signIn);
                        }
                        else
                        {
                            // A positive ID means the appointment was created; zero or less aborts
                            // after closing the wait form.
                            var newAppointID = CreateAppointmentFromSignIn(signIn, empID);

                            if (newAppointID > 0)
                            {
                                appointID = newAppointID;
                                IsCreateNew = true;

                                _Di._messageService.RemoveBySQL(string.Format(" WHERE [Url] = 'signin' AND [LinkID] = {0} ", signIn.Id));

                                signIn.IsWorking = true;
                                _Di._signInService.Update(signIn);
                            }
                            else
                            {
                                SplashScreenManager.CloseForm(false);
                                return;
                            }
                        }

                        // The undo entry records the employee, the sign-in, the appointment and
                        // whether that appointment was created here rather than found.
                        _signInUndoList.Add(new SignInUndoView
                        {
                            EmployeeID = empID,
                            SignInID = signIn.Id,
                            AppointmentID = appointID,
                            CreateNew = IsCreateNew,
                            CreatedDate = DateTime.Now
                        });

                        // The employee is read again here; the object loaded at the top is only
                        // used for names and services.
                        var emp = _Di._employeeService.Find(empID);

                        // The history row snapshots the turn fields before the changes below
                        // overwrite them, so it has to be written first.
                        var employeeHistory = new EmployeeHistory();
                        employeeHistory.TurnIn = emp.TurnIn;
                        employeeHistory.TurnWork = emp.TurnWork;
                        employeeHistory.TurnWorkTime = emp.TurnWorkTime;
                        employeeHistory.TurnOut = emp.TurnOut;
                        employeeHistory.TurnOutTime = emp.TurnOutTime;
                        employeeHistory.TurnKeepTime = emp.TurnKeepTime;
                        employeeHistory.TurnRequest = emp.TurnRequest;
                        employeeHistory.TurnAvailable = emp.TurnAvailable;
                        employeeHistory.Note = "Appointment Working: Auto Change";
                        employeeHistory.CreatedDate = DateTime.Now;
                        employeeHistory.AppointID = appointID;
                        employeeHistory.EmployeeID = emp.Id;
                        employeeHistory.Module = "signin";
                        _Di._employeeHistoryService.Insert(employeeHistory);

                        // When turns are not sorted by money and the customer asked for this
                        // employee, the current turn position is saved in TurnKeepTime.
                        // CheckOutSignIn restores it later, so the requested job does not move the
                        // employee down the turn order.
                        if (Globals.SortTurn != "money" && signIn.EmployeeID == employeeID)
                        {
                            // With TurnRequest mode 2, a second request on an employee already
                            // flagged clears the flag; in every other case the flag is set.
                            if (Globals.TurnRequest == 2 && emp.TurnRequest)
                            {
                                emp.TurnRequest = false;
                            }
                            else
                            {
                                emp.TurnRequest = true;
                            }

                            // The value kept matches the field the sort mode orders by: TurnIn for
                            // "complete", TurnWorkTime otherwise.
                            if (Globals.SortTurn == "complete")
                            {
                                emp.TurnKeepTime = emp.TurnIn;
                            }
                            else
                            {
                                emp.TurnKeepTime = emp.TurnWorkTime;
                            }
                        }

                        // These lines put the employee into working state stamped now; they must
                        // follow the TurnKeepTime save above, which reads the old values.
                        emp.TurnIn = DateTime.Now;
                        emp.TurnWork = true;
                        emp.TurnWorkTime = DateTime.Now;
                        emp.TurnOut = false;
                        emp.TurnOutTime = null;

                        _Di._employeeService.Update(emp);

                        // The cache is cleared before GetListToday, so the shared today list is
                        // rebuilt after the update.
                        _Di._employeeService.ClearCache();
                        Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);

                        LoadWaitingList();

                        LoadTurn();
                        LoadEmployee();

                        _checkSignInID = 0;

                        // The wait form is closed before checkout because checkout opens the order
                        // dialog.
                        SplashScreenManager.CloseForm(false);

                        if (frmChangeStatus._IsCheckout)
                        {
                            CheckOutSignIn(appointID, empID);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception closes the wait form and shows the exception text; _checkSignInID
                // stays set.
                SplashScreenManager.CloseForm(false);
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }

        /// <summary>
        /// Finishes an appointment through the order dialog, then frees the employee's turn and
        /// restores or resets the turn position. It ends by refreshing the cached employee and
        /// redrawing the employee's tile.
        /// </summary>
        void CheckOutSignIn(int appointmentID, int employeeID)
        {
            var employee = _Di._employeeService.Find(employeeID);

            // Today's date at midnight, used only to limit the earlier-order lookup to orders
            // created today.
            var now = DateTime.Today;
            var orderID = 0;

            // With no appointment ID, the method returns without touching the employee.
            if (appointmentID > 0)
            {
                var frmOrder = new frmOrder();
                frmOrder._appointmentID = appointmentID;
                frmOrder._employeeCurrentID = employeeID;

                frmOrder.ShowDialog();

                // Cancelling the order dialog leaves both the appointment and the turn unchanged.
                if (!frmOrder._isOK)
                {
                    return;
                }

                orderID = frmOrder._orderID;

                var appointment = _Di._appointmentService.Find(appointmentID);

                if (appointment != null)
                {
                    appointment.Complete = true;

                    // OrderID is set only when the dialog produced an order; Complete is set
                    // either way.
                    if (orderID > 0)
                    {
                        appointment.OrderID = orderID;
                    }

                    _Di._appointmentService.Update(appointment);
                }
            }
            else
            {
                return;
            }

            // The employee leaves working state and becomes available from now.
            employee.TurnWork = false;
            employee.TurnOut = false;
            employee.TurnOutTime = null;
            employee.TurnAvailable = DateTime.Now;

            // The turn position is changed only when one of the keep fields is set; otherwise
            // TurnIn and TurnWorkTime stay as sign-in left them.
            if (employee.TurnKeepTime != null || employee.TurnKeepTimeStart != null)
            {
                // TurnKeepTime, saved at sign-in for a requested job, wins over TurnKeepTimeStart
                // and is restored into the field the sort mode uses.
                if (employee.TurnKeepTime != null)
                {
                    if (Globals.SortTurn == "complete")
                    {
                        employee.TurnIn = employee.TurnKeepTime;
                    }
                    else
                    {
                        employee.TurnWorkTime = employee.TurnKeepTime;
                    }
                }
                else if (Globals.TurnStartMinimum > 0 && orderID > 0 && employee.TurnKeepTimeStart != null)
                {
                    var orderDetails = _Di._orderDetailService.GetList(string.Format(" WHERE [Type] = 'S' AND [OID] = {0} AND [EmployeeID] = {1} ", orderID, employee.Id)).ToList();

                    var total = 0.0M;

                    if (orderDetails.Any())
                    {
                        total = orderDetails.Sum(d => d.Qualtity * d.Price);
                    }

                    // An order under the minimum keeps the saved start position only if the
                    // previous order today had no service lines or reached the minimum. For
                    // example, with minimum 20 and this order at 15: previous 25 or none restores
                    // TurnKeepTimeStart, previous 10 sets TurnIn to now. An order of 20 or more
                    // also sets TurnIn to now.
                    if (total < Globals.TurnStartMinimum)
                    {
                        // -1 marks "no earlier order found", which the check below treats like a
                        // qualifying one.
                        var lastTotal = -1.0M;

                        // These are this employee's service lines on earlier orders (lower OID)
                        // created today, newest order first.
                        var lastOrderDetails = _Di._orderDetailService.GetList(string.Format(@" WHERE [Type] = 'S' AND [OID] IS NOT NULL 
                                                                                            AND [OID] < {0} AND [EmployeeID] = {1}
                                                                                            AND [OID] IN (  
                                                                                                SELECT [Id] FROM [ellatra_order] 
                                                                                                WHERE {2}  ) ", orderID, employee.Id, now.DateSQL("CreatedDate")), " ORDER BY [OID] DESC ").ToList();

                        if (lastOrderDetails.Any())
                        {
                            // GroupBy keeps the order in which groups first appear, so with the
                            // descending sort the single group taken is the highest earlier OID.
                            foreach (var by in lastOrderDetails.GroupBy(i => i.OID).Take(1).ToList())
                            {
                                lastTotal = by.Sum(d => d.Qualtity * d.Price);
                            }
                        }

                        if (lastTotal == -1.0M || lastTotal >= Globals.TurnStartMinimum)
                        {
                            if (Globals.SortTurn == "complete")
                            {
                                employee.TurnIn = employee.TurnKeepTimeStart.Value;
                            }
                            else
                            {
                                employee.TurnWorkTime = employee.TurnKeepTimeStart.Value;
                            }
                        }
                        else if (lastTotal < Globals.TurnStartMinimum)
                        {
                            employee.TurnIn = DateTime.Now;
                        }
                    }
                    else
                    {
                        employee.TurnIn = DateTime.Now;
                    }
                }
                else
                {
                    // When the keep fields hold only TurnKeepTimeStart but the minimum rule does
                    // not apply, the employee goes to now.
                    employee.TurnIn = DateTime.Now;
                }
            }

            // Both keep fields are cleared after use, so each saved position is restored at most
            // once.
            employee.TurnKeepTimeStart = null;
            employee.TurnKeepTime = null;

            _Di._employeeService.Update(employee);

            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);

            LoadOrders();
            LoadTurn();

            // The cached entry is swapped for the fresh object only when it exists; an employee
            // missing from the cache is not added.
            var employeeOld = Globals.Employees.Where(i => i.Id.Equals(employeeID)).Take(1).SingleOrDefault();

            if (employeeOld != null)
            {
                Globals.Employees.Remove(employeeOld);
                Globals.Employees.Add(employee);
            }

            // The tile is found by the name "Employee_" plus the ID; without a tile, no redraw
            // happens.
            var ucEmployee = tableLayoutTechnician.FindControl<ItemEmployee>("Employee_" + employeeID);

            if (ucEmployee != null)
            {
                // The window runs from one minute before midnight today to midnight tomorrow and
                // counts only order lines whose order has Status 4.
                var toDay = DateTime.Today.AddMinutes(-1);
                var toDayEnd = DateTime.Today.AddDays(1);

                var orderDetailIn = _Di._orderDetailService.GetList(string.Format(@" WHERE   [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) 
                                                                        AND [EmployeeID] = {0}
                                                                        AND [CreatedDate] >= '{1}'
                                                                        AND [CreatedDate] <= '{2}' ", employeeID, toDay.DateTimeSQL(), toDayEnd.DateTimeSQL())).ToList();

                var status = GetStatus(employee);

                ucEmployee.lblName.Text = DisplayName(employee.FirstName, employee.LastName, employee.NickName);
                ucEmployee.btnItem.Tag = status;

                if (Globals.DisplayTotalMoney)
                {
                    // For example, status "Available" with lines from 3 orders totalling 85.5
                    // shows "Available" and then "T: 3$85.50" on the next line.
                    ucEmployee.lblTicket.Text = status + string.Format("\nT: {0:0}${1:#,##0.00}", orderDetailIn.GroupBy(i => i.OID.Value).Count(), orderDetailIn.Sum(i => i.Qualtity * i.Price));
                }
                else
                {
                    ucEmployee.lblTicket.Text = status;
                }

                var colorBack = GetColor(employee.BackgroundColor);
                var colorFore = GetColor(employee.ForeColor, "fore");

                // Color priority: any status containing "Available", then "Working", then an empty
                // status gets the turn-off color, and anything else gets the employee's own fore
                // color.
                if (status.Contains("Available"))
                {
                    ucEmployee.lblTicket.ForeColor = Globals.ForeColorAvailable;
                }
                else if (status.Contains("Working"))
                {
                    ucEmployee.lblTicket.ForeColor = Globals.ForeColorWorking;
                }
                else
                {
                    if (status.IsEmpty())
                    {
                        ucEmployee.lblTicket.ForeColor = Globals.ForeColorTurnOff;
                    }
                    else
                    {
                        ucEmployee.lblTicket.ForeColor = colorFore;
                    }
                }
            }
        }

        /// <summary>
        /// When changing a turn needs a pass code, a logged-in non-manager may change only their
        /// own turn. In the other case the method shows an error and stops.
        /// </summary>
        void ShowFormChangeStatus(int id)
        {
            if (Globals.RolesPassCode.Contains(CheckRoles.ChangeTurn.Value))
            {
                if (Globals.IsEmployeeLogin != null && !Globals.IsEmployeeLogin.Manager && Globals.IsEmployeeLogin.Id != id)
                {
                    new frmOK(Lang.role_wrong_pass, "Code Error").ShowDialog();

                    return;
                }
            }

            // The undo list goes into the dialog and is taken back only on OK, so a cancelled
            // dialog keeps the previous list.
            var frmChangeStatus = new frmChangeStatus();
            frmChangeStatus._technicianID = id;
            frmChangeStatus._IsOK = false;
            frmChangeStatus._turnUndoList = _turnUndoList;
            frmChangeStatus.ShowDialog();

            if (!frmChangeStatus._IsOK) return;

            _turnUndoList = frmChangeStatus._turnUndoList;

            LoadOrders();
            LoadTurn();

            // The employee is re-read after the dialog; the tile redraw below follows the same
            // rules as in CheckOutSignIn.
            var employee = _Di._employeeService.Find(id);

            var employeeID = employee.Id;

            var employeeOld = Globals.Employees.Where(i => i.Id.Equals(employeeID)).Take(1).SingleOrDefault();

            if (employeeOld != null)
            {
                Globals.Employees.Remove(employeeOld);
                Globals.Employees.Add(employee);
            }

            var ucEmployee = tableLayoutTechnician.FindControl<ItemEmployee>("Employee_" + employeeID);

            if (ucEmployee != null)
            {
                var toDay = DateTime.Today.AddMinutes(-1);
                var toDayEnd = DateTime.Today.AddDays(1);

                var orderDetailIn = _Di._orderDetailService.GetList(string.Format(@" WHERE   [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) 
                                                                        AND [EmployeeID] = {0}
                                                                        AND [CreatedDate] >= '{1}'
                                                                        AND [CreatedDate] <= '{2}' ", employeeID, toDay.DateTimeSQL(), toDayEnd.DateTimeSQL())).ToList();

                var status = GetStatus(employee);

                ucEmployee.lblName.Text = DisplayName(employee.FirstName, employee.LastName, employee.NickName);
                ucEmployee.btnItem.Tag = status;

                if (Globals.DisplayTotalMoney)
                {
                    ucEmployee.lblTicket.Text = status + string.Format("\nT: {0:0}${1:#,##0.00}", orderDetailIn.GroupBy(i => i.OID.Value).Count(), orderDetailIn.Sum(i => i.Qualtity * i.Price));
                }
                else
                {
                    ucEmployee.lblTicket.Text = status;
                }

                var colorBack = GetColor(employee.BackgroundColor);
                var colorFore = GetColor(employee.ForeColor, "fore");

                if (status.Contains("Available"))
                {
                    ucEmployee.lblTicket.ForeColor = Globals.ForeColorAvailable;
                }
                else if (status.Contains("Working"))
                {
                    ucEmployee.lblTicket.ForeColor = Globals.ForeColorWorking;
                }
                else
                {
                    if (status.IsEmpty())
                    {
                        ucEmployee.lblTicket.ForeColor = Globals.ForeColorTurnOff;
                    }
                    else
                    {
                        ucEmployee.lblTicket.ForeColor = colorFore;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the shared order form for the employee id, with loginID as the one opening the
        /// ticket. The form is reset first because the instance is reused, and the today list and
        /// screen are reloaded whatever the dialog's result.
        /// </summary>
        void ShowFormOrder(int id, int loginID)
        {
            _Form.frmOrder.Reset();
            _Form.frmOrder._employeeCurrentID = id;
            _Form.frmOrder._employeeIDOpenTicket = loginID;
            _Form.frmOrder.EnableWorking = true;
            _Form.frmOrder.ShowDialog();
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);

            LoadTurn();
            LoadEmployee();

            LoadOrders();
        }

        private void sbtnVoidEditTicket_Click(object sender, EventArgs e)
        {
            // Without the void/edit ticket role, nothing opens and nothing reloads.
            if (!CheckRoles.RoleName(CheckRoles.OpenVoiceEditTicket))
            {
                return;
            }

            var frmVoid = new Modules.Orders.frmVoidTicket();
            frmVoid.ShowDialog();

            LoadOrders();
            LoadEmployee();
        }

        private void gcTurn_Click(object sender, EventArgs e)
        {

        }

        private void sbtnRecall_Click(object sender, EventArgs e)
        {
            // Orders and employees are reloaded after the transaction log closes, since it can
            // change them.
            new Forms.Modules.Recall.frmTransactionLog().ShowDialog();

            LoadOrders();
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
            // Without the customer role, the customer form does not open.
            if (!CheckRoles.RoleName(CheckRoles.AddEditCustomer))
            {
                return;
            }

            var frmCustomer = new Modules.Customers.frmCustomer();
            frmCustomer.ShowDialog();
        }

        private void sbtnOwner_Click(object sender, EventArgs e)
        {
            // The settings form opens only after the password check for the owner-login role
            // passes.
            var frmPass = new frmPassword();
            frmPass._KeyRole = "ownerlogin";
            frmPass._Action = "Login: Store Setting";

            frmPass.ShowDialog();

            if (frmPass._IsOK)
            {
                var frmSetting = new Modules.Owner.frmConfig();
                frmSetting.ShowDialog();

                // Settings can change the grid size, so the technician table is rebuilt only when
                // its column or row count differs, before LoadEmployee fills it.
                LoadTurn();

                if (tableLayoutTechnician.ColumnCount != Globals.ScreenMain_Employee_Column || tableLayoutTechnician.RowCount != Globals.ScreenMain_Employee_Row)
                {
                    InitTableCell();
                }

                LoadEmployee();

                // With the default technician sort, the manual turn buttons are shown and the
                // TotalTurn column is hidden; otherwise the buttons and the Time column are
                // hidden.
                if (Globals.TechnicianTurnSortDefault)
                {
                    bool visibled = sbtnTurnUp.Visible = sbtnTurnDown.Visible = sbtnOpenTurn.Visible = true;
                    gridViewTurn.Columns["TotalTurn"].Visible = false;
                }
                else
                {
                    bool visibled = sbtnTurnUp.Visible = sbtnTurnDown.Visible = sbtnOpenTurn.Visible = false;
                    gridViewTurn.Columns["Time"].Visible = false;

                }
            }
        }

        private void sbtnClockIn_Click(object sender, EventArgs e)
        {
            // The screen reloads only when the clock dialog returns an employee ID above 0.
            var frm = new Modules.Employees.frmChangeClock();
            frm.IsClockIn = false;
            frm.ShowDialog();

            if (frm._employeeID > 0)
            {
                LoadTurn();
                LoadEmployee();
            }

        }
    }

}
