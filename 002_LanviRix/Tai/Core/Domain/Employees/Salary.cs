using System;

namespace Tai.Core.Domain.Employees
{
    /// <summary>
    /// One clock row: an employee's CheckIn and later CheckOut on WorkDay.
    /// </summary>
    public class Salary : BaseEntity
    {
        public int? EmployeeID { get; set; }
        public DateTime? WorkDay { get; set; }
        public DateTime? CheckIn { get; set; }
        public DateTime? CheckOut { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
