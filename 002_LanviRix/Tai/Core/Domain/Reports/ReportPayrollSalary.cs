using System;

namespace Tai.Core.Domain.Reports
{
    /// <summary>
    /// A technician's pay for a period.
    /// </summary>
    public class ReportPayrollSalary : BaseEntity
    {
        public int? EmployeeID { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public decimal Salary { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
