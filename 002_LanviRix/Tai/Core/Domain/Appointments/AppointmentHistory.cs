using System;

namespace Tai.Core.Domain.Appointments
{
    /// <summary>
    /// The record kept of a deleted booking: who it was for, with whom, when, which services,
    /// and who deleted it.
    /// </summary>
    public class AppointmentHistory : BaseEntity
    {
        public string CustomerName { get; set; }
        public string CustomerPhone { get; set; }
        public string EmployeeName { get; set; }
        public string EmployeeNickName { get; set; }
        public string ServiceNames { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public int? EmployeeDeleteID { get; set; }
        public bool IsOwner { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
