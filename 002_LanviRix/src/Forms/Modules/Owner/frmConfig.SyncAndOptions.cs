/*
 * Pushes the store's employees, service categories and services to the web API as JSON, and keeps
 * the settings form's option controls consistent with one another. Each sync method projects
 * cached data into an anonymous shape, posts it with a new HttpClient, and blocks until the
 * response arrives, then returns whether it succeeded. On an exception, each sync method logs to
 * two places, re-enables the sync, close and save buttons on the form's thread, and shows the
 * error in a dialog. Employee sync goes on to the clock-record sync only after its own post
 * succeeds. The remaining handlers open modal sub-dialogs or enable, disable or reset the controls
 * that depend on a changed option.
 */
using LanviRix.Forms.Base;
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using Tai;

namespace LanviRix.Forms.Modules.Owner
{
    public partial class frmConfig : frmBaseSmall
    {
        /// <summary>
        /// Returns true only when both the employee post and the clock-record sync that follows it
        /// succeed, and blocks the calling thread until both requests finish.
        /// </summary>
        private bool SyncEmployee()
        {
            try
            {
                using (var Client = new HttpClient())
                {
                    // The property names of this anonymous type become the JSON field names the
                    // endpoint receives, so renaming or dropping a member here changes the
                    // payload; ToList builds the full list before the request is sent.
                    var lstEmp = Globals.Employees.Select(i =>
                        new
                        {
                            i.Id,
                            i.FullName,
                            i.FirstName,
                            i.LastName,
                            i.NickName,
                            i.Code,
                            i.Email,
                            i.Path,
                            i.IDCard,
                            i.SSN,
                            i.Password,
                            i.DOB,
                            i.DateStart,
                            i.Gender,
                            i.Mobile,
                            i.Address,
                            i.City,
                            i.State,
                            i.Zip,
                            i.Phone,
                            i.Type,
                            i.PIDs,
                            i.RoleIDs,

                            i.ByHour,
                            i.ClockIn,
                            i.TurnIn,
                            i.Manager,
                            i.TurnNo,
                            i.TurnCurrent,
                            i.TurnWork,
                            i.TurnOut,
                            i.TurnOutTime,
                            i.TurnWorkTime,
                            i.ProductBonusPercent,
                            i.SalaryPercent,
                            i.SalaryByType,
                            i.SalaryCash,
                            i.SalaryCheck,
                            i.SalaryBonus,
                            i.SalaryPercentCredit,
                            i.TipPercent,
                            i.TipPercentCash,
                            i.TipPercentCheck,
                            i.SalaryHour,
                            i.SalaryHourComisson,
                            i.SalaryDay,
                            i.SalaryDayComission,

                            i.WorkMonday,
                            i.WorkTuesday,
                            i.WorkWednesday,
                            i.WorkThursday,
                            i.WorkFriday,
                            i.WorkSaturday,
                            i.WorkSunday,
                            i.HourMondayStart,
                            i.HourMondayEnd,
                            i.HourTuesdayStart,
                            i.HourTuesdayEnd,
                            i.HourWednesdayStart,
                            i.HourWednesdayEnd,
                            i.HourThursdayStart,
                            i.HourThursdayEnd,
                            i.HourFridayStart,
                            i.HourFridayEnd,
                            i.HourSaturdayStart,
                            i.HourSaturdayEnd,
                            i.HourSundayStart,
                            i.HourSundayEnd,
                            i.Description,
                            i.Locked,
                            i.Deleted,
                            i.BackgroundColor,
                            i.ForeColor
                        }).ToList();

                    // The URL is plain string concatenation, so UrlAPI must end with a slash for
                    // the path to join correctly; a null UrlAPI leaves only the relative path,
                    // which new Uri rejects with a UriFormatException that the catch handles.
                    var url = Globals.UrlAPI + "api/soft/employee/";
                    Client.BaseAddress = new Uri(url);
                    // Reading .Result waits for the post, and a failed request surfaces as an
                    // AggregateException that the catch handles like any other exception; the
                    // using block disposes the response once its status has been read.
                    using (var response = Client.PostAsJsonAsync(url, lstEmp).Result)
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            // Clock records are sent only after the employee post succeeds, so the
                            // backend receives employees before the time entries that refer to
                            // them by EmpId. A non-success status returns false, with no dialog.
                            return SyncEmployeeTime().Result;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error goes to the form's own log and to the message service before any UI is
                // touched, so it is recorded even if the dialog below fails.
                WriteLog("Owner/frmConfig", "SyncEmployee", ex.ToAllMessages());
                _Di._messageService.WriteLogError("StoreSetting", "SyncEmployee", ex.ToAllMessages());
                // Invoke runs the re-enable on the thread that owns the form, which this catch
                // needs when the sync runs on a worker thread; restoring the three buttons lets
                // the owner retry, close or save.
                Invoke(new Action(() => { sbtnSyncData.Enabled = sbtnClose.Enabled = sbtnSave.Enabled = true; }));
                // The modal dialog shows the full message chain, after which the method falls
                // through and returns false.
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
            return false;
        }

        private bool SyncCategory()
        {
            try
            {
                using (var Client = new HttpClient())
                {
                    var url = Globals.UrlAPI + "api/soft/category/";

                    // Only categories whose Type is exactly "service" are sent, because string
                    // Equals is case-sensitive; a category with a null Type throws here and ends
                    // in the catch with a dialog.
                    var lstCategory = _Di._categoryService.GetListFromCache(Globals.Site, Globals.Lang).Where(i => i.Type.Equals("service")).Select(i =>
                        new
                        {
                            i.Id,
                            i.Name,
                            i.Alias,
                            i.Param,
                            i.Parent,
                            i.Level,
                            i.Order,
                            i.Home,
                            i.New,
                            i.Video,
                            i.Typical,
                            i.Color,
                            Type = "service",
                            i.PathList,
                            i.Path,
                            i.Path2,
                            i.Path3,
                            i.Mode,
                            i.Anchor,
                            i.Headline,
                            i.Content,
                            i.OptionIDs,
                            i.Site,
                            i.Lang,
                            i.DeleteNote,
                            i.Approved
                        }).ToList();

                    Client.BaseAddress = new Uri(url);
                    using (var response = Client.PostAsJsonAsync(url, lstCategory).Result)
                    {
                        // A failed status is raised as an exception and reaches the owner through
                        // the dialog in the catch.
                        response.EnsureSuccessStatusCode();
                        // Execution reaches this point only if EnsureSuccessStatusCode did not
                        // throw, so the method returns true, and false is returned only after the
                        // catch has run.
                        if (response.IsSuccessStatusCode)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog("Owner/frmConfig", "SyncCategory", ex.ToAllMessages());
                _Di._messageService.WriteLogError("StoreSetting", "SyncCategory", ex.ToAllMessages());
                Invoke(new Action(() => { sbtnSyncData.Enabled = sbtnClose.Enabled = sbtnSave.Enabled = true; }));
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
            return false;
        }

        private bool SyncService()
        {
            try
            {
                using (var Client = new HttpClient())
                {
                    var url = Globals.UrlAPI + "api/soft/service/";

                    // Products are kept only when Type is exactly "Service" with a capital S,
                    // unlike the lowercase match used for categories, so products with differently
                    // cased types are not sent.
                    var lstService = _Di._productService.GetListFromCache(Globals.Site, Globals.Lang).Where(i => i.Type.Equals("Service")).Select(i =>
                        new
                        {
                            i.Id,
                            i.Code,
                            i.Name,
                            i.Alias,
                            i.cID,
                            i.Order,
                            i.Price,
                            i.Tax,
                            i.Path,
                            i.WorkTime,
                            i.PricePC,
                            i.DiscountPreset,
                            i.DiscountPresetDate,
                            i.DiscountPresetMon,
                            i.DiscountPresetTues,
                            i.DiscountPresetWeb,
                            i.DiscountPresetThur,
                            i.DiscountPresetFri,
                            i.DiscountPresetSat,
                            i.DiscountPresetSun,
                            i.DiscountStudent,
                            i.DiscountStudentMon,
                            i.DiscountStudentTues,
                            i.DiscountStudentWeb,
                            i.DiscountStudentThur,
                            i.DiscountStudentFri,
                            i.DiscountStudentSat,
                            i.DiscountStudentSun,
                            i.DiscountSenior,
                            i.DiscountSeniorMon,
                            i.DiscountSeniorTues,
                            i.DiscountSeniorWeb,
                            i.DiscountSeniorThur,
                            i.DiscountSeniorFri,
                            i.DiscountSeniorSat,
                            i.DiscountSeniorSun,
                            i.BackgroundColor,
                            i.ForeColor,
                            i.Unit
                        }).ToList();

                    Client.BaseAddress = new Uri(url);
                    using (var response = Client.PostAsJsonAsync(url, lstService).Result)
                    {
                        // A non-success status throws HttpRequestException and goes through the
                        // catch and its dialog, whereas SyncEmployee returns false on a bad status
                        // without telling the owner.
                        response.EnsureSuccessStatusCode();
                        if (response.IsSuccessStatusCode)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog("Owner/frmConfig", "SyncService", ex.ToAllMessages());
                _Di._messageService.WriteLogError("StoreSetting", "SyncService", ex.ToAllMessages());
                Invoke(new Action(() => { sbtnSyncData.Enabled = sbtnClose.Enabled = sbtnSave.Enabled = true; }));
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
            return false;
        }

        private void sbtnLog_Click(object sender, EventArgs e)
        {
            new frmLog().ShowDialog();
        }

        private void sbtnTurnValue_Click(object sender, EventArgs e)
        {
            new frmTurnValue().ShowDialog();
        }

        private void chkRewardDiscount_CheckedChanged(object sender, EventArgs e)
        {
            // One chained assignment gives all four reward fields the checkbox's state; unchecking
            // greys them out but leaves their values as they are.
            txtRewardDiscountMoney.Enabled = txtRewardDiscountPoint.Enabled = txtRewardDiscountVIPPoint.Enabled = chkRewardDiscountType.Enabled = chkRewardDiscount.Checked;
        }

        private void chkRewardDiscountType_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the discount type resets both point fields to zero in the new unit,
            // discarding any typed value, while the money field is left unchanged.
            if (chkRewardDiscountType.Checked)
            {
                txtRewardDiscountPoint.Text = "%0.00";
                txtRewardDiscountVIPPoint.Text = "%0.00";
            }
            else
            {
                txtRewardDiscountPoint.Text = "$0.00";
                txtRewardDiscountVIPPoint.Text = "$0.00";
            }
        }

        private void radTurnMoney_CheckedChanged(object sender, EventArgs e)
        {
            // This runs on any change to the radio, checked or unchecked, and disables both
            // request options.
            radTurnRequest.Enabled = radTurnRequest12.Enabled = false;
        }

        private void radMain5_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling follows radMain1, not the radio whose event this is, so the clock-in option
            // is available only while radMain1 is selected.
            chkMainOnlyClockIn.Enabled = radMain1.Checked;
        }

        private void chkTurnForAppointment_CheckedChanged(object sender, EventArgs e)
        {
            txtTurnForAppointment.Enabled = chkTurnForAppointment.Checked;
        }

        private void chkSortByDefault_CheckedChanged(object sender, EventArgs e)
        {
            // ToggleTurnSort receives the default-sort checkbox's state.
            ToggleTurnSort(chkSortByDefault.Checked);
        }

        private void chkSortByPoint_CheckedChanged(object sender, EventArgs e)
        {
            // This also passes the default-sort checkbox's state, not its own, so toggling the
            // point box only reapplies the default box's current state.
            ToggleTurnSort(chkSortByDefault.Checked);
        }

        private void radTurnDefault_CheckedChanged(object sender, EventArgs e)
        {
            // The default and complete turn modes both turn the request options back on; only the
            // money mode disables them.
            radTurnRequest.Enabled = radTurnRequest12.Enabled = true;
        }

        private void radTurnComplete_CheckedChanged(object sender, EventArgs e)
        {
            // Same re-enable as the default turn mode, so the request options stay usable under
            // either of these two modes.
            radTurnRequest.Enabled = radTurnRequest12.Enabled = true;
        }

        private void frmConfig_Shown(object sender, EventArgs e)
        {
            // Shown fires once, after the form is first displayed, so turn sorting is disabled
            // before the window is maximized.
            DisableTurnSort();
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
        }

        private void cboSkinName_SelectedValueChanged(object sender, EventArgs e)
        {
            // The skin is applied only when HasValue reports text and the name differs from the
            // current one, which avoids reapplying the same skin; changing the default look and
            // feel restyles every form that uses the default skin.
            if (cboSkinName.Text.HasValue() && DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName != cboSkinName.Text)
            {
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = cboSkinName.Text;
            }
        }

        private void chkSignInCheckout_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSignInCheckout.Checked)
            {
                chkSignInStart.Enabled = true;
            }
            else
            {
                // Turning off sign-in at checkout forces sign-in at start on and locks it, so one
                // of the two stays active; checking checkout again only unlocks the box and leaves
                // it checked.
                chkSignInStart.Checked = true;
                chkSignInStart.Enabled = false;
            }
        }

        private void sbtnPostLinkComm_Click(object sender, EventArgs e)
        {
            // Each click creates a new modal instance that blocks this form until it is closed;
            // the batch and button dialogs below follow the same pattern.
            new frmPOSLinkCommSetting().ShowDialog();
        }

        private void sbtnBatchClose_Click(object sender, EventArgs e)
        {
            new frmBatchRequest().ShowDialog();
        }

        private void sbtnChangeButton_Click(object sender, EventArgs e)
        {
            new frmChangeButton().ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // The component container belongs to the designer half of this partial class and is
            // disposed only on an explicit Dispose call, when disposing is true; the base call
            // runs last to release the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
