/*
 * Replaces the scheduler's built-in appointment editor with the application's own steps. When
 * functions are disabled, editing is blocked, and "offline" entries go to time-off handling. For a
 * new booking, the user is warned if the slot is outside work time, must pick or create a
 * customer, and may first manage that customer's upcoming appointments. CustomAppointmentForm then
 * runs: its removed ids leave the scheduler storage, its saved appointments are rebuilt there with
 * labels, status keys and custom fields, and a cancel deletes any customer created in this flow.
 * Appointments and turns are then reloaded and synced, and any exception is logged twice and
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using Appointment = DevExpress.XtraScheduler.Appointment;
using Ninject;
using Tai;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Products;
using Tai.Services.Appointments;
using Tai.Services.Configs;
using Tai.Services.Customers;
using Tai.Services.Employees;
using Tai.Services.Messages;
using Tai.Services.Orders;
using Tai.Services.Products;
using Tai.Services.Reports;
using LanviRix.Forms.Modules.Appointments;
using LanviRix.Forms.Modules.Customers;
using Tai.Core;
using LanviRix.Forms.Modules.Employees;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.Utils;
using DevExpress.XtraScheduler.Commands;

namespace LanviRix.Forms.Main
{
    public partial class frmMain5 : frmBase
    {
        /// <summary>
        /// Every path through this handler sets e.Handled to true, so the scheduler never opens its
        /// default form.
        /// </summary>
        private void schedulerControl_EditAppointmentFormShowing(
            object sender, AppointmentFormEventArgs e)
        {
            if (Globals.DisableFunction)
            {
                // Marking the event handled with no dialog shown simply leaves the scheduler as it
                // was.
                e.Handled = true;
                return;
            }
            else
            {
                Appointment app = e.Appointment;
                // ResourceId is read as text and converted; results of zero or less fall through
                // to the "not created" message in the outer else branch.
                if (app.ResourceId.GetString().ToInt() > 0)
                {
                    // Entries whose StatusApp custom field is "offline" go to TimeOff with their
                    // id, and the Abort result cancels the edit.
                    if (app.CustomFields["StatusApp"].GetString() == "offline")
                    {
                        TimeOff(app.Id.GetString().ToInt());
                        e.Handled = true;
                        e.DialogResult = DialogResult.Abort;
                    }
                    else
                    {
                        // An empty id marks an appointment not yet stored, so only new bookings
                        // get the work-time check.
                        if (app.Id.GetString().IsEmpty())
                        {
                            // Finds the work-time row whose Id equals the resource id; with no row
                            // found no warning is shown, and Take(1) before SingleOrDefault keeps
                            // a duplicate match from throwing.
                            EmployeeWorkTime _CheckWorktime = _employeeWorkTimes.Where(i => i.Id.Equals((int)app.ResourceId)).Take(1)
                            .SingleOrDefault();
                            if (_CheckWorktime != null)
                            {
                                // Both bounds are inclusive: a start exactly at StartTime or
                                // EndTime counts as inside, and the empty branch lets the booking
                                // continue.
                                if (_CheckWorktime.StartTime <= app.Start && app.Start <= _CheckWorktime.EndTime)
                                {
                                }
                                else
                                {
                                    // Only a confirmed answer lets a booking outside work time
                                    // continue; any other answer aborts.
                                    frmYesNo _Yesno = new frmYesNo(Lang.appointment_out_of_worktime, "");
                                    _Yesno.ShowDialog();
                                    if (!_Yesno._IsOK)
                                    {
                                        e.Handled = true;
                                        e.DialogResult = DialogResult.Abort;
                                        return;
                                    }
                                }
                            }
                        }
                        // _idCurrent stays 0 for existing appointments and is passed as 0 to the
                        // editor below.
                        int _idCurrent = 0;
                        bool _customerAddNew = false;
                        #region Check new customer & Check exits appointments
                        if (app.Id.GetString().IsEmpty())
                        {
                            // The picker opens in appointment mode with _CustomerAddNew reset, so
                            // afterwards the flag tells whether a customer was created here, which
                            // decides whether a later cancel deletes that customer.
                            frmCustomer frmCustomer = new frmCustomer();
                            frmCustomer._IsAppointment = true;
                            frmCustomer._CustomerAddNew = false;
                            frmCustomer.ShowDialog();
                            if (!frmCustomer._IsOK)
                            {
                                e.Handled = true;
                                e.DialogResult = DialogResult.Abort;
                                return;
                            }
                            _customerAddNew = frmCustomer._CustomerAddNew;
                            _idCurrent = frmCustomer._IdCurrent;
                            // The current time is taken once, so the whole query compares against
                            // a single moment.
                            DateTime _Now = DateTime.Now;
                            // Only whether the chosen customer has any stored appointment starting
                            // now or later matters here.
                            bool _get = _Di._appointmentService.GetList(@" WHERE [CustomerID] = " + _idCurrent + " AND [StartDate] >= '" + _Now.DateTimeSQL() + "' ", "")
                                .Any();
                            if (_get)
                            {
                                // The filter form lists those upcoming appointments; ids it
                                // reports in _appRemove are taken out of storage, and ids not
                                // loaded in the scheduler are skipped.
                                frmFilterAppointment frmOldApp = new frmFilterAppointment();
                                frmOldApp._customerID = _idCurrent;
                                frmOldApp.ShowDialog();
                                if (frmOldApp._appRemove.Count > 0)
                                {
                                    foreach (var i in frmOldApp._appRemove)
                                    {
                                        var ss = schedulerControlV7.Storage.Appointments.GetAppointmentById(i);
                                        if (ss != null)
                                        {
                                            schedulerControlV7.Storage.Appointments.Remove(ss);
                                        }
                                    }
                                    schedulerControlV7.Refresh();
                                }
                                // "Close" ends the whole flow; "Edit" swaps the new slot for the
                                // chosen existing appointment so the editor opens that one; any
                                // other value keeps the new slot.
                                if (frmOldApp._type == "Close")
                                {
                                    e.Handled = true;
                                    e.DialogResult = DialogResult.Abort;
                                    return;
                                }
                                else if (frmOldApp._type == "Edit")
                                {
                                    app = schedulerControlV7.DataStorage.Appointments.GetAppointmentById(frmOldApp._appID);
                                }
                            }
                        }
                        #endregion

                        #region insert or update appointment and all
                        #region create or update appointment
                        // The editor gets the appointment and the chosen customer id; the shared
                        // turn undo list goes in and is only taken back when the user saves.
                        CustomAppointmentForm f = new CustomAppointmentForm(app, _idCurrent);
                        f._turnUndoList = _turnUndoList;
                        f._customerAddNew = _customerAddNew;
                        Appointment Delete = null;
                        try
                        {
                            // Handled is set before the dialog opens, so the default form stays
                            // closed even if the dialog throws; the dialog's result becomes the
                            // event's result.
                            e.Handled = true;
                            e.DialogResult = f.ShowDialog();
                            // This flag is raised while storage is changed below and lowered just
                            // before the reload.
                            _actionRemove = true;
                            // Ids the editor deleted are removed from storage whether the user
                            // saved or cancelled.
                            if (f._appRemove.Count > 0)
                            {
                                foreach (var i in f._appRemove)
                                {
                                    var ss = schedulerControlV7.Storage.Appointments.GetAppointmentById(i);
                                    if (ss != null)
                                    {
                                        schedulerControlV7.Storage.Appointments.Remove(ss);
                                    }
                                }
                            }
                            if (f._isOK)
                            {
                                _turnUndoList = f._turnUndoList;
                                // Each saved appointment replaces any scheduler entry with the
                                // same id, and a fresh Normal appointment is built from its data.
                                List<AppointmentApi> lst = f._appNew;
                                foreach (AppointmentApi _appointment in lst)
                                {
                                    #region Appointment
                                    var ss = schedulerControlV7.Storage.Appointments.GetAppointmentById(_appointment.Id);
                                    if (ss != null)
                                    {
                                        Delete = ss;
                                        schedulerControlV7.Storage.Appointments.Remove(ss);
                                    }
                                    Appointment apt = schedulerControlV7.Storage.CreateAppointment(AppointmentType.Normal);
                                    Customer _CustomerFromCache = _Di._customerService.CustomerFromCache(_appointment.CustomerID);
                                    List<string> _statusApp = new List<string>();
                                    // StatusKey starts at 0 and only changes for No Show (3) or
                                    // Check In (2).
                                    apt.StatusKey = 0;
                                    // _statusApp collects tags that are joined into the StatusApp
                                    // field; for example, a BL customer with a requested service
                                    // who checked in gets "BL, Request, Check In".
                                    if (_appointment.CustomerID != null && _CustomerFromCache.CustomerType.Equals(CustomerType.BL))
                                    {
                                        _statusApp.Add("BL");
                                    }
                                    if (_appointment.AppointmentDetails.Any(i => i.Request))
                                    {
                                        _statusApp.Add("Request");
                                    }
                                    if (_appointment.OnlineCustomer)
                                    {
                                        _statusApp.Add("Online");
                                    }
                                    // LabelKey is 0 for a new customer and 1 otherwise, then
                                    // overwritten by the first true flag in the order Complete,
                                    // Working, No Show, Check In, Called, Confirm. For example, a
                                    // new customer flagged both Working and CheckIn ends with
                                    // label 5 and status "New Customer, Working".
                                    if (_appointment.NewCustomer)
                                    {
                                        _statusApp.Add("New Customer");
                                        apt.LabelKey = 0;
                                    }
                                    else
                                    {
                                        apt.LabelKey = 1;
                                    }
                                    if (_appointment.Complete)
                                    {
                                        _statusApp.Add("Complete");
                                        apt.LabelKey = 6;
                                    }
                                    else if (_appointment.Working)
                                    {
                                        _statusApp.Add("Working");
                                        apt.LabelKey = 5;
                                    }
                                    else if (_appointment.NoShow)
                                    {
                                        _statusApp.Add("No Show");
                                        apt.LabelKey = 2;
                                        apt.StatusKey = 3;
                                    }
                                    else if (_appointment.CheckIn)
                                    {
                                        _statusApp.Add("Check In");
                                        apt.LabelKey = 4;
                                        apt.StatusKey = 2;
                                    }
                                    else if (_appointment.Called)
                                    {
                                        _statusApp.Add("Called");
                                        apt.LabelKey = 7;
                                    }
                                    else if (_appointment.Confirm)
                                    {
                                        _statusApp.Add("Confirm");
                                        apt.LabelKey = 3;
                                    }
                                    // Service names go one per line, and an optional note follows
                                    // after "\n- "; for example, services Cut and Color with note
                                    // "late" give "Cut\nColor\n- Note: late".
                                    List<string> _Description = new List<string>();
                                    _Description.Add(@"{0}".FormatMe(string.Join("\n", _appointment.AppointmentDetails.Select(i => i.Name).ToList())));
                                    if (_appointment.Description.HasValue())
                                    {
                                        _Description.Add("Note: " + _appointment.Description);
                                    }
                                    apt.SetId(_appointment.Id);
                                    // A null employee places the appointment on resource 0.
                                    apt.ResourceId = _appointment.EmployeeID ?? 0;
                                    apt.AllDay = false;
                                    apt.Description = string.Join("\n- ", _Description);
                                    apt.Start = _appointment.StartDate;
                                    apt.End = _appointment.EndDate;
                                    apt.HasReminder = false;
                                    // With a customer, the subject shows the start time as hours
                                    // and minutes with AM/PM, the customer's full name and the
                                    // decrypted cell number; without one it shows only the time.
                                    if (_appointment.CustomerID != null)
                                    {
                                        apt.Subject = "{0:hh:mm ttt}\n{1}\n{2}".FormatMe(_appointment.StartDate, _CustomerFromCache.FullName, _CustomerFromCache.Cell.DecryptPhone());
                                    }
                                    else
                                    {
                                        apt.Subject = @"{0:hh:mm ttt}".FormatMe(_appointment.StartDate, _appointment.EndDate);
                                    }
                                    apt.Location = "";
                                    apt.PercentComplete = 0;
                                    apt.TimeZoneId = Globals.TimeZoneID;
                                    // Product ids of the details are joined with commas and split
                                    // back into integers, so if a PID's text itself holds commas,
                                    // each part becomes its own id.
                                    List<int> arrayID = string.Join(",", _appointment.AppointmentDetails.Select(i => i.PID).ToList()).SplitSafe(",").Select(i => i.ToInt()).ToList();
                                    // Ids with no match in Globals.Services are dropped from the
                                    // Services field.
                                    List<Product> _GetByID = Globals.Services.Where(i => arrayID.Contains(i.Id)).ToList();
                                    apt.CustomFields["Services"] = _GetByID.ToList();
                                    apt.CustomFields["Details"] = _appointment.AppointmentDetails.ToList();
                                    // StatusApp is the same field read at the start of this
                                    // handler to spot "offline" entries.
                                    apt.CustomFields["StatusApp"] = string.Join(", ", _statusApp);
                                    #endregion
                                }
                            }
                            else
                            {
                                #region delete customer insert from appointment
                                // On cancel, a customer created earlier in this flow is removed
                                // from the global list, its notes and the customer store, so an
                                // abandoned booking leaves no new customer behind.
                                if (_customerAddNew)
                                {
                                    Customer current = _Di._customerService.Find(_idCurrent);
                                    if (current != null)
                                    {
                                        Globals.Customers.Remove(current);
                                        _Di._customerNoteService.RemoveByKey("CustomerID", current.Id.ToString());
                                        _Di._customerService.Delete(current);
                                    }
                                }
                                #endregion
                            }
                            #endregion

                            // After any outcome of the editor, the flag is lowered, auto reload is
                            // requested, and then appointments and turns are reloaded and the data
                            // synced, in that order.
                            _actionRemove = false;
                            autoReload = true;
                            ReLoadAppointment();
                            LoadTurn();
                            Sync();
                        }
                        catch (Exception ex)
                        {
                            // The error is written to the local log and through the message
                            // service, then shown to the user; the reload steps above are skipped
                            // in this case.
                            WriteLog("Appointments/frmMain5", "schedulerControl_EditAppointmentFormShowing", ex.ToAllMessages());
                            _Di._messageService.WriteLogError("Appointments", "schedulerControl_EditAppointmentFormShowing", ex.ToAllMessages());
                            new frmOK(ex.ToAllMessages(), "").ShowDialog();
                        }
                        finally
                        {
                            // The editor is disposed on every path once it has been created,
                            // including after an exception.
                            f.Dispose();
                        }
                        #endregion
                    }
                }
                else
                {
                    // Reached when the slot has no usable resource; the message box's result is
                    // returned as the event's dialog result.
                    frmOK frmOK = new frmOK(Lang.appointment_not_create_null, "Sorry");

                    e.Handled = true;
                    e.DialogResult = frmOK.ShowDialog();
                }
            }
        }
    }
}
