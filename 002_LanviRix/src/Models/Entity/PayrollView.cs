/*
 * Carries one employee's payroll for the period From to End. Service, cost, tip, salary, check,
 * bonus, refund, discount and credit amounts are decimals, and day and hour totals are strings. It
 * also holds the Employee object and a per-day breakdown in Details. No amount is computed in this
 * class.
 */
using System;
using System.Collections.Generic;
using Tai.Core.Domain.Employees;
namespace LanviRix.Models.Entity
{
    public class PayrollView
    {
        /// <summary>
        /// Details starts as an empty list, so callers can add rows without a null check. Assigning
        /// null to it later removes that guarantee.
        /// </summary>
        public PayrollView()
        {
            Details = new List<PayrollDetailView>();
        }
        public int EmployeeID { get; set; }
        public string EmployeeName { get; set; }
        public decimal TotalService { get; set; }
        public decimal TotalCost { get; set; }
        public decimal TotalAfterCost { get; set; }
        public decimal TotalTips { get; set; }
        public decimal TipPercent { get; set; }
        public decimal TipsBonus { get; set; }
        public decimal TipsCheck { get; set; }
        public decimal SalaryPercent { get; set; }
        public decimal Salary { get; set; }
        public decimal CheckPercent { get; set; }
        public decimal CheckAmount { get; set; }
        public decimal BonusAmount { get; set; }
        public decimal Total { get; set; }
        public decimal ProductBonus { get; set; }
        public decimal Refund { get; set; }
        public DateTime From { get; set; }
        public DateTime End { get; set; }
        public decimal TransferCredit { get; set; }
        public string TotalDay { get; set; }
        public string TotalHour { get; set; }
        public decimal MinSalaryDayHour { get; set; }
        public Employee Employee { get; set; }
        public decimal TipsEarned { get; set; }
        public decimal TotalDiscount { get; set; }

        public List<PayrollDetailView> Details { get; set; }
        public string PayrollDate { get; set; }
    }

    /// <summary>
    /// One day of a payroll breakdown: weekday name, date, and that day's total as text.
    /// </summary>
    public class PayrollDetailView
    {
        public string DayOfWeek { get; set; }
        public DateTime Date { get; set; }
        public string Total { get; set; }
    }
}
