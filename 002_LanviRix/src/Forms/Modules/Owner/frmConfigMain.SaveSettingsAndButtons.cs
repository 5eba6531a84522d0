/*
 * Saves the store settings screen and handles its buttons and pop-up editors. The save routine
 * reads every control and writes each value under a string key. It sends the collected rows to the
 * dbo.UpdateConfig procedure, updates the local config file and the in-memory Globals, and then
 * applies skin and culture changes. If the main-screen layout changed, it offers to restart the
 * application; otherwise it reloads config and re-initialises the main form. The remaining
 * handlers open child management forms, toggle printer and drawer fields, launch the updater and
 * turn the open/close time editors on or off per weekday.
 */
using LanviRix.Data;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Appointments;
using LanviRix.Forms.Modules.Calendars;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Forms.Modules.SalesItem;
using LanviRix.Forms.Modules.Timesheets;
using LanviRix.Forms.Modules.Waitlist;
using LanviRix.Forms.Modules.GiftCards;
using LanviRix.Localization;
using LanviRix.Repositories.Employees;
using LanviRix.Repositories.Work;
using LanviRix.Services.Appointments;
using LanviRix.Services.Calendars;
using LanviRix.Services.Customers;
using LanviRix.Services.Employees;
using LanviRix.Services.EmployeeSchedules;
using LanviRix.Services.EmployeeSchedulesDetail;
using LanviRix.Services.Colors;
using LanviRix.Services.Logs;
using LanviRix.Services.Orders;
using LanviRix.Services.OrdersDetail;
using LanviRix.Services.Reports;
using LanviRix.Services.Salaries;
using LanviRix.Services.SalesItems;
using LanviRix.Services.Statistics;
using LanviRix.Services.Timesheets;
using LanviRix.Services.Waitlist;
using LanviRix.Services.GiftCards;
using Clover.Connector.Logger;
using Clover.Connector.Models;
using Clover.Connector.Models.PaymentModels;
using CloverAction;
using CloverService;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Services.Implementation;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Printing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Calendars;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Configs;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.EmployeeSchedules;
using Tai.Core.Domain.EmployeeSchedulesDetail;
using Tai.Core.Domain.Expenses;
using Tai.Core.Domain.ExpensesDetail;
using Tai.Core.Domain.Holidays;
using Tai.Core.Domain.Logs;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.OrdersDetail;
using Tai.Core.Domain.Salaries;
using Tai.Core.Domain.SalesItems;
using Tai.Core.Domain.Timesheets;
using Tai.Core.Helpers;
using Tai.Core.Utilities;
using Tai.Core.Utilities.TMS;
using Tai.Repositories.Appointments;
using Tai.Repositories.Calendars;
using Tai.Repositories.Categories;
using Tai.Repositories.Configs;
using Tai.Repositories.Customers;
using Tai.Repositories.Employees;
using Tai.Repositories.EmployeeSchedules;
using Tai.Repositories.EmployeeSchedulesDetail;
using Tai.Repositories.Expenses;
using Tai.Repositories.ExpensesDetail;
using Tai.Repositories.Holidays;
using Tai.Repositories.Logs;
using Tai.Repositories.Orders;
using Tai.Repositories.OrdersDetail;
using Tai.Repositories.Salaries;
using Tai.Repositories.SalesItem;
using Tai.Repositories.Ticket;
using Tai.Repositories.Timesheets;
using Tai.Services;
using Tai.Services.Appointments;
using Tai.Services.AppSetting;
using Tai.Services.Calendars;
using Tai.Services.Categories;
using Tai.Services.Configs;
using Tai.Services.Customers;
using Tai.Services.Employees;
using Tai.Services.EmployeeSchedules;
using Tai.Services.EmployeeSchedulesDetail;
using Tai.Services.Expenses;
using Tai.Services.ExpensesDetail;
using Tai.Services.Holidays;
using Tai.Services.Logs;
using Tai.Services.Orders;
using Tai.Services.OrdersDetail;
using Tai.Services.Printer;
using Tai.Services.Salaries;
using Tai.Services.SalesItem;
using Tai.Services.Ticket;
using Tai.Services.Timesheets;
using Tai.Services.Waitlist;

