/*
 * Pulls online bookings from the web API and copies each one into the local database. Each
 * booking's customer is matched by cell phone or newly inserted, then an appointment and its
 * detail rows are written, with one message per booking and a summary message after the loop. The
 * server ids of the inserted bookings are posted back to the API. On the UI thread, the auto-sync
 * timer is restarted, Close is re-enabled, the scheduler storage is reloaded and the sync button
 * shows the count in red. When the API returns no bookings, the button shows the newest unread
 * summary message instead.
 */
using DevExpress.XtraEditors;
using Tai.Core;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Messages;
using LanviRix.Models.Entity.Sync;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using LanviRix.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Tai;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmAppointment : frmBase
    {
        /// <summary>
        /// This runs off the UI thread, so every control access below goes through Invoke. Errors
        /// are logged and not rethrown.
        /// </summary>
        private async void backgroundWorkerCheck_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The whole sync runs only when there is an internet connection and Globals.UrlAPI is
            // a non-empty web URL. Otherwise nothing happens, and the timer is not restarted here.
            if (CheckConnection.IsConnectedToInternet()
            && (Globals.UrlAPI.HasValue() && Globals.UrlAPI.IsWebUrl()))
            {
                System.Threading.Thread.Sleep(100);
                // listSync is a form field, and the Invoke lambdas below read it for the button
                // text. It is reset here so an earlier batch cannot leak into this run.
                listSync = new List<Models.Entity.Sync.AppointmentSync>();

                try
                {
                    using (var client = new HttpClient())
                    {
                        // The path is appended by plain concatenation, so UrlAPI must already end
                        // with a slash for the segments to join correctly.
                        var url = Globals.UrlAPI + "api/soft/appointments/?type=online";
                        client.BaseAddress = new Uri(url);
                        client.DefaultRequestHeaders.Accept.Clear();
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        // Only a success status leads anywhere. On any other status the method
                        // ends with no UI update and no timer restart.
                        using (HttpResponseMessage response = await client.GetAsync(new Uri(url)))
                        {
                        if (response.IsSuccessStatusCode)
                        {
                            // The same employee list is used to match technicians by initials and
                            // to build the technician names in each message.
                            var employees = Globals.Employees;

                            // ReadAsAsync deserializes the JSON body into AppointmentSync objects,
                            // each carrying its own AppointmentDetails collection.
                            listSync = await response.Content.ReadAsAsync<List<AppointmentSync>>();

                            if (listSync.Count > 0)
                            {
                                // This collects the server ids of bookings that were fully written
                                // locally. Only these are reported back as synced.
                                var listUpdateSync = new List<int>();
                                
                                // Close stays disabled while bookings are written. Every
                                // completion branch below enables it again.
                                this.Invoke(new Action(() =>
                                {
                                    sbtnClose.Enabled = false;
                                }));

                                // One try covers the whole loop, so an exception in booking N
                                // stops the loop. Bookings before N stay inserted, and their ids
                                // remain in listUpdateSync, so they are still reported. Booking N
                                // and any later ones are neither reported nor retried in this run.
                                try
                                {
                                    foreach (var appt in listSync)
                                    {
                                        var details = appt.AppointmentDetails;

                                        // A fresh identifier for each booking, stored in the
                                        // appointment's Location field below.
                                        var uuid = Guid.NewGuid().GetString();
                                        
                                        var item = new Tai.Core.Domain.Appointments.Appointment();

                                        var customerCreated = false;

                                        String customerEmail = appt.Email;

                                        var cellPhone = appt.Cell.DecryptPhone();

                                        if (appt.Cell.IsEmail()) {
                                            customerEmail = appt.Cell;
                                            var apost = appt.Email.GetString().Replace("(", "").Replace(")", "").Replace(" ", "").Replace("_", "").Replace("-", "");
                                            if (apost.IsNumeric())
                                            {
                                                cellPhone = appt.Email.GetString().DecryptPhone();
                                            }
                                        }

                                        // The customer is matched only by an exact Cell value in
                                        // the in-memory Globals.Customers list. Take(1) keeps
                                        // SingleOrDefault from throwing when two customers share a
                                        // phone, and the result is null when none match.
                                        var customer = Globals.Customers.Where(c => c.Cell == cellPhone).Take(1).SingleOrDefault();

                                        if (customer == null)
                                        {
                                            // A new customer gets gender code 2, is unlocked and
                                            // has blank address fields. It is not saved until the
                                            // insert branch below.
                                            customer = new Tai.Core.Domain.Customers.Customer();
                                            customer.FirstName = appt.FirstName;
                                            customer.LastName = appt.LastName;
                                            customer.FullName = appt.FirstName + " " + appt.FullName;
                                            customer.Cell = cellPhone;
                                            customer.Gender = 2;
                                            customer.Locked = false;
                                            customer.Address = string.Empty;
                                            customer.City = string.Empty;
                                            customer.State = string.Empty;
                                            customer.Zip = string.Empty;
                                        }

                                        // An email already on file is never overwritten. It is
                                        // filled in only when it is empty.
                                        if (!customer.Email.HasValue())
                                        {
                                            customer.Email = customerEmail;
                                        }

                                        // A positive Id marks an existing row, which is updated. A
                                        // customer still flagged IsDefault is treated as newly
                                        // created, and the flag is cleared before the update.
                                        if (customer.Id > 0)
                                        {
                                            if (Globals.UserID != null)
                                            {
                                                customer.UpdatedByID = Globals.UserID;
                                            }
                                            customer.UpdatedDate = DateTime.Now;

                                            if (customer.IsDefault)
                                            {
                                                customerCreated = true;
                                            }

                                            customer.IsDefault = false;
                                            _Di._customerService.Update(customer);
                                        }
                                        else
                                        {
                                            // An unsaved customer always counts as created.
                                            customerCreated = true;

                                            customer.CreatedDate = DateTime.Now;
                                            if (Globals.UserID != null)
                                            {
                                                customer.CreatedByID = Globals.UserID;
                                            }

                                            customer.IsDefault = false;
                                            _Di._customerService.Insert(customer);

                                            // The new customer is added to the cached list, so a
                                            // later booking in the same batch with the same phone
                                            // matches it instead of inserting a duplicate.
                                            Globals.Customers.Add(customer);
                                        }

                                        // customer.Id is read after Insert or Update, so the
                                        // appointment gets whatever Id the save leaves on the
                                        // object.
                                        item.CustomerID = customer.Id;
                                        item.FullName = customer.FullName;

                                        item.RecurrenceType = appt.RecurrenceType;

                                        // Location holds the generated identifier, not a place.
                                        item.Location = uuid;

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

                                        // The technician is matched by initials. With no match,
                                        // EmployeeID keeps its default on the appointment and on
                                        // every detail row.
                                        var employee = employees.Where(a => a.Initials == appt.Initials).Take(1).SingleOrDefault();
                                        if (employee != null)
                                        {
                                            item.EmployeeID = employee.Id;
                                        }

                                        // For a created customer, the server's NewCustomer, Label
                                        // and Status are overridden with true, 1 and 1.
                                        if (customerCreated)
                                        {
                                            item.NewCustomer = true;
                                            item.Label = 1;
                                            item.Status = 1;
                                        }

                                        // The appointment is inserted before its details because
                                        // each detail row takes item.Id as its AppointID.
                                        _Di._appointmentService.Insert(item);

                                        foreach (var dti in details)
                                        {
                                            var apt = new Tai.Core.Domain.Appointments.AppointmentDetail();
                                            apt.AppointID = item.Id;
                                            apt.PID = dti.PID;
                                            apt.Name = dti.Name;

                                            // Request arrives as the booking's flag.
                                            apt.Request = dti.Request;

                                            apt.StartTime = dti.StartTime;
                                            apt.EndTime = dti.EndTime;
                                            
                                            // Every imported detail row gets Type "S" and quantity
                                            // 1, whatever the booking says.
                                            apt.Type = "S";
                                            apt.Qualtity = 1;

                                            if (employee != null)
                                            {
                                                apt.EmployeeID = employee.Id;
                                            }
                                            
                                            _Di._appointmentDetailService.Insert(apt);
                                        }
                                        
                                        // The id is added only after all detail rows are inserted.
                                        // A booking whose detail insert throws is therefore left
                                        // unreported.
                                        listUpdateSync.Add(appt.Id);

                                        // One message per booking. Its Content is the start date
                                        // in general "G" format, the customer name and the matched
                                        // technician names joined by commas, which is empty when
                                        // no employee matched. The sender Name is "Owner" or the
                                        // logged-in employee with their id.
                                        _Di._messageService.Insert(new Tai.Core.Domain.Messages.Message
                                        {
                                            Name = Globals.IsOwner ? "Owner" : Globals.IsEmployeeLogin.FullName + " (id: " + Globals.IsEmployeeLogin.Id + ")",
                                            Url = "sync_appointment",
                                            Content = string.Format("{0:G}\nCustomer {1}\nTechnician {2}", item.StartDate, item.FullName, string.Join(", ", employees.Where(a => a.Id == item.EmployeeID).Select(a => a.FullName)))
                                            ,CreatedDate = DateTime.Now
                                        });
                                    }

                                    // A summary message, written after the loop and left unread.
                                    // The empty-result branch below reads it back to label the
                                    // sync button. The count covers every booking received, with a
                                    // trailing space, so 3 bookings give "3 ".
                                    _Di._messageService.Insert(new Tai.Core.Domain.Messages.Message
                                    {
                                        Name = Globals.IsOwner ? "Owner" : Globals.IsEmployeeLogin.FullName + " (id: " + Globals.IsEmployeeLogin.Id + ")",
                                        Url = "sync_appointment_message",
                                        IsRead = false,
                                        Content = string.Format(Lang.appointment_online_sync, listSync.Count + " "),
                                        CreatedDate = DateTime.Now
                                    });
                                }
                                catch (Exception ex)
                                {
                                    // A failure inside the loop is only logged. Execution
                                    // continues to the post-back, so the bookings already inserted
                                    // are still reported.
                                    this.WriteLog("Appointments/frmSync", "backgroundWorkerCheck_DoWork - Line 335", ex.ToAllMessages());
                                }
                                
                                // The post-back runs only when at least one booking was fully
                                // inserted. Otherwise the code goes straight to the UI refresh.
                                if (listUpdateSync.Count > 0)
                                {
                                    try
                                    {
                                        using (var updateClient = new HttpClient())
                                        {
                                            var updateUrl = Globals.UrlAPI + "api/soft/UpdateSyncAppoint/";
                                            updateClient.BaseAddress = new Uri(updateUrl);
                                            // The ids are sent as a JSON array, for example [12,
                                            // 15], so the server can mark those bookings as
                                            // synced.
                                            using (HttpResponseMessage updateResponse = await updateClient.PostAsJsonAsync(new Uri(updateUrl), listUpdateSync))
                                            {
                                            // A failed status only shows an error dialog. The UI
                                            // refresh below still runs.
                                            if (!updateResponse.IsSuccessStatusCode)
                                            {
                                                frmOK _frm = new frmOK(string.Format(Lang.sync_update_status_error), "");
                                                _frm.ShowDialog();
                                            }

                                            // The UI refresh restarts the timer, enables Close,
                                            // sets autoReload, reloads the storage and writes the
                                            // batch count in red. The button text is built before
                                            // listSync is cleared, so it shows this batch's size.
                                            this.Invoke(new Action(() =>
                                            {
                                                timerAutoSync.Start();
                                                sbtnClose.Enabled = true;
                                                autoReload = true;
                                                FillStorageCollection();
                                                sbtnSync.Text = string.Format(Lang.appointment_online_sync, listSync.Count + " ");
                                                sbtnSync.Appearance.ForeColor = Color.Red;
                                                listSync = new List<Models.Entity.Sync.AppointmentSync>();
                                            }));
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // When the post-back throws, the error is logged and the
                                        // same refresh runs, so Close is not left disabled.
                                        this.WriteLog("Appointments/frmSync", "backgroundWorkerCheck_DoWork - UpdateSyncAppoint", ex.ToAllMessages());
                                        this.Invoke(new Action(() =>
                                        {
                                            timerAutoSync.Start();
                                            sbtnClose.Enabled = true;
                                            autoReload = true;
                                            FillStorageCollection();
                                            sbtnSync.Text = string.Format(Lang.appointment_online_sync, listSync.Count + " ");
                                            sbtnSync.Appearance.ForeColor = Color.Red;
                                            listSync = new List<Models.Entity.Sync.AppointmentSync>();
                                        }));
                                    }
                                }
                                else
                                {
                                    // With no ids to report, because the first booking already
                                    // failed, the same refresh runs without contacting the server.
                                    this.Invoke(new Action(() =>
                                    {
                                        timerAutoSync.Start();
                                        sbtnClose.Enabled = true;
                                        autoReload = true;
                                        FillStorageCollection();
                                        sbtnSync.Text = string.Format(Lang.appointment_online_sync, listSync.Count + " ");
                                        sbtnSync.Appearance.ForeColor = Color.Red;
                                        listSync = new List<Models.Entity.Sync.AppointmentSync>();
                                    }));
                                }
                            }
                            else
                            {
                                // An empty result still restarts the timer on the UI thread.
                                this.Invoke(new Action(() =>
                                {
                                    timerAutoSync.Start();
                                    // The arguments are a filter, an ordering and a row limit.
                                    // They fetch the newest unread summary message, if there is
                                    // one.
                                    var item = _Di._messageService.GetList(" WHERE [Url] = 'sync_appointment_message' AND [IsRead] = 0 ", " ORDER BY [Id] DESC ", " TOP 1").Take(1).SingleOrDefault();
                                    if (item != null)
                                    {
                                        // A pending unread summary keeps its text and the red
                                        // colour from an earlier sync.
                                        sbtnSync.Text = item.Content;
                                        sbtnSync.Appearance.ForeColor = Color.Red;
                                    }
                                    else
                                    {
                                        // With no unread summary, the button shows the default
                                        // text with an empty count, in black.
                                        sbtnSync.Text = string.Format(Lang.appointment_online_sync, "");
                                        sbtnSync.Appearance.ForeColor = Color.Black;
                                    }
                                }));
                            }
                        }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures in the connection, the request or reading the body are caught here.
                    // They are logged twice, to the form log and through the message service, and
                    // no UI state is reset in this catch.
                    this.WriteLog("Appointments/frmSync", "backgroundWorkerCheck_DoWork:142", ex.ToAllMessages());
                    
                    _Di._messageService.WriteLogError("Sync", "backgroundWorkerCheck_DoWork", ex.ToAllMessages());
                }
            }
        }
    }
}
