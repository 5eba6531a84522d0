/*
 * Holds one mutable row of a service report: a date range, name, category, money totals, counts
 * and unit, with no logic.
 */
using System;

namespace LanviRix.Models.Entity
{
    public class ReportServiceView
    {
        public ReportServiceView()
        {
        }

        /// <summary>
        /// From and End are non-nullable and read as DateTime.MinValue when unset.
        /// </summary>
        public DateTime From { get; set; }

        public DateTime End { get; set; }

        public string Name { get; set; }

        public string Category { get; set; }

        public decimal TotalPrice { get; set; }

        public decimal TotalCost { get; set; }

        public decimal Total { get; set; }

        public decimal Price { get; set; }

        public int Sold { get; set; }

        public int Inventory { get; set; }

        public string Unit { get; set; }
    }
}
