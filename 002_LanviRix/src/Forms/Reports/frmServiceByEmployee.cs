/*
 * Builds a report of service sales per technician. The period's data is loaded once, and
 * frmService.Sales runs on it for each technician. Every per-service row is copied into a row that
 * carries the technician's ID and name. The rows are bound to the grid, and the label shows the
 * summed net sell amount.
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
    /// Services sold in the period per technician: for each technician the services they did,
    /// how many, for how much and their cost, less what was refunded in the period.
    /// </summary>
    public partial class frmServiceByEmployee : frmReportRange
    {
        public List<ReportServiceByEmployeeView> _rows = new List<ReportServiceByEmployeeView>();

        public frmServiceByEmployee()
        {
            InitializeComponent();
        }

        public override void LoadReport()
        {
            var data = ReportData.Load(_dateFrom, _dateTo);
            // Technicians are collected from refund lines as well. A technician with only refunds
            // in the period still appears, with negative figures.
            var employeeIDs = new HashSet<int>(data.DetailsOf("S").Where(i => i.EmployeeID.HasValue).Select(i => i.EmployeeID.Value)
                .Concat(data.RefundDetailsOf("S").Where(i => i.EmployeeID.HasValue).Select(i => i.EmployeeID.Value)));
            // IDs missing from the employee service get no rows. Technicians are ordered by
            // OrderNickName.
            var employees = _Di._employeeService.GetList(i => employeeIDs.Contains(i.Id)).OrderBy(i => i.OrderNickName).ToList();

            _rows = new List<ReportServiceByEmployeeView>();
            foreach (var employee in employees)
            {
                // The same loaded data is shared by every technician. Each Sales call reloads the
                // product and category lookups.
                foreach (var item in frmService.Sales(data, "S", false, employee.Id))
                {
                    _rows.Add(new ReportServiceByEmployeeView
                    {
                        EmployeeID = employee.Id,
                        EmployeeName = employee.FirstName + " " + employee.LastName,
                        From = item.From,
                        End = item.End,
                        Name = item.Name,
                        Category = item.Category,
                        Price = item.Price,
                        Sold = item.Sold,
                        TotalPrice = item.TotalPrice,
                        TotalCost = item.TotalCost,
                        Total = item.Total
                    });
                }
            }
            gcService.DataSource = _rows;
            // The total sums TotalPrice across all technicians, net of refunds.
            lblTotal.Text = string.Format("{0}: {1:#,##0.00}", Lang.report_total, _rows.Sum(i => i.TotalPrice));
        }

        protected override IEnumerable<GridView> PrintViews()
        {
            return new GridView[] { gvService };
        }
    }
}
