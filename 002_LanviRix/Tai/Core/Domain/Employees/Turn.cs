using System;

namespace Tai.Core.Domain.Employees
{
    /// <summary>
    /// A ticked turn on the turn sheet: column ToTurn of an employee's row, holding TurnValue
    /// (the Order of a 'turnvalue' category).
    /// </summary>
    public class Turn : BaseEntity
    {
        public int EmployeeID { get; set; }
        public int ToTurn { get; set; }
        public int TurnValue { get; set; }
        public DateTime CheckIn { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
