/*
 * Edits one clock row through the salary service. Load fills the day and time boxes from the
 * stored row, or from today and now for a new row. Save rebuilds the check-in and check-out from
 * those boxes, refuses a check-out earlier than the check-in, then updates or inserts the row. The
 * caller sets _salaryID or _employeeID before showing the form and reads _isOK afterwards.
 */
using LanviRix.Localization;
using System;
using System.Windows.Forms;
using Tai.Core.Domain.Employees;

namespace LanviRix.Forms.Modules.Employees
{
    /// <summary>
    /// Adds a clock row for _employeeID (_salaryID 0) or edits the row _salaryID: the work day, the
    /// check-in time and an optional check-out time. _isOK is true once the row is saved.
    /// </summary>
    public partial class frmSalaryEdit : Base.frmBaseSmall
    {
        public int _salaryID = 0;
        public int _employeeID = 0;
        public bool _isOK = false;

        public frmSalaryEdit()
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.None;
        }

        private void frmSalaryEdit_Load(object sender, EventArgs e)
        {
            var salary = _salaryID > 0 ? _Di._salaryService.Find(_salaryID) : null;
            if (salary != null)
            {
                // A stored row with no employee keeps the id the caller passed.
                _employeeID = salary.EmployeeID ?? _employeeID;
                dtWorkDay.EditValue = salary.WorkDay;
                tmCheckIn.EditValue = salary.CheckIn;
                tmCheckOut.EditValue = salary.CheckOut;
            }
            else
            {
                dtWorkDay.DateTime = DateTime.Today;
                tmCheckIn.Time = DateTime.Now;
                tmCheckOut.EditValue = null;
            }
            lblEmployee.Text = DisplayName(_employeeID);
        }

        private void sbtnSave_Click(object sender, EventArgs e)
        {
            var workDay = dtWorkDay.DateTime.Date;
            // Only the time of day is taken from the time boxes; both sit on the work day.
            DateTime checkIn = workDay + tmCheckIn.Time.TimeOfDay;
            // An empty check-out box stays null, so the row is saved with no check-out; 09:00 in
            // and 17:30 out both land on the work day as two times of that date.
            DateTime? checkOut = tmCheckOut.EditValue == null ? (DateTime?)null : workDay + tmCheckOut.Time.TimeOfDay;
            // A shift past midnight, such as in at 22:00 and out at 01:00, puts both times on the
            // same day, so the check-out comes out earlier and is refused.
            if (checkOut.HasValue && checkOut.Value < checkIn)
            {
                new frmOK(Lang.checkout_greater_checkin).ShowDialog();
                return;
            }

            // The row is read again here rather than kept from Load, and a missing row becomes a
            // new one for _employeeID.
            var salary = _salaryID > 0 ? _Di._salaryService.Find(_salaryID) : null;
            if (salary == null)
            {
                salary = new Salary { EmployeeID = _employeeID, CreatedDate = DateTime.Now };
            }
            salary.WorkDay = workDay;
            salary.CheckIn = checkIn;
            salary.CheckOut = checkOut;
            // An Id above zero marks a stored row; a new row has none yet, so it is inserted.
            if (salary.Id > 0)
                _Di._salaryService.Update(salary);
            else
                _Di._salaryService.Insert(salary);
            _isOK = true;
            Close();
        }

        private void sbtnClearOut_Click(object sender, EventArgs e)
        {
            tmCheckOut.EditValue = null;
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
