/*
 * Fills the owner configuration form from the values held in `Globals` and from the license
 * service, and queues config updates for saving. `LoadConfig` copies each setting into its control
 * and then sets which dependent controls are editable, so it must run after the values are in
 * place. It then calls `ToggleTurnSort` and shows server details read from a settings file. Any
 * exception logs the error, shows it in a dialog and closes the form. `ExecStore` only adds an
 * `UpdateConfig` call to the shared `procedues` list, and the Save button disables itself and
 * Close before running `backgroundWorker_DoWork`.
 */
using LanviRix.Forms.Base;
using Tai;
using System;
using System.Windows.Forms;
using Tai.Core.Domain.License;
using Tai.Core.Domain.Employees;
using System.ServiceProcess;
using Microsoft.Win32;
using Tai.Core.Utilities;
using System.Collections.Generic;
using Tai.Data.Models;
using System.Linq;
using LanviRix.Models.Entity;
using Tai.Core.Domain.Configs;
using Dapper;
using POSLink;
using POSLink.CreditCard;
using POSLink.Constant;
using POSLink.Printer;
using POSLink.Exceptions;
using POSLink.Exceptions.Base;
using System.Drawing.Printing;
using POSLink.POS;
using System.Drawing;
using Tai.Data;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.Drawing.Imaging;
using POSLink.Result;
using System.Text;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using static POSLink.Result.PrintResult;

namespace LanviRix.Forms.Modules.Owner
{
    public partial class frmConfig : frmBaseSmall
    {
        #region "Private Methods"

