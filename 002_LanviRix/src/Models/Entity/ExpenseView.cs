/*
 * One expense entry: ID, optional date, name and decimal price.
 */
using System;


namespace LanviRix.Models.Entity
{
    public class ExpenseView
    {
        public int ID { get; set; }
        public DateTime? Date { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
    }
}
