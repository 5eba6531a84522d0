/*
 * Runs the waiting-list panel of the main form: adding and removing customer sign-ins, undoing
 * sign-ins and turns, turning a sign-in into an appointment, and drawing the waiting and
 * pending-order grids with hover tooltips. Ticking the Choose column stores the chosen row handle
 * in _checkedSignInRowIndex and the sign-in's Id in _checkSignInID. The remove and
 * make-appointment buttons act on that Id and clear it when they finish. Every action that changes
 * data then calls LoadWaitingList, and where turns or employees change, LoadTurn and LoadEmployee
 * too, so the grids show the new state.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Printing;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Appointments;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Helpers;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using DevExpress.Utils;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using Tai;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Messages;
using Message = Tai.Core.Domain.Messages.Message;

#endregion

namespace LanviRix.Forms.Main
{
    public partial class frmMain2 : frmBase
    {
        private void myGridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            var v = sender as GridView;
            // Only one row may be ticked at a time. Ticking a row unticks the row stored in
            // _checkedSignInRowIndex and writes true into the new row, so the value is stored even
            // though this event fires before the editor posts its value.
            if (e.Column.FieldName == "Choose" && (bool) e.Value)
            {
                v.SetRowCellValue(_checkedSignInRowIndex, "Choose", false);
                v.SetRowCellValue(e.RowHandle, "Choose", true);
                // The stored index is the row handle, and it is used as a handle to untick later.
                _checkedSignInRowIndex = e.RowHandle;
                // The Id read here is the key that sbtnRemoveSignIn_Click and
                // sbtnMakeAppointment_Click act on.
                _checkSignInID =
                    v.GetRowCellValue(_checkedSignInRowIndex, "Id").GetString().ToInt();
            }
            else
            {
                // This branch runs on an untick and on a change in any column other than Choose,
                // so any such edit clears the selection and both buttons do nothing until a row is
                // ticked again.
                _checkedSignInRowIndex = -1;
                _checkSignInID = 0;
            }
        }

        private void myGridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var v = sender as GridView;
            if (v == null) return;
            // Negative handles belong to rows that hold no data, so they keep the default look.
            if (e.RowHandle >= 0)
            {
                // The HasAppointment cell is compared as text to "true" exactly. Rows that match
                // get the sign-in background, and myGridView1_CustomDrawCell uses the same test to
                // leave their Customer cell to default drawing.
                var isHasAppointment = v.GetRowCellValue(e.RowHandle, v.Columns["HasAppointment"]).GetString()
                    .Equals("true");
                if (isHasAppointment)
                {
                    e.Appearance.BackColor = Globals.BackgroundSignIn;
                }
            }
        }

        private void sbtnUndo_Click(object sender, EventArgs e)
        {
            if (_signInUndoList.Any())
            {
                // The list goes into the undo dialog and is read back after it closes, because the
                // dialog may remove entries it has undone.
                var frmOne = new frmTurnUndo();
                frmOne._signInUndoList = _signInUndoList;
                frmOne.ShowDialog();
                _signInUndoList = frmOne._signInUndoList;
                // Both grids are reloaded because an undone sign-in can change the waiting list
                // and the turn list.
                LoadWaitingList();
                LoadTurn();
            }
        }

        private void sbtnAddSignIn_Click(object sender, EventArgs e)
        {
            // Without the AddSignIn role the customer dialog never opens.
            if (!CheckRoles.RoleName(CheckRoles.AddSignIn)) return;
            var form = new frmCustomer
            {
                _IsAppointment = true,
                _CustomerAddNew = false,
                _IsSignIn = true
            };
            form.ShowDialog();
            // _IdCurrent is the customer picked or created in the dialog. Nothing is written when
            // the dialog is not confirmed.
            if (form._IsOK)
            {
                var today = DateTime.Today;
                //sign in today
                var signInNotCancel =
                    _Di._signInService.GetList(string.Format(" WHERE [AppointmentID] IS NOT NULL AND {0} ",
                        today.DateSQL("TimeSignin")), "")
                        .Select(i => i.AppointmentID.Value).ToList();
                var customer = _Di._customerService.Find(form._IdCurrent);
                // With no appointment sign-ins today, the list becomes [0], so the NOT IN clause
                // below always holds at least one value and reads NOT IN (0). With sign-ins for
                // appointments 5 and 9 it reads NOT IN (5,9).
                if (!signInNotCancel.Any()) signInNotCancel.Add(0);
                // Gets the customer's appointments for today that are not in work and have no
                // sign-in yet, earliest first. Each one found becomes its own sign-in in the loop
                // below.
                var appointments =
                    _Di._appointmentService.GetList(string.Format(@" WHERE [CustomerID] = {0} AND {1}
                                                                AND [Working] = 0 AND [Id] NOT IN ({2}) ",
                        customer.Id, today.DateSQL("StartDate"), string.Join(",", signInNotCancel)),
                        " ORDER BY [StartDate] ")
                        .ToList();
                // When the customer has such appointments, they are signed in from their bookings
                // and no service or technician is asked for. Otherwise one of the two walk-in
                // paths below runs.
                if (appointments.Any())
                {
                    foreach (var item in appointments)
                    {
                        //check request
                        var appointmentdetails =
                            _Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", item.Id),
                                "").ToList();
                        //update check in
                        item.CheckIn = true;
                        // Marking CheckIn is saved before the sign-in is inserted.
                        _Di._appointmentService.Update(item);
                        //insert signin
                        var employeeID = 0;
                        var pids = "";
                        if (appointmentdetails.Any())
                        {
                            // One detail supplies both the technician and the services: the first
                            // after sorting by Request descending. A null EmployeeID becomes 0.
                            // With no details, the sign-in has employee 0 and empty ServiceIDs.
                            var detail =
                                appointmentdetails.OrderByDescending(i => i.Request).Take(1).SingleOrDefault();
                            employeeID = detail.EmployeeID.HasValue ? detail.EmployeeID.GetValueOrDefault() : 0;
                            pids = detail.PID;
                        }
                        var signIn = new SignIn();
                        signIn.EmployeeID = employeeID;
                        signIn.CustomerID = customer.Id;
                        signIn.AppointmentID = item.Id;
                        signIn.TimeSignin = DateTime.Now;
                        signIn.ServiceIDs = pids;
                        // The sign-in keeps the appointment's own time window, not the moment of
                        // arrival.
                        signIn.StartDate = item.StartDate;
                        signIn.EndDate = item.EndDate;
                        // The sign-in is inserted before the message is built, so LinkID reads
                        // signIn.Id as it stands once Insert returns.
                        _Di._signInService.Insert(signIn);
                        //insert message normal signin
                        var message = new Message
                        {
                            LinkID = signIn.Id,
                            Name = customer.FullName,
                            Url = "signin",
                            Content = customer.FullName + " sign in at " +
                                      string.Format("{0:MM/dd/yyyy hh:mm ttt}", signIn.TimeSignin),
                            CreatedDate = DateTime.Now
                        };
                        // One message is inserted per sign-in, all with Url "signin", so a
                        // customer with two appointments today produces two sign-ins and two
                        // messages.
                        _Di._messageService.Insert(message);
                    }
                    // The grid is reloaded once, after the loop. The confirmation shows the
                    // customer's name and the phone number as returned by DecryptPhone.
                    LoadWaitingList();
                    new frmOK(
                        String.Format("Add SignIn Successfull!\nCustomer: {0} - {1}", customer.FullName,
                            customer.Cell.DecryptPhone()), "").ShowDialog();
                }
                else
                {
                    // Walk-in path. With QuickSignInNoService set, the sign-in is saved without
                    // services. QuickSignInNoEmployee also decides whether a technician is asked
                    // for or 0 is used.
                    if (Globals.QuickSignInNoService)
                    {
                        var employeeID = 0;
                        if (!Globals.QuickSignInNoEmployee)
                        {
                            var frmEmployee = new frmTechnicianAnyOne();
                            frmEmployee._sID = "";
                            frmEmployee.ShowDialog();
                            // An _employeeID of -1 after the picker closes ends the whole click,
                            // so nothing is saved and no message is inserted.
                            if (frmEmployee._employeeID == -1) return;
                            employeeID = frmEmployee._employeeID;
                        }
                        //insert signin no service
                        var signIn = new SignIn
                        {
                            EmployeeID = employeeID,
                            CustomerID = customer.Id,
                            TimeSignin = DateTime.Now,
                            StartDate = DateTime.Now,
                            EndDate = DateTime.Now.AddMinutes(15),
                            ServiceIDs = ""
                        };
                        _Di._signInService.Insert(signIn);
                        //insert message normal signin
                        var message = new Message
                        {
                            LinkID = signIn.Id,
                            Name = customer.FullName,
                            Url = "signin",
                            Content = customer.FullName + " sign in at " +
                                      string.Format("{0:MM/dd/yyyy hh:mm ttt}", signIn.TimeSignin),
                            CreatedDate = DateTime.Now
                        };
                        _Di._messageService.Insert(message);
                        LoadWaitingList();
                        new frmOK(
                            String.Format("Add SignIn Successfull!\nCustomer: {0} - {1}", customer.FullName,
                                customer.Cell.DecryptPhone()), "").ShowDialog();
                    }
                    else
                    {
                        // The service chooser is a shared form instance held in _Form. It is reset
                        // and given an empty list before each use, so picks from an earlier
                        // sign-in are not carried over.
                        _Form.frmChooseServiceSignIn.Reset();
                        _Form.frmChooseServiceSignIn._appointmentDetail = new List<AppointmentDetailView>();
                        _Form.frmChooseServiceSignIn.ShowDialog();
                        // The sign-in is saved only when the chooser was confirmed with an
                        // employee of 0 or more. Any other close leaves the customer unsigned,
                        // with no message and no reload.
                        if (_Form.frmChooseServiceSignIn._isOK && _Form.frmChooseServiceSignIn._employeeID > -1)
                        {
                            // The chosen services are stored as a comma-joined PID list: picks
                            // with PIDs 3 and 7 give "3,7".
                            var pids = string.Join(",",
                                _Form.frmChooseServiceSignIn._appointmentDetail.Select(i => i.PID));
                            //insert signin with chosen services
                            var signIn = new SignIn
                            {
                                EmployeeID = _Form.frmChooseServiceSignIn._employeeID,
                                CustomerID = customer.Id,
                                TimeSignin = DateTime.Now,
                                StartDate = DateTime.Now,
                                EndDate = DateTime.Now.AddMinutes(15),
                                ServiceIDs = pids
                            };
                            _Di._signInService.Insert(signIn);
                            //insert message normal signin
                            var message = new Message
                            {
                                LinkID = signIn.Id,
                                Name = customer.FullName,
                                Url = "signin",
                                Content = customer.FullName + " sign in at " +
                                          string.Format("{0:MM/dd/yyyy hh:mm ttt}", signIn.TimeSignin),
                                CreatedDate = DateTime.Now
                            };
                            _Di._messageService.Insert(message);
                            LoadWaitingList();
                            new frmOK(
                                String.Format("Add SignIn Successfull!\nCustomer: {0} - {1}", customer.FullName,
                                    customer.Cell.DecryptPhone()), "").ShowDialog();
                        }
                    }
                }
            }
        }

        private void sbtnRemoveSignIn_Click(object sender, EventArgs e)
        {
            // An Id of 0 means no row is ticked, so the button does nothing.
            if (_checkSignInID > 0)
            {
                var frmYesNo = new frmYesNo("Are you sure delete this signin?", "");
                frmYesNo.ShowDialog();
                if (frmYesNo._IsOK)
                {
                    // The role check runs only after the user confirms, so a user without the role
                    // still sees the question but nothing is deleted.
                    if (!CheckRoles.RoleName(CheckRoles.RemoveSignIn))
                    {
                        return;
                    }
                    _Di._signInService.RemoveByID(_checkSignInID);
                    // The selection is cleared before the reload, so later button clicks cannot
                    // act on the deleted Id.
                    _checkedSignInRowIndex = -1;
                    _checkSignInID = 0;
                    LoadWaitingList();
                }
            }
        }

        private void gcWaitingList_MouseMove(object sender, MouseEventArgs e)
        {
            var control = sender as GridControl;
            if (control == null) return;
            // Hit-testing finds the row under the cursor. Only data rows, which have handles above
            // -1, get a tooltip. The hint is hidden anywhere else on the grid.
            var view = control.GetViewAt(e.Location);
            if (view == null) return;
            var info = view.CalcHitInfo(e.Location);
            var hInfo = info as GridHitInfo;
            if (hInfo != null)
                if (hInfo.RowHandle > -1)
                {
                    var row = myGridView1.GetRow(hInfo.RowHandle) as WaitingView;
                    // The tooltip text is the customer name, then " - phone" when a phone is
                    // present, then a new line holding "- " and the service list when there are
                    // services.
                    string message = row.Customer;
                    if (row.Phone.HasValue())
                    {
                        message += " - " + row.Phone;
                    }
                    if (row.ServiceList.HasValue())
                    {
                        message += "\n- " + row.ServiceList;
                    }
                    var args = new ToolTipControllerShowEventArgs();
                    args.AllowHtmlText = DefaultBoolean.True;
                    args.ToolTip = message;
                    args.Appearance.Font = new Font("Times New Roman", 14, FontStyle.Bold);
                    args.ToolTipStyle = ToolTipStyle.WindowsXP;
                    args.ToolTipType = ToolTipType.Standard;
                    // The hint is shifted right by the group panel's X position and placed 65
                    // pixels above the cursor, so it sits above the row being pointed at.
                    toolTipController1.ShowHint(args,
                        new Point(e.X + groupControl3.Location.X, e.Y - 65));
                }
                else
                {
                    toolTipController1.HideHint();
                }
        }

        private void gcWaitingList_MouseLeave(object sender, EventArgs e)
        {
            // Hides the hint when the pointer leaves the grid, because MouseMove stops firing once
            // the pointer is outside.
            toolTipController1.HideHint();
        }

        private void myGridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Drawing starts one pixel inside the cell bounds on both axes.
            var X = e.Bounds.Location.X + 1;
            var Y = e.Bounds.Location.Y + 1;
            var v = sender as GridView;
            if (v == null) return;
            if (e.RowHandle >= 0)
            {
                if (e.Column.FieldName == "Customer")
                {
                    var isHasAppointment = v.GetRowCellValue(e.RowHandle, v.Columns["HasAppointment"]).GetString()
                        .Equals("true");
                    if (isHasAppointment)
                    {
                        // Customer cells of rows with an appointment keep the single-line default
                        // drawing.
                        e.DefaultDraw();
                    }
                    else
                    {
                        // Customer cells of rows without an appointment are painted by hand in two
                        // bands: the name at the top and "- services" below it in 10-point Tahoma.
                        var serviceList = v.GetRowCellValue(e.RowHandle, v.Columns["ServiceList"]).GetString();
                        var cellInfo = e.Cell as GridCellInfo;
                        // Top band height is the cell height less 28, and the second band starts
                        // 20 pixels down and is 28 tall. In a 50-pixel cell the name fills Y+1 to
                        // Y+23 and the services fill Y+21 to Y+49, so the two bands overlap by two
                        // pixels.
                        var textRect1 = new Rectangle(X,
                            Y, cellInfo.Bounds.Width, e.Bounds.Height - 28);
                        var textRect2 = new Rectangle(X,
                            Y + 20, cellInfo.Bounds.Width, 28);
                        var stringFormat1 = cellInfo.ViewInfo.PaintAppearance.GetStringFormat(TextOptions
                            .DefaultOptionsCenteredWithEllipsis);
                        var stringFormat2 = cellInfo.ViewInfo.PaintAppearance.GetStringFormat(TextOptions
                            .DefaultOptionsMultiLine);
                        // Both texts are left-aligned and centred vertically within their own
                        // band. The first band cuts off with an ellipsis and the second may wrap.
                        stringFormat1.Alignment = StringAlignment.Near;
                        stringFormat2.Alignment = StringAlignment.Near;
                        stringFormat1.LineAlignment = StringAlignment.Center;
                        stringFormat2.LineAlignment = StringAlignment.Center;
                        e.Graphics.DrawString(e.DisplayText, cellInfo.ViewInfo.PaintAppearance.Font,
                            cellInfo.ViewInfo.PaintAppearance.GetForeBrush(e.Cache), textRect1, stringFormat1);
                        e.Graphics.DrawString("- " + serviceList, new Font("Tahoma", 10),
                            cellInfo.ViewInfo.PaintAppearance.GetForeBrush(e.Cache), textRect2, stringFormat2);
                    }
                }
                else
                {
                    e.DefaultDraw();
                }
            }
            // Handled is set for every cell, including rows with negative handles. The grid does
            // no drawing of its own for any cell where DefaultDraw was not called above.
            e.Handled = true;
        }

        private void sbtnUndoTurn_Click(object sender, EventArgs e)
        {
            if (_turnUndoList.Any())
            {
                // Only the most recent turn, by CreatedDate, is undone per click. Repeated clicks
                // step back through _turnUndoList one turn at a time.
                var turn = _turnUndoList.OrderByDescending(i => i.CreatedDate).Take(1).SingleOrDefault();
                if (turn != null)
                {
                    var frmYesNo = new frmYesNo(Lang.turn_undo_confirm, "");
                    frmYesNo.ShowDialog();
                    if (!frmYesNo._IsOK) return;
                    if (!CheckRoles.RoleName(CheckRoles.UndoTurn))
                    {
                        return;
                    }
                    // Reads the newest 'turn' history entry for the turn's appointment (highest
                    // Id). It holds the employee's turn counters as they were before this turn and
                    // is read before any data is removed.
                    var history = _Di._employeeHistoryService
                        .GetList(string.Format(" WHERE [AppointID] = {0} AND [Module] = 'turn' ", turn.AppointmentID),
                            " ORDER BY [Id] DESC ", " TOP 1 ").Take(1).SingleOrDefault();
                    // When the turn created its own appointment, its details are removed first and
                    // then the appointment, by the same AppointID. Otherwise the existing
                    // appointment is kept and only its Working flag is cleared.
                    if (turn.CreateNew)
                    {
                        _Di._appointmentDetailService.RemoveBySQL(string.Format(" WHERE [AppointID] = {0} ",
                            turn.AppointmentID));
                        _Di._appointmentService.RemoveByID(turn.AppointmentID);
                    }
                    else
                    {
                        var appoint = _Di._appointmentService.Find(turn.AppointmentID);
                        if (appoint != null)
                        {
                            if (appoint.Working)
                            {
                                appoint.Working = false;
                                _Di._appointmentService.Update(appoint);
                            }
                        }
                    }
                    // Copies the saved turn counters back onto the employee and clears the
                    // employee cache, so later reads see the restored values. The history entry is
                    // then deleted, so the next undo finds the entry before it. With no history
                    // entry the employee is left as it is.
                    if (history != null)
                    {
                        var employee = _Di._employeeService.Find(turn.EmployeeID);
                        employee.TurnIn = history.TurnIn;
                        employee.TurnWork = history.TurnWork;
                        employee.TurnWorkTime = history.TurnWorkTime;
                        employee.TurnOut = history.TurnOut;
                        employee.TurnOutTime = history.TurnOutTime;
                        employee.TurnRequest = history.TurnRequest;
                        employee.TurnKeepTime = history.TurnKeepTime;
                        employee.TurnAvailable = history.TurnAvailable;
                        _Di._employeeService.Update(employee);
                        _Di._employeeService.ClearCache();
                        _Di._employeeHistoryService.RemoveByID(history.Id);
                    }

                    // The turn leaves the undo list even when no history entry was found.
                    _turnUndoList.Remove(turn);
                    // The today employee list in Globals is reloaded before the grids, so LoadTurn
                    // and LoadEmployee work from the restored counters.
                    Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
                    LoadWaitingList();
                    LoadTurn();
                    LoadEmployee();
                    new frmOK(Lang.turn_undo_success, "").ShowDialog();
                }
            }
        }

        private void gvOrder_MouseLeave(object sender, EventArgs e)
        {
            // Hides the hint when the pointer leaves the pending-order grid.
            toolTipController1.HideHint();
        }

        /// <summary>
        /// Works like gcWaitingList_MouseMove, but for the pending-order grid. It reads rows from
        /// gridView2 as OrderPendingView and shows only the customer name.
        /// </summary>
        private void gvOrder_MouseMove(object sender, MouseEventArgs e)
        {
            var control = sender as GridControl;
            if (control == null) return;
            var view = control.GetViewAt(e.Location);
            if (view == null) return;
            var info = view.CalcHitInfo(e.Location);
            var hInfo = info as GridHitInfo;
            if (hInfo != null)
                if (hInfo.RowHandle > -1)
                {
                    var row = gridView2.GetRow(hInfo.RowHandle) as OrderPendingView;
                    string message = row.Customer;
                    var args = new ToolTipControllerShowEventArgs();
                    args.AllowHtmlText = DefaultBoolean.True;
                    args.ToolTip = message;
                    args.Appearance.Font = new Font("Times New Roman", 14, FontStyle.Bold);
                    args.ToolTipStyle = ToolTipStyle.WindowsXP;
                    args.ToolTipType = ToolTipType.Standard;
                    // The -65 and +65 cancel out, so this hint appears level with the cursor,
                    // shifted right by groupControl1's X position.
                    toolTipController1.ShowHint(args,
                        new Point(e.X + groupControl1.Location.X, e.Y - 65 + 65));
                }
                else
                {
                    toolTipController1.HideHint();
                }
        }

        private void sbtnMakeAppointment_Click(object sender, EventArgs e)
        {
            // Like removal, this needs a ticked sign-in. The Id is reloaded from the sign-in
            // service, so nothing happens if the row no longer exists.
            if (_checkSignInID > 0)
            {
                //confirm yes
                var frmYesNo = new frmYesNo("Are you sure add sign in to appointment?", "");
                frmYesNo.ShowDialog();
                if (frmYesNo._IsOK)
                {
                    var signIn = _Di._signInService.Find(_checkSignInID);
                    if (signIn != null)
                    {
                        // A scheduler appointment is built only to seed CustomAppointmentForm. The
                        // domain appointment is loaded here only when the sign-in came from a
                        // booking.
                        var storage = new SchedulerStorage(components);
                        var Appointment = storage.CreateAppointment(AppointmentType.Normal);
                        var appointment = new Tai.Core.Domain.Appointments.Appointment();
                        // A sign-in made from a booking keeps that booking's Id, start, end and
                        // employee. A null EmployeeID on the booking gives resource 0.
                        if (signIn.AppointmentID.HasValue)
                        {
                            appointment = _Di._appointmentService.Find(signIn.AppointmentID ?? 0);
                            Appointment.SetId(appointment.Id);
                            Appointment.Start = appointment.StartDate;
                            Appointment.End = appointment.EndDate;
                            Appointment.ResourceId = appointment.EmployeeID ?? 0;
                        }
                        else
                        {
                            appointment = new Tai.Core.Domain.Appointments.Appointment();
                            // A walk-in starts now, and its resource is set only when the sign-in
                            // has a technician above 0.
                            Appointment.Start = DateTime.Now;
                            if (signIn.EmployeeID > 0)
                            {
                                Appointment.ResourceId = signIn.EmployeeID;
                            }
                        }
                        Appointment.StatusKey = 0;
                        Appointment.AllDay = false;
                        Appointment.HasReminder = false;
                        Appointment.PercentComplete = 0;
                        Appointment.TimeZoneId = Globals.TimeZoneID;
                        // A null CustomerID on the sign-in is passed as 0. The dialog also gets
                        // the sign-in itself through _signIn.
                        var frmOne = new CustomAppointmentForm(Appointment, signIn.CustomerID ?? 0);
                        frmOne._signIn = signIn;
                        frmOne.ShowDialog();
                        // Only a confirmed dialog removes the sign-in from the waiting list and
                        // clears the selection. A cancelled dialog leaves the sign-in and the tick
                        // in place.
                        if (frmOne._isOK)
                        {
                            //remove waiting
                            _Di._signInService.RemoveByID(signIn.Id);
                            LoadWaitingList();
                            _checkedSignInRowIndex = -1;
                            _checkSignInID = 0;
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and the SchedulerStorage built in
            // sbtnMakeAppointment_Click. They are disposed only on an explicit dispose, before the
            // base form's cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
