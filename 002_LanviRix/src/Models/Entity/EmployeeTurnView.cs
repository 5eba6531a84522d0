/*
 * Holds an employee's turn state: names, whether turn work is on and since when, and turn-in and
 * available times. It also carries total money and total turns, the current turn, order, and first
 * clock-in, along with the Employee domain object itself.
 */
using System;
using Tai.Core.Domain.Employees;
namespace LanviRix.Models.Entity
{
    public class EmployeeTurnView
    {

        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string NickName { get; set; }
        public bool TurnWork { get; set; }
        public DateTime? TurnWorkTime { get; set; }
        public DateTime? TurnIn { get; set; }
        public DateTime? TurnAvailable { get; set; }
        public Employee Employee { get; set; }
        public decimal TotalMoney { get; set; }
        public int TurnCurrent { get; set; }
        public int Order { get; set; }
        public decimal TotalTurn { get; set; }
        public DateTime? ClockInFirst { get; set; }
    }
}