namespace LanviRix.Forms.Modules.Owner
{
    public partial class frmConfigMain : frmBaseSmall
    {
        /// <summary>
        /// Runs the whole save on the calling thread and contains no await. The splash loader stays
        /// visible until one of the exits below closes it, and every path ends by re-enabling
        /// Save/Close and calling StartWinService, including the failure path.
        /// </summary>
        private async void backgroundWorker_DoWork()
        {
            // The loader is shown first so the user sees progress during the long run of store
            // writes and the database round trip.
            SplashScreenManager.ShowForm(this, typeof(LoaderScreen), true, true);
            try
            {
                // The old screen and skin are captured before anything changes. Only screenOld is
                // compared later, to decide whether a restart prompt is needed.
                string screenOld = Globals.ScreenMain_Display;
                string skinOld = Globals.dbConfig.SkinName;

                // Only the first checked radio is saved; if none is checked, no "mainscreen" key
                // is written and Globals.ScreenMain_Display keeps its old value, so no restart
                // prompt follows.
                if (radMain1.Checked)
                {
                    ExecStore("mainscreen", "main1");
                    Globals.ScreenMain_Display = "main1";
                }
                else if (radMain2.Checked)
                {
                    ExecStore("mainscreen", "main2");
                    Globals.ScreenMain_Display = "main2";
                }
                else if (radMain3.Checked)
                {
                    ExecStore("mainscreen", "main3");
                    Globals.ScreenMain_Display = "main3";
                }
                else if (radMain4.Checked)
                {
                    ExecStore("mainscreen", "main4");
                    Globals.ScreenMain_Display = "main4";
                }
                else if (radMain5.Checked)
                {
                    ExecStore("mainscreen", "main5");
                    Globals.ScreenMain_Display = "main5";
                }

                // Booleans are stored as the literal strings "true" and "false", and grid sizes
                // and timers as the raw text typed by the user; parsing to numbers happens only
                // for the in-memory copies further down.
                ExecStore("main_only_clock_in", chkMainOnlyClockIn.Checked ? "true" : "false");
                ExecStore("gridtechnician_col", txtTechCol.Text);
                ExecStore("gridtechnician_row", txtTechRow.Text);
                ExecStore("gridsaleitem_col", txtGridSaleItemCol.Text);
                ExecStore("gridsaleitem_row", txtGridSaleItemRow.Text);
                ExecStore("gridcategory_col", txtGridCatCol.Text);
                ExecStore("gridcategory_row", txtGridCatRow.Text);
                ExecStore("timer_refresh_main", txtTimerRefreshMain.Text);
                ExecStore("timer_refresh_appointment", txtTimerRefreshAppointment.Text);
                ExecStore("timezoneid", timeZoneID.TimeZoneId);
                ExecStore("forecolor_available", colorAvailable.Text);
                ExecStore("forecolor_working", colorWorking.Text);
                ExecStore("forecolor_turnoff", colorOff.Text);
                ExecStore("hour_per_a_day", txtHourPerDay.Text);
                ExecStore("display_total_money_employee", this.chkDisplayTotalMoney.Checked ? "true" : "false");
                // The stored owner password goes through EncryptBase64, while
                // Globals.OwnerPassword further down receives the plain text from the box.
                ExecStore("owner_password", txtOwnerPassword.Text.EncryptBase64());
                ExecStore("required_login", chkRequiredLogin.Checked ? "true" : "false");
                ExecStore("auto_startup_software", chkAutoStartup.Checked ? "true" : "false");
                ExecStore("disable_keyboard", chkDisableKeyboard.Checked ? "true" : "false");

                // The tax box holds text such as "8.5%" (see popupKBTax). The percent sign is
                // removed, "8.5" is parsed with 0 as the default, and it is stored as "8.50"; the
                // in-memory copy is later divided by 100, giving 0.085.
                ExecStore("product_tax", string.Format("{0:0.00}", txtProductTax.Text.Replace("%", "").ToDecimal(0)));
                ExecStore("virtual_price", string.Format("{0:0.00}", txtPriceVirtual.Text.ToDecimal(0)));

                // Times are stored in 24-hour form, so 2:30 PM becomes "14:30:00". Each weekday
                // writes its open and close times even when its enable box is unchecked, so
                // disabled days keep their last hours.
                ExecStore("time_logout", string.Format("{0:HH:mm:ss}", timeLogOut.Time));
                ExecStore("time_app_close", string.Format("{0:HH:mm:ss}", timeAppClose.Time));
                ExecStore("time_enable_mon", chkOpenMon.Checked ? "true" : "false");
                ExecStore("time_open_mon", string.Format("{0:HH:mm:ss}", timeOpenMon.Time));
                ExecStore("time_close_mon", string.Format("{0:HH:mm:ss}", timeCloseMon.Time));
                ExecStore("time_enable_tue", chkOpenTue.Checked ? "true" : "false");
                ExecStore("time_open_tue", string.Format("{0:HH:mm:ss}", timeOpenTue.Time));
                ExecStore("time_close_tue", string.Format("{0:HH:mm:ss}", timeCloseTue.Time));
                ExecStore("time_enable_wed", chkOpenWed.Checked ? "true" : "false");
                ExecStore("time_open_wed", string.Format("{0:HH:mm:ss}", timeOpenWed.Time));
                ExecStore("time_close_wed", string.Format("{0:HH:mm:ss}", timeCloseWed.Time));
                ExecStore("time_enable_thur", chkOpenThur.Checked ? "true" : "false");
                ExecStore("time_open_thur", string.Format("{0:HH:mm:ss}", timeOpenThur.Time));
                ExecStore("time_close_thur", string.Format("{0:HH:mm:ss}", timeCloseThur.Time));
                ExecStore("time_enable_fri", chkOpenFri.Checked ? "true" : "false");
                ExecStore("time_open_fri", string.Format("{0:HH:mm:ss}", timeOpenFri.Time));
                ExecStore("time_close_fri", string.Format("{0:HH:mm:ss}", timeCloseFri.Time));
                ExecStore("time_enable_sat", chkOpenSat.Checked ? "true" : "false");
                ExecStore("time_open_sat", string.Format("{0:HH:mm:ss}", timeOpenSat.Time));
                ExecStore("time_close_sat", string.Format("{0:HH:mm:ss}", timeCloseSat.Time));
                ExecStore("time_enable_sun", chkOpenSun.Checked ? "true" : "false");
                ExecStore("time_open_sun", string.Format("{0:HH:mm:ss}", timeOpenSun.Time));
                ExecStore("time_close_sun", string.Format("{0:HH:mm:ss}", timeCloseSun.Time));
                ExecStore("web_url_api", mmeUrlAPI.Text);

                // Mirrors the auto-start option into the current user's registry key named by
                // Globals.StartupKey. Setting the value stores the executable path, and clearing
                // it deletes the value. Any exception here is swallowed, so a registry problem
                // never aborts the rest of the save.
                Globals.AutoStart = chkAutoStartup.Checked;
                try
                {
                    Microsoft.Win32.RegistryKey rs = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Globals.StartupKey, true);
                    if (Globals.AutoStart)
                    {
                        rs.SetValue(Globals.StartupValue, Application.ExecutablePath.ToString());
                    }
                    else
                    {
                        if (rs != null)
                        {
                            rs.DeleteValue(Globals.StartupValue);
                        }
                    }
                    rs.Close();
                }
                catch
                {
                }

                // Collects the first-column value of each selected row in gridView2. Negative
                // handles, which the grid uses for non-data rows such as group rows, are skipped.
                // For example, rows with IDs 1 and 4 are stored as "1,4".
                List<string> roleIDs = new List<string>();
                for (int i = 0; i < gridView2.SelectedRowsCount; i++)
                {
                    if (gridView2.GetSelectedRows()[i] >= 0)
                    {
                        int rowIndex = gridView2.GetSelectedRows()[i];
                        roleIDs.Add(gridView2.GetRowCellValue(rowIndex, gridView2.Columns[0]).GetString());
                    }
                }
                ExecStore("permission_pass_code", string.Join(",", roleIDs));
                Globals.RolesPassCode = roleIDs;

                // The numeric-keyboard radio maps to "keyboard_full" and the other to "keyboard";
                // with neither checked, the key and Globals.Keyboard are left unchanged.
                if (radKeyboardNumber.Checked)
                {
                    ExecStore("keyboard", "keyboard_full");
                    Globals.Keyboard = "keyboard_full";
                }
                else if (radKeyboard.Checked)
                {
                    ExecStore("keyboard", "keyboard");
                    Globals.Keyboard = "keyboard";
                }

                // When turns are sorted by "money", any pending turn request count is reset to 0.
                if(Globals.SortTurn == "money")
                {
                    Globals.TurnRequest = 0;
                }

                ExecStore("keep_login", chkKeepLogin.Checked ? "true" : "false");
                Globals.AutoSignIn = chkKeepLogin.Checked;

                ExecStore("startup_open_ticket", chkOpenTicket.Checked ? "true" : "false");
                Globals.StartUpOpenTicket = chkOpenTicket.Checked;

                ExecStore("keep_login_passcode", txtAutoPassword.Text);
                Globals.AutoLoginPassCode = txtAutoPassword.Text;

                // Tab choices map to 0 for the calendar, 1 for the waiting list and 2 for the
                // technician turn list. The first checked box wins.
                if (chkTabCalendar.Checked)
                {
                    ExecStore("appointment_tab_show_default", "0");
                    Globals.TabAppointmentDefault = 0;
                }
                else if (chkTabWaitingList.Checked)
                {
                    ExecStore("appointment_tab_show_default", "1");
                    Globals.TabAppointmentDefault = 1;
                }
                else if (chkTabTurnTechnician.Checked)
                {
                    ExecStore("appointment_tab_show_default", "2");
                    Globals.TabAppointmentDefault = 2;
                }

                ExecStore("appointment_show_note_customer", chkShowNoteForCustomer.Checked ? "true" : "false");
                Globals.ShowNoteCustomer = chkShowNoteForCustomer.Checked;

                // The rows in parameters go to dbo.UpdateConfig under the key, content, site,
                // language and user parameter names. A "data_change_config" entry tagged with this
                // machine's CPU GUID value is then inserted or updated.
                _configService.ExecProcedue("dbo.UpdateConfig", "@Key,@Content,@Site,@Lang,@CreatedByID,@UpdatedByID", parameters);
                _configService.InsertOrUpdate("data_change_config", "all", "all", Tai.Services.Globals.GuidCpuValue, "");

                // The list is replaced by an empty one, so a later save does not resend the rows
                // that were just written.
                parameters = new List<List<SqlParameter>>();

                // A system employee exists only when SystemID is positive; its full and first
                // names are both set from the same text box and saved, and the refreshed entity
                // replaces Globals.System.
                if (Globals.SystemID > 0)
                {
                    var system = _employeeService.Find(Globals.SystemID);
                    system.FullName = txtSystemName.Text;
                    system.FirstName = txtSystemName.Text;
                    _employeeService.Update(system);
                    _employeeService.Save();
                    Globals.System = system;
                }

                // These fields live in the serialized local config file rather than the database
                // store. The printer enable flags are the inverse of the "disable" checkboxes and
                // are kept as "true"/"false" strings.
                Globals.dbConfig.PrinterReceipt = txtPrinterReceipt.Text;
                Globals.dbConfig.PrinterReceiptEnable = this.chkRecriptDisable.Checked ? "false" : "true";
                Globals.dbConfig.PrinterReceiptDrawCash = cboCodeControlsCash.Text;
                Globals.dbConfig.PrinterReport = txtPrinterReport.Text;
                Globals.dbConfig.PrinterReportEnable = this.chkReportDisable.Checked ? "false" : "true";
                Globals.dbConfig.Drawer = txtCasdDrawerDevice.Text;
                Globals.dbConfig.MainScreen = Globals.ScreenMain_Display;

                Globals.dbConfig.SkinName = cboSkinName.EditValue.GetString();
                // The whole dbConfig object is written to Globals.currentFilePath after the skin
                // name is set, so the file already holds the new skin before it is applied below.
                FileSerializer.Serialize(Globals.currentFilePath, Globals.dbConfig);

                _messageService.WriteLog(Globals.IsOwner ? "Owner" : Globals.IsEmployeeLogin.FullName, "Update store setting");

                // Applies the payroll week start to the shared culture. A value that matches none
                // of the seven English day names leaves FirstDayOfWeek as it was.
                if (Globals.Technician_Payroll_WeekStart.HasValue())
                {
                    switch (Globals.Technician_Payroll_WeekStart)
                    {
                        case "Monday":
                            Globals.Culture.DateTimeFormat.FirstDayOfWeek = System.DayOfWeek.Monday;
                            break;
                        case "Tuesday":
                            Globals.Culture.DateTimeFormat.FirstDayOfWeek = System.DayOfWeek.Tuesday;
                            break;
                        case "Wednesday":
                            Globals.Culture.DateTimeFormat.FirstDayOfWeek = System.DayOfWeek.Wednesday;
                            break;
                        case "Thursday":
                            Globals.Culture.DateTimeFormat.FirstDayOfWeek = System.DayOfWeek.Thursday;
                            break;
                        case "Friday":
                            Globals.Culture.DateTimeFormat.FirstDayOfWeek = System.DayOfWeek.Friday;
                            break;
                        case "Saturday":
                            Globals.Culture.DateTimeFormat.FirstDayOfWeek = System.DayOfWeek.Saturday;
                            break;
                        case "Sunday":
                            Globals.Culture.DateTimeFormat.FirstDayOfWeek = System.DayOfWeek.Sunday;
                            break;
                    }
                }
                // Number formatting is copied from a new en-US culture while the chosen week start
                // is kept. The combined culture is then set only on the current thread.
                var clone = new CultureInfo("en-US");
                Globals.Culture.NumberFormat = clone.NumberFormat;
                System.Threading.Thread.CurrentThread.CurrentCulture = Globals.Culture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = Globals.Culture;

                // These are the parsed in-memory copies of the values stored above; text that does
                // not parse falls back to 0 through ToInt(0) and ToDecimal(0).
                Globals.ScreenMain_Only_Clock_In = chkMainOnlyClockIn.Checked;
                Globals.ScreenMain_Employee_Column = txtTechCol.Text.ToInt(0);
                Globals.ScreenMain_Employee_Row = txtTechRow.Text.ToInt(0);
                Globals.Grid_SaleItem_Column = txtGridSaleItemCol.Text.ToInt(0);
                Globals.Grid_SaleItem_Row = txtGridSaleItemRow.Text.ToInt(0);
                Globals.Grid_Category_Column = txtGridCatCol.Text.ToInt(0);
                Globals.Grid_Category_Row = txtGridCatRow.Text.ToInt(0);
                Globals.CashDrawerDevice = txtCasdDrawerDevice.Text;
                Globals.TimeZoneID = timeZoneID.TimeZoneId;
                Globals.Timer_Refresh_ScreenMain = txtTimerRefreshMain.Text.ToInt(0);
                Globals.Timer_Refresh_ScreenAppointment = txtTimerRefreshAppointment.Text.ToInt(0);
                Globals.ForeColorAvailable = GetColor(colorAvailable.Text, "");
                Globals.ForeColorWorking = GetColor(colorWorking.Text, "");
                Globals.ForeColorTurnOff = GetColor(colorOff.Text, "");
                Globals.OwnerPassword = txtOwnerPassword.Text;
                Globals.PrinterReceipt = txtPrinterReceipt.Text;
                Globals.PrinterReceiptEnable = !this.chkRecriptDisable.Checked;
                Globals.PrinterReport = txtPrinterReport.Text;
                Globals.PrinterReportEnable = !this.chkReportDisable.Checked;
                Globals.RequiredLogin = chkRequiredLogin.Checked;
                Globals.DisplayTotalMoney = chkDisplayTotalMoney.Checked;

                Globals.HourPerDay = txtHourPerDay.Text.ToInt(0);
                Globals.VirtualPrice = txtPriceVirtual.Text.ToDecimal(0);
                // This is the same text-to-number path as the stored tax, but as a fraction:
                // "8.5%" gives 0.085.
                Globals.ProductTax = txtProductTax.Text.Replace("%", "").ToDecimal(0) / 100;

                Globals.TimeLogout = timeLogOut.Time;
                // This is an hour-and-minute copy of the logout time, so 14:30:00 gives "14:30".
                Globals.TimeLogoutSalary = string.Format("{0:HH:mm}", Globals.TimeLogout);
                Globals.TimeAppClose = timeAppClose.Time;
                Globals.MonOpen = chkOpenMon.Checked;
                Globals.MonHourOpen = timeOpenMon.Time;
                Globals.MonHourClose = timeCloseMon.Time;

                Globals.TueOpen = chkOpenTue.Checked;
                Globals.TueHourOpen = timeOpenTue.Time;
                Globals.TueHourClose = timeCloseTue.Time;

                Globals.WedOpen = chkOpenWed.Checked;
                Globals.WedHourOpen = timeOpenWed.Time;
                Globals.WedHourClose = timeCloseWed.Time;

                Globals.ThurOpen = chkOpenThur.Checked;
                Globals.ThurHourOpen = timeOpenThur.Time;
                Globals.ThurHourClose = timeCloseThur.Time;

                Globals.FriOpen = chkOpenFri.Checked;
                Globals.FriHourOpen = timeOpenFri.Time;
                Globals.FriHourClose = timeCloseFri.Time;

                Globals.SatOpen = chkOpenSat.Checked;
                Globals.SatHourOpen = timeOpenSat.Time;
                Globals.SatHourClose = timeCloseSat.Time;

                Globals.SunOpen = chkOpenSun.Checked;
                Globals.SunHourOpen = timeOpenSun.Time;
                Globals.SunHourClose = timeCloseSun.Time;

                Globals.DisableKeyboard = chkDisableKeyboard.Checked;

                Globals.UrlAPI = mmeUrlAPI.Text;
                Globals.PrinterToCash = cboCodeControlsCash.Text;

                // Guarantees a trailing slash so relative paths can be appended; "api/v1" becomes
                // "api/v1/", while an empty URL is left as is.
                if (Globals.UrlAPI.HasValue() && !Globals.UrlAPI.EndsWith("/"))
                {
                    Globals.UrlAPI += "/";
                }

                // Reloads today's employee list after the settings have changed.
                Globals.EmployeeTodays = GlobalsADO.GetListToday(true);

                // The skin is applied only when it differs from the current default look-and-feel,
                // which avoids a needless repaint.
                if (Globals.dbConfig.SkinName != DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName)
                {
                    UserLookAndFeel.Default.SkinName = Globals.dbConfig.SkinName;
                }

                // A changed main-screen layout needs a restart. The splash is closed first so the
                // yes/no dialog is not hidden behind it.
                if (screenOld != Globals.ScreenMain_Display)
                {
                    SplashScreenManager.CloseForm();
                    frmYesNo frmYN = new frmYesNo(Lang.update_config_restart, "");
                    frmYN.ShowDialog();
                    if (frmYN._IsOK)
                    {
                        try
                        {
                            // Disposing the shared DB context before exit releases its connection;
                            // any failure is ignored so the restart still goes ahead.
                            _Di.ConfigService.DisposeDBContext();
                        }
                        catch
                        {
                        }
                        // The restart executable is launched from a separate thread and then
                        // Application.Exit is called; the code after this block, including
                        // StartWinService, still runs afterwards.
                        new Thread(() =>
                        {
                            string path = DirFile.GetRootPath(Globals.ApplicationRestartName);
                            var p = new Process
                            {
                                StartInfo = new ProcessStartInfo(path)
                            };
                            p.Start();
                        }).Start();
                        Application.Exit();
                    }
                    else
                    {
                        // If the user declines the restart, the new config is loaded into the
                        // running session and the main form is rebuilt, but the layout change
                        // waits until the next start.
                        Globals.LoadConfig();
                        _Form.InitForm();
                    }
                }
                else
                {
                    // On this path, config is reloaded and the main form re-initialised before the
                    // splash closes, so the success message appears only after the new settings
                    // are active.
                    Globals.LoadConfig();
                    _Form.InitForm();
                    SplashScreenManager.CloseForm();
                    new frmOK(Lang.update_config_success, "").ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any failure closes the splash, logs the full message chain to both the file log
                // and the message service, and shows it to the user; settings written before the
                // exception stay written.
                SplashScreenManager.CloseForm();
                WriteLog("Owner/frmConfigMain", "Save:1006", ex.ToAllMessages());
                _messageService.WriteLogError("StoreSetting", "Save", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
            sbtnSave.Enabled = sbtnClose.Enabled = true;
            StartWinService();
        }
        /// <summary>
        /// Compares against Process.ProcessName, which has no ".exe" suffix, so the input is
        /// lower-cased, trimmed and stripped of ".exe"; " Foo.EXE " becomes "foo". Only the first
        /// matching process is killed, and the method then returns true; it returns false when
        /// nothing matches.
        /// </summary>
        private bool KillProcByName(string strProcname)
        {
            bool flg = false;
            string sName = strProcname.ToLower().Trim().Replace(".exe", string.Empty);
            foreach (Process p in System.Diagnostics.Process.GetProcesses())
            {
                if (p.ProcessName.ToLower() == sName)
                {
                    p.Kill();
                    flg = true;
                    break;
                }
            }
            return flg;
        }
        /// <summary>
        /// Terminates a running instance of the companion Windows service executable, trying three
        /// name forms. Any error, for example when the process cannot be killed, is swallowed so
        /// the save flow is never interrupted.
        /// </summary>
        private void StartWinService()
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
        private void sbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void sbtnTechnician_Click(object sender, EventArgs e)
        {
            LanviRix.Forms.Modules.Employees.frmList f = new LanviRix.Forms.Modules.Employees.frmList();
            f.ShowDialog();
        }
        /// <summary>
        /// The config is reloaded after the database dialog closes, so changes made there show up
        /// in this form.
        /// </summary>
        private void sbtnSetupDatabase_Click(object sender, EventArgs e)
        {
            frmDatabase f = new frmDatabase();
            f.ShowDialog();
            LoadConfig();
        }
        /// <summary>
        /// Sets the drawer device to the "None" sentinel and disables the cash-code combo;
        /// sbtnDrawerEnable_Click reverses both.
        /// </summary>
        private void sbtnTestOpenDrawer_Click(object sender, EventArgs e)
        {
            txtCasdDrawerDevice.Text = "None";
            cboCodeControlsCash.Enabled = false;
        }
        private void sbtnExpense_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Closes the numeric pad if it is open, so that only one keyboard form is shown at a time,
        /// then writes the full keyboard's result back into the sender.
        /// </summary>
        public void popupKBFull(object sender, EventArgs e)
        {
            this.IsCloseForm("frmNumPad");
            var txtName = (Control)sender;
            txtName.Text = KeyboardText(txtName, txtName.Text);
        }
        /// <summary>
        /// The control's Tag is passed to the number pad as a string. An empty result is treated as
        /// cancel, and the previous text is restored.
        /// </summary>
        public void popupKBNumPad(object sender, EventArgs e)
        {
            this.IsCloseForm("frmKeyBoard");
            var txtNumpad = (Control)sender;
            string sText = txtNumpad.Text;
            txtNumpad.Text = KeyboardNumber(txtNumpad.Tag.GetString(), "");
            if (txtNumpad.Text.IsEmpty())
            {
                txtNumpad.Text = sText;
            }
            txtNumpad.Focus();
        }
        /// <summary>
        /// For the service-fee box the suggestion buttons are hidden, so only a typed value can be
        /// entered. On OK the text gets two decimals and a percent sign, for example 7.25 becomes
        /// "7.25%", which is the form the save routine strips back to a number.
        /// </summary>
        public void popupKBTax(object sender, EventArgs e)
        {
            var txtSender = (Control)sender;
            frmPercent frm = new frmPercent();

            if (txtSender.Name == "txtFeeServicePercent")
            {
                foreach (Control c in frm.pnlButtonSugest.Controls)
                {
                    c.Visible = false;
                }
            }

            frm.ShowDialog();
            if (frm._IsOK)
            {
                txtSender.Text = string.Format("{0:0.00}%", frm._Value);
                txtSender.Focus();
            }
        }
        /// <summary>
        /// On OK the text is formatted with a thousands separator, so 1234.5 becomes "1,234.50%";
        /// on cancel the text is left unchanged.
        /// </summary>
        public void popupKBPercent(object sender, EventArgs e)
        {
            frmPercent frm = new frmPercent();
            frm.ShowDialog();
            if (frm._IsOK)
            {
                var txtSender = (Control)sender;
                txtSender.Text = string.Format("{0:#,##0.00}%", frm._Value);
            }
        }
        /// <summary>
        /// On OK the text is formatted as currency text, so 1234.5 becomes "$1,234.50".
        /// </summary>
        public void popupKBPrice(object sender, EventArgs e)
        {
            frmMoney f = new frmMoney();
            f._Title = "Enter $";
            f.ShowDialog();
            if (f._IsOK)
            {
                var txtSender = (Control)sender;
                txtSender.Text = string.Format("${0:#,##0.00}", f._Value);
            }
        }
        /// <summary>
        /// The printer named in the box is made the system default before the dialog opens. The
        /// dialog starts on that printer, and choosing OK replaces the box text with the selected
        /// printer.
        /// </summary>
        private void sbtnSetPrintReceipt_Click(object sender, EventArgs e)
        {
            myPrinters.SetDefaultPrinter(txtPrinterReceipt.Text);

            PrintDialog dialog = new PrintDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txtPrinterReceipt.Text = dialog.PrinterSettings.PrinterName; //the printer user selected
            }
        }
        private void sbtnSetPrintReport_Click(object sender, EventArgs e)
        {
            myPrinters.SetDefaultPrinter(txtPrinterReport.Text);

            PrintDialog dialog = new PrintDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txtPrinterReport.Text = dialog.PrinterSettings.PrinterName; //the printer user selected
            }
        }


