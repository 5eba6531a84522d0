/*
 * Keeps today's waiting list of customer sign-ins in step with the database and the scheduler.
 * LoadWaitingList reads today's sign-ins that are not yet working, joins them with products,
 * employees and cached customers into WaitingView rows, and binds them to gcWaitingList. Ticking a
 * row's Choose box opens the turn-list dialog, whose result adds an undo record, deletes the
 * sign-in, or turns it into a scheduler appointment. A timer reloads when a sign-in Id above
 * _signinIDLast appears. The sign-in button creates SignIn rows plus "signin" messages, which the
 * log button counts. The state shared between these handlers is _signInUndoList, _signinIDLast,
 * _checkSignInID and _checkedSignInRowIndex.
 */
using Dapper;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Appointments;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Helpers;
using LanviRix.Models.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Localization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Tai.Core;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Messages;
using Tai.Core.Domain.Products;
using Tai;
using Tai.Services;

namespace LanviRix.Forms.Main
{
    public partial class frmMain5 : frmBase
    {
        #region SignIn
        /// <summary>
        /// Rebuilds the grid rows and refreshes the Undo and log buttons. It runs after every
        /// change made here, so it is the single place where the on-screen list is refreshed.
        /// </summary>
        void LoadWaitingList()
        {
            if (Globals.DisableFunction) return;
            sbtnUndo.Enabled = _signInUndoList.Any();
            DateTime currentDate = DateTime.Today;
            // Only sign-ins with IsWorking = 0 whose TimeSignin falls on today are read, earliest
            // first, so the grid shows the queue in arrival order.
            var lst = _Di._signInService.GetList(string.Format(" where [IsWorking] = 0 AND {0} ", currentDate.DateSQL("TimeSignin")), " ORDER BY [TimeSignin] ").ToList();
            if (lst.Any())
            {
                // The highest loaded Id is the baseline that timerSignIn_Tick compares against. An
                // empty list leaves the previous value in place.
                _signinIDLast = lst.Max(i => i.Id);
            }
            // Each ServiceIDs value is a comma-separated list. Joining them all with "," and
            // splitting again flattens them, so "3,5" and "5,9" give 3,5,5,9, and one product
            // query covers every row.
            var lstServiceIDs = string.Join(",", lst.Select(i => i.ServiceIDs)).SplitSafe(",").Select(i => i.ToInt()).ToList();
            var lstProduct = _Di._productService.GetList(string.Format(" WHERE [Id] IN ({0}) ", lstServiceIDs.JoinSQL()), "").ToList();
            var lstEmployeeIDs = lst.Select(i => i.EmployeeID).ToList();
            // A 0 placeholder keeps the IN clause from being empty when no sign-ins were found.
            if (!lstEmployeeIDs.Any()) lstEmployeeIDs.Add(0);
            var lstEmployee = _Di._employeeService.GetList(string.Format(" WHERE [Id] IN ({0}) ", string.Join(",", lstEmployeeIDs)), "").ToList();
            List<WaitingView> lstItems = new List<WaitingView>();
            ////checksignin
            if (_checkSignInID > 0 && lst.All(i => !_checkSignInID.Equals(i.Id)))
            {
                // The remembered choice is dropped when its sign-in is no longer in today's list,
                // so no row comes back ticked.
                _checkedSignInRowIndex = -1;
                _checkSignInID = 0;
            }
            foreach (var item in lst)
            {
                var sIDs = item.ServiceIDs.SplitSafe(",").Select(i => i.ToInt()).ToList();
                var rServices = lstProduct.Where(i => sIDs.Contains(i.Id)).Select(i => i.Name).ToList();
                Customer customer = _Di._customerService.CustomerFromCache(item.CustomerID);
                // A customer missing from the cache gives an empty name and phone. HasAppointment
                // is stored as the text "true" or "false", because myGridView1_RowCellStyle
                // compares that text.
                var ws = new WaitingView
                {
                    Id = item.Id,
                    TimeSignIn = item.TimeSignin,
                    Customer = customer != null ? customer.FullName : "",
                    Phone = customer != null ? customer.Cell.DecryptPhone() : "",
                    HasAppointment = item.AppointmentID.HasValue && item.AppointmentID.Value > 0 ? "true" : "false",
                    Technician = "",
                    ServiceList = string.Join(", ", rServices),
                    Choose = item.Id.Equals(_checkSignInID)
                };

                if (item.EmployeeID > 0)
                {
                    // Technician stays empty when EmployeeID is 0 or when no loaded employee
                    // matches it.
                    var em = lstEmployee.Where(i => i.Id.Equals(item.EmployeeID)).Take(1).SingleOrDefault();
                    if (em != null)
                    {
                        ws.Technician = DisplayName(em.FirstName, em.LastName, em.NickName, false);
                    }
                }
                lstItems.Add(ws);
            }
            // The scroll position is saved before the data source is replaced and restored
            // afterwards, so a reload does not jump the grid back to the top. Setting the data
            // source to null first forces the new list to be bound.
            int topRowIndex = myGridView1.TopRowIndex;
            gcWaitingList.BeginUpdate();
            gcWaitingList.DataSource = null;
            gcWaitingList.DataSource = lstItems;
            myGridView1.TopRowIndex = topRowIndex;
            gcWaitingList.EndUpdate();
            // The count covers every message with Url 'signin', with no date filter. Any count
            // above zero turns the button text red and shows the number.
            var logs = _Di._messageService.GetList(" WHERE [Url] = 'signin' ", " ORDER BY [CreatedDate] DESC ").ToList();
            if (logs.Count  > 0)
            {
                sbtnWaitingLog.Appearance.ForeColor = Color.Red;
                sbtnWaitingLog.Text = "Waiting List\nLogs (" + logs.Count + ")";
            }
            else
            {
                sbtnWaitingLog.Appearance.ForeColor = Color.Black;
                sbtnWaitingLog.Text = "Waiting List\nLogs";
            }
           
        }

