using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraScheduler;
using Tai.Core;
using Tai.Core.Domain.Messages;
using Tai.Services;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using LanviRix.Models.Entity.Sync;

namespace LanviRix.Forms.Main
{
    public partial class frmMain5 : frmBase
    {
        #region Auto Sync
        /// <summary>
        /// Disables exiting while online bookings are pulled in the background; the completion
        /// handlers below re-enable it.
        /// </summary>
        private void arr()
        {
            sbtnExit.Enabled = false;
        }

        private void ars()
        {
            timerAutoSync.Enabled = true;
            sbtnExit.Enabled = true;
            autoReload = true;
            FillStorageCollection();

            // The count is read before listSync is replaced, so the button shows how many bookings
            // this run brought in; swapping the two lines would always show zero.
            sbtnSync.Text = string.Format(Lang.appointment_online_sync, listSync.Count + " ");
            sbtnSync.Appearance.ForeColor = Color.Red;
            // A new list starts the next run's count at zero rather than adding to this one.
            listSync = new List<AppointmentSync>();
        }

        private void art()
        {
            timerAutoSync.Enabled = true;
            sbtnExit.Enabled = true;
            autoReload = true;
            FillStorageCollection();

            sbtnSync.Text = string.Format(Lang.appointment_online_sync, listSync.Count + " ");
            sbtnSync.Appearance.ForeColor = Color.Red;
            listSync = new List<AppointmentSync>();
        }

        private void aru()
        {
            timerAutoSync.Enabled = true;
            sbtnExit.Enabled = true;
            autoReload = true;
            FillStorageCollection();

            sbtnSync.Text = string.Format(Lang.appointment_online_sync, listSync.Count + " ");
            sbtnSync.Appearance.ForeColor = Color.Red;
            listSync = new List<AppointmentSync>();
        }

        private void arv()
        {
            // This path restarts the timer but leaves the exit button state unchanged.
            timerAutoSync.Enabled = true;

            // Only the newest unread sync notice is shown; with none, the button falls back to the
            // plain label in black.
            var model = _Di._messageService.GetList(" WHERE [Url] = 'sync_appointment_message' AND [IsRead] = 0 ", " ORDER BY [Id] DESC ", " TOP 1 ").Take(1).SingleOrDefault();
            if (model != null)
            {
                sbtnSync.Text = model.Content;
                sbtnSync.Appearance.ForeColor = Color.Red;
            }
            else
            {
                sbtnSync.Text = string.Format(Lang.appointment_online_sync, "");
                sbtnSync.Appearance.ForeColor = Color.Black;
            }
        }
        #endregion
    }
}
