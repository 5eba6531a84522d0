/*
 * Holds one refunded line: what was sold, at which price and tax, in what quantity and by which
 * employee. Every property is a simple type, so Repository stores each one in its same-named
 * column.
 */
using System;

namespace Tai.Core.Domain.Orders
{
    /// <summary>
    /// One line of a refund. Status: refund, transferto, giftcard, ...
    /// </summary>
    public class RefundDetail : BaseEntity
    {
        public int? RID { get; set; }
        public string Type { get; set; }
        public string Status { get; set; }
        public string TransferFrom { get; set; }
        public int PID { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public decimal Tax { get; set; }
        public decimal PC { get; set; }
        public int Qualtity { get; set; }
        public int? EmployeeID { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
