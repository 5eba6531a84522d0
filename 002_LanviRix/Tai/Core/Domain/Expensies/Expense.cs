using System;

namespace Tai.Core.Domain.Expensies
{
    /// <summary>
    /// An expense item with its price, recorded for a day (Date).
    /// </summary>
    public class Expense : BaseEntity
    {
        public string Name { get; set; }
        public decimal Price { get; set; }
        public DateTime? Date { get; set; }
    }
}
