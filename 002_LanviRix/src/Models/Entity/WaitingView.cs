/*
 * Holds one mutable waiting-list row; HasAppointment and Complete are strings rather than bools,
 * while Choose is a bool.
 */
using System;

namespace LanviRix.Models.Entity
{
    public class WaitingView
    {
        public int Id { get; set; }

        public string Customer { get; set; }

        public string Technician { get; set; }

        /// <summary>
        /// Non-nullable, so TimeSignIn reads as DateTime.MinValue when never set.
        /// </summary>
        public DateTime TimeSignIn { get; set; }

        public string HasAppointment { get; set; }

        public bool Choose { get; set; }

        public string ServiceList { get; set; }

        public string Complete { get; set; }

        public string Phone { get; set; }

        public string Name { get; set; }

        public string Status { get; set; }
    }
}
