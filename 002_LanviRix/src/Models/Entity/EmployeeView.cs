/*
 * Holds one employee's profile for use inside this assembly only. The profile covers names,
 * contact and identity details, and salary and tip settings. It also covers weekly working days
 * and hours, display colors, lock and role flags, and numbered name variants. Nothing is computed
 * here: every value, including FullName next to FirstName and LastName, is set independently by
 * whoever fills the object.
 */
using System;


namespace LanviRix.Models.Entity
{
    internal class EmployeeView
    {
        /// <summary>
        /// Id is a string here, unlike the integer Id of EmployeeTurnView.
        /// </summary>
        public string Id { get; set; }
        public string NickName { get; set; }
        public string FullName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Code { get; set; }
        public string Email { get; set; }
        public string Path { get; set; }
        public string IDCard { get; set; }
        public DateTime? DOB { get; set; }
        public DateTime? DateStart { get; set; }
        public int Gender { get; set; }
        public string Mobile { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string Type { get; set; }
        public string SSN { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Pay settings come in pairs: each decimal rate is followed by a bool that goes with it,
        /// such as SalaryPercentCredit after SalaryPercent and TipPercentCash and TipPercentCheck
        /// after TipPercent.
        /// </summary>
        public decimal SalaryPercent { get; set; }
        public bool SalaryPercentCredit { get; set; }
        public decimal TipPercent { get; set; }
        public bool TipPercentCash { get; set; }
        public bool TipPercentCheck { get; set; }
        public decimal SalaryHour { get; set; }
        public bool SalaryHourComisson { get; set; }
        public decimal SalaryDay { get; set; }
        public bool SalaryDayComission { get; set; }
        public decimal SalaryCheck { get; set; }
        /// <summary>
        /// One WorkX flag per weekday. The matching HourXStart and HourXEnd strings below hold that
        /// day's hours as text, and nothing here ties a flag to its hours.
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
        public string Description { get; set; }
        public string BackgroundColor { get; set; }
        public string ForeColor { get; set; }
        public string SalaryByType { get; set; }
        public decimal SalaryCash { get; set; }
        /// <summary>
        /// OrderFirstName and OrderNickName are integer order values for the first name and the
        /// nickname.
        /// </summary>
        public int OrderFirstName { get; set; }
        public int OrderNickName { get; set; }
        public decimal SalaryBonus { get; set; }
        public bool ByHour { get; set; }
        public bool Locked { get; set; }
        /// <summary>
        /// PIDs and RoleIDs each hold several IDs in one string. This class does not define their
        /// separator.
        /// </summary>
        public string PIDs { get; set; }
        public string RoleIDs { get; set; }
        public decimal ProductBonusPercent { get; set; }
        public bool Manager { get; set; }
        public bool Owner { get; set; }
        /// <summary>
        /// Number variants of the four name fields, set separately from FullName, NickName,
        /// FirstName and LastName.
        /// </summary>
        public string FullNameNumber { get; set; }
        public string NickNameNumber { get; set; }
        public string FirstNameNumber { get; set; }
        public string LastNameNumber { get; set; }
    }
}
