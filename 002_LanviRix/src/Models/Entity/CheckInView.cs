/*
 * Holds one employee check-in record: optional date, check-in, check-out, hour and day as text,
 * and numeric hour and day totals.
 */
using System;

namespace LanviRix.Models.Entity
{
    public class CheckInView
    {
        public DateTime? Date { get; set; }
        public string CheckIn { get; set; }
        public string CheckOut { get; set; }
        public string Hour { get; set; }
        public int ID { get; set; }
        public string Day { get; set; }
        public long TotalHour { get; set; }
        public int TotalDay { get; set; }
        public int EmployeeID { get; set; }
    }
}
