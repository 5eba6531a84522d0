/*
 * Restores a deleted employee: the recovery dialog supplies an ID, the user confirms, then the
 * record is undeleted, saved and re-added to the global employee list before today's list and the
 * view are reloaded.
 */
using LanviRix.Forms.Base;
using System;
using System.Windows.Forms;
using Tai.Core.Domain.Employees;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.Repository;
using Entity = Tai.Core.Domain.Employees.Employee;
namespace LanviRix.Forms.Modules.Employees
{
    public partial class frmList : frmBaseSmall
    {
        private void sbtnRecovery_Click(object sender, System.EventArgs e)
        {
            var f = new frmRecovery();
            f.ShowDialog();
            // A positive ID means an employee was picked; otherwise nothing changes.
            if (f._employeeID > 0)
            {
                var id = f._employeeID;
                var emp = _Di._employeeService.Find(id);
                var frm = new frmYesNo(string.Format(Localization.Lang.technician_recovery_confirm, DisplayName(emp, true)), "") { };
                frm.ShowDialog();
                if (frm._IsOK == false)
                    return;

                // If Find returns null, the save is skipped but the lists still refresh.
                if (emp != null)
                {
                    emp.Deleted = false;
                    _Di._employeeService.Update(emp);
                    Globals.Employees.Add(emp);
                }
                // Refetched after the save, so the restored employee is included before
                // LoadEmployee runs.
                Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
                LoadEmployee();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
