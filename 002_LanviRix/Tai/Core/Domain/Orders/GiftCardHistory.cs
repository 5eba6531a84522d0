using System;

namespace Tai.Core.Domain.Orders
{
    /// <summary>
    /// One movement of a gift card: Added (sold or refunded onto it) or Spent (paid with it).
    /// </summary>
    public class GiftCardHistory : BaseEntity
    {
        public int GiftID { get; set; }
        public int? OrderID { get; set; }
        public int? RefundID { get; set; }
        public decimal Added { get; set; }
        public decimal Spent { get; set; }
        public int? EmployeeID { get; set; }
        public string Customer { get; set; }
        public DateTime LastUsed { get; set; }
    }
}
