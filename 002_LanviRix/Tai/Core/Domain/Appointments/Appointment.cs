using System;
using System.Collections.Generic;
using Tai.Core.Domain.Customers;

namespace Tai.Core.Domain.Appointments
{
    /// <summary>
    /// A booking on the calendar, or a time-off row (Company "off", TypeOff/EveryDayOff).
    /// Repeats of one booking share a non-empty Location. Label and Status are the calendar's
    /// label and status keys. AppointmentDetails and Customer are not stored: callers attach
    /// them after reading.
    /// </summary>
    public class Appointment : BaseEntity
    {
        public string UserId { get; set; }
        public int? EmployeeID { get; set; }
        public int? CustomerID { get; set; }
        public int? OrderID { get; set; }
        public string FullName { get; set; }
        public string Company { get; set; }
        public string Citi { get; set; }
        public string District { get; set; }
        public string Ward { get; set; }
        public string Address { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string TimeType { get; set; }
        public string RecurrenceType { get; set; }
        public string Subject { get; set; }
        public string Location { get; set; }
        public string Description { get; set; }
        public int Label { get; set; }
        public int Status { get; set; }
        public bool OnlineCustomer { get; set; }
        public bool NewCustomer { get; set; }
        public bool NoShow { get; set; }
        public bool Confirm { get; set; }
        public bool CheckIn { get; set; }
        public bool Working { get; set; }
        public bool Complete { get; set; }
        public bool Called { get; set; }
        public int TypeOff { get; set; }
        public string EveryDayOff { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreatedByID { get; set; }

        public virtual List<AppointmentDetail> AppointmentDetails { get; set; } = new List<AppointmentDetail>();
        public virtual Customer Customer { get; set; }

        /// <summary>
        /// A detached copy of the booking (a new details list holding the same rows), for
        /// callers that attach details and change it without touching the row they read.
        /// </summary>
        public AppointmentApi CloneApi()
        {
            var copy = new AppointmentApi();
            foreach (var property in typeof(Appointment).GetProperties())
            {
                if (property.CanWrite) property.SetValue(copy, property.GetValue(this));
            }
            copy.AppointmentDetails = new List<AppointmentDetail>(AppointmentDetails ?? new List<AppointmentDetail>());
            return copy;
        }
    }
}
