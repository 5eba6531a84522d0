/*
 * Internal class holding one technician row; Time is a nullable DateTime, so it may be empty.
 */
using System;

namespace LanviRix.Models.Entity
{
    class TechnicianGridView
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public Nullable<DateTime> Time { get; set; }

        public string Status { get; set; }

        public string Color { get; set; }


        public decimal TotalTurn { get; set; }
    }
}
