/*
 * Defines two mutable shapes for one recalled transaction. RecallView keeps every money value as a
 * string and its details as OrderDetail items, while ReportRecallView keeps Amount, Coupon,
 * Discount, Tip and Total as decimals and its details as OrderDetailApi items. Neither class
 * converts to the other, so any mapping must parse or format those money fields itself.
 */
using System;
using System.Collections.Generic;
using Tai.Core;
using Tai.Core.Domain.Orders;

namespace LanviRix.Models.Entity
{
    /// <summary>
    /// Money fields here are strings, so sums or comparisons need parsing first.
    /// </summary>
    public class RecallView
    {
        public int ID { get; set; }
        public string TransID { get; set; }
        public string Ticket { get; set; }
        public string Date { get; set; }
        public string CheckOut { get; set; }
        public string Amount { get; set; }
        public string Customer { get; set; }
        public string Employee { get; set; }
        public string Status { get; set; }
        public string PaymentType { get; set; }
        public string Redeem { get; set; }
        public string Reward { get; set; }
        public string Cell { get; set; }
        public string Total { get; set; }
        public string Tip { get; set; }
        public string Discount { get; set; }
        public string Coupon { get; set; }
        public string Turn { get; set; }
        public string Refund { get; set; }
        /// <summary>
        /// Details has no initializer, so it stays null until set and callers must check it before
        /// iterating.
        /// </summary>
        public List<OrderDetail> Details { get; set; }
        /// <summary>
        /// From and End are non-nullable and read as DateTime.MinValue when unset.
        /// </summary>
        public DateTime From { get; set; }
        public DateTime End { get; set; }
        public string Visit { get; set; }
    }

    /// <summary>
    /// Same field names as RecallView in a different order, with money values typed as decimal so
    /// they default to zero rather than null.
    /// </summary>
    public class ReportRecallView
    {
        public int ID { get; set; }
        public string TransID { get; set; }        
        public string PaymentType { get; set; }
        public string Redeem { get; set; }
        public string Reward { get; set; }
        public string Cell { get; set; }        
        public string Turn { get; set; }
        public string Refund { get; set; }
        public string Visit { get; set; }
        public decimal Amount { get; set; }
        public string CheckOut { get; set; }        
        public decimal Coupon { get; set; }
        public string Customer { get; set; }
        public string Date { get; set; }
        /// <summary>
        /// Holds OrderDetailApi items rather than OrderDetail, so a Details list cannot be assigned
        /// across the two classes without conversion.
        /// </summary>
        public List<OrderDetailApi> Details { get; set; }
        public decimal Discount { get; set; }
        public string Employee { get; set; }
        public DateTime End { get; set; }
        public DateTime From { get; set; }
        public string Status { get; set; }
        public string Ticket { get; set; }
        public decimal Tip { get; set; }
        public decimal Total { get; set; }
    }
}
