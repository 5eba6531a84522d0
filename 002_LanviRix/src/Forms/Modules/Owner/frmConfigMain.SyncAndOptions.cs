/*
 * Pushes the cached service categories and service products to the back-office API, and handles
 * the owner configuration form's option buttons: language switch with optional restart, skin
 * choice, settings dialogs and enabling of controls. Both sync methods build anonymous JSON
 * payloads from the local caches and post them with a blocking HTTP call. On any failure they
 * write the error to two logs, re-enable the Close, Save and Sync buttons on the form's UI thread,
 * show the error text in a dialog and return false. The language switch changes the global
 * culture, reapplies localized resources to this form, saves the choice to the config file and can
 * restart the application.
 */
using LanviRix.Localization;
using DevExpress.LookAndFeel;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.Http;
using Tai;
using Tai.Core.Domain.Categories;
using Tai.Services.Categories;
using Tai.Services.Localization;
using Tai.Core.Utilities;
using Tai.Services.Messages;
using Tai.Core.Helpers;
using Tai.Services.Products;
using Tai.Services.Members;
using Tai.Core.Domain.Configs;

namespace LanviRix.Forms.Modules.Owner
{
    public partial class frmConfigMain : Base.frmBaseSmall
    {
        #region Sync Dịch vụ-Cat
        /// <summary>
        /// Uploads the cached categories of type "service" for the current site and language to the
        /// back office as one JSON list. A failed response status is raised as an exception, which
        /// is logged and reported.
        /// </summary>
        private bool SyncCategory()
        {
            try
            {
                // A new HttpClient is created and disposed on each call, so no client state
                // carries over between syncs.
                using (var httpClient = new HttpClient())
                {
                    var apiSync = Globals.UrlAPI + "api/soft/category/";
                    // The filter is case-sensitive and matches lowercase "service" here, while
                    // SyncService matches "Service" with a capital S. The payload field Type is
                    // always sent as the literal "service".
                    var datas = _categoryService.GetListFromCache(Globals.Site, Globals.Lang).Where(i => i.Type.Equals("service"))
                       .Select(i => new
                       {
                           ID = i.Id,
                           Name = i.Name,
                           Alias = i.Alias,
                           Param = i.Param,
                           Parent = i.Parent,
                           Level = i.Level,
                           Order = i.Order,
                           Home = i.Home,
                           New = i.New,
                           Video = i.Video,
                           Typical = i.Typical,
                           Color = i.Color,
                           Type = "service",
                           PathList = i.PathList,
                           Path = i.Path,
                           Path2 = i.Path2,
                           Path3 = i.Path3,
                           Mode = i.Mode,
                           Anchor = i.Anchor,
                           Headline = i.Headline,
                           Content = i.Content,
                           OptionIDs = i.OptionIDs,
                           Site = i.Site,
                           Lang = i.Lang,
                           DeleteNote = i.DeleteNote,
                           Approved = i.Approved
                       }).ToList();
                    // apiSync is an absolute URL and is also passed to the post, so BaseAddress
                    // does not change where the request goes.
                    httpClient.BaseAddress = new Uri(apiSync);
                    // Reading .Result blocks the calling thread until the response arrives. Any
                    // failure, including transport errors wrapped in an AggregateException, is
                    // handled by the catch below.
                    using (var responseMessage = httpClient.PostAsJsonAsync(apiSync, datas).Result)
                    {
                        // EnsureSuccessStatusCode throws on any non-2xx status, so the following
                        // check is always true when reached. The method returns false only after
                        // the catch block has run.
                        responseMessage.EnsureSuccessStatusCode();
                        if (responseMessage.IsSuccessStatusCode)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The same message goes to the local log under this form's path and to the message
                // service under "StoreSetting".
                WriteLog("Owner/frmConfigMain", "SyncCategory", ex.ToAllMessages());
                _messageService.WriteLogError("StoreSetting", "SyncCategory", ex.ToAllMessages());

                // Invoke runs the re-enabling on the form's UI thread, so these buttons become
                // usable again even when the sync ran on another thread.
                Invoke(new Action(() =>
                {
                    sbtnClose.Enabled = sbtnSave.Enabled = sbtnSyncData.Enabled = true;
                }));

                // The dialog is modal and blocks until closed, so the method returns false only
                // after the user dismisses it.
                new frmOK(ex.ToAllMessages(),"").ShowDialog();
            }
            return false;
        }



        /// <summary>
        /// Uploads the cached products whose Type is exactly "Service" as one JSON list, including
        /// price, tax, work time, colours, unit and the preset, student and senior discounts for
        /// each weekday. Status and exception handling match SyncCategory: true on success;
        /// otherwise two log entries, re-enabled buttons, an error dialog and false.
        /// </summary>
        private bool SyncService()
        {
            try
            {
                using (var httpClient = new HttpClient())
                {
                    var datas = _productService.GetListFromCache(Globals.Site, Globals.Lang).Where(i => i.Type.Equals("Service"))
                       .Select(i => new
                       {
                           ID = i.Id,
                           Code = i.Code,
                           Name = i.Name,
                           Alias = i.Alias,
                           cID = i.cID,
                           Order = i.Order,
                           Price = i.Price,
                           Tax = i.Tax,
                           Path = i.Path,
                           WorkTime = i.WorkTime,
                           PricePC = i.PricePC,
                           DiscountPreset = i.DiscountPreset,
                           DiscountPresetDate = i.DiscountPresetDate,
                           DiscountPresetMon = i.DiscountPresetMon,
                           DiscountPresetTues = i.DiscountPresetTues,
                           DiscountPresetWeb = i.DiscountPresetWeb,
                           DiscountPresetThur = i.DiscountPresetThur,
                           DiscountPresetFri = i.DiscountPresetFri,
                           DiscountPresetSat = i.DiscountPresetSat,
                           DiscountPresetSun = i.DiscountPresetSun,
                           DiscountStudent = i.DiscountStudent,
                           DiscountStudentMon = i.DiscountStudentMon,
                           DiscountStudentTues = i.DiscountStudentTues,
                           DiscountStudentWeb = i.DiscountStudentWeb,
                           DiscountStudentThur = i.DiscountStudentThur,
                           DiscountStudentFri = i.DiscountStudentFri,
                           DiscountStudentSat = i.DiscountStudentSat,
                           DiscountStudentSun = i.DiscountStudentSun,
                           DiscountSenior = i.DiscountSenior,
                           DiscountSeniorMon = i.DiscountSeniorMon,
                           DiscountSeniorTues = i.DiscountSeniorTues,
                           DiscountSeniorWeb = i.DiscountSeniorWeb,
                           DiscountSeniorThur = i.DiscountSeniorThur,
                           DiscountSeniorFri = i.DiscountSeniorFri,
                           DiscountSeniorSat = i.DiscountSeniorSat,
                           DiscountSeniorSun = i.DiscountSeniorSun,
                           BackgroundColor = i.BackgroundColor,
                           ForeColor = i.ForeColor,
                           Unit = i.Unit
                       }).ToList();
                    // The endpoint is absolute and is also used as the post target, so BaseAddress
                    // does not redirect the request.
                    var apiSync = Globals.UrlAPI + "api/soft/service/";
                    httpClient.BaseAddress = new Uri(apiSync);
                    using (var responseMessage = httpClient.PostAsJsonAsync(apiSync, datas).Result)
                    {
                        responseMessage.EnsureSuccessStatusCode();
                        if (responseMessage.IsSuccessStatusCode)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteLog("Owner/frmConfigMain", "SyncService", ex.ToAllMessages());
                _messageService.WriteLogError("StoreSetting", "SyncService", ex.ToAllMessages());

                Invoke(new Action(() =>
                {
                    sbtnClose.Enabled = sbtnSave.Enabled = sbtnSyncData.Enabled = true;
                }));

                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
            return false;
        }

        #endregion
        
        #region Sự kiện mở log

        private void sbtnLog_Click(object sender, EventArgs e)
        {
            new frmLog().ShowDialog();
        }
        #endregion

        #region Sự kiện dịch
        private void simpleButton1_Click(object sender, System.EventArgs e)
        {
            var frm = new Forms.Modules.Language.frmLanguage();
            frm.ShowDialog();
        }
        /// <summary>
        /// Toggles only between vi-VN and en-US; for example, en-US becomes vi-VN. Any other
        /// current culture is kept unchanged and then reapplied and saved as it is.
        /// </summary>
        private void sbtnSwitchLanguage_Click(object sender, System.EventArgs e)
        {
            var current = Thread.CurrentThread.CurrentCulture.Name;

            switch (Thread.CurrentThread.CurrentCulture.Name)
            {
                case "vi-VN":
                    current = "en-US";
                    break;

                case "en-US":
                    current = "vi-VN";
                    break;
                default:
                    break;
            }

            Globals.Culture = new CultureInfo(current);

            try
            {
                // Looks up the language record whose Culture matches, ignoring case. Take(1)
                // before SingleOrDefault means duplicates never throw. If nothing matches, the
                // first language in the list is used.
                var lang = _languageService.GetList("", "", "")
                    .Where(i => string.Equals(i.Culture, current, StringComparison.OrdinalIgnoreCase))
                    .Take(1).SingleOrDefault();

                if (lang == null)
                {
                    lang = _languageService.GetList("", "", "").Take(1).SingleOrDefault();
                }
                // If the language list is empty, lang is null and this line throws. The empty
                // catch swallows it, so Globals.LangID keeps its previous value while the culture
                // still changes.
                Globals.LangID = lang.Id;
            }
            catch
            {
            }

            Globals.ChangeCultureSunDay();

            // Screen updates are suspended while every control's localized resources are
            // reapplied, then resumed, so the form redraws once and not for each control.
            SuspendUpdate.SuspendTN(this);
            ApplyResourceToControl(this, new ComponentResourceManager(GetType()), Globals.Culture);
            SuspendUpdate.ResumeTN(this, 0);

            // The new culture is written to the serialized config file, so it is still in effect
            // on the next start whether or not the user restarts now.
            Globals.dbConfig.Culture = current;
            FileSerializer.Serialize(Globals.currentFilePath, Globals.dbConfig);
            var frm = new frmYesNo(Lang.switch_language_restart,"");
            frm.ShowDialog();
            // Only a Yes answer restarts; otherwise the app keeps running with this form already
            // relocalized.
            if(frm._IsOK)
            {
                try
                {
                    // Failures while disposing the database context are ignored so that they
                    // cannot stop the restart.
                    _Di.ConfigService.DisposeDBContext();
                }
                catch { }
                // A thread created with new Thread is a foreground thread by default, so the
                // process stays alive until the restart executable has been launched, even though
                // Application.Exit runs right after.
                new Thread(() =>
                {
                    string FilePath = DirFile.GetRootPath(Globals.ApplicationRestartName);
                    Process process = new Process();
                    process.StartInfo = new ProcessStartInfo(FilePath);
                    process.Start();
                }).Start();
                Application.Exit();
            }
        }

        private void tableLayoutPanel7_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        #endregion

        #region Sự kiện cấu hình nhân viên, dịch vụ cho lịch
        /// <summary>
        /// Opens the schedule setup for staff and service turn values as a modal dialog.
        /// </summary>
        private void sbtnTurnValue_Click(object sender, EventArgs e)
        {
            var frm = new frmTurnValue();
            frm.ShowDialog();
        }

        #endregion

        private void radMain5_CheckedChanged(object sender, EventArgs e)
        {
            // The clock-in-only option can be changed only while radMain1 is checked; in every
            // other case it is disabled.
            chkMainOnlyClockIn.Enabled = radMain1.Checked;
        }

        private void frmConfigMain_Shown(object sender, EventArgs e)
        {
            // Maximizing in Shown takes effect after the form first appears, overriding whatever
            // size it opened with.
            this.WindowState = FormWindowState.Maximized;
        }

        private void cboSkinName_SelectedValueChanged(object sender, EventArgs e)
        {
            // Text is the skin name shown in the editor. The skin is changed only
            // when that text is not empty and differs from the current skin, so repeated events do
            // not reapply the same skin.
            if(cboSkinName.Text.HasValue()
                && UserLookAndFeel.Default.SkinName != cboSkinName.Text)
            {
                UserLookAndFeel.Default.SkinName = cboSkinName.Text;
            }
        }

       
        private void sbtnPostLinkComm_Click(object sender, EventArgs e)
        {
            // Opens the POSLink communication settings modally; this form waits until it closes.
            var frm = new frmPOSLinkCommSetting();
            frm.ShowDialog();
        }

        private void sbtnBatchClose_Click(object sender, EventArgs e)
        {
            // Opens the batch request dialog modally.
            var frm = new frmBatchRequest();
            frm.ShowDialog();
        }

        private void sbtnChangeButton_Click(object sender, EventArgs e)
        {
           
        }

        private void gridRole_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, if one was created, before the base
            // form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
