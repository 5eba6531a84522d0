using System;

namespace Tai.Core.Domain.Appointments
{
    /// <summary>
    /// A customer on the waiting list: signed in at TimeSignin, for ServiceIDs, with a requested
    /// technician (EmployeeID, 0 for anyone) and the booking it came from (AppointmentID).
    /// IsWorking is set once a technician has taken the customer.
    /// </summary>
    public class SignIn : BaseEntity
    {
        public int EmployeeID { get; set; }
        public int? CustomerID { get; set; }
        public int? AppointmentID { get; set; }
        public string ServiceIDs { get; set; }
        public DateTime TimeSignin { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool IsWorking { get; set; }
    }
}
