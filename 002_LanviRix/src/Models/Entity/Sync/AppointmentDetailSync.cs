/*
 * Holds one mutable appointment line, the item type held in AppointmentSync.AppointmentDetails.
 */
using System;

namespace LanviRix.Models.Entity.Sync
{
    public class AppointmentDetailSync
    {
        public AppointmentDetailSync()
        {
        }

        public int Id { get; set; }
        /// <summary>
        /// AppointID and EmployeeID are nullable, so a line can exist without either; StartTime and
        /// EndTime are nullable as well.
        /// </summary>
        public int? AppointID { get; set; }
        public int? EmployeeID { get; set; }
        public string Type { get; set; }
        public string PID { get; set; }
        public string Name { get; set; }
        public bool Request { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public int Qualtity { get; set; }
    }
}
