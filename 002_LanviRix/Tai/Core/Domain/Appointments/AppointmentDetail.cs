using System;

namespace Tai.Core.Domain.Appointments
{
    /// <summary>
    /// One service of a booking (AppointID): the product PID (or ",id,id," list), its name, the
    /// technician and times, Request when the customer asked for that technician, and QtyPrice
    /// "id|qty|price" records.
    /// </summary>
    public class AppointmentDetail : BaseEntity
    {
        public int? AppointID { get; set; }
        public int? EmployeeID { get; set; }
        public string PID { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public int Qualtity { get; set; }
        public string QtyPrice { get; set; }
        public bool Request { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
    }
}
