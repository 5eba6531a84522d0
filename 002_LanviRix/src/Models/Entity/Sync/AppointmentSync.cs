/*
 * Holds one mutable appointment with customer fields, status flags, dates and its detail lines;
 * its only logic is starting with an empty detail list.
 */
using System;
using System.Collections.Generic;

namespace LanviRix.Models.Entity.Sync
{
    public class AppointmentSync
    {
        public AppointmentSync()
        {
            // Starting with an empty list lets callers add lines without a null check, though the
            // public setter can still replace it with null.
            AppointmentDetails = new List<AppointmentDetailSync>();
        }

        public int Id { get; set; }

        /// <summary>
        /// EmployeeID and CustomerID are nullable, unlike the int Label and Status, which read as
        /// zero when unset.
        /// </summary>
        public int? EmployeeID { get; set; }

        public int? CustomerID { get; set; }

        public string FullName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Cell { get; set; }

        public string Email { get; set; }

        public string Initials { get; set; }

        public string RecurrenceType { get; set; }

        public string Location { get; set; }

        public bool OnlineCustomer { get; set; }

        public bool NewCustomer { get; set; }

        public bool NoShow { get; set; }

        public bool Confirm { get; set; }

        public bool CheckIn { get; set; }

        public bool Working { get; set; }

        public bool Complete { get; set; }

        public string TimeType { get; set; }

        public int Label { get; set; }

        public int Status { get; set; }

        /// <summary>
        /// StartDate, EndDate and CreatedDate are non-nullable and read as DateTime.MinValue if
        /// never set.
        /// </summary>
        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string Subject { get; set; }

        public string Description { get; set; }

        public DateTime CreatedDate { get; set; }

        public List<AppointmentDetailSync> AppointmentDetails { get; set; }
    }
}
