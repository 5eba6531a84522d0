/*
 * Handles the clicks, check changes and timer ticks of the owner configuration form, along with
 * the helpers they call. Most buttons open a modal sub-form or write marker text such as "None" or
 * "Enable" into printer and cash-drawer fields. Keypad popups format their result into the sender
 * control. Backup, restore, update, language switch and license check work with the settings
 * files, the database or a web API, and several of them launch a helper executable on a new thread
 * before calling Application.Exit. Sync runs on a BackgroundWorker that disables Close, Save and
 * Sync until SyncToWeb finishes or fails, while _folderBackup and _licenseCurrent are shared
 * between handlers.
 */
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Forms.Controls;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Modules.GiftCards;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Forms.Modules.SalesItem;
using LanviRix.Helpers;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;

using Tai;
using Tai.Core;
using Tai.Core.Domain.Configs;
using Tai.Core.Domain.License;
using Tai.Core.Utilities;
using Tai.Services.Configs;

namespace LanviRix.Forms.Modules.Owner
{
    public partial class frmConfig : frmBaseSmall
    {
        #region Functions

        /// <summary>
        /// Returns true only when a process was killed; false means no running process matched.
        /// </summary>
        bool KillProcByName(string strProcname)
        {
            bool result = false;

            // The name is lower-cased and every ".exe" is removed, because Process.ProcessName has
            // no extension. For example "Name.exe" becomes "name", and "Name.exe*32" becomes
            // "name*32", which is compared as it stands.
            string strPName = strProcname.ToLower().Trim();
            strPName = strPName.Replace(".exe", string.Empty);

            System.Diagnostics.Process[] arrProcess = System.Diagnostics.Process.GetProcesses();
            foreach (Process p in arrProcess)
            {
                if (p.ProcessName.ToLower() == strPName)
                {
                    // Only the first match is killed because of the break. An exception from Kill
                    // is not caught here and reaches the caller.
                    p.Kill();
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Starts nothing itself; it only tries to kill three name variants of a service process.
        /// Any exception is swallowed, so a failure on one name also skips the names after it.
        /// </summary>
        void StartWinService()
        {
            try
            {
                KillProcByName("ELLATRA.WinService.exe");
                KillProcByName("ELLATRA.WinService.exe*32");
                KillProcByName("ELLATRA.WinService.vshost.exe");
            }
            catch
            {
            }
        }

        #endregion Functions

        #region Events

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sbtnTechnician_Click(object sender, EventArgs e)
        {
            var frm = new Employees.frmList();
            frm.ShowDialog();
        }

        private void sbtnSetupDatabase_Click(object sender, EventArgs e)
        {
            var frm = new frmDatabase();
            frm.ShowDialog();

            // Reloads the settings after the database dialog closes, so changes made there show on
            // this form.
            LoadConfig();
        }

        private void sbtnTestOpenDrawer_Click(object sender, EventArgs e)
        {
            // Writes the same "None" marker that sbtnDisableReceipt_Click uses for printers, and
            // locks the drawer code selector; sbtnDrawerEnable_Click reverses both.
            txtCasdDrawerDevice.Text = "None";
            cboCodeControlsCash.Enabled = false;
        }

        private void sbtnExpense_Click(object sender, EventArgs e)
        {
        }

        private void sbtnBackup_Click(object sender, EventArgs e)
        {
            // Default target is the Bakup folder resolved through DirFile.GetRootPath. It is
            // created and its access widened first, because BACKUP DATABASE writes the file from
            // the SQL Server service rather than from this process.
            string folder = @"\Bakup\";
            DirFile.CreateFolder(folder);
            GrantAccess(DirFile.GetRootPath(folder));

            folder = DirFile.GetRootPath(folder);
            // With chkBak checked the user picks the folder, which is also remembered in
            // _folderBackup for sbtnOpen_Click. An empty SelectedPath, as after a cancel, aborts
            // the backup before the wait form appears.
            if (chkBak.Checked)
            {
                var folderDialog = new FolderBrowserDialog();
                folderDialog.Description = "Select the directory that you want to use as the default.";
                folderDialog.ShowNewFolderButton = true;
                var result = folderDialog.ShowDialog();
                if (folderDialog.SelectedPath.IsEmpty())
                    return;

                folder = folderDialog.SelectedPath;
                _folderBackup = folder;
            }
            else
            {
                // Take(1).SingleOrDefault yields the first ready removable drive or null. With
                // null the default Bakup folder is kept; with a drive its root, such as "E:\",
                // becomes the target.
                var device = DriveInfo.GetDrives().Where(drive => drive.IsReady && drive.DriveType == DriveType.Removable).Take(1).SingleOrDefault();
                if (device != null)
                {
                    folder = device.Name;
                }
            }

            var path = folder;
            // Guarantees a trailing backslash so the file name can be appended directly; drive
            // roots already end with one.
            if (!path.EndsWith("\\"))
            {
                path += "\\";
            }

            SplashScreenManager.ShowDefaultWaitForm(this, true, false, "Please waiting...", "Backup database, please waiting...");
            // The thread only waits 500 ms, then marshals everything back with Invoke. The backup
            // query therefore runs on the UI thread while the wait form shown just before is up.
            var thread = new Thread(delegate ()
            {
                Thread.Sleep(500);
                Invoke(new MethodInvoker(delegate
                {
                    // settings.txt holds the Base64-encrypted connection string. Doubled
                    // backslashes are collapsed, so ".\\SQLEXPRESS" becomes ".\SQLEXPRESS" before
                    // SqlConnection parses it.
                    var str = DirFile.ReadFile(@"\settings.txt").GetString().DecryptBase64();
                    var connectString = str.Replace("\\\\", "\\");
                    var dataBase = "";
                    // The database name is the value after '=' in the pair containing "Initial
                    // Catalog". If no such pair exists, dataBase stays empty and the backup
                    // command receives an empty name.
                    foreach (string s in connectString.Split(';'))
                    {
                        var ss = s.Split('=');
                        if (s.Contains("Initial Catalog"))
                        {
                            dataBase = ss[1];
                        }
                    }

                    WriteLog("Owner/frmConfig", "Backup database", dataBase);

                    // Hyphens become underscores and a yyyyMMddHHmmss stamp is added, so "Shop-01"
                    // gives "Shop_01_<stamp>.bak" and repeated backups do not overwrite each
                    // other.
                    var fileName = $"{dataBase.Replace("-", "_")}_{DateTime.Now:yyyyMMddHHmmss}.bak";

                    try
                    {
                        // Database name and target path go in as parameters, which BACKUP DATABASE
                        // accepts as variables, so neither value is spliced into the SQL text.
                        var cmd = " backup database @database to disk = @disk ";
                        var connectionForLog = new SqlConnectionStringBuilder(connectString);
                        // The password is removed from a parsed copy only for the log line; the
                        // real connection still uses the full string.
                        connectionForLog.Remove("Password");
                        WriteLog("Owner/frmConfig", "Connection String", connectionForLog.ConnectionString);

                        WriteLog("Owner/frmConfig", "Run query", cmd);

                        var conn = new SqlConnection(connectString);
                        conn.Open();
                        var command = new SqlCommand(cmd, conn);
                        command.Parameters.AddWithValue("@database", dataBase);
                        command.Parameters.AddWithValue("@disk", path + fileName);
                        // A timeout of 0 means no limit, so a long backup is not cut off after the
                        // default 30 seconds.
                        command.CommandTimeout = 0;
                        command.ExecuteNonQuery();
                        conn.Close();
                        new frmOK(LanviRix.Localization.Lang.backup_success + "\n" + string.Format(LanviRix.Localization.Lang.create_file_success, path + fileName), "").ShowDialog();
                    }
                    catch (Exception ex)
                    {
                        WriteLog("Owner/frmConfig", "Backup:1101", ex.ToAllMessages());
                        new frmOK(ex.ToAllMessages(), "").ShowDialog();
                    }
                    // Reached after both the success and the failure branch, so the wait form
                    // always closes.
                    SplashScreenManager.CloseForm(false);
                }));
            });
            // As a background thread it does not keep the process alive if the form's application
            // exits.
            thread.IsBackground = true;
            thread.Start();
        }

        private void sbtnRestore_Click(object sender, EventArgs e)
        {
            try
            {
                // The restore program named by Globals.RestoreName is started from a new thread
                // while this thread immediately calls Application.Exit. The try here only guards
                // creating and starting that thread.
                var thread = new Thread(delegate ()
                {
                    var argument = DirFile.GetRootPath(Globals.RestoreName);
                    var proc = new Process { StartInfo = new ProcessStartInfo(argument) };
                    proc.Start();
                });
                thread.Start();
                Application.Exit();
            }
            catch (Exception ex)
            {
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }

        /// <summary>
        /// SMO ServerMessage handler. Errors are shown through the label's Invoke so the handler
        /// can run on any thread; a completion without an error changes nothing.
        /// </summary>
        private void DbRestore_Complete(object sender, ServerMessageEventArgs e)
        {
            if (e.Error != null)
            {
                lblConnectionString.Invoke(new MethodInvoker(delegate
                {
                    lblConnectionString.Text = e.Error.Message;
                    new frmOK(e.Error.Message, "").ShowDialog();
                }));
            }
        }
        private void DbRestore_PercentComplte(object sender, PercentCompleteEventArgs e)
        {
            lblConnectionString.Invoke(new MethodInvoker(delegate
            {
                // The percentage is padded to two digits, so 7 shows as "07%" and 100 as "100%".
                lblConnectionString.Text = string.Format("{0:00}%", e.Percent);
            }));
        }

        public void popupKBFull(object sender, EventArgs e)
        {
            // Closes any open number pad before showing the full keyboard. The sender's old text
            // is handed to KeyboardText, and its result replaces the text.
            IsCloseForm("frmNumPad");
            var textOld = ((Control)sender).Text;
            ((Control)sender).Text = KeyboardText((Control)sender, textOld);
        }

        public void popupKBNumPad(object sender, EventArgs e)
        {
            IsCloseForm("frmKeyBoard");
            var ctr = (Control)sender;
            var textOld = ctr.Text;
            // The control's Tag is passed to the number pad. An empty result, such as from a
            // cancelled pad, restores the previous text instead of clearing the field.
            ctr.Text = KeyboardNumber(ctr.Tag.GetString(), "");
            if (ctr.Text.IsEmpty())
                ctr.Text = textOld;
            ctr.Focus();
        }

        public void popupKBTax(object sender, EventArgs e)
        {
            var frm = new frmPercent();
            frm.ShowDialog();
            if (frm._IsOK)
            {
                var ctrl = (Control)sender;
                // Written only on OK, with two decimals and no group separator, so 8.5 becomes
                // "8.50%".
                ctrl.Text = string.Format("{0:0.00}%", frm._Value);
                ctrl.Focus();
            }
        }

        public void popupRewardDiscount(object sender, EventArgs e)
        {
            // chkRewardDiscountType switches the same field between a percentage entry and a
            // dollar amount.
            if (chkRewardDiscountType.Checked)
            {
                popupKBPercent(sender, e);
            }
            else
            {
                popupKBPrice(sender, e);
            }
        }
        public void popupKBPercent(object sender, EventArgs e)
        {
            var frm = new frmPercent();
            frm.ShowDialog();
            if (!frm._IsOK)
                return;

            var ctrl = (Control)sender;
            // Unlike the tax popup, this format groups thousands, so 1234.5 becomes "1,234.50%".
            // Cancel leaves the text unchanged.
            ctrl.Text = string.Format("{0:#,##0.00}%", frm._Value);
        }

        public void popupKBPrice(object sender, EventArgs e)
        {
            var frm = new frmMoney();
            frm._Title = "Enter $";
            frm.ShowDialog();
            if (!frm._IsOK)
                return;

            var ctrl = (Control)sender;
            // Dollar sign first with grouping, so 1234.5 becomes "$1,234.50". Cancel leaves the
            // text unchanged.
            ctrl.Text = string.Format("${0:#,##0.00}", frm._Value);
        }
        private void sbtnSetPrintReceipt_Click(object sender, EventArgs e)
        {
            // The current field value is made the system default printer before the dialog opens,
            // so the dialog's printer settings start on it. A cancel keeps that default but leaves
            // the field as it was.
            myPrinters.SetDefaultPrinter(txtPrinterReceipt.Text);
            PrintDialog printDialog = new PrintDialog();
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                txtPrinterReceipt.Text = printDialog.PrinterSettings.PrinterName;
            }
        }

        private void sbtnSetPrintReport_Click(object sender, EventArgs e)
        {
            // Same sequence as the receipt printer, applied to the report printer field.
            myPrinters.SetDefaultPrinter(txtPrinterReport.Text);
            PrintDialog printDialog = new PrintDialog();
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                txtPrinterReport.Text = printDialog.PrinterSettings.PrinterName;
            }
        }

        private void chkReward_CheckedChanged(object sender, EventArgs e)
        {
            // The reward amount, point and cash-back controls are editable only while rewards are
            // switched on.
            txtRewardMoney.Enabled = txtRewardPoint.Enabled = chkRewardCashBack.Enabled = chkReward.Checked;
        }

        private void sbtnGiftCode_Click(object sender, EventArgs e)
        {
            var frm = new GiftCards.frmList();
            frm.ShowDialog();
        }

        private void sbtnChangeStore_Click(object sender, EventArgs e)
        {
            var frm = new frmStoreInformation();
            frm.ShowDialog();
        }

        private void chkVisit_CheckedChanged(object sender, EventArgs e)
        {
            // The visit reward fields follow chkVisit the same way.
            txtRewardVisit.Enabled = txtVisitPoint.Enabled = txtVisitMin.Enabled = chkVisit.Checked;
        }

        private void sbtnPrinterJobs_Click(object sender, EventArgs e)
        {
            var frm = new frmPrinterStatusJob();
            frm.ShowDialog();
        }

        private void sbtnDisableReceipt_Click(object sender, EventArgs e)
        {
            txtPrinterReceipt.Text = "None";
        }

        private void sbtnDisableReport_Click(object sender, EventArgs e)
        {
            txtPrinterReport.Text = "None";
        }

        private void sbtnDrawerEnable_Click(object sender, EventArgs e)
        {
            txtCasdDrawerDevice.Text = "Enable";
            cboCodeControlsCash.Enabled = true;
        }

        private void sbtnService_Click(object sender, EventArgs e)
        {
            var frm = new SalesItem.frmList();
            frm.ShowDialog();
        }

        private void sbtnProduct_Click(object sender, EventArgs e)
        {
            var frm = new frmProduct();
            frm.ShowDialog();
        }

        private void sbtnOpen_Click(object sender, EventArgs e)
        {
            // _folderBackup is only set after a folder was chosen during a backup. Otherwise the
            // Bakup folder under the startup path is opened, and Process.Start hands the folder
            // path to the shell.
            if (chkBak.Checked && _folderBackup.HasValue())
            {
                var path = _folderBackup;
                Process.Start(path);
            }
            else
            {
                var path = Globals.StartupPath + @"\Bakup\";
                Process.Start(path);
            }
        }

        private void sbtnUpdate_Click(object sender, EventArgs e)
        {
            // Same launch-then-exit pattern as restore, using the updater named by
            // Globals.UpdateName.
            var thread = new Thread(delegate ()
            {
                var argument = DirFile.GetRootPath(Globals.UpdateName);
                var proc = new Process { StartInfo = new ProcessStartInfo(argument) };
                proc.Start();
            });
            thread.Start();
            Application.Exit();
        }

        /// <summary>
        /// Toggles vi-VN / en-US, keeps the culture in dbconfig.dat for the next start and offers the
        /// restart that shows it.
        /// </summary>
        private void sbtnSwitchLanguage_Click(object sender, EventArgs e)
        {
            var current = Thread.CurrentThread.CurrentCulture.Name;
            // Any culture other than these two is left as it is, so the click then only re-applies
            // and re-saves it.
            if (current == "vi-VN") current = "en-US";
            else if (current == "en-US") current = "vi-VN";
            Globals.Culture = new System.Globalization.CultureInfo(current);
            Globals.ChangeCulture();
            Globals.dbConfig.Culture = current;
            // The culture is saved before the prompt, so declining the restart still applies it on
            // the next start.
            FileSerializer.Serialize(Globals.currentFilePath, Globals.dbConfig);
            var frm = new frmYesNo(Lang.switch_language_restart, "");
            frm.ShowDialog();
            if (frm._IsOK)
            {
                // The restart helper is launched from a new thread and the application exits right
                // after it.
                new Thread(() =>
                {
                    var process = new Process { StartInfo = new ProcessStartInfo(DirFile.GetRootPath(Globals.ApplicationRestartName)) };
                    process.Start();
                }).Start();
                Application.Exit();
            }
        }

        private void chkOpenMon_CheckedChanged(object sender, EventArgs e)
        {
            // Each day's open and close time editors are editable only while that day is marked
            // open; the handlers below do the same for the other days.
            timeOpenMon.Enabled = timeCloseMon.Enabled = chkOpenMon.Checked;
        }

        private void chkOpenTue_CheckedChanged(object sender, EventArgs e)
        {
            timeOpenTue.Enabled = timeCloseTue.Enabled = chkOpenTue.Checked;
        }

        private void chkOpenWed_CheckedChanged(object sender, EventArgs e)
        {
            timeOpenWed.Enabled = timeCloseWed.Enabled = chkOpenWed.Checked;
        }

        private void chkOpenThur_CheckedChanged(object sender, EventArgs e)
        {
            timeOpenThur.Enabled = timeCloseThur.Enabled = chkOpenThur.Checked;
        }

        private void chkOpenFri_CheckedChanged(object sender, EventArgs e)
        {
            timeOpenFri.Enabled = timeCloseFri.Enabled = chkOpenFri.Checked;
        }

        private void chkOpenSat_CheckedChanged(object sender, EventArgs e)
        {
            timeOpenSat.Enabled = timeCloseSat.Enabled = chkOpenSat.Checked;
        }

        private void chkOpenSun_CheckedChanged(object sender, EventArgs e)
        {
            timeOpenSun.Enabled = timeCloseSun.Enabled = chkOpenSun.Checked;
        }

        private void DisableFunction()
        {
            // Each button follows an exact entry in the license role list. "customer_sendmail"
            // controls both the email configuration and the template buttons.
            sbtnGiftCode.Enabled = Globals.LisenceRoleFunction.Contains("giftcard");
            sbtnBackup.Enabled = Globals.LisenceRoleFunction.Contains("backup");
            sbtnRestore.Enabled = Globals.LisenceRoleFunction.Contains("restore");
            sbtnUpdate.Enabled = Globals.LisenceRoleFunction.Contains("update");
            sbtnConfigEmail.Enabled = Globals.LisenceRoleFunction.Contains("customer_sendmail");
            sbtnTemplate.Enabled = Globals.LisenceRoleFunction.Contains("customer_sendmail");
        }

        private void sbtnCheckLisence_Click(object sender, EventArgs e)
        {
            var key = txtLisenceNumber.Text;
            // Re-submitting the key that is already in use does nothing; timer1_Tick keeps the
            // button disabled in that case as well.
            if (_licenseCurrent == key)
                return;
            if (CheckConnection.IsConnectedToInternet())
            {
                SplashScreenManager.ShowDefaultWaitForm(this, true, false, "Please waiting...", LanviRix.Localization.Lang.lisence_checking);
                try
                {
                    // This machine's three hardware identifiers. An active license is accepted
                    // only if its stored MacAddress equals one of them.
                    var lstmac = new List<string>
                    {
                        Globals.CPUID,
                        Globals.MacAddressID,
                        Globals.DeviceID
                    };

                    // An empty key skips the server call; the wait form is still closed below.
                    if (key.HasValue())
                    {
                        var path = "http://www.license-server.example/api/lisence/get/" + key;
                        using (var wc = new WebClient())
                        {
                            var json = wc.DownloadString(path);
                            var license = JsonConvert.DeserializeObject<LisenceView>(json);
                            // An ID of 0 from the server ends the check with only the
                            // lisence_valid message and no local changes.
                            if (license.ID == 0)
                            {
                                new frmOK(LanviRix.Localization.Lang.lisence_valid, "").ShowDialog();
                            }
                            else
                            {
                                if (license.IsActive)
                                {
                                    if (!lstmac.Contains(license.MacAddress))
                                    {
                                        // The wait form is closed here because the return skips
                                        // the CloseDefaultWaitForm call after the try.
                                        SplashScreenManager.CloseDefaultWaitForm();
                                        new frmOK(LanviRix.Localization.Lang.lisence_valid, "").ShowDialog();
                                        return;
                                    }
                                }

                                // Reached for an inactive license, or for an active one bound to
                                // this machine; nothing is applied unless the user confirms.
                                var frm = new frmYesNo(LanviRix.Localization.Lang.lisence_apply_confirm, "");
                                frm.ShowDialog();
                                if (frm._IsOK)
                                {
                                    var enWeKey = key.EncryptBase64();
                                    // The local record is looked up by the Base64-encrypted key.
                                    // When none is found, a new License with Id 0 is used and
                                    // inserted later.
                                    var oldLicense = _Di._licenseService.Find(enWeKey) ?? new Tai.Core.Domain.License.License();

                                    // Only an inactive license is activated, by posting it with
                                    // this machine's DeviceID. The expiry is written to Key2 only
                                    // if the server answers with a success status.
                                    if (!license.IsActive)
                                    {
                                        using (var client = new HttpClient())
                                        {
                                            var lic = new LisenceView
                                            {
                                                ID = license.ID,
                                                Code = key,
                                                IsTrial = license.IsTrial,
                                                IsActive = license.IsActive,
                                                ActivedDate = "",
                                                ExpiredDate = "",
                                                MacAddress = Globals.DeviceID
                                            };

                                            client.BaseAddress = new Uri("http://www.license-server.example/api/lisence/post/");
                                            // .Result blocks the UI thread until the server
                                            // answers.
                                            var response = client.PostAsJsonAsync<LisenceView>(new Uri("http://www.license-server.example/api/lisence/post/"), lic).Result;
                                            if (response.IsSuccessStatusCode)
                                            {
                                                // DateTime.Today is midnight, so a trial gets 03:00
                                                // today and a full license the same date next year.
                                                // The "{0:d}" format keeps only the date, so Key2
                                                // holds just the day.
                                                DateTime dateExpired = license.IsTrial ? DateTime.Today.AddHours(3) : DateTime.Today.AddYears(1);
                                                oldLicense.Key2 = string.Format("{0:d}", dateExpired).EncryptBase64();
                                            }
                                        }
                                    }
                                    Globals.DisableFunction = false;
                                    // The comma-separated RoleFunction becomes the role list used
                                    // by DisableFunction right away. It is also stored encrypted
                                    // in Key1, with the encrypted key in Key3.
                                    Globals.LisenceRoleFunction = license.RoleFunction.GetString().SplitSafe(",").ToList();

                                    oldLicense.Key3 = enWeKey;
                                    oldLicense.Key1 = license.RoleFunction.GetString().EncryptBase64();
                                    DisableFunction();
                                    // Id 0 marks a record not yet stored, so it is inserted;
                                    // otherwise the existing row is updated.
                                    if (oldLicense.Id == 0)
                                    {
                                        oldLicense.CreatedDate = DateTime.Now;
                                        _Di._licenseService.Insert(oldLicense);
                                    }
                                    else
                                    {
                                        oldLicense.UpdatedDate = DateTime.Now;
                                        _Di._licenseService.Update(oldLicense);
                                    }

                                    // The hardware identifiers and the encrypted key are saved to
                                    // dbconfig.dat before the restart so the next start reads
                                    // them.
                                    Globals.dbConfig.MacAddress = Globals.MacAddressID;
                                    Globals.dbConfig.CPUID = Globals.CPUID;
                                    Globals.dbConfig.HardDriveID = Globals.HardDriveID;
                                    Globals.dbConfig.LicenseKey = oldLicense.Key3;

                                    FileSerializer.Serialize(Globals.currentFilePath, Globals.dbConfig);

                                    var thread = new Thread(delegate ()
                                    {
                                        var argument = DirFile.GetRootPath(Globals.ApplicationRestartName);
                                        var proc = new Process { StartInfo = new ProcessStartInfo(argument) };
                                        proc.Start();
                                    });
                                    thread.Start();

                                    Application.Exit();
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    WriteLog("Owner/frmConfig", "Check Lisence", ex.ToAllMessages());
                    _Di._messageService.WriteLogError("StoreSetting", "Check Lisence", ex.ToAllMessages());
                    new frmOK(ex.ToAllMessages(), "").ShowDialog();
                }
                // Reached after a successful apply, an exception, or a key that was not applied,
                // so the wait form closes in each of these cases.
                SplashScreenManager.CloseDefaultWaitForm();
            }
            else
            {
                new frmOK(LanviRix.Localization.Lang.turn_on_network, "").ShowDialog();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The check button is enabled only for a non-empty key that differs from the one in
            // use.
            sbtnCheckLisence.Enabled = txtLisenceNumber.Text.HasValue() && (_licenseCurrent != txtLisenceNumber.Text);
        }

        private void sbtnTemplate_Click(object sender, EventArgs e)
        {
            var frm = new frmTemplate();
            frm.ShowDialog();
        }

        private void sbtnConfigEmail_Click(object sender, EventArgs e)
        {
            var frm = new frmSMTP();
            frm.ShowDialog();
        }

        #endregion Events

        private void sbtnSyncData_Click(object sender, EventArgs e)
        {
            try
            {
                // RunWorkerAsync on a busy worker throws, so a second click while a sync is
                // running only shows a message.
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
                WriteLog("Owner/frmConfig", "sbtnSyncData_Click", ex.ToAllMessages());
                _Di._messageService.WriteLogError("StoreSetting", "sbtnSyncData_Click", ex.ToAllMessages());
            }
        }

        private void backgroundWorkerSync_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so every control access goes through Invoke. Without an
            // API URL or an internet connection nothing happens and the buttons stay enabled.
            Thread.Sleep(100);
            try
            {
                if (Globals.UrlAPI.HasValue())
                {
                    if (CheckConnection.IsConnectedToInternet())
                    {
                        this.Invoke(new Action(() =>
                        {
                            // Close, Save and Sync are disabled for the duration of the sync;
                            // SyncToWeb re-enables them when it finishes or fails.
                            sbtnClose.Enabled = sbtnSave.Enabled = sbtnSyncData.Enabled = false;
                        }));
                        SyncToWeb();
                    }
                }
            }
            catch (Exception ex)
            {
                this.Invoke(new Action(() =>
                {
                    // Re-enables the buttons if something before or around SyncToWeb throws.
                    sbtnClose.Enabled = sbtnSave.Enabled = sbtnSyncData.Enabled = true;
                }));

                WriteLog("Owner/frmConfig", "backgroundWorkerSync_DoWork", ex.ToAllMessages());
                _Di._messageService.WriteLogError("StoreSetting", "backgroundWorkerSync_DoWork", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }

        void SyncToWeb()
        {
            // Shows the loader screen from the worker thread. Every exit path of SyncToWeb closes
            // it again.
            SplashScreenManager.ShowForm(this, typeof(LoaderScreen), true, true, false);
            try
            {
                // The URL text box is read on the UI thread through Invoke, because this method
                // runs on the worker thread.
                var urlApi = (string)this.Invoke(new Func<string>(() => mmeUrlAPI.Text));
                // An edited URL is saved as the "web_url_api" config entry and becomes the global
                // URL. A trailing slash is added so "api/soft/delete/" appends as a path segment.
                if (urlApi != Globals.UrlAPI)
                {
                    var pConfigService = _Di._configService;
                    pConfigService.InsertOrUpdate(new Config
                    {
                        Key = "web_url_api",
                        Site = Globals.Site,
                        Lang = Globals.Lang,
                        Content = urlApi
                    });
                    Globals.UrlAPI = urlApi;
                    if (Globals.UrlAPI.HasValue() && !Globals.UrlAPI.EndsWith("/"))
                    {
                        Globals.UrlAPI += "/";
                    }
                }

                using (var client = new HttpClient())
                {
                    var url = Globals.UrlAPI + "api/soft/delete/";

                    client.BaseAddress = new Uri(url);
                    // Positional payload of 22 entries: VirtualPrice, then for each day an open
                    // flag as "true" or "false" and HH:mm open and close times. The days are in
                    // the order Mon, Tue, Thu, Wed, Fri, Sat, Sun.
                    var lstConfig = new List<object>
                    {
                        Globals.VirtualPrice,
                        string.Format("{0}", Globals.MonOpen ? "true" : "false"),
                        string.Format("{0:HH:mm}", Globals.MonHourOpen),
                        string.Format("{0:HH:mm}", Globals.MonHourClose),
                        string.Format("{0}", Globals.TueOpen ? "true" : "false"),
                        string.Format("{0:HH:mm}", Globals.TueHourOpen),
                        string.Format("{0:HH:mm}", Globals.TueHourClose),
                        string.Format("{0}", Globals.ThurOpen ? "true" : "false"),
                        string.Format("{0:HH:mm}", Globals.ThurHourOpen),
                        string.Format("{0:HH:mm}", Globals.ThurHourClose),
                        string.Format("{0}", Globals.WedOpen ? "true" : "false"),
                        string.Format("{0:HH:mm}", Globals.WedHourOpen),
                        string.Format("{0:HH:mm}", Globals.WedHourClose),
                        string.Format("{0}", Globals.FriOpen ? "true" : "false"),
                        string.Format("{0:HH:mm}", Globals.FriHourOpen),
                        string.Format("{0:HH:mm}", Globals.FriHourClose),
                        string.Format("{0}", Globals.SatOpen ? "true" : "false"),
                        string.Format("{0:HH:mm}", Globals.SatHourOpen),
                        string.Format("{0:HH:mm}", Globals.SatHourClose),
                        string.Format("{0}", Globals.SunOpen ? "true" : "false"),
                        string.Format("{0:HH:mm}", Globals.SunHourOpen),
                        string.Format("{0:HH:mm}", Globals.SunHourClose)
                    };

                    using (var response = client.PostAsJsonAsync<List<object>>(new Uri(url), lstConfig).Result)
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            // The data syncs run only after the store settings post succeeds. The
                            // non-short-circuit &= runs every step even after one fails, and the
                            // success message needs all four to return true.
                            var synced = SyncCustomer().Result;
                            synced &= SyncEmployee();
                            synced &= SyncCategory();
                            synced &= SyncService();
                            if (synced) new frmOK(LanviRix.Localization.Lang.sync_success, "").ShowDialog();
                        }
                        // The loader closes and the buttons are re-enabled whether or not the post
                        // succeeded.
                        SplashScreenManager.CloseForm(false);
                        this.Invoke(new Action(() =>
                        {
                            sbtnClose.Enabled = sbtnSave.Enabled = sbtnSyncData.Enabled = true;
                        }));
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure the loader is closed, the error is logged to both logs, and the
                // buttons are re-enabled before the message is shown.
                SplashScreenManager.CloseForm(false);
                WriteLog("Owner/frmConfig", "SyncToWeb", ex.ToAllMessages());
                _Di._messageService.WriteLogError("StoreSetting", "SyncToWeb", ex.ToAllMessages());
                this.Invoke(new Action(() =>
                {
                    sbtnClose.Enabled = sbtnSave.Enabled = sbtnSyncData.Enabled = true;
                }));
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }
    }
}
