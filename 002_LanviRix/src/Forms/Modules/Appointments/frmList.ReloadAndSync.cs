/*
 * Rebuilds the appointment form's scheduler storage from the appointment service for the day in
 * _viewMode, turning each record's flags into label keys, status keys and custom fields. After the
 * rebuild it calls FillStorageCollection. The refresh timer and the sync dialog button both run
 * this rebuild. Sync starts a background worker only when there is an internet connection and an
 * API URL is set. That worker posts each employee's upcoming appointment times to the web API and
 * logs the result.
 */
using LanviRix.Forms.Modules.Customers;
using LanviRix.Helpers;
using LanviRix.Models;
using LanviRix.Models.Entity;
using DevExpress.Data.Filtering;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.UI;
using Ninject;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Products;
using Tai.Core.Domain.SystemSetting;
using Tai.Core.Domain.WorkingTimes;
using Tai.Services;
using Tai.Services.Appointments;
using Tai.Services.Customers;
using Tai.Services.Employees;
using Tai.Services.Messages;
using Tai.Services.Products;
using Tai.Services.WorkingTimes;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmList : Forms.Base.FrmBase
    {
        #region Function

        //Reload toàn bộ lịch hẹn định dang dữ liệu sang bảng ảo
        public void ReLoadAppointment()
        {
            // A direct call leaves autoReload false; the timer sets it to true just before calling
            // in.
            autoReload = false;
            schedulerControlV7.BeginUpdate();
            // This counts appointments of every date, not just the displayed day, by loading the
            // whole list.
            _totalAppoint = _appointmentService.GetList().Count();
            // The window runs from midnight of the selected date to the value ToEndOfTheDay
            // returns for it.
            DateTime start = _viewMode.Value.Date;
            DateTime end = _viewMode.Value.Date.ToEndOfTheDay();
            // Loads the selected day's bookings plus "off" rows whose range overlaps the day.
            // A time-off range that only partly overlaps the day is therefore still
            // shown.
            List<Tai.Core.Domain.Appointments.Appointment> listAppoint = _appointmentService.GetList(i => i.StartDate >= start && i.EndDate <= end ||
                        (i.Company.Equals("off") && (i.StartDate <= end && i.EndDate >= start))).ToList();
            var listFutureAppoint = _appointmentService.GetList().ToList();
            // The storage update is batched and the old items are cleared, so after EndUpdate it
            // holds only the items built in this pass.
            schedulerStorage.BeginUpdate();
            schedulerStorage.Appointments.Clear();
            foreach (var data in listAppoint)
            {
                var item = schedulerControlV7.Storage.CreateAppointment(AppointmentType.Normal);
                item.SetId(data.Id);
                item.Start = data.StartDate;
                item.End = data.EndDate;
                // A zero or negative duration is stretched to 15 minutes: a 10:00–10:00 record
                // becomes 10:00–10:15. The loaded entity's EndDate is changed in memory too.
                if(data.EndDate <= data.StartDate)
                {
                    data.EndDate = data.StartDate.AddMinutes(15);
                    item.End = data.EndDate;
                }
                item.StatusKey = 0;
                item.AllDay = false;
                item.HasReminder = false;
                item.PercentComplete = 0;
                item.TimeZoneId = Globals.TimeZoneID;

                // An appointment with no employee is placed on resource 0.
                item.ResourceId = data.EmployeeID ?? default(int);
                // Time-off rows use label and status 7. They get empty Services and Details lists,
                // so code that reads these custom fields always finds a list.
                if (data.Company == "off")
                {
                    item.StatusKey = 7;
                    item.LabelKey = 7;
                    item.Subject = "Time Off";
                    item.Location = "";
                    item.Description = String.Format("From {0:G}\nTo {1:G}", data.StartDate, data.EndDate);
                    item.CustomFields["Services"] = new List<Product>();
                    item.CustomFields["Details"] = new List<AppointmentDetail>();
                    item.CustomFields["StatusApp"] = "offline";
                }
                else
                {
                    List<string> customFields = new List<string>();
                    // CustomerID is checked first, so Customer is not dereferenced for
                    // appointments without a customer.
                    if (data.CustomerID.HasValue && data.Customer.CustomerType.Equals(CustomerType.BL)) customFields.Add("BL");
                    if (data.AppointmentDetails.Any(i => i.Request)) customFields.Add("Request");
                    if (data.OnlineCustomer) customFields.Add("Online");
                    // The label starts from new (0) or returning (1) customer. The first match in
                    // the chain below overrides it: Complete 6, Working 5, Check In 4, Confirm 3,
                    // No Show 2. Only Check In and No Show change the status key.
                    if (data.NewCustomer)
                    {
                        customFields.Add("New Customer");
                        item.LabelKey = 0; 
                    }
                    else
                    {
                        item.LabelKey = 1; 
                    }

                    // Only one progress tag is added even if several flags are set. For example,
                    // Confirm with NoShow gives label 3 and the tag "Confirm". A new customer who
                    // is Confirm gets StatusApp "New Customer, Confirm".
                    if (data.Complete)
                    {
                        customFields.Add("Complete");
                        item.LabelKey = 6; 
                    } 
                    else if (data.Working)
                    {
                        customFields.Add("Working");
                        item.LabelKey = 5;
                    }
                    else if (data.CheckIn)
                    {
                        customFields.Add("Check In");
                        item.LabelKey = 4;
                        item.StatusKey = 2;
                    }
                    else if (data.Confirm)
                    {
                        customFields.Add("Confirm");
                        item.LabelKey = 3;
                    }
                    else if (data.NoShow)
                    {
                        customFields.Add("No Show");
                        item.LabelKey = 2;
                        item.StatusKey = 3;
                    }


                    List<string> descriptions = new List<string>();
                    descriptions.Add($"{String.Join("\n", data.AppointmentDetails.Select(i=>i.Name))}");

                    if (data.Description.HasValue()) descriptions.Add("Note: " + data.Description);

                    // The first element is the service names, one per line. The note is appended
                    // after "\n- ", so details A and B with note X give "A\nB\n- Note: X".
                    item.Description = String.Join("\n- ", descriptions);
                    if (data.CustomerID.HasValue)
                        item.Subject = String.Format("{0}\n{1}", data.Customer.FullName, data.Customer.Cell);
                    else
                        item.Subject = "";
                    item.Location = "";
                    // Detail PIDs are joined with commas and split again, so a PID holding several
                    // comma-separated ids contributes each of them. These ids select the matching
                    // products from Globals.Services.
                    List<int> arrayID = String.Join(",", data.AppointmentDetails.Select(i => i.PID)).SplitSafe(",").Select(i=>i.ToInt()).ToList();
                    List<Product> products = Globals.Services.Where(i => arrayID.Contains(i.Id)).ToList();
                    item.CustomFields["Services"] = products.ToList();
                    item.CustomFields["Details"] = data.AppointmentDetails.ToList();
                    item.CustomFields["StatusApp"] = String.Join(", ", customFields);
                }
                schedulerStorage.Appointments.Items.Add(item);
            } ;
            schedulerStorage.EndUpdate();
            schedulerControlV7.EndUpdate();
            // This runs only after both EndUpdate calls, so it sees the finished storage.
            FillStorageCollection();
        }

        private void timerRefesh_Tick(object sender, EventArgs e)
        {
            autoReload = true;
            ReLoadAppointment();
        }

#endregion
        private void sbtnSync_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the sync window closes, and then the calendar is rebuilt to
            // show its changes.
            new frmSync().ShowDialog();
            ReLoadAppointment();
        }
        private void sbtnLog_Click(object sender, EventArgs e)
        {
            // If a form named frmSyncLog is already open, it is brought forward instead of opening
            // a second one.
            FormCollection fc = Application.OpenForms;
            foreach (Form frm in fc)
            {
                if (frm.Name == "frmSyncLog")
                {
                    frm.Activate();
                    return;
                }
            }
            new frmSyncLog().Show(this);
        }
        #region Sync Web

        /// <summary>
        /// The worker starts only if the connection check passes, UrlAPI has a value and no earlier
        /// run is still busy; otherwise nothing happens.
        /// </summary>
        private void Sync()
        {
            if (Helpers.CheckConnection.IsConnectedToInternet())
            {
                if (Globals.UrlAPI.HasValue())
                {
                    if (!bWorker.IsBusy)
                    {
                        bWorker.RunWorkerAsync();
                    }
                }
            }
        }
        /// <summary>
        /// Being async void, the handler hands control back to the worker at its first await. The
        /// query, post and logging then continue as awaited continuations.
        /// </summary>
        private async void backgroundWorkerSync_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(100);
                // DateTime.Now includes the time of day, so only appointments starting from this
                // moment on are sent.
                var today = DateTime.Now;
                var apponts = await _appointmentService.GetListAsync(i => i.StartDate >= today && i.EmployeeID != null,
                    o => o.OrderBy(i => i.StartDate));
                if (apponts.Count() > 0)
                {
                    // EmployeeID cannot be null here because the query excludes null employees.
                    List<IGrouping<int, Tai.Core.Domain.Appointments.Appointment>> groups = apponts.GroupBy(i => i.EmployeeID.Value).ToList();
                    // Each employee becomes one entry whose Time is a comma-separated list of
                    // "start|end" pairs in dd/MM/yyyy HH:mm format. The pairs are in start order
                    // because of the query's OrderBy.
                    List<EmployeeSyncTime> list = groups.Select(i => new EmployeeSyncTime { Id = i.Key, Time = String.Join(",", i.Select(d => String.Format("{0:dd/MM/yyyy HH:mm}|{1:dd/MM/yyyy HH:mm}", d.StartDate, d.EndDate))) }).ToList();
                    using (var client = new HttpClient())
                    {
                        // The endpoint is UrlAPI with "api/soft/employeetime/" appended directly,
                        // with no separator added.
                        var urlTruncate = Globals.UrlAPI + "api/soft/employeetime/";
                        _messageService.WriteLogError("Appointments", "backgroundWorkerSync_DoWork", "sync to web with url " + urlTruncate);
                        client.BaseAddress = new Uri(urlTruncate);
                        using (HttpResponseMessage response = await client.PostAsJsonAsync(urlTruncate, list))
                        {
                            // Success and failure are both recorded through WriteLogError; the
                            // response body is not read.
                            if (response.IsSuccessStatusCode)
                            {
                                _messageService.WriteLogError("Appointments", "backgroundWorkerSync_DoWork", "sync - success");
                            }
                            else
                            {
                                _messageService.WriteLogError("Appointments", "backgroundWorkerSync_DoWork", "sync - Error");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged with all their messages and not rethrown, so a failed sync
                // shows only in the log.
                _messageService.WriteLogError("Appointments", "backgroundWorkerSync_DoWork", ex.ToAllMessages());
            }
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, and the
            // base class is called in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
