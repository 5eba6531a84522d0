/*
 * Holds an employee Id with the optional start and end times of a work period.
 */
using System;

namespace LanviRix.Models.Entity
{
    public class EmployeeWorkTime
    {

        public EmployeeWorkTime()
        {
        }

        public DateTime? EndTime { get; set; }
        public int Id { get; set; }
        public DateTime? StartTime { get; set; }

    }

}
