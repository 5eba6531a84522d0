/*
 * Builds a payroll grid with one row per technician from the payroll salary rows whose start date
 * falls inside the chosen range. LoadReport reads the rows, looks up the technicians they name,
 * puts each technician's periods into the fixed Date1..Date6 and Total1..Total6 slots, and binds
 * the list to gcSalary. It also writes the grand total to the label. PrintViews gives the base
 * form the grid view to print.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using Tai;

namespace LanviRix.Forms.Reports
{
    /// <summary>
    /// The pay recorded per technician (frmPayroll's Paid Period, ReportPayrollSalary rows) for
    /// the periods that start in the days shown: the first six periods side by side, and the
    /// technician's total over all of them.
    /// </summary>
    public partial class frmSalary : frmReportRange
    {
        public List<PayrollReportView> _salaries = new List<PayrollReportView>();

        public frmSalary()
        {
            InitializeComponent();
            // The base view mode is set to "month" keyed on today's date before any report is
            // loaded.
            _viewMode = new KeyValuePair<string, DateTime>("month", DateTime.Today);
        }

        public override void LoadReport()
        {
            // The range is copied into locals so the filter expression captures plain values, not
            // fields of the form.
            var from = _dateFrom;
            var to = _dateTo;
            // Only FromDate is tested, so a period that starts inside the range counts in full
            // even if it ends after it. Rows without an EmployeeID are dropped here because .Value
            // is read on them next.
            var rows = _Di._reportPayrollSalaryService.GetList(i => i.FromDate >= from && i.FromDate <= to)
                .Where(i => i.EmployeeID.HasValue).ToList();
            var employeeIDs = new HashSet<int>(rows.Select(i => i.EmployeeID.Value));
            // A technician ID that the employee service does not return gets no row, and its pay
            // is left out of every total.
            var employees = _Di._employeeService.GetList(i => employeeIDs.Contains(i.Id)).OrderBy(i => i.OrderNickName).ToList();

            _salaries = new List<PayrollReportView>();
            foreach (var employee in employees)
            {
                // Sorting by FromDate makes Date1 the earliest period.
                var periods = rows.Where(i => i.EmployeeID == employee.Id).OrderBy(i => i.FromDate).ToList();
                var view = new PayrollReportView
                {
                    EmployeeID = employee.Id,
                    EmployeeName = employee.FirstName + " " + employee.LastName,
                    PayrollTotal = periods.Sum(i => i.Salary)
                };
                // A period from 3 March to 16 March formats as "03/03 - 03/16". The "/" is the
                // current culture's date separator.
                var dates = periods.Select(i => string.Format("{0:MM/dd} - {1:MM/dd}", i.FromDate, i.ToDate)).ToList();
                var totals = periods.Select(i => i.Salary).ToList();
                // Only the first six periods get columns, and unused slots keep their defaults.
                // PayrollTotal still sums every period, so with eight periods the columns show six
                // and Total Paid includes all eight.
                if (periods.Count > 0) { view.Date1 = dates[0]; view.Total1 = totals[0]; }
                if (periods.Count > 1) { view.Date2 = dates[1]; view.Total2 = totals[1]; }
                if (periods.Count > 2) { view.Date3 = dates[2]; view.Total3 = totals[2]; }
                if (periods.Count > 3) { view.Date4 = dates[3]; view.Total4 = totals[3]; }
                if (periods.Count > 4) { view.Date5 = dates[4]; view.Total5 = totals[4]; }
                if (periods.Count > 5) { view.Date6 = dates[5]; view.Total6 = totals[5]; }
                _salaries.Add(view);
            }
            gcSalary.DataSource = _salaries;
            // The grand total is the sum of every technician's PayrollTotal, not of the six
            // visible columns.
            lblTotal.Text = string.Format("{0}: {1:#,##0.00}", Lang.report_total_paid, _salaries.Sum(i => i.PayrollTotal));
        }

        protected override IEnumerable<GridView> PrintViews()
        {
            return new GridView[] { gvSalary };
        }
    }
}
