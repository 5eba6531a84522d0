/*
 * Intercepts the scheduler's appointment edit request and runs the application's own flow in place
 * of the built-in form. A slot without a positive employee resource is refused, and one whose
 * StatusApp field is "offline" is passed to TimeOff. For a new slot it checks the employee's
 * working hours, asks the user to pick or add a customer, and lets them deal with that customer's
 * upcoming appointments before CustomAppointmentForm opens. When that form is confirmed, each
 * appointment it returns has its scheduler copy removed and a new appointment object built with
 * labels, subject and custom fields; when it is cancelled, a customer added during this flow is
 * deleted again. Either way the appointments, turns and sync are then reloaded.
 */
using DevExpress.XtraScheduler;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tai;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmAppointment
    {
        #region Event Methods

        #region Define Controllers' Event

        /// <summary>
        /// Each branch sets e.Handled to true before finishing, so the scheduler does not open its
        /// default edit form; Abort is the result whenever the user backs out.
        /// </summary>
        private void schedulerControl_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            DevExpress.XtraScheduler.Appointment app = (DevExpress.XtraScheduler.Appointment)e.Appointment;

            // The resource id is read as text and converted; only a positive employee id
            // continues, anything else reaches the refusal message at the end.
            int employeeId = app.ResourceId.GetString().ToInt();
            if (employeeId > 0)
            {
                // An "offline" marker in StatusApp sends this block to TimeOff instead of the
                // appointment form, and the edit is aborted.
                if (app.CustomFields["StatusApp"].GetString() == "offline")
                {
                    // The appointment's own Id is what is passed on here, despite the variable
                    // name.
                    int customerId = app.Id.GetString().ToInt();
                    TimeOff(customerId);

                    e.Handled = true;
                    e.DialogResult = System.Windows.Forms.DialogResult.Abort;
                }
                else
                {
                    // An empty Id means a new slot is being created rather than an existing
                    // appointment opened; only then are working hours checked.
                    if (app.Id.GetString().IsEmpty())
                    {
                        // Take(1) before SingleOrDefault keeps duplicate work-time entries for the
                        // same employee from throwing; no entry at all skips the check.
                        var employeeWorkTime = _employeeWorkTimes.Where(i => i.Id.Equals((int)app.ResourceId)).Take(1).SingleOrDefault();
                        if (employeeWorkTime != null)
                        {
                            // Both bounds are inclusive: with EndTime at 18:00, a start at 18:00
                            // passes silently while 18:15 triggers the prompt.
                            if (employeeWorkTime.StartTime <= app.Start && app.Start <= employeeWorkTime.EndTime)
                            {
                            }
                            else
                            {
                                // Outside working hours the user must confirm; answering no
                                // aborts, yes falls through to customer selection.
                                var f = new frmYesNo(LanviRix.Localization.Lang.appointment_out_of_worktime, "");
                                f.ShowDialog();
                                if (!f._IsOK)
                                {
                                    e.Handled = true;
                                    e.DialogResult = System.Windows.Forms.DialogResult.Abort;
                                    return;
                                }
                            }
                        }
                    }
                    // Stays 0 when an existing appointment is opened, and that 0 is what
                    // CustomAppointmentForm receives.
                    int customerId = 0;
                    //các customer từ appoint
                    var customerAddNew = false;
                    if (app.Id.GetString().IsEmpty())
                    {
                        // The customer form runs in appointment mode; _CustomerAddNew is reset
                        // first and read back afterwards to learn whether a new customer record
                        // was created during selection.
                        var customerFrom = new Forms.Modules.Customers.frmCustomer();
                        customerFrom._IsAppointment = true;
                        customerFrom._CustomerAddNew = false;
                        customerFrom.ShowDialog();
                        if (!customerFrom._IsOK)
                        {
                            e.Handled = true;
                            e.DialogResult = System.Windows.Forms.DialogResult.Abort;
                            return;
                        }

                        // Kept so the new customer can be deleted again if the appointment form is
                        // later cancelled.
                        customerAddNew = customerFrom._CustomerAddNew;
                        customerId = customerFrom._IdCurrent;

                        var now = System.DateTime.Now;
                        // Looks for any appointment of this customer starting at or after the
                        // current time; the filter is passed to the service as a WHERE clause
                        // string.
                        var existsApp = _Di._appointmentService.GetList(" WHERE [CustomerID] = " + customerId + " AND [StartDate] >= '" + now.DateTimeSQL() + "' ").Any();
                        if (existsApp)
                        {
                            // The filter form reports back through _appRemove (ids it deleted),
                            // _type and _appID.
                            var f = new frmFilterAppointment();
                            f._customerID = customerId;
                            f.ShowDialog();

                            // Deleted ids are also taken out of scheduler storage so the view
                            // matches; ids not found in storage are skipped.
                            if (f._appRemove.Count > 0)
                            {
                                foreach (var item in f._appRemove)
                                {
                                    var appRemove = schedulerControlV7.Storage.Appointments.GetAppointmentById(item);
                                    if (appRemove != null)
                                    {
                                        schedulerControlV7.Storage.Appointments.Remove(appRemove);
                                    }
                                }

                                schedulerControlV7.Refresh();
                            }

                            // "Close" abandons the new booking, while "Edit" swaps in the chosen
                            // existing appointment, so the custom form edits that one with the
                            // selected customer id.
                            if (f._type == "Close")
                            {
                                e.Handled = true;
                                e.DialogResult = System.Windows.Forms.DialogResult.Abort;
                                return;
                            }
                            else if (f._type == "Edit")
                            {
                                app = schedulerControlV7.DataStorage.Appointments.GetAppointmentById(f._appID);
                            }
                        }
                    }
                    var f1 = new CustomAppointmentForm(app, customerId);
                    // The undo list is handed to the form and copied back from it only when the
                    // form ends with _isOK.
                    f1._turnUndoList = _turnUndoList;
                    f1._customerAddNew = customerAddNew;

                    DevExpress.XtraScheduler.Appointment eventNew = null;
                    try
                    {
                        // Handled is set before the form opens, and the form's own dialog result
                        // becomes the event's result.
                        e.Handled = true;
                        e.DialogResult = f1.ShowDialog();
                        // _actionRemove stays true while storage is modified below and is set back
                        // to false before reloading.
                        _actionRemove = true;

                        // Removals made inside the form are applied to storage whether or not the
                        // form was confirmed.
                        if (f1._appRemove.Count > 0)
                        {
                            foreach (var item in f1._appRemove)
                            {
                                var appRemove = schedulerControlV7.Storage.Appointments.GetAppointmentById(item);
                                if (appRemove != null)
                                {
                                    schedulerControlV7.Storage.Appointments.Remove(appRemove);
                                }
                            }
                        }

                        if (f1._isOK)
                        {
                            //cập nhật lại undo
                            _turnUndoList = f1._turnUndoList;

                            //lưu service
                            var newEvent = f1._appNew;
                            // For each returned appointment, any storage copy with the same Id is
                            // removed and remembered in eventNew, and a new Normal appointment
                            // object is filled from the saved record.
                            foreach (var newAp in newEvent)
                            {
                                //Xoá app đi trước
                                var itemApp = schedulerControlV7.Storage.Appointments.GetAppointmentById(newAp.Id);
                                if (itemApp != null)
                                {
                                    eventNew = itemApp;

                                    schedulerControlV7.Storage.Appointments.Remove(itemApp);
                                }

                                itemApp = schedulerControlV7.Storage.CreateAppointment(AppointmentType.Normal);

                                //cập nhật lại
                                var customer = _Di._customerService.CustomerFromCache(newAp.CustomerID);
                                var statusApp = new List<string>();

                                // StatusKey starts at 0 and is changed only by the No Show (3) and
                                // Check In (2) branches.
                                itemApp.StatusKey = 0;

                                // Status tags accumulate in order, e.g. a BL customer booked
                                // online with a requested service gets "BL, Request, Online"
                                // before any progress state.
                                if (newAp.CustomerID.HasValue && customer.CustomerType.Equals(CustomerType.BL))
                                {
                                    statusApp.Add("BL");
                                }

                                if (newAp.AppointmentDetails.Any(i => i.Request))
                                {
                                    statusApp.Add("Request");
                                }

                                if (newAp.OnlineCustomer)
                                {
                                    statusApp.Add("Online");
                                }

                                // LabelKey is first 0 for a new customer or 1 otherwise, then
                                // overridden by the first true flag among Complete, Working,
                                // NoShow, CheckIn, Called and Confirm; a new customer who checked
                                // in ends with LabelKey 4, StatusKey 2 and tags "New Customer,
                                // Check In".
                                if (newAp.NewCustomer)
                                {
                                    statusApp.Add("New Customer");
                                    itemApp.LabelKey = 0;
                                }
                                else
                                {
                                    itemApp.LabelKey = 1;
                                }

                                if (newAp.Complete)
                                {
                                    statusApp.Add("Complete");
                                    itemApp.LabelKey = 6;
                                }
                                else if (newAp.Working)
                                {
                                    statusApp.Add("Working");
                                    itemApp.LabelKey = 5;
                                }
                                else if (newAp.NoShow)
                                {
                                    statusApp.Add("No Show");
                                    itemApp.LabelKey = 2;
                                    itemApp.StatusKey = 3;
                                }
                                else if (newAp.CheckIn)
                                {
                                    statusApp.Add("Check In");
                                    itemApp.LabelKey = 4;
                                    itemApp.StatusKey = 2;
                                }
                                else if (newAp.Called)
                                {
                                    statusApp.Add("Called");
                                    itemApp.LabelKey = 7;
                                }
                                else if (newAp.Confirm)
                                {
                                    statusApp.Add("Confirm");
                                    itemApp.LabelKey = 3;
                                }

                                var txtDescription = new List<string>();
                                // Service names, one per line, form the first entry and a note
                                // becomes a second; entries are joined with "\n- ", so names Cut
                                // and Wash with note "late" give "Cut\nWash\n- Note: late".
                                txtDescription.Add(string.Format("{0}", string.Join("\n", newAp.AppointmentDetails.Select(i => i.Name))));
                                if (newAp.Description.HasValue())
                                {
                                    txtDescription.Add(("Note: " + newAp.Description));
                                }
                                itemApp.SetId(newAp.Id);
                                // An appointment without an employee is placed on resource 0.
                                itemApp.ResourceId = newAp.EmployeeID.HasValue ? newAp.EmployeeID.Value : 0;
                                itemApp.AllDay = false;
                                itemApp.Description = string.Join("\n- ", txtDescription);
                                itemApp.Start = newAp.StartDate;
                                itemApp.End = newAp.EndDate;
                                itemApp.HasReminder = false;
                                if (newAp.CustomerID.HasValue)
                                {
                                    // Subject shows start time, full name and the decrypted cell
                                    // number; without a customer only the start time is shown.
                                    itemApp.Subject = string.Format("{0:hh:mm ttt}\n{1}\n{2}", newAp.StartDate, customer.FullName, customer.Cell.DecryptPhone());
                                }
                                else
                                {
                                    itemApp.Subject = string.Format("{0:hh:mm ttt}", newAp.StartDate, newAp.EndDate);
                                }
                                itemApp.Location = "";
                                itemApp.PercentComplete = 0;
                                itemApp.TimeZoneId = Globals.TimeZoneID;

                                // Detail PIDs are joined into one comma-separated string and split
                                // back into ints, e.g. PIDs 3 and 5 give "3,5" and then [3, 5],
                                // which are matched against Globals.Services.
                                var arrayID = string.Join(",", newAp.AppointmentDetails.Select(i => i.PID)).SplitSafe(",").Select(i => i.ToInt()).ToList();
                                var services = Globals.Services.Where(i => arrayID.Contains(i.Id)).ToList();

                                itemApp.CustomFields["Services"] = services.ToList();
                                itemApp.CustomFields["Details"] = newAp.AppointmentDetails.ToList();
                                // The tags are stored comma-separated; this field is the one the
                                // "offline" check at the top reads.
                                itemApp.CustomFields["StatusApp"] = string.Join(", ", statusApp);
                            }
                        }
                        else
                        {
                            // When the form is cancelled, a customer created in this flow is
                            // removed from Globals.Customers, its notes are removed and the record
                            // is deleted, so no customer is left behind by an abandoned booking.
                            if (customerAddNew)
                            {
                                var p = _Di._customerService.Find(customerId);
                                if (p != null)
                                {
                                    Globals.Customers.Remove(p);

                                    _Di._customerNoteService.RemoveByKey("CustomerID", p.Id.ToString());
                                    _Di._customerService.Delete(p);
                                }
                            }
                        }

                        _actionRemove = false;

                        // Reloading runs after both confirmed and cancelled forms, so the view
                        // reflects removals made in either case.
                        autoReload = true;
                        ReLoadAppointment();
                        LoadTurn();
                        Sync();
                    }
                    catch (System.Exception ex)
                    {
                        // Errors are written to the local log and through the message service,
                        // then shown to the user; f1 is disposed in finally either way.
                        WriteLog("Appointments/frmList", "schedulerControl_EditAppointmentFormShowing", ex.ToAllMessages());
                        _Di._messageService.WriteLogError("Appointments", "schedulerControl_EditAppointmentFormShowing", ex.ToAllMessages());
                        var itemApp = eventNew;
                        new frmOK(ex.ToAllMessages(), "").ShowDialog();
                    }
                    finally
                    {
                        f1.Dispose();
                    }
                }
            }
            else
            {
                // With no valid employee the user is told the appointment cannot be created, and
                // that dialog's result becomes the event's result.
                var frmOK = new frmOK(LanviRix.Localization.Lang.appointment_not_create_null, "Sorry");
                e.Handled = true;
                e.DialogResult = frmOK.ShowDialog();
                return;
            }
        }

        #endregion Define Controllers' Event

        #endregion Event Methods
    }
}
