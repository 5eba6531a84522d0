/*
 * One payroll report row per employee with six numbered pairs, Date1 with Total1 through Date6
 * with Total6, plus PayrollTotal. PayrollTotal is not derived from the six totals here; whoever
 * fills the row sets it.
 */
namespace LanviRix.Models.Entity
{
    public class PayrollReportView
    {
        public PayrollReportView() { }
        public int EmployeeID { get; set; }
        public string EmployeeName { get; set; }
        public string Date1 { get; set; }
        public decimal Total1 { get; set; }
        public string Date2 { get; set; }
        public decimal Total2 { get; set; }
        public string Date3 { get; set; }
        public decimal Total3 { get; set; }
        public string Date4 { get; set; }
        public decimal Total4 { get; set; }
        public string Date5 { get; set; }
        public decimal Total5 { get; set; }
        public string Date6 { get; set; }
        public decimal Total6 { get; set; }
        public decimal PayrollTotal { get; set; }
    }
}
