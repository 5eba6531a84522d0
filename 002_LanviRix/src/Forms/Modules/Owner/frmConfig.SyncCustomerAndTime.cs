/*
 * Sends the in-memory customer list and each employee's upcoming appointment times to the web API
 * as JSON POSTs. Each method returns true when the server accepts the data, and false on a
 * non-success reply or an exception. On an exception, each method writes two logs, re-enables the
 * Close, Save and Sync buttons on the UI thread, and shows the error in a modal dialog before
 * returning false.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanviRix.Forms.Base;
using Tai;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;

namespace LanviRix.Forms.Modules.Owner
{
    public partial class frmConfig : frmBaseSmall
    {
        /// <summary>
        /// Every failure is handled inside; the result tells the caller whether the customers were
        /// taken.
        /// </summary>
        private async Task<bool> SyncCustomer()
        {
            try
            {
                using (var client = new HttpClient())
                {
                    // Every customer is sent with Role "customer", UserType 1 and empty password
                    // and stamp fields. The decrypted Cell value fills both UserName and
                    // PhoneNumber.
                    var customers = (from i in Globals.Customers
                                     select new
                                     {
                                         i.Id,
                                         UserName = i.Cell.DecryptPhone(),
                                         i.Email,
                                         PasswordHash = "",
                                         SecurityStamp = "",
                                         UserType = 1,
                                         EmailConfirmed = false,
                                         PhoneNumberConfirmed = false,
                                         TwoFactorEnabled = false,
                                         Role = "customer",
                                         i.FirstName,
                                         MiddleName = "",
                                         i.LastName,
                                         i.FullName,
                                         i.Gender,
                                         i.DOB,
                                         i.IDCard,
                                         PhoneNumber = i.Cell.DecryptPhone(),
                                         i.Address,
                                         i.City,
                                         i.State,
                                         i.Zip,
                                         Phone = i.Phone.DecryptPhone(),
                                         i.Description,
                                         i.Locked
                                     }).ToList();

                    // The path is appended as-is, so Globals.UrlAPI must end with its own slash to
                    // form a valid address.
                    string url = Globals.UrlAPI + "api/soft/customer/";
                    client.BaseAddress = new Uri(url);
                    // PostAsJsonAsync takes an absolute Uri, so BaseAddress is not used for this
                    // request. A non-success reply raises no error here: it is returned as false.
                    using (HttpResponseMessage response = await client.PostAsJsonAsync(new Uri(url), customers))
                    {
                        return response.IsSuccessStatusCode;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error goes to two logs under different source names. Invoke runs the button
                // change on the UI thread. ShowDialog blocks until the user closes the message,
                // and only then does the method return false.
                WriteLog("Owner/frmConfig", "SyncCustomer", ex.ToAllMessages());
                _Di._messageService.WriteLogError("StoreSetting", "SyncCustomer", ex.ToAllMessages());
                this.Invoke(new Action(() => { sbtnClose.Enabled = sbtnSave.Enabled = sbtnSyncData.Enabled = true; }));
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
            // Reached only from the catch block; every successful request returns inside the using
            // blocks.
            return false;
        }

        /// <summary>
        /// Returns true without any network call when no matching appointments exist.
        /// </summary>
        private async Task<bool> SyncEmployeeTime()
        {
            try
            {
                var ReusDay = DateTime.Now;
                // Selects only appointments with an assigned employee whose start is at or after
                // the value DateSQL gives for now, ordered by start. GroupBy keeps that order
                // inside each employee's group.
                var appointmentTime = _Di._appointmentService.GetList($" WHERE [StartDate] >= '{ReusDay.DateSQL()}' AND [EmployeeID] IS NOT NULL ", $" ORDER BY [StartDate] ");
                // An empty result counts as success, since there is nothing to send.
                if (appointmentTime.Count() > 0)
                {
                    //Group.
                    var group = appointmentTime.GroupBy(i => i.EmployeeID.Value).ToList();
                    //select.
                    var groupTime = group.Select(i => new KeyValuePair<int, string>(i.Key, string.Join(",", i.Select(d => $"{d.StartDate:dd/MM/yyyy HH:mm}|{d.EndDate:dd/MM/yyyy HH:mm}")))).ToList();
                    // For example, employee 7 with two appointments becomes key 7 with the value
                    // "start1|end1,start2|end2", each time written as dd/MM/yyyy HH:mm. The "/" in
                    // that format becomes the current culture's date separator.
                    using (var client = new HttpClient())
                    {
                        string url = Globals.UrlAPI + "api/soft/employeetime/";
                        client.BaseAddress = new Uri(url);
                        using (HttpResponseMessage response = await client.PostAsJsonAsync(new Uri(url), groupTime))
                        {
                            return response.IsSuccessStatusCode;
                        }
                    }
                }
                // Reached only when the query found no appointments.
                return true;
            }
            catch (Exception ex)
            {
                // Handled the same way as in SyncCustomer: two logs, buttons re-enabled, then a
                // blocking dialog.
                WriteLog("Owner/frmConfig", "SyncEmployeeTime", ex.ToAllMessages());
                _Di._messageService.WriteLogError("StoreSetting", "SyncEmployeeTime", ex.ToAllMessages());
                this.Invoke(new Action(() => { sbtnClose.Enabled = sbtnSave.Enabled = sbtnSyncData.Enabled = true; }));
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
            return false;
        }
    }
}
