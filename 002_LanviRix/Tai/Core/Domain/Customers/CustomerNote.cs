using System;

namespace Tai.Core.Domain.Customers
{
    /// <summary>
    /// A note on a customer; the newest (highest Id) is shown on the calendar.
    /// </summary>
    public class CustomerNote : BaseEntity
    {
        public int? CustomerID { get; set; }
        public string Note { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