        private void sbtnGiftCode_Click(object sender, EventArgs e)
        {
            LanviRix.Forms.Modules.GiftCards.frmList f = new LanviRix.Forms.Modules.GiftCards.frmList();
            f.ShowDialog();
        }

        private void sbtnChangeStore_Click(object sender, EventArgs e)
        {
            frmStoreInformation f = new frmStoreInformation();
            f.ShowDialog();
        }

        private void sbtnPrinterJobs_Click(object sender, EventArgs e)
        {
            frmPrinterStatusJob f = new frmPrinterStatusJob();
            f.ShowDialog();
        }

        /// <summary>
        /// "None" is the sentinel for no receipt printer; it is saved as is into PrinterReceipt on
        /// the next save.
        /// </summary>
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
            LanviRix.Forms.Modules.SalesItem.frmList form = new LanviRix.Forms.Modules.SalesItem.frmList();
            form.ShowDialog();
        }

        private void sbtnProduct_Click(object sender, EventArgs e)
        {
            frmProduct form = new frmProduct();
            form.ShowDialog();
        }

        /// <summary>
        /// Releases the DB context (errors ignored), starts the updater executable on a separate
        /// thread and exits the application right away.
        /// </summary>
        private void sbtnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                _Di.ConfigService.DisposeDBContext();
            }
            catch
            {
            }
            Thread t = new Thread(() =>
            {
                string path = DirFile.GetRootPath(Globals.UpdateName);
                var p = new Process
                {
                    StartInfo = new ProcessStartInfo(path)
                };
                p.Start();             
            });

            t.Start();
            Application.Exit();
        }

        /// <summary>
        /// Each weekday checkbox enables or disables both of that day's time editors. The save
        /// routine still reads the editors while they are disabled.
        /// </summary>
        private void chkOpenMon_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Each button is enabled only when its feature key is in the license function list. Both
        /// the email config and template buttons depend on the same "customer_sendmail" key.
        /// </summary>
        private void DisableFunction()
        {
            sbtnGiftCode.Enabled = Globals.LisenceRoleFunction.Contains("giftcard");
            sbtnUpdate.Enabled = Globals.LisenceRoleFunction.Contains("update");
            sbtnConfigEmail.Enabled = Globals.LisenceRoleFunction.Contains("customer_sendmail");
            sbtnTemplate.Enabled = Globals.LisenceRoleFunction.Contains("customer_sendmail");
        }
    }
}
