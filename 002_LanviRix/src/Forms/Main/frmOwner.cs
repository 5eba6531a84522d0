/*
 * Builds a pop-up menu whose buttons each open one store function, usually as a modal dialog, and
 * then ask the owning screen to redraw. On Load, each button is enabled, or for employee
 * appointments shown, only if its key is in Globals.LisenceRoleFunction. Most handlers then also
 * pass a CheckRoles.RoleName check before opening anything. Every handler goes through Run, which
 * hides the menu, runs the function and always closes the menu afterwards. The owner assigns
 * reloadTurn and reloadAppointment; either may stay null, and the Do wrappers then skip the
 * redraw.
 */
#region

using System;
using System.Diagnostics;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Forms.Tools;
using LanviRix.Helpers;
using LanviRix.Localization;

#endregion

namespace LanviRix.Forms.Main
{
    /// <summary>
    /// frmMain5's "Show more" menu: the main-screen functions that frmMain5's own button bar has no
    /// room for, each behind the same licence function and role as on the other main screens. The
    /// menu closes when it loses focus or after a function ran; reloadTurn and reloadAppointment
    /// let frmMain5 redraw its turn grid and book after a function that changes them.
    /// </summary>
    public partial class frmOwner : frmBaseTool
    {
        public delegate void ReloadTurn();

        public delegate void ReloadAppointment();

        /// <summary>
        /// Raised after void, recall, employee, tracker and store-setting functions; left null,
        /// DoReloadTurn does nothing and the turn grid is not redrawn.
        /// </summary>
        public ReloadTurn reloadTurn;

        /// <summary>
        /// Raised after the customer, employee and store-setting functions; may stay null, which
        /// DoReloadAppointment checks for.
        /// </summary>
        public ReloadAppointment reloadAppointment;

        // Set while a function's dialog is open, so losing the focus to it does not close the menu.
        private bool _isRunning = false;

        public frmOwner()
        {
            InitializeComponent();
        }

        private void frmOwner_Load(object sender, EventArgs e)
        {
            DisableFunction();
        }

        /// <summary>
        /// Runs once on Load, so licence functions that change while the menu is open are not
        /// picked up until it is opened again. The employee-appointment button is hidden, not
        /// disabled, when its key is missing.
        /// </summary>
        private void DisableFunction()
        {
            sbtnVoidEditTicket.Enabled = Globals.LisenceRoleFunction.Contains("voidedit");
            sbtnRecall.Enabled = Globals.LisenceRoleFunction.Contains("recall");
            sbtnCheckGiftCard.Enabled = Globals.LisenceRoleFunction.Contains("checkgiftcard");
            sbtnCustomers.Enabled = Globals.LisenceRoleFunction.Contains("customer");
            sbtnAddServices.Enabled = Globals.LisenceRoleFunction.Contains("service");
            sbtnAddProducts.Enabled = Globals.LisenceRoleFunction.Contains("product");
            sbtnAddTechnician.Enabled = Globals.LisenceRoleFunction.Contains("technician");
            sbtnReports.Enabled = Globals.LisenceRoleFunction.Contains("report");
            sbtnExpense.Enabled = Globals.LisenceRoleFunction.Contains("expense");
            sbtnTracker.Enabled = Globals.LisenceRoleFunction.Contains("tracker");
            sbtnAppointEmployee.Visible = Globals.LisenceRoleFunction.Contains("appointment_employee");
        }

        /// <summary>
        /// Hides the menu, runs the function, then closes the menu.
        /// </summary>
        private void Run(Action action)
        {
            // Set before Hide, because hiding the form deactivates it, and frmOwner_Deactivate
            // would otherwise close the menu before the action starts.
            _isRunning = true;
            this.Hide();
            try
            {
                action();
            }
            finally
            {
                // In finally, so the menu closes even when the action returns early on a failed
                // role check or throws. _isRunning is never cleared, because the form is closed
                // here.
                this.Close();
            }
        }

        private void DoReloadTurn()
        {
            if (reloadTurn != null) reloadTurn();
        }

