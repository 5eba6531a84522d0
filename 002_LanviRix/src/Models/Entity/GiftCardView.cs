/*
 * One gift card row: code, optional date, decimal amount, used and balance, customer and
 * technician as text, and an order ID that only this assembly can set.
 */
using System;

namespace LanviRix.Models.Entity
{
    public class GiftCardView
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public DateTime? Date { get; set; }
        public decimal Amount { get; set; }
        public decimal Used { get; set; }
        public decimal Balance { get; set; }
        public string Customer { get; set; }
        public string Technician { get; set; }
        public int OrderID { get; internal set; }
    }
}