        public void LoadConfig()
        {
            try
            {
                // Each section first writes a log entry naming the step, so the last entry before
                // an error shows which step was reached.
                WriteLog("Config", "LoadConfig", "LicenseKey");
                // Both the textbox and `_licenseCurrent` are cleared first, so a missing config,
                // an empty key or a key the service cannot find leaves both empty.
                txtLisenceNumber.Text = "";
                _licenseCurrent = "";
                if (Globals.dbConfig != null && Globals.dbConfig.LicenseKey.HasValue())
                {
                    string licenseKey = Globals.dbConfig.LicenseKey;
                    License _licenseModel = _Di._licenseService.Find(licenseKey);
                    if (_licenseModel != null)
                    {
                        // The text shown is `Key3` passed through `DecryptBase64`, not the
                        // `LicenseKey` used for the lookup; `_licenseCurrent` keeps a copy of that
                        // same text.
                        txtLisenceNumber.Text = _licenseModel.Key3.DecryptBase64();
                        _licenseCurrent= txtLisenceNumber.Text;
                    }
                }

                WriteLog("Config", "LoadConfig", "PaymentMethod");
                lblDeviceID.Text = string.Format("DeviceID: {0}",Globals.DeviceID);
                // Each box is a substring test on one string, so several can be checked at once;
                // for example "cash,credit" checks Cash and Credit only. A null value is treated
                // as empty, which leaves all four unchecked.
                chkPaymentCheck.Checked = (Globals.PaymentMethod ?? "").Contains("check");
                chkPaymentGift.Checked = (Globals.PaymentMethod ?? "").Contains("gift");
                chkPaymentCredit.Checked = (Globals.PaymentMethod ?? "").Contains("credit");
                chkPaymentCash.Checked = (Globals.PaymentMethod ?? "").Contains("cash");
                timeZoneID.TimeZoneId = Globals.TimeZoneID;
                txtOwnerPassword.Text = Globals.OwnerPassword;
                txtSystemName.Text = (Globals.System ?? new Employee()).FullName;
                chkSignInCheckout.Checked = Globals.SignInCheckOut;
                chkSignInStart.Checked = Globals.SignInStart;
                // Start sign-in can only be edited while checkout sign-in is on.
                chkSignInStart.Enabled = chkSignInCheckout.Checked;
                chkCompleteBackToMain.Checked = Globals.BackToMain;
                // The two completion options are always set to opposite values from one flag.
                chkCompleteNext.Checked = !Globals.BackToMain;
                chkAutoStartup.Checked = Globals.AutoStart;
                chkDisableKeyboard.Checked = Globals.DisableKeyboard;

                // Each layout option is compared with the stored name exactly; if the name matches
                // none of them, every option is set unchecked.
                radMain1.Checked = (Globals.ScreenMain_Display ?? "").Equals("main1");
                radMain2.Checked = (Globals.ScreenMain_Display ?? "").Equals("main2");
                radMain3.Checked = (Globals.ScreenMain_Display ?? "").Equals("main3");
                radMain4.Checked = (Globals.ScreenMain_Display ?? "").Equals("main4");
                radMain5.Checked = (Globals.ScreenMain_Display ?? "").Equals("main5");
                chkMainRequiredPassword.Checked = Globals.ScreenMain_Required_Password;
                chkMainOnlyClockIn.Checked = Globals.ScreenMain_Only_Clock_In;
                // The clock-in-only option is editable only when the first main layout is
                // selected.
                chkMainOnlyClockIn.Enabled = radMain1.Checked;
                chkCreditLast4CC.Checked = Globals.PaymentCreditLast4CC;
                chkCheckNumber.Checked = Globals.PaymentCheckNumber;

                chkDisablePrintHold.Checked = Globals.DisablePrintHold;
                chkPrintHolderAlway.Checked = Globals.PrintHoldAlway;
                // Print-hold "always" and "ask" are set as opposites from the same flag.
                chkPrintHolderAsk.Checked = !Globals.PrintHoldAlway;
                chkShowTipLine.Checked = Globals.PrintHoldShowTipLine;
                txtTechCol.Text = Globals.ScreenMain_Employee_Column.GetString();
                txtTechRow.Text = Globals.ScreenMain_Employee_Row.GetString();

                txtGridSaleItemCol.Text = Globals.Grid_SaleItem_Column.GetString();
                txtGridSaleItemRow.Text = Globals.Grid_SaleItem_Row.GetString();

                txtGridCatCol.Text = Globals.Grid_Category_Column.GetString();
                txtGridCatRow.Text = Globals.Grid_Category_Row.GetString();

                // The technician display value is matched exactly against "fullname", "name" and
                // "birth".
                radTechNameBirth.Checked = (Globals.Technician_Display ?? "").Equals("fullname");
                radTechName.Checked = (Globals.Technician_Display ?? "").Equals("name");
                radTechBirth.Checked = (Globals.Technician_Display ?? "").Equals("birth");
                txtCasdDrawerDevice.Text = Globals.CashDrawerDevice;
                // The cash-code list is disabled only when the device text is exactly "None"; a
                // null device counts as empty and leaves it enabled.
                cboCodeControlsCash.Enabled = !(Globals.CashDrawerDevice ?? "").Equals("None");

                txtTimerRefreshMain.Text = Globals.Timer_Refresh_ScreenMain.GetString();
                txtTimerRefreshAppointment.Text = Globals.Timer_Refresh_ScreenAppointment.GetString();

                timeLogOut.Time = Globals.TimeLogout;
                timeAppClose.Time = Globals.TimeAppClose;

                chkOpenMon.Checked = Globals.MonOpen;
                timeOpenMon.Time = Globals.MonHourOpen;
                timeCloseMon.Time = Globals.MonHourClose;
                // The chained assignment sets both time pickers for the day at once, so hours can
                // only be edited on days marked open. The same pattern repeats for each day below.
                timeCloseMon.Enabled = timeOpenMon.Enabled = chkOpenMon.Checked;

                chkOpenTue.Checked = Globals.TueOpen;
                timeOpenTue.Time = Globals.TueHourOpen;
                timeCloseTue.Time = Globals.TueHourClose;
                timeCloseTue.Enabled = timeOpenTue.Enabled = chkOpenTue.Checked;

                chkOpenWed.Checked = Globals.WedOpen;
                timeOpenWed.Time = Globals.WedHourOpen;
                timeCloseWed.Time = Globals.WedHourClose;
                timeCloseWed.Enabled = timeOpenWed.Enabled = chkOpenWed.Checked;

                chkOpenThur.Checked = Globals.ThurOpen;
                timeOpenThur.Time = Globals.ThurHourOpen;
                timeCloseThur.Time = Globals.ThurHourClose;
                timeCloseThur.Enabled = timeOpenThur.Enabled = chkOpenThur.Checked;

                chkOpenFri.Checked = Globals.FriOpen;
                timeOpenFri.Time = Globals.FriHourOpen;
                timeCloseFri.Time = Globals.FriHourClose;
                timeCloseFri.Enabled = timeOpenFri.Enabled = chkOpenFri.Checked;

                chkOpenSat.Checked = Globals.SatOpen;
                timeOpenSat.Time = Globals.SatHourOpen;
                timeCloseSat.Time = Globals.SatHourClose;
                timeCloseSat.Enabled = timeOpenSat.Enabled = chkOpenSat.Checked;

                chkOpenSun.Checked = Globals.SunOpen;
                timeOpenSun.Time = Globals.SunHourOpen;
                timeCloseSun.Time = Globals.SunHourClose;
                timeCloseSun.Enabled = timeOpenSun.Enabled = chkOpenSun.Checked;

                // `GetString()` is applied before each comparison; any value not listed here
                // leaves every discount option unchecked.
                radDiscountNone.Checked = Globals.DiscountType.GetString().Equals("none");
                radDiscountOwner.Checked = Globals.DiscountType.GetString().Equals("owner");
                radDiscountOwnerTech.Checked = Globals.DiscountType.GetString().Equals("owner_technician");
                radDiscountTech.Checked = Globals.DiscountType.GetString().Equals("technician");

                radPayrollWeek.Checked = Globals.Technician_Payroll.GetString().Equals("week");
                radPayrollBiWeek.Checked = Globals.Technician_Payroll.GetString().Equals("biweek");
                radPayrollSemiMonth.Checked = Globals.Technician_Payroll.GetString().Equals("semimonth");
                radPayrollMonth.Checked = Globals.Technician_Payroll.GetString().Equals("month");

                radTurnDefault.Checked = Globals.SortTurn.GetString().Equals("default");
                radTurnMoney.Checked = Globals.SortTurn.GetString().Equals("money");
                radTurnComplete.Checked = Globals.SortTurn.GetString().Equals("complete");
                chkCheckOutAppointment.Checked = Globals.CheckOutAppointmentComplete;

                // The turn-request mode is numeric: 1 selects the first option and 2 the second.
                // Any other value leaves both unchecked.
                radTurnRequest.Checked = Globals.TurnRequest.Equals(1);
                radTurnRequest12.Checked = Globals.TurnRequest.Equals(2);
                // Money values use the "$#,##0.00" pattern; for example 1234.5 is shown as
                // "$1,234.50".
                txtMinimumTurnStart.Text = $"${Globals.TurnStartMinimum:#,##0.00}";

                var weekStart = Globals.Technician_Payroll_WeekStart;
                cboWeekStart.SelectedItem = weekStart;

                chkEnablePrintCustomer.Checked = Globals.EnablePrinterReceiptCustomer;
                chkEnablePrintOwner.Checked = Globals.EnablePrinterReceiptOwner;
                chkEnablePrintEmployee.Checked = Globals.EnablePrinterReceiptEmployee;
                // The option named `radKeyboardNumber` is the one that matches "keyboard_full".
                radKeyboardNumber.Checked = Globals.Keyboard.GetString().Equals("keyboard_full");
                radKeyboard.Checked = Globals.Keyboard.GetString().Equals("keyboard");
                chkRequiredLogin.Checked = Globals.RequiredLogin;
                chkTicketSellProduct.Checked = Globals.TicketSellProduct;
                chkTicketSoldOut.Checked = Globals.TicketSoldOut;
                chkRefundOnOwner.Checked = Globals.RefundOnOwner;
                chkDuplicate.Checked = Globals.AllowDuplicatePhone;
                chkDiscountPassword.Checked = Globals.DiscountRequiredPassword;
                chkDisplayTotalMoney.Checked = Globals.DisplayTotalMoney;
                txtHourPerDay.Text = Globals.HourPerDay.GetString();
                colorAvailable.Color = Globals.ForeColorAvailable;
                colorWorking.Color = Globals.ForeColorWorking;
                colorOff.Color = Globals.ForeColorTurnOff;
                txtPrinterReceipt.Text = Globals.PrinterReceipt;
                chkRecriptDisable.Checked = !Globals.PrinterReceiptEnable;
                txtPrinterReport.Text = Globals.PrinterReport;
                chkReportDisable.Checked = !Globals.PrinterReportEnable;
                chkReward.Checked = Globals.RewardEnable;
                txtRewardMoney.Text = $"${Globals.RewardMoney:#,##0.00}";
                // Reward points are shown with the same "$" money format as the amounts around
                // them.
                txtRewardPoint.Text = $"${Globals.RewardPoint:#,##0.00}";
                chkRewardCashBack.Checked = Globals.RewardCashBackBonus;
                chkRewardDiscount.Checked = Globals.RewardDiscountEnable;
                chkRewardDiscountType.Checked = Globals.RewardDiscountPercent;
                txtRewardDiscountMoney.Text = $"${Globals.RewardDiscountMoney:#,##0.00}";
                txtRewardRefferal.Text = $"${Globals.RewardRefferPoint:#,##0.00}";
                chkRewardGiftCard.Checked = Globals.RewardGiftCardEnable;
                chkRewardProduct.Checked = Globals.RewardProductEnable;
                // The discount-type flag picks the suffix. As a percent, 15 is shown as "15.00%";
                // otherwise it is shown as "$15.00".
                if (Globals.RewardDiscountPercent)
                {
                    txtRewardDiscountPoint.Text = $"{Globals.RewardDiscountPoint:#,##0.00}%";
                    txtRewardDiscountVIPPoint.Text = $"{Globals.RewardDiscountPointVIP:#,##0.00}%";
                }
                else
                {
                    txtRewardDiscountPoint.Text = $"${Globals.RewardDiscountPoint:#,##0.00}";
                    txtRewardDiscountVIPPoint.Text = $"${Globals.RewardDiscountPointVIP:#,##0.00}";
                }
                chkVisit.Checked = Globals.VisitEnable;
                // The visit count is shown as a whole number with a thousands separator and no
                // currency sign.
                txtRewardVisit.Text = $"{Globals.VisitCount:#,##0}";
                txtVisitPoint.Text = $"${Globals.VisitPoint:#,##0.00}";
                txtPriceVirtual.Text = $"${Globals.VirtualPrice:#,##0.00}";
                // The stored tax is a fraction and is multiplied by 100 for display; for example
                // 0.0825 is shown as "8.25%".
                txtProductTax.Text = $"{Globals.ProductTax * 100:0.00}%";

                // Turn counting is numeric: 1 checks "per ticket" and 2 checks "per service".
                chkTechTurnTicket.Checked = Globals.TechnicianTurnPer.Equals(1);
                chkTechTurnService.Checked = Globals.TechnicianTurnPer.Equals(2);
                txtTechTurnMin.Text = $"${Globals.TechnicianTurnMin:#,##0.00}";
                chkSortByDefault.Checked = Globals.TechnicianTurnSortDefault;
                chkSortByPoint.Checked = !Globals.TechnicianTurnSortDefault;
                chkTurnForAppointment.Checked = Globals.TechnicianTurnPerAppointment;
                txtTurnForAppointment.Text = $"${Globals.TechnicianTurnPerAppointmentDollar:#,##0.00}";
                txtTurnForAppointment.Enabled = chkTurnForAppointment.Checked;
                // This must run after the turn options above are set, because `ToggleTurnSort`
                // reads `radTurnMoney` and `chkTurnForAppointment` to finish the enabled states.
                ToggleTurnSort(Globals.TechnicianTurnSortDefault);

                chkRoundTurn.Checked = Globals.RoundTurn;

                mmeUrlAPI.Text = Globals.UrlAPI;
                txtOrderMin.Text = $"${Globals.OrderMinAmount:#,##0.00}";
                txtVisitMin.Text = $"${Globals.VisitMinAmount:#,##0.00}";
                // Each reward group's inputs can be edited only while that group's main checkbox
                // is ticked.
                txtRewardMoney.Enabled = txtRewardPoint.Enabled = chkRewardCashBack.Enabled = chkReward.Checked;
                txtRewardDiscountPoint.Enabled = txtRewardDiscountMoney.Enabled = txtRewardDiscountVIPPoint.Enabled = chkRewardDiscountType.Enabled = chkRewardDiscount.Checked;
                txtRewardVisit.Enabled = txtVisitPoint.Enabled = txtVisitMin.Enabled = chkVisit.Checked;

                chkCheckOutAppointment.Checked = Globals.CheckOutAppointmentComplete;

                // Only values 0, 1 and 2 tick a tab; any other value leaves all three tabs as they
                // were.
                if (Globals.TabAppointmentDefault == 0)
                {
                    chkTabCalendar.Checked = true;
                }
                else if (Globals.TabAppointmentDefault == 1)
                {
                    chkTabWaitingList.Checked = true;
                }
                else if (Globals.TabAppointmentDefault == 2)
                {
                    chkTabTurnTechnician.Checked = true;
                }
                chkShowNoteForCustomer.Checked = Globals.ShowNoteCustomer;
                chkSignInNoService.Checked = Globals.QuickSignInNoService;
                chkSignInNoTechnician.Checked = Globals.QuickSignInNoEmployee;
                chkSignInCheckPoint.Checked = Globals.QuickSignInCheckPoint;
                chkSignInCheckIn.Checked = Globals.QuickSignInCheckIn;
                List<string> rolesPassCode = Globals.RolesPassCode;



                // The role grid is bound before rows are selected, because the loop reads rows
                // through `gridView2`.
                gridRole.DataSource = PermissionRole.DropDownPermission();
                if (rolesPassCode.Count > 0)
                {
                    // Rows are matched on the text of the first column; each row whose ID is in
                    // the pass-code role list is selected. An empty list skips the scan.
                    for (int i = 0; i < gridView2.DataRowCount; i++)
                    {
                        string roldID = gridView2.GetRowCellValue(i, gridView2.Columns[0]).GetString();
                        if (rolesPassCode.Contains(roldID))
                        {
                            gridView2.SelectRow(i);
                        }
                    }
                }

                // The settings file is read as text and passed through `DecryptBase64`; the result
                // is handled as a semicolon-separated connection string.
                var connectionString = DirFile.ReadFile("\\settings.txt").GetString();

                var connectionText = connectionString.DecryptBase64();
                // Doubled backslashes are reduced to one before the text is split into "key=value"
                // parts.
                var rows = connectionText.Replace("\\\\", "\\").Split(';');
                foreach (var row in rows)
                {
                    // Each part is split on '='; for "Data Source=srv", `col[1]` is "srv". Key
                    // names are found with `Contains`, and the first branch that matches wins.
                    var col = row.Split('=');
                    if (row.Contains("Data Source"))
                    {
                        // The server line replaces the label text and the other lines are
                        // appended, so the label starts fresh on each load when the server part
                        // comes first.
                        lblConnectionString.Text = "Server Name: " + col[1] + "\n";
                    }
                    else if (row.Contains("Initial Catalog"))
                    {
                        lblConnectionString.Text += "Database Name: " + col[1] + "\n";
                    }
                    else if (row.Contains("User ID"))
                    {
                        lblConnectionString.Text += "User: " + col[1] + "\n";
                    }
                    else if (row.Contains("Password"))
                    {
                        // The password value is never shown; a fixed mask is displayed in its
                        // place.
                        lblConnectionString.Text += "Password: ***********";
                    }
                }


                // The dropdown lists the keys of `CashDrawCodes`, and the stored printer-to-cash
                // value is then placed in the editor text.
                cboCodeControlsCash.Properties.Items.AddRange(Globals.CashDrawCodes.Select(i => i.Key).ToList());
                cboCodeControlsCash.SelectedText = Globals.PrinterToCash;

                cboSkinName.SelectedText = Globals.dbConfig.SkinName;
            }
            catch (Exception ex)
            {
                // The full message chain is logged and shown in a modal dialog. The form is then
                // closed so it is not left half filled.
                WriteLog("Config", "LoadConfig", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages()).ShowDialog();
                Close();
            }
        }

