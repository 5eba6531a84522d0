using System;

namespace Tai.Core.Domain.Employees
{
    /// <summary>
    /// A copy of an employee's turn fields taken before a turn-board change (Module "turn"),
    /// tied to the appointment that caused it, so the change can be undone.
    /// </summary>
    public class EmployeeHistory : BaseEntity
    {
        public int? EmployeeID { get; set; }
        public int? AppointID { get; set; }
        public string Module { get; set; }
        public string Note { get; set; }
        public DateTime? TurnIn { get; set; }
        public bool TurnWork { get; set; }
        public DateTime? TurnWorkTime { get; set; }
        public bool TurnOut { get; set; }
        public DateTime? TurnOutTime { get; set; }
        public bool TurnRequest { get; set; }
        public DateTime? TurnKeepTime { get; set; }
        public DateTime? TurnAvailable { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
