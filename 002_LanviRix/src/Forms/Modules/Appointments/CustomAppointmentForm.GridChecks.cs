/*
 * Handles the appointment form's note-grid and checkbox events. The delete button removes the
 * first selected customer note after a yes/no confirmation, then reloads the notes. The called
 * checkbox appends or strips a "Called" marker in the description text. Dispose releases the
 * form's component container before the base class cleans up.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Helpers;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using Tai;
using Tai.Core.Domain.Customers;
using Tai.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class CustomAppointmentForm : Base.frmBaseSmall
    {
        private void repositoryItemButtonDelete_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            GridView view = gridNote.FocusedView as GridView;
            int[] selectedRows = view.GetSelectedRows();
            // With no row selected, nothing is prompted or removed.
            if (selectedRows.Count() <= 0) return;

            // Only the first selected row is deleted, even when several are selected.
            int rowHandle = selectedRows[0];
            CustomerNoteView note = view.GetRow(rowHandle) as CustomerNoteView;

            frmYesNo frmDelete = new frmYesNo(Lang.are_you_sure, "");
            frmDelete.ShowDialog();
            // ShowDialog blocks, so _IsOK already holds the user's answer here; declining leaves
            // the note untouched.
            if (!frmDelete._IsOK) return;

           _Di._customerNoteService.RemoveByID(note.ID);

            LoadNote();
        }

        private void chkCalled_CheckedChanged(object sender, EventArgs e)
        {
            // The Contains check stops a second marker: checking with "Call back" gives "Call
            // back\nCalled", and checking again changes nothing.
            if (chkCalled.Checked && !tbDescription.Text.GetString().Contains("Called"))
            {
                tbDescription.Text = tbDescription.Text.GetString() + "\nCalled";
            }
            else if (!chkCalled.Checked && tbDescription.Text.GetString().Contains("Called"))
            {
                tbDescription.Text = tbDescription.Text.GetString().Replace("\nCalled", "");
            }
        }

        private void repositoryItemCheckEditRequest_CheckedChanged_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