        /// <summary>
        /// Rows whose sign-in has an appointment get Globals.BackgroundSignIn. Negative row
        /// handles, which are not data rows, are skipped.
        /// </summary>
        private void myGridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView gv = sender as GridView;
            if (gv == null) return;
            if (e.RowHandle < 0) return;
            bool rHasAppointment = gv.GetRowCellValue(e.RowHandle, gv.Columns["HasAppointment"]).GetString().Equals("true");
            if (rHasAppointment)
            {
                e.Appearance.BackColor = Globals.BackgroundSignIn;
            }
        }

        /// <summary>
        /// Ticking Choose drives the whole per-row workflow. Any other cell change, including
        /// unticking Choose, just clears the remembered selection.
        /// </summary>
        private void myGridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            GridView gv = sender as GridView;

            #region CheckSignIn
            if (e.Column.FieldName == "Choose" && (bool)e.Value == true)
            {
                toolTipControllerAppoint.HideHint();
                // The previously chosen row is unticked before the new one is ticked, so only one
                // row shows as chosen.
                gv.SetRowCellValue(_checkedSignInRowIndex, "Choose", false);
                gv.SetRowCellValue(e.RowHandle, "Choose", true);

                // The stored index is the row handle, and it is used as a handle both to read Id
                // and to untick later.
                _checkedSignInRowIndex = e.RowHandle;
                _checkSignInID = gv.GetRowCellValue(_checkedSignInRowIndex, "Id").GetString().ToInt();

                // The turn-list dialog is given the chosen Id and is sized 370 wide, at full form
                // height, in the top-left corner. Its flags are checked in order after it closes:
                // a non-null undo record wins over delete, delete wins over making an appointment,
                // and anything else counts as a cancel.
                frmTurnList5 frmTL = new frmTurnList5();
                frmTL._checkSignInID = _checkSignInID;
                frmTL.Size = new System.Drawing.Size(370, this.Height);
                frmTL.Location = new System.Drawing.Point(0, 0);
                frmTL.ShowDialog();

                if (frmTL._signInUndo != null)
                {                                                           //UNDO
                    // Adding the record makes the list non-empty, so LoadWaitingList enables
                    // sbtnUndo.
                    _signInUndoList.Add(frmTL._signInUndo);                        //undo
                    LoadWaitingList();
                    ReShowResources();
                    ReLoadAppointment();
                }
                else if (frmTL._isDelete)                                        //Delete
                {
                    // The sign-in is already gone when this reload runs, so LoadWaitingList would
                    // clear the choice anyway. The explicit reset keeps the state consistent.
                    LoadWaitingList();
                    _checkedSignInRowIndex = -1;
                    _checkSignInID = 0;
                }
                else if (frmTL._isMakeAppointment)
                {
                    int signInID = _checkSignInID;
                    // The sign-in is read again from the database. If it no longer exists, only
                    // the untick-and-reset at the end of this branch runs.
                    var signIn = _Di._signInService.Find(signInID);

                    if (signIn != null)
                    {
                        DevExpress.XtraScheduler.Appointment appt = schedulerStorage.CreateAppointment(AppointmentType.Normal);

                        Tai.Core.Domain.Appointments.Appointment apptModel = new Tai.Core.Domain.Appointments.Appointment();
                        // A linked appointment supplies the scheduler item's Id, start, end and
                        // employee resource, with 0 used when EmployeeID is null. Without a link
                        // the item starts now and gets a resource only when the sign-in has an
                        // employee.
                        if (signIn.AppointmentID.HasValue)
                        {
                            apptModel = _Di._appointmentService.Find(signIn.AppointmentID.ToInt());
                            appt.SetId(apptModel.Id);
                            appt.Start = apptModel.StartDate;
                            appt.End = apptModel.EndDate;
                            appt.ResourceId = apptModel.EmployeeID ?? 0;
                        }
                        else
                        {
                            apptModel = new Tai.Core.Domain.Appointments.Appointment();
                            appt.Start = DateTime.Now;
                            if (signIn.EmployeeID > 0)
                            {
                                appt.ResourceId = signIn.EmployeeID;
                            }
                        }
                        // Fixed defaults for the new item: status 0, not all-day, no reminder, 0%
                        // complete, and the configured time zone.
                        appt.StatusKey = 0;
                        appt.AllDay = false;
                        appt.HasReminder = false;
                        appt.PercentComplete = 0;
                        appt.TimeZoneId = Globals.TimeZoneID;

                        // A null CustomerID is passed as 0. The form also gets the SignIn itself
                        // through _signIn.
                        CustomAppointmentForm form = new CustomAppointmentForm(appt, signIn.CustomerID ?? 0);
                        form._signIn = signIn;
                        form.ShowDialog();
                        if (form._isOK)
                        {
                            // Once the appointment form reports OK, the sign-in row is deleted so
                            // the customer leaves the waiting list, and the scheduler is reloaded
                            // before the grid.
                            _Di._signInService.Delete(signIn);
                            ReLoadAppointment();
                            LoadWaitingList();
                            _checkedSignInRowIndex = -1;
                            _checkSignInID = 0;
                        }
                    }
                    // Runs whether or not the form was confirmed. After a confirmed save the index
                    // is already -1 at this point.
                    gv.SetRowCellValue(_checkedSignInRowIndex, "Choose", false);
                    _checkedSignInRowIndex = -1;
                    _checkSignInID = 0;
                }
                else
                {
                    // The dialog closed without any action, so the tick is removed and the
                    // selection is forgotten.
                    gv.SetRowCellValue(_checkedSignInRowIndex, "Choose", false);
                    _checkedSignInRowIndex = -1;
                    _checkSignInID = 0;
                }
            }
            else
            {
                _checkedSignInRowIndex = -1;
                _checkSignInID = 0;
            }
            #endregion
        }

        /// <summary>
        /// frmTurnUndo receives the current list and hands back the list as it stands afterwards.
        /// That list replaces the field, and the grid, resources and scheduler are then reloaded.
        /// </summary>
        private void sbtnUndo_Click(object sender, EventArgs e)
        {
            if (_signInUndoList.Any())
            {
                frmTurnUndo frm = new frmTurnUndo();
                frm._signInUndoList = _signInUndoList;
                frm.ShowDialog();

                _signInUndoList = frm._signInUndoList;

                LoadWaitingList();
                ReShowResources();
                ReLoadAppointment();
            }
        }

        private void timerSignIn_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the queries and reloads run, so ticks cannot overlap. It
            // is restarted at the end even after an exception, because the catch ignores errors.
            timerSignIn.Stop();
            try
            {
                // Only the single newest Id is fetched. When the table is empty, the Id of a blank
                // SignIn is used instead.
                int id = (_Di._signInService.GetList("", " ORDER BY [Id] DESC ", " TOP 1 ").Take(1).SingleOrDefault() ?? new SignIn()).Id;
                // Example: with 120 as the last loaded Id and 123 as the newest, everything
                // reloads. A deletion does not raise the maximum, so a deletion alone triggers no
                // reload.
                if (id > _signinIDLast)
                {
                    LoadWaitingList();
                    ReShowResources();
                    ReLoadAppointment();
                }
            }
            catch (Exception)
            {
            }

            timerSignIn.Start();
        }
        #endregion

        /// <summary>
        /// The caller needs the AddSignIn role. The customer is picked or created in frmCustomer,
        /// and its Id is read from _IdCurrent.
        /// </summary>
        private void sbtnSignIn_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.AddSignIn)) return;
            frmCustomer frmC = new frmCustomer { _IsAppointment = true, _CustomerAddNew = false, _IsSignIn = true };
            frmC.ShowDialog();
            if (frmC._IsOK)
            {
                DateTime currentDate = DateTime.Today;
                // These are the appointment Ids already tied to today's sign-ins. They are
                // excluded below so the same appointment is not signed in twice, and 0 keeps that
                // list from being empty.
                var lstIDS = _Di._signInService.GetList(string.Format(" WHERE [AppointmentID] IS NOT NULL AND {0} ", currentDate.DateSQL("TimeSignin")), "").Select(i => i.AppointmentID.Value).ToList();
                var customer = _Di._customerService.Find(frmC._IdCurrent);
                if (!lstIDS.Any()) lstIDS.Add(0);
                // The query picks the customer's appointments for today that are not working and
                // not yet signed in, ordered by start time. Their details are fetched in one query
                // and attached to each appointment by AppointID.
                var appointments = _Di._appointmentService.GetList(string.Format(@" WHERE [CustomerID] = {0} AND {1}
                                                                AND [Working] = 0 AND [Id] NOT IN ({2}) ", customer.Id,currentDate.DateSQL("StartDate"),string.Join(",", lstIDS))," ORDER BY [StartDate] ").Select(i => i.CloneApi()).ToList();
                var lstId = appointments.Select(i => i.Id).ToList();
                var appointDetails = _Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] IN ( {0} ) ", lstId.JoinSQL()), "");
                appointments.ForEach(i => { i.AppointmentDetails = appointDetails.Where(d => d.AppointID.HasValue && d.AppointID.Value.Equals(i.Id)).ToList(); });

                if (appointments.Any())
                {
                    foreach (var appointment in appointments)
                    {
                        // Each matching appointment is marked CheckIn and saved, and then gets its
                        // own SignIn row and log message.
                        appointment.CheckIn = true;
                        _Di._appointmentService.Update(appointment);
                        bool mRequest = false;
                        int mEmployeeID = 0;
                        string mPID = "";
                        if (appointment.AppointmentDetails.Any())
                        {
                            // Sorting by Request in descending order puts a requested detail
                            // first. Its employee is used only when Request is true, otherwise the
                            // employee is 0, and only that one detail's PID becomes ServiceIDs.
                            var app = appointment.AppointmentDetails.OrderByDescending(i => i.Request).Take(1).SingleOrDefault();
                            mEmployeeID = app.EmployeeID ?? 0;
                            mPID = app.PID;
                            mRequest = app.Request;
                        }

                        var signIn = new SignIn
                        {
                            EmployeeID = mRequest ? mEmployeeID : 0,             //set nhan vien phuc vu
                            CustomerID = customer.Id,
                            AppointmentID = appointment.Id,
                            TimeSignin = DateTime.Now,
                            ServiceIDs = mPID,
                            StartDate = appointment.StartDate,
                            EndDate = appointment.EndDate,
                        };
                        // The message is written after this insert and carries signIn.Id as its
                        // LinkID.
                        _Di._signInService.Insert(signIn);

                        var m = new Tai.Core.Domain.Messages.Message
                        {
                            LinkID = signIn.Id,
                            Name = customer.FullName,
                            Url = "signin",
                            Content = customer.FullName + " sign in at " + string.Format("{0:MM/dd/yyyy hh:mm ttt}", signIn.TimeSignin),
                            CreatedDate = DateTime.Now
                        };
                        _Di._messageService.Insert(m);
                    }
                    autoReload = true;
                    ReLoadAppointment();
                    LoadWaitingList();
                    new frmOK(string.Format("Add SignIn Successfull!\nCustomer: {0} - {1}", customer.FullName, customer.Cell.DecryptPhone()), "").ShowDialog();
                }
                else
                {
                    // With no appointment for today, Globals.QuickSignInNoService chooses between
                    // a quick sign-in with no services and picking services first.
                    if (Globals.QuickSignInNoService)
                    {
                        int employeeID = 0;
                        if (Globals.QuickSignInNoEmployee == false)
                        {
                            frmTechnicianAnyOne frm = new frmTechnicianAnyOne { _sID = "" };
                            frm.ShowDialog();
                            // A returned _employeeID of -1 means the technician picker was
                            // cancelled, so nothing is inserted.
                            if (frm._employeeID == -1) return;
                            employeeID = frm._employeeID;
                        }
                        // A walk-in sign-in is given a 15-minute slot starting now.
                        var signIn = new SignIn
                        {
                            EmployeeID = employeeID,
                            CustomerID = customer.Id,
                            TimeSignin = DateTime.Now,
                            StartDate = DateTime.Now,
                            EndDate = DateTime.Now.AddMinutes(15),
                            ServiceIDs = "",
                        };
                        _Di._signInService.Insert(signIn);

                        var m = new Tai.Core.Domain.Messages.Message
                        {
                            LinkID = signIn.Id,
                            Name = customer.FullName,
                            Url = "signin",
                            Content = customer.FullName + " sign in at " + string.Format("{0:MM/dd/yyyy hh:mm ttt}", signIn.TimeSignin),
                            CreatedDate = DateTime.Now
                        };
                        _Di._messageService.Insert(m);

                        LoadWaitingList();
                        new frmOK(string.Format("Add SignIn Successfull!\nCustomer: {0} - {1}", customer.FullName, customer.Cell.DecryptPhone()), "").ShowDialog();
                    }
                    else
                    {
                        // The shared service-choice form is reused, so it is reset and given an
                        // empty detail list before each showing.
                        _Form.frmChooseServiceSignIn.Reset();
                        _Form.frmChooseServiceSignIn._appointmentDetail = new List<AppointmentDetailView>();
                        _Form.frmChooseServiceSignIn.ShowDialog();
                        // Both OK and an employee Id above -1 are required. An Id of 0 is still
                        // accepted and saved as the EmployeeID.
                        if (_Form.frmChooseServiceSignIn._isOK && _Form.frmChooseServiceSignIn._employeeID > -1)
                        {
                            // ServiceIDs is built from the chosen details' PIDs, separated by
                            // commas, which is the same format LoadWaitingList splits.
                            var PIDs = string.Join(",", _Form.frmChooseServiceSignIn._appointmentDetail.Select(i => i.PID));
                            var signIn = new SignIn
                            {
                                EmployeeID = _Form.frmChooseServiceSignIn._employeeID,
                                CustomerID = customer.Id,
                                TimeSignin = DateTime.Now,
                                StartDate = DateTime.Now,
                                EndDate = DateTime.Now.AddMinutes(15),
                                ServiceIDs = PIDs,
                            };
                            _Di._signInService.Insert(signIn);
                            var m = new Tai.Core.Domain.Messages.Message
                            {
                                LinkID = signIn.Id,
                                Name = customer.FullName,
                                Url = "signin",
                                Content = customer.FullName + " sign in at " + string.Format("{0:MM/dd/yyyy hh:mm ttt}", signIn.TimeSignin),
                                CreatedDate = DateTime.Now
                            };
                            _Di._messageService.Insert(m);
                            LoadWaitingList();
                            new frmOK(string.Format("Add SignIn Successfull!\nCustomer: {0} - {1}", customer.FullName, customer.Cell.DecryptPhone()), "").ShowDialog();
                        }
                    }
                }
            }
        }

        private void sbtnWaitingLog_Click(object sender, EventArgs e)
        {
            var frmApps = Application.OpenForms;
            foreach (Form frm in frmApps)
            {
                if (frm.Name == "frmSignInLog")
                {
                    break;
                }
            }
            // The log dialog is modal. Once it closes, the 'signin' message count is read again
            // and the button is updated the same way as in LoadWaitingList.
            frmSignInLog frmSIL = new frmSignInLog();        
            frmSIL.ShowDialog();

            var logs = _Di._messageService.GetList(" WHERE [Url] = 'signin' ", " ORDER BY [CreatedDate] DESC ").ToList();
            if (logs.Count > 0)
            {
                sbtnWaitingLog.Appearance.ForeColor = Color.Red;
                sbtnWaitingLog.Text = "Waiting List\nLogs (" + logs.Count + ")";
            }
            else
            {
                sbtnWaitingLog.Appearance.ForeColor = Color.Black;
                sbtnWaitingLog.Text = "Waiting List\nLogs";
            }
        }
    }
}
