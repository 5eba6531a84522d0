using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using Tai;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Reports;

namespace LanviRix.Forms.Reports
{
    /// <summary>
    /// Payroll of the period per technician: commission on the services they did (after cost,
    /// their share of discounts and the services refunded), tips less the tip fee, the product
    /// bonus, and the hourly and daily pay of their clock rows. Paid Period records each
    /// technician's total for the period (ReportPayrollSalary), which frmSalary lists.
    /// </summary>
    public partial class frmPayroll : frmReportRange
    {
        public List<PayrollView> _payrolls = new List<PayrollView>();

        public frmPayroll()
        {
            InitializeComponent();
            // Opens on the pay period the settings name: a month, else a week.
            var period = Globals.Technician_Payroll ?? "";
            _viewMode = new KeyValuePair<string, DateTime>(period.Contains("month") ? "month" : "week", DateTime.Today);
        }

        public override void LoadReport()
        {
            var data = ReportData.Load(_dateFrom, _dateTo);
            var from = _dateFrom;
            var to = _dateTo;
            var clocks = _Di._salaryService.GetList(i => i.WorkDay >= from && i.WorkDay <= to).ToList();

            var employeeIDs = new HashSet<int>(data.Details.Where(i => i.EmployeeID.HasValue).Select(i => i.EmployeeID.Value)
                .Concat(data.RefundDetails.Where(i => i.EmployeeID.HasValue).Select(i => i.EmployeeID.Value))
                .Concat(clocks.Where(i => i.EmployeeID.HasValue).Select(i => i.EmployeeID.Value)));
            var employees = _Di._employeeService.GetList(i => employeeIDs.Contains(i.Id)).OrderBy(i => i.OrderNickName).ToList();

            _payrolls = employees.Select(i => Payroll(i, data, clocks.Where(c => c.EmployeeID == i.Id).ToList())).ToList();
            gcPayroll.DataSource = _payrolls;
            lblTotal.Text = string.Format("{0}: {1:#,##0.00}", Lang.report_total_paid, _payrolls.Sum(i => i.Total));
        }

        /// <summary>
        /// One technician's pay for the period of data.
        /// </summary>
        public static PayrollView Payroll(Employee employee, ReportData data, List<Salary> clocks)
        {
            var id = employee.Id;
            var services = data.DetailsOf("S").Where(i => i.EmployeeID == id).ToList();
            var view = new PayrollView
            {
                Employee = employee,
                EmployeeID = id,
                EmployeeName = employee.FirstName + " " + employee.LastName,
                From = data.From,
                End = data.To,
                PayrollDate = string.Format("{0:d} - {1:d}", data.From, data.To),
                TotalService = services.Sum(i => i.Price * i.Qualtity),
                TotalCost = services.Sum(i => i.PC * i.Qualtity),
                TotalDiscount = data.DetailsOf("D").Where(i => i.EmployeeID == id).Sum(i => ReportData.TechnicianDiscount(i)),
                Refund = data.RefundDetailsOf("S").Where(i => i.EmployeeID == id).Sum(i => i.Price * i.Qualtity),
                SalaryPercent = employee.SalaryPercent,
                TipPercent = employee.TipPercent,
                TotalTips = data.DetailsOf("T").Where(i => i.EmployeeID == id).Sum(i => i.Price * i.Qualtity)
                            - data.RefundDetailsOf("T").Where(i => i.EmployeeID == id).Sum(i => i.Price * i.Qualtity),
            };
            view.TotalAfterCost = view.TotalService - view.TotalCost;
            view.Salary = Math.Round((view.TotalAfterCost + view.TotalDiscount - view.Refund) * employee.SalaryPercent / 100, 2);
            view.TipsEarned = Math.Round(view.TotalTips - view.TotalTips * employee.TipPercent / 100, 2);
            view.ProductBonus = Math.Round(data.DetailsOf("P").Where(i => i.EmployeeID == id).Sum(i => i.Price * i.Qualtity) * employee.ProductBonusPercent / 100, 2);

            // Hours are the closed shifts, each end rounded to the nearest quarter hour as the
            // timesheet shows them; days are the work days with a shift.
            var shifts = clocks.Where(i => i.CheckIn.HasValue && i.CheckOut.HasValue).ToList();
            var minutes = shifts.Sum(i => (RoundQuarter(i.CheckOut.Value) - RoundQuarter(i.CheckIn.Value)).TotalMinutes);
            var hours = (decimal)minutes / 60;
            var days = clocks.Where(i => i.WorkDay.HasValue).Select(i => i.WorkDay.Value.Date).Distinct().Count();
            view.TotalHour = string.Format("{0:0.##}", hours);
            view.TotalDay = days.ToString();
            view.MinSalaryDayHour = Math.Round(hours * employee.SalaryHour + days * employee.SalaryDay, 2);

            // Paid by the hour or the day, the commission counts only where the technician's
            // settings add it to that pay.
            var hourly = employee.SalaryHour > 0 && !employee.SalaryHourComisson;
            var daily = employee.SalaryDay > 0 && !employee.SalaryDayComission;
            var commission = (hourly || daily) ? 0 : view.Salary;
            view.Total = commission + view.MinSalaryDayHour + view.TipsEarned + view.ProductBonus;

            // The part paid by check (bycheck: a percent of the total, bycash: a fixed amount)
            // or as a bonus (bybonus: a percent of the total).
            switch (employee.SalaryByType ?? "")
            {
                case "bycheck":
                    view.CheckPercent = employee.SalaryCheck;
                    view.CheckAmount = Math.Round(view.Total * employee.SalaryCheck / 100, 2);
                    break;
                case "bycash":
                    view.CheckAmount = Math.Min(employee.SalaryCash, view.Total);
                    break;
                case "bybonus":
                    view.BonusAmount = Math.Round(view.Total * employee.SalaryBonus / 100, 2);
                    break;
            }
            return view;
        }

        /// <summary>
        /// The timesheet's rounding: past 7 minutes into a quarter goes up, else down.
        /// </summary>
        private static DateTime RoundQuarter(DateTime time)
        {
            int minute = time.Minute;
            return time.ToStartOfHour().AddMinutes((minute / 15 + (minute % 15 > 7 ? 1 : 0)) * 15);
        }

        /// <summary>
        /// Records each technician's total for the period shown; paying the same period again
        /// replaces what was recorded for it.
        /// </summary>
        public void SavePaid()
        {
            var from = _dateFrom;
            var to = _dateTo;
            var saved = _Di._reportPayrollSalaryService.GetList(i => i.FromDate == from && i.ToDate == to).ToList();
            foreach (var payroll in _payrolls)
            {
                var row = saved.FirstOrDefault(i => i.EmployeeID == payroll.EmployeeID);
                if (row != null)
                {
                    row.Salary = payroll.Total;
                    row.CreatedDate = DateTime.Now;
                    _Di._reportPayrollSalaryService.Update(row);
                }
                else
                {
                    _Di._reportPayrollSalaryService.Insert(new ReportPayrollSalary
                    {
                        EmployeeID = payroll.EmployeeID,
                        FromDate = from,
                        ToDate = to,
                        Salary = payroll.Total,
                        CreatedDate = DateTime.Now
                    });
                }
            }
        }

        private void sbtnPaid_Click(object sender, EventArgs e)
        {
            SavePaid();
            lblTotal.Text = string.Format("{0} {1:d} - {2:d}: {3:#,##0.00}", Lang.report_paid_period, _dateFrom, _dateTo, _payrolls.Sum(i => i.Total));
        }

        protected override IEnumerable<GridView> PrintViews()
        {
            return new GridView[] { gvPayroll };
        }
    }
}
