/*
 * Handles license activation on the owner screen and the push of local data to the web API. The
 * license button checks the typed number against the licensing service and, when needed, binds it
 * to this machine's hardware identifiers. It then stores the encrypted keys in the database, a
 * JSON file and the serialized config, and restarts the application. The sync button runs
 * SyncToWeb on a BackgroundWorker: it saves a changed API address and posts the store hours, and
 * only if that post is accepted does it run SyncCustomer, SyncEmployee (which posts upcoming
 * appointment slots after the employees), SyncCategory and SyncService. While a sync runs, the
 * Close, Save and Sync buttons are disabled, and the failure paths shown here turn them back on
 * through Invoke because the work runs off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using LanviRix.Forms.Base;
using LanviRix.Models.Entity;
using Tai;
using Tai.Core.Domain.Configs;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Helpers;
using Tai.Core.Utilities;
using Tai.Services.Appointments;
using Tai.Services.Configs;
using Tai.Services.Messages;
using Tai.Services.Licenses;
using Newtonsoft.Json;
using LanviRix.Helpers;


namespace LanviRix.Forms.Modules.Owner
{
    public partial class frmConfigMain : frmBaseSmall
    {
        /// <summary>
        /// Activates or re-checks the license number typed in txtLisenceNumber. Nothing happens
        /// when it equals _licenseCurrent, which is the same condition timer1_Tick uses to keep
        /// this button disabled. On a confirmed activation the keys are saved and the application
        /// restarts.
        /// </summary>
        private void sbtnCheckLisence_Click(object sender, EventArgs e)
        {
            string lisenceNumber1 = txtLisenceNumber.Text;
            if (_licenseCurrent == lisenceNumber1)
            {
                return;
            }

            // Without a connection only the turn-on-network message is shown, and no local license
            // data is touched.
            if (CheckConnection.IsConnectedToInternet())
            {
                // The wait form opened here is closed at the end of the method, except on the
                // hardware-mismatch path, which closes it itself before returning.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm(this, true, false,
                    "Please waiting...", LanviRix.Localization.Lang.lisence_checking);
                try
                {
                    // Three hardware identifiers count as a match for the license's bound
                    // MacAddress: the CPU id alone, the network MAC address, and the CPU id and
                    // hard drive id joined by a hyphen. The joined form is the one posted when the
                    // license is bound.
                    string macaddress = CommonHelper.CPUID() + "-" + CommonHelper.HardDriveID();
                    List<string> listMacAddress = new List<string>();
                    listMacAddress.Add(CommonHelper.CPUID());
                    listMacAddress.Add(CommonHelper.GetMACAddress());//MacAdress
                    listMacAddress.Add(macaddress);

                    // An empty license number skips the whole check with no message; the wait form
                    // is still closed below.
                    if (lisenceNumber1.HasValue())
                    {
                        string url = "http://www.licensing.example/api/lisence/get/" + lisenceNumber1;
                        using (WebClient client = new WebClient())
                        {
                            // DownloadString blocks the handler's thread until the service
                            // answers, and a network or parse failure ends in the catch below.
                            string json = client.DownloadString(url);
                            LisenceView lisenceView = JsonConvert.DeserializeObject<LisenceView>(json);
                            // A reply with ID 0 is treated as an unknown number: the message is
                            // shown and nothing is saved.
                            if (lisenceView.ID == 0)
                            {
                                new frmOK(LanviRix.Localization.Lang.lisence_valid, "").ShowDialog();
                            }
                            else
                            {
                                // An active license bound to a different machine stops here. An
                                // unbound active license, a license bound to one of this machine's
                                // identifiers, and an inactive license all continue to the
                                // confirmation.
                                if (lisenceView.IsActive)
                                {
                                    if (lisenceView.MacAddress.IsEmpty() || listMacAddress.Contains(lisenceView.MacAddress))
                                    {

                                    }
                                    else
                                    {
                                        DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
                                        new frmOK(LanviRix.Localization.Lang.lisence_valid, "").ShowDialog();
                                        return;
                                    }
                                }
                                // If the owner declines, everything stays unchanged and control
                                // falls through to close the wait form.
                                frmYesNo frm = new frmYesNo(LanviRix.Localization.Lang.lisence_apply_confirm, "");
                                frm.ShowDialog();
                                if (frm._IsOK)
                                {
                                    // The local record is looked up by the encrypted number, and
                                    // the same value is stored in Key3, so applying the same
                                    // number again updates the existing row instead of inserting a
                                    // second one.
                                    string licenseNumber = lisenceNumber1.EncryptBase64();
                                    Tai.Core.Domain.License.License license = _licenseService.Find(licenseNumber);
                                    if (license == null)
                                    {
                                        license = new Tai.Core.Domain.License.License();
                                    }

                                    // Binding is posted only for an inactive or unbound license.
                                    // An active license already bound to this machine skips the
                                    // post, so its Key2 keeps whatever value the record already
                                    // had.
                                    if (!lisenceView.IsActive || lisenceView.MacAddress.IsEmpty())
                                    {
                                        // The store name and addresses are read with one query for
                                        // these keys, and GetContent then picks each one out of
                                        // the returned list.
                                        string[] keys = { "store_name", "store_address", "store_address_app", "store_footer" };
                                        List<Config> listConfig = _configService.GetList(
                                            string.Format(" WHERE [Key] IN ({0})  AND [Site] = '{1}' AND [Lang] = '{2}' ", keys.Select(i => string.Format("'{0}'", i)).ToList().JoinSafeSQL(), Globals.Site, Globals.Lang)).ToList();
                                        string storeName = _configService.GetContent("store_name", Globals.Site, Globals.Lang, listConfig);
                                        string storeAddress1 = _configService.GetContent("store_address", Globals.Site, Globals.Lang, listConfig);
                                        string storeAddress2 = _configService.GetContent("store_address_app", Globals.Site, Globals.Lang, listConfig);
                                        using (var client1 = new HttpClient())
                                        {
                                            // StoreAddress falls back to the app address when the
                                            // main address is empty. MacAddress is the
                                            // hyphen-joined CPU and drive id built above.
                                            LisenceView lisenceView1 = new LisenceView
                                            {
                                                ID = lisenceView.ID,
                                                Code = lisenceNumber1,
                                                IsTrial = lisenceView.IsTrial,
                                                IsActive = lisenceView.IsActive,
                                                ActivedDate = "",
                                                ExpiredDate = "",
                                                MacAddress = macaddress,
                                                StoreName = storeName,
                                                StoreAddress = storeAddress1.IsEmpty() ? storeAddress2 : storeAddress1
                                            };
                                            client1.BaseAddress = new Uri("http://www.licensing.example/api/lisence/post/");
                                            // The post blocks on .Result. A refused post is not
                                            // reported and does not stop activation; it only
                                            // leaves Key2 unchanged.
                                            var response1 = client1.PostAsJsonAsync("http://www.licensing.example/api/lisence/post/", lisenceView1).Result;
                                            if (response1.IsSuccessStatusCode)
                                            {
                                                // Key2 holds an encrypted expiry date in short-date
                                                // form. For a trial the value is today plus three
                                                // hours, but the d format keeps only the date part,
                                                // so the stored date is today. Otherwise it is the
                                                // same day one year later.
                                                DateTime dtKey2 = lisenceView.IsTrial ? DateTime.Today.AddHours(3) : DateTime.Today.AddYears(1);
                                                license.Key2 = string.Format("{0:d}", dtKey2).EncryptBase64();
                                            }
                                        }
                                    }
                                    // The role list is the RoleFunction string split on commas.
                                    // DisableFunction runs after the global flag is cleared and
                                    // the list is replaced, so it applies the new license's
                                    // functions.
                                    Globals.DisableFunction = false;
                                    Globals.LisenceRoleFunction = lisenceView.RoleFunction.GetString().SplitSafe(",").ToList();
                                    license.Key3 = licenseNumber;
                                    license.Key1 = lisenceView.RoleFunction.GetString().EncryptBase64();
                                    DisableFunction();
                                    // An Id of 0 means the record was created above, so it is
                                    // inserted; a record that was found is updated instead. Save
                                    // commits either change.
                                    if (license.Id == 0)
                                    {
                                        license.CreatedDate = DateTime.Now;
                                        _licenseService.Insert(license);
                                    }
                                    else
                                    {
                                        license.UpdatedDate = DateTime.Now;
                                        _licenseService.Update(license);
                                    }
                                    _licenseService.Save();

                                    // The same key values are also written to the JSON license
                                    // file, using the Id assigned by the save above.
                                    JsonLicense.Save(new LisenceJson
                                    {
                                        Id = license.Id,
                                        Key1 = license.Key1,
                                        Key2 = license.Key2,
                                        Key3 = license.Key3,
                                        DateCheckRequired = license.DateCheckRequired,
                                        CreatedByID = license.CreatedByID,
                                        CreatedDate = license.CreatedDate,
                                        UpdatedByID = license.UpdatedByID,
                                        UpdatedDate = license.UpdatedDate
                                    });

                                    // The config file records this machine's identifiers and the
                                    // encrypted license number, and it is written to
                                    // Globals.currentFilePath.
                                    Globals.dbConfig.MacAddress = CommonHelper.GetMACAddress();
                                    Globals.dbConfig.CPUID = CommonHelper.CPUID();
                                    Globals.dbConfig.HardDriveID = CommonHelper.HardDriveID();
                                    Globals.dbConfig.LicenseKey = license.Key3;
                                    FileSerializer.Serialize(Globals.currentFilePath, Globals.dbConfig);

                                    // The database context is released before exit. Any error from
                                    // this is ignored so the restart still happens.
                                    try
                                    {
                                        _Di.ConfigService.DisposeDBContext();
                                    }
                                    catch
                                    {
                                    }

                                    // The replacement process is started from a separate thread,
                                    // and then the application is told to exit. Application.Exit
                                    // returns to its caller, so the code after this block still
                                    // runs.
                                    new Thread(() =>
                                    {
                                        var path = DirFile.GetRootPath(Globals.ApplicationRestartName);
                                        var pr = new Process
                                        {
                                            StartInfo = new ProcessStartInfo(path)
                                        };
                                        pr.Start();
                                    }).Start();
                                    Application.Exit();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors go to both logs and to a dialog. The wait form is closed only after
                    // the catch, so it stays open while this dialog is shown.
                    WriteLog("Owner/frmConfigMain", "Check Lisence", ex.ToAllMessages());
                    _messageService.WriteLogError("StoreSetting", "Check Lisence", ex.ToAllMessages());
                    new frmOK(ex.ToAllMessages(), "").ShowDialog();
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseDefaultWaitForm();
            }

            else
            {
                new frmOK(LanviRix.Localization.Lang.turn_on_network, "").ShowDialog();
            }
        }
        /// <summary>
        /// Polled by the timer: the license button is enabled only for a non-empty number that
        /// differs from the active one, which matches the early return in the click handler.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            sbtnCheckLisence.Enabled = txtLisenceNumber.Text.HasValue() && _licenseCurrent != txtLisenceNumber.Text;
        }
        private void sbtnTemplate_Click(object sender, EventArgs e)
        {
            new frmTemplate().ShowDialog();
        }
        private void sbtnConfigEmail_Click(object sender, EventArgs e)
        {
            new frmSMTP().ShowDialog();
        }


        /// <summary>
        /// Starts the sync on bWorkerSync. RunWorkerAsync throws if the worker is already running,
        /// so IsBusy is checked first and the owner is asked to retry instead.
        /// </summary>
        private void sbtnSyncData_Click(object sender, EventArgs e)
        {
            try
            {
                if (!bWorkerSync.IsBusy)
                {
                    bWorkerSync.RunWorkerAsync();
                }
                else
                {
                    new frmOK("Async Worker is working. Please try again a few minutes", "").ShowDialog();
                }
            }
            catch (Exception ex)
            {
                WriteLog("Owner/frmConfigMain", "sbtnSyncData_Click", ex.ToAllMessages());
                _messageService.WriteLogError("StoreSetting", "sbtnSyncData_Click", ex.ToAllMessages());
            }
        }
        /// <summary>
        /// Runs on the BackgroundWorker thread, so every UI change goes through Invoke. With no API
        /// address or no connection nothing is synced and the buttons stay as they were, with no
        /// message.
        /// </summary>
        private void backgroundWorkerSync_DoWork(object sender, DoWorkEventArgs e)
        {
            Thread.Sleep(100);
            try
            {
                if (Globals.UrlAPI.HasValue())
                {
                    if (CheckConnection.IsConnectedToInternet())
                    {
                        // The buttons are disabled before syncing. SyncToWeb turns them back on
                        // when it finishes, whether it succeeds or fails.
                        Invoke(new Action(() =>
                        {
                            sbtnClose.Enabled = sbtnSave.Enabled = sbtnSyncData.Enabled = false;
                        }));

                        SyncToWeb();
                    }
                }
            }
            catch (Exception ex)
            {
                Invoke(new Action(() =>
                {
                    sbtnClose.Enabled = sbtnSave.Enabled = sbtnSyncData.Enabled = true;
                }));
                WriteLog("Owner/frmConfigMain", "backgroundWorkerSync_DoWork", ex.ToAllMessages());
                _messageService.WriteLogError("StoreSetting", "backgroundWorkerSync_DoWork", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }
        /// <summary>
        /// Saves a changed API address, posts the store hours, and runs the four data syncs only
        /// when that post succeeds. The loader screen is closed and the buttons are re-enabled on
        /// both the normal path and the exception path.
        /// </summary>
        private void SyncToWeb()
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(LoaderScreen), true, true, false);
            try
            {
                // The memo text is read through Invoke because this method runs on the worker
                // thread.
                string urlApiText = (string)Invoke(new Func<string>(() => mmeUrlAPI.Text));
                if (urlApiText != Globals.UrlAPI)
                {
                    _configService.InsertOrUpdate("web_url_api", Globals.Site, Globals.Lang, urlApiText);
                    _configService.Save();
                    Globals.UrlAPI = urlApiText;
                    // A trailing slash is added so the relative paths below are joined after a
                    // separator: a value ending in api becomes api/, and then api/soft/delete/
                    // follows it. The slash is added after saving, so the stored config keeps the
                    // text as typed.
                    if (Globals.UrlAPI.HasValue() && !Globals.UrlAPI.EndsWith("/"))
                    {
                        Globals.UrlAPI += "/";
                    }
                }
                using (var client = new HttpClient())
                {
                    string urlTeminal = Globals.UrlAPI + "api/soft/delete/";
                    client.BaseAddress = new Uri(urlTeminal);
                    // The payload is a positional list with no field names. VirtualPrice comes
                    // first; then, for each day, an open flag as the text true or false plus the
                    // open and close times as HH:mm. The days run in the order Mon, Tue, Thur,
                    // Wed, Fri, Sat, Sun, giving 22 entries.
                    List<object> terminalConfig = new List<object>();
                    terminalConfig.Add(Globals.VirtualPrice);
                    terminalConfig.Add(string.Format("{0}", Globals.MonOpen ? "true" : "false"));
                    terminalConfig.Add(string.Format("{0:HH:mm}", Globals.MonHourOpen));
                    terminalConfig.Add(string.Format("{0:HH:mm}", Globals.MonHourClose));
                    terminalConfig.Add(string.Format("{0}", Globals.TueOpen ? "true" : "false"));
                    terminalConfig.Add(string.Format("{0:HH:mm}", Globals.TueHourOpen));
                    terminalConfig.Add(string.Format("{0:HH:mm}", Globals.TueHourClose));
                    terminalConfig.Add(string.Format("{0}", Globals.ThurOpen ? "true" : "false"));
                    terminalConfig.Add(string.Format("{0:HH:mm}", Globals.ThurHourOpen));
                    terminalConfig.Add(string.Format("{0:HH:mm}", Globals.ThurHourClose));
                    terminalConfig.Add(string.Format("{0}", Globals.WedOpen ? "true" : "false"));
                    terminalConfig.Add(string.Format("{0:HH:mm}", Globals.WedHourOpen));
                    terminalConfig.Add(string.Format("{0:HH:mm}", Globals.WedHourClose));
                    terminalConfig.Add(string.Format("{0}", Globals.FriOpen ? "true" : "false"));
                    terminalConfig.Add(string.Format("{0:HH:mm}", Globals.FriHourOpen));
                    terminalConfig.Add(string.Format("{0:HH:mm}", Globals.FriHourClose));
                    terminalConfig.Add(string.Format("{0}", Globals.SatOpen ? "true" : "false"));
                    terminalConfig.Add(string.Format("{0:HH:mm}", Globals.SatHourOpen));
                    terminalConfig.Add(string.Format("{0:HH:mm}", Globals.SatHourClose));
                    terminalConfig.Add(string.Format("{0}", Globals.SunOpen ? "true" : "false"));
                    terminalConfig.Add(string.Format("{0:HH:mm}", Globals.SunHourOpen));
                    terminalConfig.Add(string.Format("{0:HH:mm}", Globals.SunHourClose));
                    // If this post is refused, no data is synced and no message is shown; the
                    // loader closes and the buttons are re-enabled.
                    using (var response = client.PostAsJsonAsync(urlTeminal, terminalConfig).Result)
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            // The &= operator on bool does not short-circuit, so every sync runs
                            // even after one of them fails. Each failing method reports its own
                            // error, and the success message appears only when all four return
                            // true.
                            var synced = SyncCustomer().Result;
                            synced &= SyncEmployee();
                            synced &= SyncCategory();
                            synced &= SyncService();

                            if (synced) new frmOK(LanviRix.Localization.Lang.sync_success, "").ShowDialog();
                        }
                    }
                    
                }
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                Invoke(new Action(() =>
                {
                    sbtnClose.Enabled = sbtnSave.Enabled = sbtnSyncData.Enabled = true;
                }));
            } catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                WriteLog("Owner/frmConfigMain", "SyncToWeb", ex.ToAllMessages());
                _messageService.WriteLogError("StoreSetting", "SyncToWeb", ex.ToAllMessages());
                Invoke(new Action(() =>
                {
                    sbtnClose.Enabled = sbtnSave.Enabled = sbtnSyncData.Enabled = true;
                }));
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
           
        }

        /// <summary>
        /// Posts every cached customer as one JSON array and returns whether the service accepted
        /// it. A refused post returns false without a dialog; an exception is logged and shown, and
        /// the buttons are re-enabled.
        /// </summary>
        private async Task<bool> SyncCustomer()
        {
            try
            {
                using (var client = new HttpClient())
                {
                    // The decrypted cell number fills both Cell and Mobile. Password fields are
                    // sent empty, and each record is marked as a customer account with department
                    // 1.
                    var customerList = Globals.Customers.Select(
                        i => new
                        {
                            ID = i.Id,
                            Cell = i.Cell.DecryptPhone(),
                            Email = i.Email,
                            Pwd = "",
                            ConfirmPwd = "",
                            AuDepartmentID = 1,
                            HasVendorAccount = false,
                            LockedLogin = false,
                            IsAdmin = false,
                            AuType = "customer",
                            FirstName = i.FirstName,
                            MiddleInitial = "",
                            LastName = i.LastName,
                            FullName = i.FullName,
                            Gender = i.Gender,
                            DOB = i.DOB,
                            IDCard = i.IDCard,
                            Mobile = i.Cell.DecryptPhone(),
                            Address = i.Address,
                            City = i.City,
                            State = i.State,
                            Zip = i.Zip,
                            Phone = i.Phone.DecryptPhone(),
                            Description = i.Description,
                            Locked = i.Locked
                        }
                        ).ToList();

                    string urlCustomer = Globals.UrlAPI + "api/soft/customer/";
                    client.BaseAddress = new Uri(urlCustomer);
                    using (HttpResponseMessage response = await client.PostAsJsonAsync(urlCustomer, customerList))
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            return true;
                        }
                    }
                }
            } catch (Exception ex)
            {
                WriteLog("Owner/frmConfigMain", "SyncCustomer", ex.ToAllMessages());
                _messageService.WriteLogError("StoreSetting", "SyncCustomer", ex.ToAllMessages());
                Invoke(new Action(() =>
                {
                    sbtnClose.Enabled = sbtnSave.Enabled = sbtnSyncData.Enabled = true;
                }));
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
            return false;
        }

        /// <summary>
        /// Posts every cached employee and then, only if that post is accepted, their upcoming
        /// appointment slots, so the slots arrive after the employees they refer to. Both calls
        /// block on .Result, and a refused employee post returns false with no dialog.
        /// </summary>
        private bool SyncEmployee()
        {
            try
            {
                using (var client = new HttpClient())
                {
                    var employeeList = Globals.Employees.Select(
                        i => new
                        {
                            ID = i.Id,
                            FullName = i.FullName,
                            FirstName = i.FirstName,
                            LastName = i.LastName,
                            NickName = i.NickName,
                            Code = i.Code,
                            Email = i.Email,
                            Path = i.Path,
                            IDCard = i.IDCard,
                            SSN = i.SSN,
                            Password = i.Password,
                            DOB = i.DOB,
                            DateStart = i.DateStart,
                            Gender = i.Gender,
                            Mobile = i.Mobile,
                            Address = i.Address,
                            City = i.City,
                            State = i.State,
                            Zip = i.Zip,
                            Phone = i.Phone,
                            Type = i.Type,
                            PIDs = i.PIDs,
                            RoleIDs = i.RoleIDs,
                            //Information
                            ByHour = i.ByHour,
                            ClockIn = i.ClockIn,
                            TurnIn = i.TurnIn,
                            Manager = i.Manager,
                            TurnNo = i.TurnNo,
                            TurnCurrent = i.TurnCurrent,
                            TurnWork = i.TurnWork,
                            TurnOut = i.TurnOut,
                            TurnOutTime = i.TurnOutTime,
                            TurnWorkTime = i.TurnWorkTime,
                            ProductBonusPercent = i.ProductBonusPercent,
                            SalaryPercent = i.SalaryPercent,
                            SalaryByType = i.SalaryByType,
                            SalaryCash = i.SalaryCash,
                            SalaryCheck = i.SalaryCheck,
                            SalaryBonus = i.SalaryBonus,
                            SalaryPercentCredit = i.SalaryPercentCredit,
                            TipPercent = i.TipPercent,
                            TipPercentCash = i.TipPercentCash,
                            TipPercentCheck = i.TipPercentCheck,
                            SalaryHour = i.SalaryHour,
                            SalaryHourComisson = i.SalaryHourComisson,
                            SalaryDay = i.SalaryDay,
                            SalaryDayComission = i.SalaryDayComission,
                            //Working Day
                            WorkMonday = i.WorkMonday,
                            WorkTuesday = i.WorkTuesday,
                            WorkWednesday = i.WorkWednesday,
                            WorkThursday = i.WorkThursday,
                            WorkFriday = i.WorkFriday,
                            WorkSaturday = i.WorkSaturday,
                            WorkSunday = i.WorkSunday,
                            HourMondayStart = i.HourMondayStart,
                            HourMondayEnd = i.HourMondayEnd,
                            HourTuesdayStart = i.HourTuesdayStart,
                            HourTuesdayEnd = i.HourTuesdayEnd,
                            HourWednesdayStart = i.HourWednesdayStart,
                            HourWednesdayEnd = i.HourWednesdayEnd,
                            HourThursdayStart = i.HourThursdayStart,
                            HourThursdayEnd = i.HourThursdayEnd,
                            HourFridayStart = i.HourFridayStart,
                            HourFridayEnd = i.HourFridayEnd,
                            HourSaturdayStart = i.HourSaturdayStart,
                            HourSaturdayEnd = i.HourSaturdayEnd,
                            HourSundayStart = i.HourSundayStart,
                            HourSundayEnd = i.HourSundayEnd,
                            //More
                            Description = i.Description,
                            Locked = i.Locked,
                            Deleted = i.Deleted,
                            BackgroundColor = i.BackgroundColor,
                            ForeColor = i.ForeColor
                        }).ToList();
                    //Call Service
                    string urlEmployee = Globals.UrlAPI + "api/soft/employee/";
                    client.BaseAddress = new Uri(urlEmployee);
                    using (var response = client.PostAsJsonAsync(urlEmployee, employeeList).Result)
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            return SyncEmployeeTime().Result;
                        }
                    }
                }
            } catch (Exception ex)
            {
                WriteLog("Owner/frmConfigMain", "SyncEmployee", ex.ToAllMessages());
                _messageService.WriteLogError("StoreSetting", "SyncEmployee", ex.ToAllMessages());
                Invoke(new Action(() =>
                {
                    sbtnClose.Enabled = sbtnSave.Enabled = sbtnSyncData.Enabled = true;
                }));
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
            return false;
        }

        /// <summary>
        /// Collects appointments that start now or later and have an employee assigned, and posts
        /// them grouped by employee. With nothing ahead it posts nothing and reports success.
        /// </summary>
        private async Task<bool> SyncEmployeeTime()
        {
            try
            {
                DateTime today = DateTime.Now;
                // The time filter is built into the SQL text from the current moment. Ordering
                // then happens in memory, so each employee's list is chronological.
                List<Tai.Core.Domain.Appointments.Appointment> apponts = _appointmentService.GetList(string.Format(" WHERE [StartDate] >= '{0}' AND [EmployeeID] IS NOT NULL ", today.DateTimeToSQL())).OrderBy(i=>i.StartDate).ToList();
                if (apponts.Count() > 0)
                {
                    // EmployeeID.Value is read without a check because the query excludes rows
                    // with a null EmployeeID.
                    var groups = apponts.GroupBy(i => i.EmployeeID.Value).ToList();
                    // Each employee becomes one pair whose value is a comma-joined list of
                    // start|end entries. For employee 7 with appointments from 09:00 to 10:00 and
                    // from 13:30 to 14:15 on day D, the value is D 09:00|D 10:00,D 13:30|D 14:15,
                    // with D written as dd/MM/yyyy.
                    var appointments = groups.Select(i => new KeyValuePair<int, string>(i.Key, string.Join(",", i.Select(d => string.Format("{0:dd/MM/yyyy HH:mm}|{1:dd/MM/yyyy HH:mm}", d.StartDate, d.EndDate))))).ToList();
                    using (var client = new HttpClient())
                    {
                        string urlTruncate = Globals.UrlAPI + "api/soft/employeetime/";
                        client.BaseAddress = new Uri(urlTruncate);
                        // The JSON formatter writes each KeyValuePair as an object with Key and
                        // Value properties, so the body is an array of those objects.
                        using (HttpResponseMessage response = await client.PostAsJsonAsync(urlTruncate, appointments))
                        {
                            if (response.IsSuccessStatusCode)
                            {
                                return true;
                            }
                        }
                    }   
                }
                // Reached with nothing to send (no appointments ahead) or with the upload refused.
                return apponts.Count() == 0;
            } catch (Exception ex)
            {
                WriteLog("Owner/frmConfigMain", "SyncEmployeeTime", ex.ToAllMessages());
                _messageService.WriteLogError("StoreSetting", "SyncEmployeeTime", ex.ToAllMessages());
                Invoke(new Action(() =>
                {
                    sbtnClose.Enabled = sbtnSave.Enabled = sbtnSyncData.Enabled = true;
                }));
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
            return false;
        }
    }
}
