/*
 * Holds one staff row as flat settable properties, in groups: identity and contact details, pay
 * rules, a weekly schedule, and the day's turn-board and clock state. Every property is a simple
 * type, so Repository can write each one to the same-named column of the table. A property with no
 * such column is left out of inserts and updates.
 */
using System;

namespace Tai.Core.Domain.Employees
{
    /// <summary>
    /// A staff member (technician, manager, or the one "system" row). The Turn* fields are the
    /// turn board's state for the day: TurnIn is the check-in time that orders the queue,
    /// TurnWork/TurnWorkTime say who is busy since when, TurnOut/TurnOutTime a break,
    /// TurnRequest a requested turn, TurnKeepTime the kept place while busy, TurnAvailable the
    /// time a technician became free. ClockIn/ClockInFirst are the hourly clock. Password is
    /// stored EncryptBase64; PIDs and RoleIDs are ",id,id," lists.
    /// </summary>
    public class Employee : BaseEntity
    {
        public string Code { get; set; }
        public string Type { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string NickName { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// The *Number fields sit beside the name fields as separate strings; nothing here keeps
        /// them in step with FirstName, LastName, FullName or NickName.
        /// </summary>
        public string FirstNameNumber { get; set; }
        public string LastNameNumber { get; set; }
        public string FullNameNumber { get; set; }
        public string NickNameNumber { get; set; }
        public string Initials { get; set; }
        public string Email { get; set; }
        public string Path { get; set; }
        public string IDCard { get; set; }
        public string SSN { get; set; }
        /// <summary>
        /// DOB and DateStart are nullable, so an employee may be saved without either date.
        /// </summary>
        public DateTime? DOB { get; set; }
        public DateTime? DateStart { get; set; }
        public int Gender { get; set; }
        public string Cell { get; set; }
        public string Mobile { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Password { get; set; }
        public string Description { get; set; }
        public string BackgroundColor { get; set; }
        public string ForeColor { get; set; }
        public string PIDs { get; set; }
        public string RoleIDs { get; set; }
        public bool Manager { get; set; }
        public bool Owner { get; set; }
        public bool ByHour { get; set; }
        public bool Locked { get; set; }
        public bool Deleted { get; set; }
        public int OrderFirstName { get; set; }
        public int OrderNickName { get; set; }

        /// <summary>
        /// Pay settings are decimal amounts and percents, with bool flags beside several of them;
        /// no range is enforced on any of them here.
        /// </summary>
        public decimal ProductBonusPercent { get; set; }
        public decimal SalaryPercent { get; set; }
        public bool SalaryPercentCredit { get; set; }
        public string SalaryByType { get; set; }
        public decimal SalaryCash { get; set; }
        public decimal SalaryCheck { get; set; }
        public decimal SalaryBonus { get; set; }
        public decimal TipPercent { get; set; }
        public bool TipPercentCash { get; set; }
        public bool TipPercentCheck { get; set; }
        public decimal SalaryHour { get; set; }
        public bool SalaryHourComisson { get; set; }
        public decimal SalaryDay { get; set; }
        public bool SalaryDayComission { get; set; }

        /// <summary>
        /// There is one Work flag per weekday. The matching Hour...Start and Hour...End values are
        /// plain strings, so their format is whatever the writer used, and a reader has to parse
        /// them.
        /// </summary>
        public bool WorkMonday { get; set; }
        public bool WorkTuesday { get; set; }
        public bool WorkWednesday { get; set; }
        public bool WorkThursday { get; set; }
        public bool WorkFriday { get; set; }
        public bool WorkSaturday { get; set; }
        public bool WorkSunday { get; set; }
        public string HourMondayStart { get; set; }
        public string HourMondayEnd { get; set; }
        public string HourTuesdayStart { get; set; }
        public string HourTuesdayEnd { get; set; }
        public string HourWednesdayStart { get; set; }
        public string HourWednesdayEnd { get; set; }
        public string HourThursdayStart { get; set; }
        public string HourThursdayEnd { get; set; }
        public string HourFridayStart { get; set; }
        public string HourFridayEnd { get; set; }
        public string HourSaturdayStart { get; set; }
        public string HourSaturdayEnd { get; set; }
        public string HourSundayStart { get; set; }
        public string HourSundayEnd { get; set; }

        /// <summary>
        /// The turn values are nullable, so a null stays distinct from a zero turn number or
        /// DateTime.MinValue.
        /// </summary>
        public int? TurnNo { get; set; }
        public int? TurnCurrent { get; set; }
        public DateTime? TurnIn { get; set; }
        public bool TurnWork { get; set; }
        public DateTime? TurnWorkTime { get; set; }
        public bool TurnOut { get; set; }
        public DateTime? TurnOutTime { get; set; }
        public bool TurnRequest { get; set; }
        public DateTime? TurnKeepTime { get; set; }
        public DateTime? TurnKeepTimeStart { get; set; }
        public DateTime? TurnAvailable { get; set; }
        /// <summary>
        /// ClockIn is a bool and ClockInFirst a nullable time; nothing here ties one to the other,
        /// so code that sets one has to set the other itself.
        /// </summary>
        public bool ClockIn { get; set; }
        public DateTime? ClockInFirst { get; set; }

        /// <summary>
        /// Here CreatedDate comes before CreatedByID. The order does not matter to Repository,
        /// which matches columns by name.
        /// </summary>
        public DateTime? CreatedDate { get; set; }
        public string CreatedByID { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string UpdatedByID { get; set; }
    }
}
