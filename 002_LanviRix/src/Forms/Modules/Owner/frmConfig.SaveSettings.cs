/*
 * Saves the store settings screen in one pass. Each control's value is handed to ExecStore under a
 * fixed text key, and the matching field on Globals is updated so the running app uses the new
 * value at once. Machine-level settings go elsewhere: printers, drawer, payment methods and skin
 * are written to the serialized dbConfig file, and auto-start goes to the current user's registry.
 * Queued procedure calls in procedues are then sent in one batch. Last, the config is reloaded and
 * the form rebuilt, or the app restarts if the main screen layout changed, and a loader splash
 * covers the whole run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Helpers;
using LanviRix.Localization;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraSplashScreen;
using Microsoft.Win32;
using Tai;
using Tai.Core;
using Tai.Core.Domain;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Configs;
using Tai.Core.Domain.Employees;
using Tai.Core.Utilities;
using Tai.Data.Models;
using Tai.Repositories;
using Tai.Repositories.Configs;
using Tai.Repositories.Employees;
using Tai.Services;
using Tai.Services.Configs;
using Tai.Services.Employees;
using Convert = Tai.ConversionExtensions;

namespace LanviRix.Forms.Modules.Owner {
    public partial class frmConfig : frmBaseSmall {
        /// <summary>
        /// Shows the loader splash before any work. Every path below closes it before showing a
        /// dialog, so the splash never covers a modal window. The save and close buttons are
        /// re-enabled at the end whether the save succeeded or failed.
        /// </summary>
        private async void backgroundWorker_DoWork() {
            SplashScreenManager.ShowForm(this, typeof (LoaderScreen), true, true, false);
            try {
                // The main screen value is captured before the radios below overwrite
                // Globals.ScreenMain_Display. The comparison near the end relies on it to decide
                // between a restart and an in-place reload.
                var screenOld = Globals.ScreenMain_Display;
                var skinOld = Globals.dbConfig.SkinName;
                // Exactly one of the main screen radios is expected to be checked. If none is,
                // nothing is stored for "mainscreen" and Globals keeps the layout already in use.
                if (radMain1.Checked) {
                    ExecStore("mainscreen", "main1");
                    Globals.ScreenMain_Display = "main1";
                } else if (radMain2.Checked) {
                    ExecStore("mainscreen", "main2");
                    Globals.ScreenMain_Display = "main2";
                } else if (radMain3.Checked) {
                    ExecStore("mainscreen", "main3");
                    Globals.ScreenMain_Display = "main3";
                } else if (radMain4.Checked) {
                    ExecStore("mainscreen", "main4");
                    Globals.ScreenMain_Display = "main4";
                } else if (radMain5.Checked) {
                    ExecStore("mainscreen", "main5");
                    Globals.ScreenMain_Display = "main5";
                }
                // Check boxes are stored as the literal strings "true" or "false", not as bool
                // values, so every flag in the store uses the same text form.
                ExecStore("main_required_password", chkMainRequiredPassword.Checked ? "true" : "false");
                ExecStore("main_only_clock_in", chkMainOnlyClockIn.Checked ? "true" : "false");
                ExecStore("payment_credit_last_4_cc", chkCreditLast4CC.Checked ? "true" : "false");
                ExecStore("payment_check_number", chkCheckNumber.Checked ? "true" : "false");
                // Grid sizes and timer values are stored as typed, without parsing. The in-memory
                // copies further down go through Convert.ToInt instead, so the stored text and the
                // Globals number can differ when the text is not a plain integer.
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
                ExecStore("disable_print_hold", chkDisablePrintHold.Checked ? "true" : "false");
                ExecStore("print_hold_alway", chkPrintHolderAlway.Checked ? "true" : "false");
                ExecStore("print_hold_show_tip_line", chkShowTipLine.Checked ? "true" : "false");
                ExecStore("hour_per_a_day", txtHourPerDay.Text);
                ExecStore("display_total_money_employee", chkDisplayTotalMoney.Checked ? "true" : "false");
                ExecStore("ticket_sell_product_default", chkTicketSellProduct.Checked ? "true" : "false");
                ExecStore("ticket_sell_out_of_stock", chkTicketSoldOut.Checked ? "true" : "false");
                ExecStore("refund_on_owner", chkRefundOnOwner.Checked ? "true" : "false");
                // The stored owner password passes through EncryptBase64. Globals.OwnerPassword,
                // set further down, keeps the text exactly as entered.
                ExecStore("owner_password", txtOwnerPassword.Text.EncryptBase64());
                ExecStore("enable_printer_receipt_customer", chkEnablePrintCustomer.Checked ? "true" : "false");
                ExecStore("enable_printer_receipt_owner", chkEnablePrintOwner.Checked ? "true" : "false");
                ExecStore("enable_printer_receipt_employee", chkEnablePrintEmployee.Checked ? "true" : "false");
                ExecStore("required_login", chkRequiredLogin.Checked ? "true" : "false");
                ExecStore("auto_startup_software", chkAutoStartup.Checked ? "true" : "false");
                ExecStore("disable_keyboard", chkDisableKeyboard.Checked ? "true" : "false");
                ExecStore("discount_required_password", chkDiscountPassword.Checked ? "true" : "false");
                ExecStore("allow_duplicate_phone", chkDuplicate.Checked ? "true" : "false");
                ExecStore("reward_enable", chkReward.Checked ? "true" : "false");
                // Money and point fields are parsed by Convert.ToDecimal with 0 as its second
                // argument, then formatted with two decimals. For example, "12.5" is stored as
                // "12.50".
                ExecStore("reward_money", $"{Convert.ToDecimal(txtRewardMoney.Text, 0):0.00}");
                ExecStore("reward_point", $"{Convert.ToDecimal(txtRewardPoint.Text, 0):0.00}");
                ExecStore("reward_cash_back_bonus", chkRewardCashBack.Checked ? "true" : "false");
                ExecStore("reward_refferal_point", $"{Convert.ToDecimal(txtRewardRefferal.Text, 0):0.00}");
                ExecStore("reward_discount_enable", chkRewardDiscount.Checked ? "true" : "false");
                ExecStore("reward_discount_type", chkRewardDiscountType.Checked ? "true" : "false");
                ExecStore("reward_discount_money", $"{Convert.ToDecimal(txtRewardDiscountMoney.Text, 0):0.00}");
                ExecStore("reward_discount_point", $"{Convert.ToDecimal(txtRewardDiscountPoint.Text, 0):0.00}");
                ExecStore("reward_discount_vip_point", $"{Convert.ToDecimal(txtRewardDiscountVIPPoint.Text, 0):0.00}");
                ExecStore("reward_visit_enable", chkVisit.Checked ? "true" : "false");
                ExecStore("reward_visit_count", $"{Convert.ToDecimal(txtRewardVisit.Text, 0):0.00}");
                ExecStore("reward_visit_point", $"{Convert.ToDecimal(txtVisitPoint.Text, 0):0.00}");
                ExecStore("reward_visit_min_amount", $"{Convert.ToDecimal(txtVisitMin.Text, 0):0.00}");
                ExecStore("reward_giftcard_enable", chkRewardGiftCard.Checked ? "true" : "false");
                ExecStore("reward_product_enable", chkRewardProduct.Checked ? "true" : "false");
                // The percent sign is removed before parsing, so "8.25%" is stored as "8.25".
                // Globals.ProductTax later receives the same number divided by 100.
                ExecStore("product_tax", $"{Convert.ToDecimal(txtProductTax.Text.Replace("%", ""), 0):0.00}");
                ExecStore("virtual_price", $"{Convert.ToDecimal(txtPriceVirtual.Text, 0):0.00}");
                ExecStore("order_min_amount", $"{Convert.ToDecimal(txtOrderMin.Text, 0):0.00}");
                // Times are stored in 24-hour HH:mm:ss form, so 2:30 PM is written as "14:30:00".
                ExecStore("time_logout", $"{timeLogOut.Time:HH:mm:ss}");
                ExecStore("time_app_close", $"{timeAppClose.Time:HH:mm:ss}");
                ExecStore("time_enable_mon", chkOpenMon.Checked ? "true" : "false");
                ExecStore("time_open_mon", $"{timeOpenMon.Time:HH:mm:ss}");
                ExecStore("time_close_mon", $"{timeCloseMon.Time:HH:mm:ss}");
                ExecStore("time_enable_tue", chkOpenTue.Checked ? "true" : "false");
                ExecStore("time_open_tue", $"{timeOpenTue.Time:HH:mm:ss}");
                ExecStore("time_close_tue", $"{timeCloseTue.Time:HH:mm:ss}");
                ExecStore("time_enable_wed", chkOpenWed.Checked ? "true" : "false");
                ExecStore("time_open_wed", $"{timeOpenWed.Time:HH:mm:ss}");
                ExecStore("time_close_wed", $"{timeCloseWed.Time:HH:mm:ss}");
                ExecStore("time_enable_thur", chkOpenThur.Checked ? "true" : "false");
                ExecStore("time_open_thur", $"{timeOpenThur.Time:HH:mm:ss}");
                ExecStore("time_close_thur", $"{timeCloseThur.Time:HH:mm:ss}");
                ExecStore("time_enable_fri", chkOpenFri.Checked ? "true" : "false");
                ExecStore("time_open_fri", $"{timeOpenFri.Time:HH:mm:ss}");
                ExecStore("time_close_fri", $"{timeCloseFri.Time:HH:mm:ss}");
                ExecStore("time_enable_sat", chkOpenSat.Checked ? "true" : "false");
                ExecStore("time_open_sat", $"{timeOpenSat.Time:HH:mm:ss}");
                ExecStore("time_close_sat", $"{timeCloseSat.Time:HH:mm:ss}");
                ExecStore("time_enable_sun", chkOpenSun.Checked ? "true" : "false");
                ExecStore("time_open_sun", $"{timeOpenSun.Time:HH:mm:ss}");
                ExecStore("time_close_sun", $"{timeCloseSun.Time:HH:mm:ss}");
                // The selected item's text is stored as the payroll week start. The same text is
                // read again near the end to set the culture's first day of the week.
                ExecStore("technician_payroll_week_start", cboWeekStart.SelectedItem.GetString());
                ExecStore("web_url_api", mmeUrlAPI.Text);
                // The auto-start flag is set in memory before the registry step, and that step
                // reads it back from Globals.AutoStart.
                Globals.AutoStart = chkAutoStartup.Checked;
                try {
                    // Opens the current user's startup key for writing. When auto-start is on, the
                    // executable path is written under Globals.StartupValue; when it is off, that
                    // value is deleted. Any exception from this block is swallowed, so a registry
                    // problem never stops the rest of the save.
                    var key = Registry.CurrentUser.OpenSubKey(Globals.StartupKey, true);
                    if (Globals.AutoStart) {
                        key.SetValue(Globals.StartupValue, Application.ExecutablePath.ToString());
                    } else {
                        key?.DeleteValue(Globals.StartupValue);
                    }
                    key.Close();
                } catch {
                }
                // Builds the list of role IDs that require a pass code from the rows selected in
                // gridView2. The ID is taken from the first column of each row.
                var roleIDs = new List<string>();
                for (var i = 0; i < gridView2.SelectedRowsCount; i++) {
                    // Only selected handles of zero or more are read. DevExpress grids use
                    // negative handles for group rows, and those carry no role ID.
                    if (gridView2.GetSelectedRows()[i] >= 0) {
                        var rowIndex = gridView2.GetSelectedRows()[i];
                        roleIDs.Add(gridView2.GetRowCellValue(rowIndex, gridView2.Columns[0]).GetString());
                    }
                }
                // The IDs are stored comma-joined, for example "1,3", and the same list object
                // becomes Globals.RolesPassCode.
                ExecStore("permission_pass_code", string.Join(",", roleIDs));
                Globals.RolesPassCode = roleIDs;
                // The technician name display, payroll period, discount type and keyboard groups
                // all follow the same pattern as the main screen. The key is written only when one
                // of the radios is checked; otherwise both the store and Globals keep their old
                // value.
                if (radTechNameBirth.Checked) {
                    ExecStore("technician", "fullname");
                    Globals.Technician_Display = "fullname";
                } else if (radTechName.Checked) {
                    ExecStore("technician", "name");
                    Globals.Technician_Display = "name";
                } else if (radTechBirth.Checked) {
                    ExecStore("technician", "birth");
                    Globals.Technician_Display = "birth";
                }
                if (radPayrollWeek.Checked) {
                    ExecStore("technician_payroll", "week");
                    Globals.Technician_Payroll = "week";
                } else if (radPayrollBiWeek.Checked) {
                    ExecStore("technician_payroll", "biweek");
                    Globals.Technician_Payroll = "biweek";
                } else if (radPayrollSemiMonth.Checked) {
                    ExecStore("technician_payroll", "semimonth");
                    Globals.Technician_Payroll = "semimonth";
                } else if (radPayrollMonth.Checked) {
                    ExecStore("technician_payroll", "month");
                    Globals.Technician_Payroll = "month";
                }
                if (radDiscountNone.Checked) {
                    ExecStore("discount_type", "none");
                    Globals.DiscountType = "none";
                } else if (radDiscountOwner.Checked) {
                    ExecStore("discount_type", "owner");
                    Globals.DiscountType = "owner";
                } else if (radDiscountOwnerTech.Checked) {
                    ExecStore("discount_type", "owner_technician");
                    Globals.DiscountType = "owner_technician";
                } else if (radDiscountTech.Checked) {
                    ExecStore("discount_type", "technician");
                    Globals.DiscountType = "technician";
                }
                if (radKeyboardNumber.Checked) {
                    ExecStore("keyboard", "keyboard_full");
                    Globals.Keyboard = "keyboard_full";
                } else if (radKeyboard.Checked) {
                    ExecStore("keyboard", "keyboard");
                    Globals.Keyboard = "keyboard";
                }
                // Unlike the radio groups, a check box always produces a value, so
                // "sort_turn_by_default" is written on every save.
                if (chkSortByDefault.Checked) {
                    ExecStore("sort_turn_by_default", "true");
                    Globals.TechnicianTurnSortDefault = true;
                } else {
                    ExecStore("sort_turn_by_default", "false");
                    Globals.TechnicianTurnSortDefault = false;
                }
                if (radTurnDefault.Checked) {
                    ExecStore("sort_turn_employee", "default");
                    Globals.SortTurn = "default";
                } else if (radTurnMoney.Checked) {
                    ExecStore("sort_turn_employee", "money");
                    Globals.SortTurn = "money";
                } else if (radTurnComplete.Checked) {
                    ExecStore("sort_turn_employee", "complete");
                    Globals.SortTurn = "complete";
                }
                if (chkCheckOutAppointment.Checked) {
                    ExecStore("checkout_appointment_complete", "true");
                    Globals.CheckOutAppointmentComplete = true;
                } else {
                    ExecStore("checkout_appointment_complete", "false");
                    Globals.CheckOutAppointmentComplete = false;
                }
                // The turn request setting always gets a value. When neither request radio is
                // checked it falls back to "0" in both the store and Globals.
                if (radTurnRequest.Checked) {
                    ExecStore("sort_turn_request_employee", "1");
                    Globals.TurnRequest = 1;
                } else if (radTurnRequest12.Checked) {
                    ExecStore("sort_turn_request_employee", "2");
                    Globals.TurnRequest = 2;
                } else {
                    ExecStore("sort_turn_request_employee", "0");
                    Globals.TurnRequest = 0;
                }
                // Money-based turn sorting overrides the request setting in memory only. If
                // "money" is chosen with the first request radio checked, "1" is stored but
                // Globals.TurnRequest ends up 0.
                if (Globals.SortTurn == "money") Globals.TurnRequest = 0;
                // The same text is parsed twice, once for the store and once for Globals. For
                // example, "5" gives "5.00" in the store and 5 in memory.
                ExecStore("sort_turn_start_minimum_dollar", $"{Convert.ToDecimal(txtMinimumTurnStart.Text, 0):0.00}");
                Globals.TurnStartMinimum = Convert.ToDecimal(txtMinimumTurnStart.Text, 0);
                ExecStore("technician_turn_min", $"{Convert.ToDecimal(txtTechTurnMin.Text, 0):0.00}");
                Globals.TechnicianTurnMin = Convert.ToDecimal(txtTechTurnMin.Text, 0);
                // Turn counting is per ticket (1) or per service (2). If neither box is checked,
                // no key is written and Globals.TechnicianTurnPer is left unchanged.
                if (chkTechTurnTicket.Checked) {
                    ExecStore("technician_turn_per", "1");
                    Globals.TechnicianTurnPer = 1;
                } else if (chkTechTurnService.Checked) {
                    ExecStore("technician_turn_per", "2");
                    Globals.TechnicianTurnPer = 2;
                }
                ExecStore("technician_turn_round", chkRoundTurn.Checked ? "true" : "false");
                Globals.RoundTurn = chkRoundTurn.Checked;
                ExecStore("technician_turn_per_appointment", chkTurnForAppointment.Checked ? "true" : "false");
                Globals.TechnicianTurnPerAppointment = chkTurnForAppointment.Checked;
                ExecStore("technician_turn_per_appointment_dollar",
                    $"{Convert.ToDecimal(txtTurnForAppointment.Text, 0):0.00}");
                Globals.TechnicianTurnPerAppointmentDollar = Convert.ToDecimal(txtTurnForAppointment.Text, 0);
                ExecStore("signin_checkout", chkSignInCheckout.Checked ? "true" : "false");
                ExecStore("signin_start_working", chkSignInStart.Checked ? "true" : "false");
                Globals.SignInCheckOut = chkSignInCheckout.Checked;
                Globals.SignInStart = chkSignInStart.Checked;
                // The complete action is stored as "backtomain" or "next". In memory it is kept
                // only as the bool Globals.BackToMain.
                if (chkCompleteBackToMain.Checked) {
                    ExecStore("complete_action", "backtomain");
                    Globals.BackToMain = true;
                } else {
                    ExecStore("complete_action", "next");
                    Globals.BackToMain = false;
                }
                // The default appointment tab is stored as an index: 0 for calendar, 1 for waiting
                // list, 2 for turn technician. With none checked, nothing is written.
                if (chkTabCalendar.Checked) {
                    ExecStore("appointment_tab_show_default", "0");
                    Globals.TabAppointmentDefault = 0;
                } else if (chkTabWaitingList.Checked) {
                    ExecStore("appointment_tab_show_default", "1");
                    Globals.TabAppointmentDefault = 1;
                } else if (chkTabTurnTechnician.Checked) {
                    ExecStore("appointment_tab_show_default", "2");
                    Globals.TabAppointmentDefault = 2;
                }
                ExecStore("appointment_show_note_customer", chkShowNoteForCustomer.Checked ? "true" : "false");
                Globals.ShowNoteCustomer = chkShowNoteForCustomer.Checked;
                ExecStore("quicksignin_no_service", chkSignInNoService.Checked ? "true" : "false");
                Globals.QuickSignInNoService = chkSignInNoService.Checked;
                ExecStore("quicksignin_no_technician", chkSignInNoTechnician.Checked ? "true" : "false");
                Globals.QuickSignInNoEmployee = chkSignInNoTechnician.Checked;
                ExecStore("quicksignin_no_checkpoint", chkSignInCheckPoint.Checked ? "true" : "false");
                Globals.QuickSignInCheckPoint = chkSignInCheckPoint.Checked;
                ExecStore("quicksignin_no_checkin", chkSignInCheckIn.Checked ? "true" : "false");
                Globals.QuickSignInCheckIn = chkSignInCheckIn.Checked;
                // Anything pending in procedues is sent in a single ExecuteProcedueList call. The
                // list is then replaced with a new empty one, so a later save does not resend the
                // same entries.
                if (procedues.Any()) {
                    _Di._configService.ExecuteProcedueList(procedues);
                    procedues = new List<StoreProcedueExecModel>();
                }
                // After the batch, writes or updates the "data_change_config" entry for every site
                // and language. Its content is Tai.Services.Globals.GuidCpuValue; note this is the
                // services Globals, not the form's Globals.
                _Di._configService.InsertOrUpdate(new Config {
                    Key = "data_change_config",
                    Site = "all",
                    Lang = "all",
                    Content = Tai.Services.Globals.GuidCpuValue
                });
                // The system employee is updated only when a positive SystemID is set. Both
                // FullName and FirstName receive the system name text, and the updated entity
                // replaces Globals.System.
                if (Globals.SystemID > 0) {
                    var system = _Di._employeeService.Find(Globals.SystemID);
                    system.FullName = txtSystemName.Text;
                    system.FirstName = txtSystemName.Text;
                    _Di._employeeService.Update(system);
                    Globals.System = system;
                }
                // Payment methods are collected in a fixed order: check, gift, credit, cash.
                // Checking cash and check therefore always gives "check|cash". With none checked,
                // the result is an empty string.
                var valuePayment = new List<string>();
                if (chkPaymentCheck.Checked) valuePayment.Add("check");
                if (chkPaymentGift.Checked) valuePayment.Add("gift");
                if (chkPaymentCredit.Checked) valuePayment.Add("credit");
                if (chkPaymentCash.Checked) valuePayment.Add("cash");

                // These values live in dbConfig, which is written to the file at
                // Globals.currentFilePath rather than through ExecStore. That makes them
                // per-machine rather than shared.
                Globals.dbConfig.PrinterReceipt = txtPrinterReceipt.Text;
                // The form shows "disable" check boxes, but the file stores "enable" strings, so a
                // checked disable box becomes "false".
                Globals.dbConfig.PrinterReceiptEnable = chkRecriptDisable.Checked ? "false" : "true";
                Globals.dbConfig.PrinterReceiptDrawCash = cboCodeControlsCash.SelectedItem.GetString();
                Globals.dbConfig.PrinterReport = txtPrinterReport.Text;
                Globals.dbConfig.PrinterReportEnable = chkReportDisable.Checked ? "false" : "true";
                Globals.dbConfig.Drawer = txtCasdDrawerDevice.Text;
                Globals.dbConfig.Payment = string.Join("|", valuePayment);
                Globals.dbConfig.MainScreen = Globals.ScreenMain_Display;
                // The skin name in the file is replaced here, before the look-and-feel check near
                // the end compares it with the active skin.
                Globals.dbConfig.SkinName = cboSkinName.EditValue.GetString();
                // The file is serialized only after every dbConfig field above is set. Moving this
                // call earlier would persist old values.
                FileSerializer.Serialize(Globals.currentFilePath, Globals.dbConfig);

                Globals.PaymentMethod = string.Join("|", valuePayment);
                _Di._messageService.WriteLog(Globals.IsOwner ? "Owner" : Globals.IsEmployeeLogin.FullName,
                    "Update store setting");
                // The payroll week start sets FirstDayOfWeek on Globals.Culture. An empty
                // selection, or a value that is not an English day name, leaves the first day
                // unchanged.
                Globals.Technician_Payroll_WeekStart = cboWeekStart.SelectedItem.GetString();
                if (Globals.Technician_Payroll_WeekStart.HasValue())
                    switch (Globals.Technician_Payroll_WeekStart) {
                        case "Monday":
                            Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Monday;
                            break;
                        case "Tuesday":
                            Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Tuesday;
                            break;
                        case "Wednesday":
                            Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Wednesday;
                            break;
                        case "Thursday":
                            Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Thursday;
                            break;
                        case "Friday":
                            Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Friday;
                            break;
                        case "Saturday":
                            Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Saturday;
                            break;
                        case "Sunday":
                            Globals.Culture.DateTimeFormat.FirstDayOfWeek = DayOfWeek.Sunday;
                            break;
                    }
                // Whatever culture is active, numbers always use en-US formatting. The adjusted
                // culture is then applied only to the current thread, for both formatting and UI
                // resources.
                var clone = new System.Globalization.CultureInfo("en-US");
                Globals.Culture.NumberFormat = clone.NumberFormat;
                System.Threading.Thread.CurrentThread.CurrentCulture = Globals.Culture;
                System.Threading.Thread.CurrentThread.CurrentUICulture = Globals.Culture;

                // From here down, Globals receives the same control values already sent to the
                // store, so the running app matches what was saved without re-reading it. Grid and
                // timer sizes are parsed with Convert.ToInt, passing 0 as the second argument.
                Globals.ScreenMain_Required_Password = chkMainRequiredPassword.Checked;
                Globals.ScreenMain_Only_Clock_In = chkMainOnlyClockIn.Checked;
                Globals.PaymentCreditLast4CC = chkCreditLast4CC.Checked;
                Globals.ScreenMain_Employee_Column = Convert.ToInt(txtTechCol.Text, 0);
                Globals.ScreenMain_Employee_Row = Convert.ToInt(txtTechRow.Text, 0);
                Globals.Grid_SaleItem_Column = Convert.ToInt(txtGridSaleItemCol.Text, 0);
                Globals.Grid_SaleItem_Row = Convert.ToInt(txtGridSaleItemRow.Text, 0);
                Globals.Grid_Category_Column = Convert.ToInt(txtGridCatCol.Text, 0);
                Globals.Grid_Category_Row = Convert.ToInt(txtGridCatRow.Text, 0);
                Globals.CashDrawerDevice = txtCasdDrawerDevice.Text;
                Globals.TimeZoneID = timeZoneID.TimeZoneId;
                Globals.Timer_Refresh_ScreenMain = Convert.ToInt(txtTimerRefreshMain.Text, 0);
                Globals.Timer_Refresh_ScreenAppointment = Convert.ToInt(txtTimerRefreshAppointment.Text, 0);
                // The colour editor text goes through GetColor with an empty second argument to
                // produce the colour used for each technician state.
                Globals.ForeColorAvailable = GetColor(colorAvailable.Text, "");
                Globals.ForeColorWorking = GetColor(colorWorking.Text, "");
                Globals.ForeColorTurnOff = GetColor(colorOff.Text, "");
                Globals.OwnerPassword = txtOwnerPassword.Text;
                Globals.PrinterReceipt = txtPrinterReceipt.Text;
                Globals.PrinterReceiptEnable = !chkRecriptDisable.Checked;
                Globals.PrinterReport = txtPrinterReport.Text;
                Globals.PrinterReportEnable = !chkReportDisable.Checked;
                Globals.DisablePrintHold = chkDisablePrintHold.Checked;
                Globals.PrintHoldAlway = chkPrintHolderAlway.Checked;
                Globals.PaymentCreditLast4CC = chkCreditLast4CC.Checked;
                Globals.PaymentCheckNumber = chkCheckNumber.Checked;
                Globals.TicketSellProduct = chkTicketSellProduct.Checked;
                Globals.TicketSoldOut = chkTicketSoldOut.Checked;
                Globals.RefundOnOwner = chkRefundOnOwner.Checked;
                Globals.AllowDuplicatePhone = chkDuplicate.Checked;
                Globals.RequiredLogin = chkRequiredLogin.Checked;
                Globals.DiscountRequiredPassword = chkDiscountPassword.Checked;
                Globals.RewardEnable = chkReward.Checked;
                Globals.RewardMoney = Convert.ToDecimal(txtRewardMoney.Text, 0);
                Globals.RewardPoint = Convert.ToDecimal(txtRewardPoint.Text, 0);
                Globals.RewardCashBackBonus = chkRewardCashBack.Checked;
                Globals.RewardDiscountEnable = chkRewardDiscount.Checked;
                Globals.RewardDiscountPercent = chkRewardDiscountType.Checked;
                Globals.RewardDiscountMoney = Convert.ToDecimal(txtRewardDiscountMoney.Text, 0);
                Globals.RewardDiscountPoint = Convert.ToDecimal(txtRewardDiscountPoint.Text, 0);
                Globals.RewardDiscountPointVIP = Convert.ToDecimal(txtRewardDiscountVIPPoint.Text, 0);
                Globals.VisitEnable = chkVisit.Checked;
                Globals.VisitCount = Convert.ToDecimal(txtRewardVisit.Text, 0);
                Globals.VisitPoint = Convert.ToDecimal(txtVisitPoint.Text, 0);
                Globals.VisitMinAmount = Convert.ToDecimal(txtVisitMin.Text, 0);
                Globals.RewardGiftCardEnable = chkRewardGiftCard.Checked;
                Globals.RewardProductEnable = chkRewardProduct.Checked;
                Globals.DisplayTotalMoney = chkDisplayTotalMoney.Checked;
                Globals.HourPerDay = Convert.ToInt(txtHourPerDay.Text, 0);
                Globals.VirtualPrice = Convert.ToDecimal(txtPriceVirtual.Text, 0);
                // The tax is kept as a fraction in memory: "8.25%" becomes 8.25 and then 0.0825.
                Globals.ProductTax = Convert.ToDecimal(txtProductTax.Text.Replace("%", ""), 0) / 100;
                Globals.OrderMinAmount = Convert.ToDecimal(txtOrderMin.Text, 0);
                Globals.TimeLogout = timeLogOut.Time;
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
                Globals.PrinterToCash = cboCodeControlsCash.SelectedItem.GetString();
                // A trailing slash is added to a non-empty API address, so a base ending in "api"
                // becomes "api/". An empty value stays empty.
                if (Globals.UrlAPI.HasValue() && !Globals.UrlAPI.EndsWith("/")) Globals.UrlAPI += "/";
                // Refreshes today's employee list, with true passed to GetListToday, so screens
                // read current data after the save.
                Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
                // The skin is switched only when it differs from the current default
                // look-and-feel, which avoids reapplying the same skin.
                if (Globals.dbConfig.SkinName != UserLookAndFeel.Default.SkinName) {
                    UserLookAndFeel.Default.SkinName = Globals.dbConfig.SkinName;
                }
                // A changed main screen layout needs a restart. The splash is closed first so the
                // yes/no dialog is visible.
                if (screenOld != Globals.ScreenMain_Display) {
                    SplashScreenManager.CloseForm(false);
                    var frmYN = new frmYesNo(Lang.update_config_restart, "");
                    frmYN.ShowDialog();
                    if (frmYN._IsOK) {
                        // The restart executable is resolved from Globals.ApplicationRestartName
                        // under the root path. It is launched on a separate thread while
                        // Application.Exit shuts this instance down.
                        new System.Threading.Thread(() => {
                            var pathExe = DirFile.GetRootPath(Globals.ApplicationRestartName);
                            var myProcess = new System.Diagnostics.Process();
                            myProcess.StartInfo = new System.Diagnostics.ProcessStartInfo(pathExe);
                            myProcess.Start();
                        }).Start();
                        Application.Exit();
                    } else {
                        // If the user declines the restart, the config is reloaded and the form
                        // re-initialized. The new main screen value is saved but the current
                        // layout stays until the next start.
                        Globals.LoadConfig();
                        _Form.InitForm();
                    }
                } else {
                    // When the layout is unchanged, the reload and form init run while the splash
                    // is still up. The splash closes just before the success message.
                    Globals.LoadConfig();
                    _Form.InitForm();
                    SplashScreenManager.CloseForm(false);
                    new frmOK(Lang.update_config_success, "").ShowDialog();
                }
            } catch (Exception ex) {
                // Any exception in the save closes the splash, logs to both the local log and the
                // message service with the full message chain, and shows that text to the user.
                // Settings already sent by ExecStore before the failure are not rolled back here.
                SplashScreenManager.CloseForm(false);
                WriteLog("Owner/frmConfig", "Save:1006", ex.ToAllMessages());
                _Di._messageService.WriteLogError("StoreSetting", "Save", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
            // Reached after both success and failure, so the buttons never stay disabled.
            sbtnSave.Enabled = true;
            sbtnClose.Enabled = true;
            // StartWinService is the last step on every path that reaches the end of the method.
            StartWinService();
        }
    }
}