        private void DoReloadAppointment()
        {
            if (reloadAppointment != null) reloadAppointment();
        }

        private void sbtnVoidEditTicket_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                // The role check sits inside Run, so a refused role still hides and closes the
                // menu and skips the redraw.
                if (!CheckRoles.RoleName(CheckRoles.OpenVoiceEditTicket)) return;
                new Modules.Orders.frmVoidTicket().ShowDialog();
                DoReloadTurn();
            });
        }

        private void sbtnRecall_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                new Modules.Recall.frmTransactionLog().ShowDialog();
                DoReloadTurn();
            });
        }

        private void sbtnCheckGiftCard_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                // The title is set before ShowDialog so the dialog opens with the localized
                // caption.
                var frm = new Modules.GiftCards.frmCheckGift();
                frm.Text = Lang.enter_gift_code;
                frm.ShowDialog();
            });
        }

        private void sbtnCustomers_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                if (!CheckRoles.RoleName(CheckRoles.AddEditCustomer)) return;
                new Modules.Customers.frmCustomer().ShowDialog();
                DoReloadAppointment();
            });
        }

        private void sbtnAddServices_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                if (!CheckRoles.RoleName(CheckRoles.AddEditService)) return;
                new Modules.SalesItem.frmList().ShowDialog();
            });
        }

        private void sbtnAddProducts_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                if (!CheckRoles.RoleName(CheckRoles.AddEditProduct)) return;
                new Modules.SalesItem.frmProduct().ShowDialog();
            });
        }

        private void sbtnAddTechnician_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                if (!CheckRoles.RoleName(CheckRoles.AddEditEmployee)) return;
                new Modules.Employees.frmList().ShowDialog();
                DoReloadTurn();
                DoReloadAppointment();
            });
        }

        private void sbtnReports_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                // These globals are set before the role check, so they stay changed even when the
                // check fails and no report opens.
                Globals.IsOwner = true;
                Globals.IsEmployeeLogin = Globals.System;
                if (!CheckRoles.RoleName(CheckRoles.Report)) return;
                new Modules.Reports.MDIReport().ShowDialog();
            });
        }

        private void sbtnExpense_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                if (!CheckRoles.RoleName(CheckRoles.Expense)) return;
                new Modules.Expense.frmList().ShowDialog();
            });
        }

        private void sbtnTracker_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                if (!CheckRoles.RoleName(CheckRoles.TurnTracker)) return;
                new Modules.Tracker.frmBooking().ShowDialog();
                DoReloadTurn();
            });
        }

        private void sbtnAppointEmployee_Click(object sender, EventArgs e)
        {
            // Show rather than ShowDialog: the list opens modeless, so Run returns at once and
            // closes the menu while the list stays open. No redraw follows.
            Run(() => new Modules.Appointments.frmListEmployee().Show());
        }

        private void sbtnOwner_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                // The settings dialog opens only behind a password prompt for the ownerlogin role.
                // Both views are redrawn only when the prompt reports _IsOK.
                var frm = new frmPassword
                {
                    _KeyRole = "ownerlogin",
                    _Action = "Login: Store Setting"
                };
                frm.ShowDialog();
                if (!frm._IsOK) return;
                new Modules.Owner.frmConfig().ShowDialog();
                DoReloadTurn();
                DoReloadAppointment();
            });
        }

        private void sbtnSupport_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                try
                {
                    // The licence key is appended to the query string. Any failure to start the
                    // process is swallowed, and Run still closes the menu.
                    ProcessStartInfo sInfo = new ProcessStartInfo("http://www.support-portal.example/?lc=" + Globals.LicenseKey);
                    Process.Start(sInfo);
                }
                catch (Exception)
                {
                }
            });
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            // Closes without Run, so no function runs and no redraw callback is raised.
            this.Close();
        }

        private void frmOwner_Deactivate(object sender, EventArgs e)
        {
            // Losing focus while idle closes the menu. Once Run has started, closing is left to
            // its finally block.
            if (!_isRunning)
            {
                this.Close();
            }
        }
    }
}