        /// <summary>
        /// When default sorting is on, the sort and request options are editable and the
        /// per-ticket/service turn settings are locked; when it is off, this is reversed.
        /// </summary>
        private void ToggleTurnSort(bool isDefault)
        {
            txtMinimumTurnStart.Enabled = radTurnDefault.Enabled = radTurnMoney.Enabled = radTurnComplete.Enabled = radTurnRequest.Enabled = radTurnRequest12.Enabled = isDefault;
            txtTechTurnMin.Enabled = chkTechTurnTicket.Enabled = chkTechTurnService.Enabled = chkRoundTurn.Enabled = chkTurnForAppointment.Enabled = !isDefault;
            // With money sorting, request-turn options are switched off. This happens only
            // when money is the selected rule.
            if (radTurnMoney.Checked)
            {
                radTurnRequest.Enabled = radTurnRequest12.Enabled = false;
            }
            // This only ever enables the appointment amount, when appointment turns are editable
            // and ticked; it never disables it here.
            if (chkTurnForAppointment.Enabled && chkTurnForAppointment.Checked && !isDefault)
            {
                txtTurnForAppointment.Enabled = true;
            }
        }

        /// <summary>
        /// Adds an `UpdateConfig` stored-procedure call to the `procedues` list without running it.
        /// Each call adds one more entry, so the list has to be run and handled elsewhere.
        /// </summary>
        private void ExecStore(string key, string value)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@Key", key);
            parameters.Add("@Content", value);
            // Site and language come from `Globals`, and the created-by and updated-by IDs are
            // passed as empty strings.
            parameters.Add("@Site", Globals.Site);
            parameters.Add("@Lang", Globals.Lang);
            parameters.Add("@CreatedByID", "");
            parameters.Add("@UpdatedByID", "");
            procedues.Add(new StoreProcedueExecModel
            {
                StoreName = "UpdateConfig",
                Parameters = parameters
            });
        }
        #endregion

        #region "Events"

        private void sbtnSave_Click(object sender, EventArgs e)
        {
            // Save and Close are disabled before the work is called, so neither can be clicked
            // again while it runs. Nothing in this handler turns them back on.
            sbtnSave.Enabled = sbtnClose.Enabled = false;
            backgroundWorker_DoWork();
        }
        #endregion
    }
}
