using System;

namespace Tai.Core.Domain.Employees
{
    /// <summary>
    /// One employee's turn count for one day (Date), written at the day's first check-in.
    /// </summary>
    public class EmployeeTurn : BaseEntity
    {
        public int? EmployeeID { get; set; }
        public DateTime Date { get; set; }
        public decimal TotalTurn { get; set; }
        public int TotalService { get; set; }
        public int TotalTicket { get; set; }
        public decimal TotalMoney { get; set; }

        public virtual Employee Employee { get; set; }

        /// <summary>
        /// A detached copy of the row, for callers that attach Employee and change it in memory.
        /// </summary>
        public EmployeeTurn CloneApi()
        {
            return (EmployeeTurn)MemberwiseClone();
        }
    }
}
