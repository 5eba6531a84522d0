/*
 * Imports bookings taken online from the web API into the local database on a background worker,
 * then reports back which ones were saved. The handler fetches the list with a GET. For each
 * booking it matches or creates a customer by decrypted cell phone, inserts the appointment and
 * its detail lines, and writes a message with Url "sync_appointment". It then writes one summary
 * message with Url "sync_appointment_message". Ids of saved bookings are POSTed to
 * UpdateSyncAppoint, and the form's controls are then updated on the UI thread through Invoke. The
 * form field listSync holds the current fetch until that UI update clears it.
 */
using LanviRix.Localization;
using LanviRix.Helpers;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Threading;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using System.Linq;
using Tai;
using Tai.Core.Domain.Customers;
using Newtonsoft.Json.Linq;
using System.Data.SqlClient;
using Tai.Core.Domain.Appointments;
using System.Collections.Generic;
using LanviRix.Forms.Base;
using message = Tai.Core.Domain.Messages.Message;
using LanviRix.Models.Entity.Sync;
using appointment = Tai.Core.Domain.Appointments.Appointment;
using employee = Tai.Core.Domain.Employees.Employee;
using customer = Tai.Core.Domain.Customers.Customer;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Messages;

namespace LanviRix.Forms.Main
{
    public partial class frmMain5 : frmBase
    {
        /// <summary>
        /// Runs off the UI thread, so every control change below goes through Invoke. Nothing is
        /// done when there is no connection, or when Globals.UrlAPI is empty or not a web URL.
        /// </summary>
        private async void backgroundWorkerCheck_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (CheckConnection.IsConnectedToInternet() && Globals.UrlAPI.HasValue() && Globals.UrlAPI.IsWebUrl())
            {
                System.Threading.Thread.Sleep(100);
                // Cleared before the request, so a failed or empty fetch never leaves bookings
                // from an earlier run in the shared list.
                listSync = new List<AppointmentSync>();
                try
                {
                    using (var client = new HttpClient())
                    {
                        // The same full URL serves as BaseAddress and as the request URI, so the
                        // GET goes exactly to api/soft/appointments/?type=online.
                        var strGetUrl = $"{Globals.UrlAPI}api/soft/appointments/?type=online";
                        client.BaseAddress = new Uri($"{strGetUrl}");
                        client.DefaultRequestHeaders.Accept.Clear();
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                        using (var response = await client.GetAsync(strGetUrl))
                        {
                            // On a non-success status no further step runs: no record is written,
                            // no UI is updated and timerAutoSync is not started here.
                            if (response.IsSuccessStatusCode)
                            {
                                var Emp = Globals.Employees;
                                // The body is read as a JSON list of AppointmentSync, matching the
                                // JSON Accept header set above.
                                listSync = await response.Content.ReadAsAsync<List<AppointmentSync>>();
                                if (listSync.Count > 0)
                                {
                                    var ids = new List<int>();
                                    // The exit button stays disabled while bookings are written.
                                    // It is enabled again only by the UI updates that follow the
                                    // save loop.
                                    Invoke(new Action(() =>
                                    {
                                        sbtnExit.Enabled = false;
                                    }));
                                    try
                                    {
                                        foreach (AppointmentSync appt in listSync)
                                        {
                                            var details = appt.AppointmentDetails;
                                            // A fresh GUID string is stored in Location for every
                                            // imported appointment, so each one gets a distinct
                                            // value there.
                                            var uniqueId = Guid.NewGuid().GetString();
                                            var item = new appointment();
                                            var isNewCustomer = false;
                                            var email = appt.Email;
                                            var cellPhone = appt.Cell.DecryptPhone();
                                            // Handles bookings whose Cell holds an email. The
                                            // email is taken from Cell, and when Email, stripped
                                            // of parentheses, spaces, underscores and dashes, is
                                            // numeric, the phone is decrypted from Email instead.
                                            // Example: Email "(555) 123-4567" strips to
                                            // "5551234567", which is numeric.
                                            if (appt.Cell.IsEmail())
                                            {
                                                email = appt.Cell;
                                                var emailTest = appt.Email.GetString().Replace("(", "").Replace(")", "").Replace(" ", "").Replace("_", "").Replace("-", "");
                                                if (emailTest.IsNumeric())
                                                {
                                                    cellPhone = appt.Email.GetString().DecryptPhone();
                                                }
                                            }
                                            // Customers are matched only by exact Cell equality
                                            // against the in-memory Globals.Customers list, and
                                            // the first match wins.
                                            var existCustomer = Globals.Customers.Where(a => a.Cell == cellPhone).Take(1).SingleOrDefault();
                                            if (existCustomer == null)
                                            {
                                                // An unmatched phone gives a new customer with no
                                                // stored Id, which sends it down the insert branch
                                                // below.
                                                existCustomer = new customer()
                                                {
                                                    FirstName = appt.FirstName,
                                                    LastName = appt.LastName,
                                                    FullName = appt.FirstName + " " + appt.LastName,
                                                    Cell = cellPhone,
                                                    Gender = 2,
                                                    Locked = false,
                                                    Address = string.Empty,
                                                    City = string.Empty,
                                                    State = string.Empty,
                                                    Zip = string.Empty
                                                };
                                            }
                                            // An existing email is never overwritten; only a
                                            // customer without one takes the booking's email.
                                            if (!existCustomer.Email.HasValue())
                                            {
                                                existCustomer.Email = email;
                                            }
                                            // An Id above zero marks a stored customer. One
                                            // flagged IsDefault is still treated as new for this
                                            // booking, and the flag is cleared before the update.
                                            if (existCustomer.Id > 0)
                                            {

                                                if (Globals.UserID != null)
                                                    existCustomer.UpdatedByID = Globals.UserID;
                                                existCustomer.UpdatedDate = DateTime.Now;
                                                if (existCustomer.IsDefault)
                                                    isNewCustomer = true;
                                                existCustomer.IsDefault = false;
                                                _Di._customerService.Update(existCustomer);
                                            }
                                            else
                                            {
                                                isNewCustomer = true;
                                                existCustomer.CreatedDate = DateTime.Now;
                                                if (Globals.UserID != null)
                                                    existCustomer.CreatedByID = Globals.UserID;
                                                existCustomer.IsDefault = false;
                                                _Di._customerService.Insert(existCustomer);
                                                // Adding the customer to Globals.Customers lets a
                                                // later booking in the same batch with the same
                                                // phone match it, instead of creating a second
                                                // customer.
                                                Globals.Customers.Add(existCustomer);
                                            }
                                            item.CustomerID = existCustomer.Id;
                                            item.FullName = existCustomer.FullName;
                                            // Most fields are copied straight from the booking,
                                            // but Called is always reset to false.
                                            item.RecurrenceType = appt.RecurrenceType;
                                            item.Location = uniqueId;
                                            item.OnlineCustomer = true;
                                            item.NewCustomer = appt.NewCustomer;
                                            item.NoShow = appt.NoShow;
                                            item.Confirm = appt.Confirm;
                                            item.Called = false;
                                            item.CheckIn = appt.CheckIn;
                                            item.Working = appt.Working;
                                            item.Complete = appt.Complete;
                                            item.TimeType = appt.TimeType;
                                            item.Label = appt.Label;
                                            item.Status = appt.Status;
                                            item.StartDate = appt.StartDate;
                                            item.EndDate = appt.EndDate;
                                            item.Subject = appt.Subject;
                                            item.Description = appt.Description;
                                            // The staff member is matched by initials. When
                                            // nothing matches, EmployeeID is left unset on both
                                            // the appointment and its details.
                                            var empExist = Emp.Where(a => a.Initials == appt.Initials).Take(1).SingleOrDefault();
                                            if (empExist != null)
                                            {
                                                item.EmployeeID = empExist.Id;
                                            }
                                            // For a new customer these three values replace the
                                            // ones copied from the booking above.
                                            if (isNewCustomer)
                                            {

                                                item.NewCustomer = true;
                                                item.Label = 1;
                                                item.Status = 1;
                                            }
                                            // The appointment is inserted before its details
                                            // because every detail takes its AppointID from
                                            // item.Id.
                                            _Di._appointmentService.Insert(item);
                                            foreach (AppointmentDetailSync details_Item in details)
                                            {
                                                // Each detail line is saved with Type "S" and
                                                // Qualtity 1, whatever the booking sent.
                                                var item2 = new AppointmentDetail()
                                                {
                                                    AppointID = item.Id,
                                                    PID = details_Item.PID,
                                                    Name = details_Item.Name,
                                                    Request = details_Item.Request,
                                                    StartTime = details_Item.StartTime,
                                                    EndTime = details_Item.EndTime,
                                                    Type = "S",
                                                    Qualtity = 1
                                                };
                                                if (empExist != null)
                                                {
                                                    item2.EmployeeID = empExist.Id;
                                                }
                                                _Di._appointmentDetailService.Insert(item2);
                                            }
                                            // The booking's server id is recorded once its
                                            // appointment and details are inserted, and only
                                            // recorded ids are reported back at the end. If an
                                            // exception stops the loop, the bookings after it are
                                            // neither saved nor reported.
                                            ids.Add(appt.Id);
                                            var obj = new message();
                                            // Messages are attributed to "Owner" or to the
                                            // logged-in employee's name and id.
                                            obj.Name = Globals.IsOwner ? "Owner" : Globals.IsEmployeeLogin.FullName + " (id: " + Globals.IsEmployeeLogin.Id + ")";
                                            obj.Url = "sync_appointment";
                                            // frmSync lists this content for saved bookings. The
                                            // technician part joins the full names of every
                                            // employee with the booking's initials, and is empty
                                            // when none match.
                                            obj.Content = string.Format("{0:G}\nCustomer {1}\nTechnician {2}", item.StartDate, item.FullName, string.Join(", ", Emp.Where(a => a.Initials == appt.Initials).Select(a => a.FullName)));
                                            obj.CreatedDate = DateTime.Now;
                                            _Di._messageService.Insert(obj);


                                        }
                                        // One summary message is written per batch. While it stays
                                        // unread, the empty-fetch branch below uses it to restore
                                        // the button text on later runs.
                                        var syncMessage = new message();
                                        syncMessage.Name = Globals.IsOwner ? "Owner" : Globals.IsEmployeeLogin.FullName + " (id: " + Globals.IsEmployeeLogin.Id + ")";
                                        syncMessage.Url = "sync_appointment_message";
                                        syncMessage.IsRead = false;
                                        // The count is passed as text with a trailing space; for
                                        // example, 3 bookings give "3 ". The same argument is used
                                        // for the button text.
                                        syncMessage.Content = string.Format(Lang.appointment_online_sync, listSync.Count + " ");
                                        syncMessage.CreatedDate = DateTime.Now;
                                        _Di._messageService.Insert(syncMessage);
                                    }
                                    catch (Exception ex)
                                    {
                                        // A failure here ends the loop but not the method. Ids
                                        // already saved are still reported, and the UI is still
                                        // restored below.
                                        this.WriteLog("Appointments/frmSync", "backgroundWorkerCheck_DoWork - Line 335", ex.ToAllMessages());
                                    }

                                    // Only the ids of saved bookings are POSTed, as a JSON array
                                    // of ints.
                                    if (ids.Count > 0)
                                    {
                                        try
                                        {
                                            using (var client3 = new HttpClient())
                                            {
                                                var strPostUrl = $"{Globals.UrlAPI}api/soft/UpdateSyncAppoint/";
                                                client3.BaseAddress = new Uri($"{strPostUrl}");
                                                using (var response3 = await client3.PostAsJsonAsync<List<int>>(strPostUrl, ids))
                                                {
                                                    // A failed status only shows an error dialog; the UI
                                                    // update below runs either way.
                                                    if (!response3.IsSuccessStatusCode)
                                                    {
                                                        new frmOK(string.Format(Lang.sync_update_status_error), "").ShowDialog();
                                                    }
                                                    // Restores the form: restarts the auto-sync timer,
                                                    // enables exit, reloads storage and shows the batch
                                                    // count in red. The text is built before listSync is
                                                    // cleared, so it shows the fetched count rather than
                                                    // zero.
                                                    Invoke(new Action(() =>
                                                    {
                                                        timerAutoSync.Start();
                                                        sbtnExit.Enabled = true;
                                                        autoReload = true;
                                                        FillStorageCollection();
                                                        sbtnSync.Text = $"{string.Format(Lang.appointment_online_sync, listSync.Count + " ")}";
                                                        sbtnSync.Appearance.ForeColor = System.Drawing.Color.Red;
                                                        listSync = new List<AppointmentSync>();
                                                    }));
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // If the POST throws, the same UI update runs and the
                                            // error is not logged.
                                            Invoke(new Action(() =>
                                            {
                                                timerAutoSync.Start();
                                                sbtnExit.Enabled = true;
                                                autoReload = true;
                                                FillStorageCollection();
                                                sbtnSync.Text = $"{string.Format(Lang.appointment_online_sync, listSync.Count + " ")}";
                                                sbtnSync.Appearance.ForeColor = System.Drawing.Color.Red;
                                                listSync = new List<AppointmentSync>();
                                            }));
                                        }
                                    }
                                    else
                                    {
                                        // No booking was recorded, yet the form is still restored
                                        // and shows the number of bookings fetched.
                                        Invoke(new Action(() =>
                                        {
                                            timerAutoSync.Start();
                                            sbtnExit.Enabled = true;
                                            autoReload = true;
                                            FillStorageCollection();
                                            sbtnSync.Text = $"{string.Format(Lang.appointment_online_sync, listSync.Count + " ")}";
                                            sbtnSync.Appearance.ForeColor = System.Drawing.Color.Red;
                                            listSync = new List<AppointmentSync>();
                                        }));
                                    }
                                }
                                else
                                {
                                    // When nothing was fetched, the timer is restarted and the
                                    // button falls back to the newest unread summary message.
                                    Invoke(new Action(() =>
                                    {
                                        timerAutoSync.Start();
                                        // The lookup runs inside Invoke, so this database query
                                        // runs on the UI thread.
                                        var msgCheck = _Di._messageService.GetList(" WHERE [Url] = 'sync_appointment_message' AND [IsRead] = 0 ", " ORDER BY [Id] DESC ", " TOP 1 ").Take(1).SingleOrDefault();
                                        if (msgCheck != null)
                                        {
                                            sbtnSync.Text = msgCheck.Content;
                                            sbtnSync.Appearance.ForeColor = System.Drawing.Color.Red;
                                        }
                                        else
                                        {
                                            // With no unread summary, the count slot is filled
                                            // with an empty string and the text turns black.
                                            sbtnSync.Text = $"{string.Format(Lang.appointment_online_sync, "")}";
                                            sbtnSync.Appearance.ForeColor = System.Drawing.Color.Black;
                                        }
                                    }));
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors from the GET, deserialization or the first Invoke land here. They are
                    // logged both to the local log and through the message service, and the UI is
                    // not touched on this path.
                    this.WriteLog("Appointments/frmSync", "backgroundWorkerCheck_DoWork:142", ex.ToAllMessages());
                    _Di._messageService.WriteLogError("Sync", "backgroundWorkerCheck_DoWork", ex.ToAllMessages());
                }
            }

        }
    }
}
