/*
 * Defines a summary report as mutable values. SumaryView holds decimal totals for sales, payment
 * methods and refunds, a list of SumaryEmployeeView rows, a list of orders and a list of
 * ReportSumaryReal items. Nothing here computes or cross-checks the totals; callers set each one.
 */
using System.Collections.Generic;
using Tai.Core.Domain.Reports;

namespace LanviRix.Models.Entity
{
    public class SumaryEmployeeView
    {
        public string FullName { get; set; }

        public decimal Service { get; set; }

        public decimal Tips { get; set; }

        public decimal Total { get; set; }

        public decimal Refunds { get; set; }

        /// <summary>
        /// Internal setter, so only code in this assembly can assign Product, unlike the other
        /// fields.
        /// </summary>
        public decimal Product { get; internal set; }
    }

    public class SumaryView
    {
        /// <summary>
        /// The constructor initializes nothing, so Employees, OrderAll and SumaryActuals are null
        /// until assigned.
        /// </summary>
        public SumaryView()
        {
        }

        public decimal TotalService { get; set; }

        public decimal TotalTips { get; set; }

        public decimal TotalGift { get; set; }

        public decimal TotalDiscount { get; set; }

        public decimal TotalTax { get; set; }

        public decimal TotalGross { get; set; }

        public decimal TotalCash { get; set; }

        public decimal TotalCheck { get; set; }

        public decimal TotalCredit { get; set; }

        public decimal TotalGiftRedem { get; set; }

        public decimal TotalGiftReffer { get; set; }

        public decimal TotalReward { get; set; }

        public decimal TotalCoupon { get; set; }

        public decimal TotalRecived { get; set; }

        public decimal TotalProduct { get; set; }

        public decimal TotalItemRefunds { get; set; }

        public decimal TotalTipRefund { get; set; }

        public decimal TotalProductTaxRefunds { get; set; }

        public decimal TotalRefund { get; set; }

        public decimal TotalProductRefunds { get; set; }

        public decimal TotalChange { get; set; }

        public decimal CashRefunds { get; set; }

        public decimal CheckRefunds { get; set; }

        public decimal GiftcardRefunds { get; set; }

        public decimal CreditRefunds { get; set; }

        /// <summary>
        /// The Real totals are separate from TotalCash, TotalCheck, TotalCredit and TotalRecived,
        /// and nothing in the class keeps the two sets in step.
        /// </summary>
        public decimal TotalCastReal { get; set; }

        public decimal TotalCheckReal { get; set; }

        public decimal TotalCreditReal { get; set; }

        public decimal TotalRecivedReal { get; set; }

        public List<SumaryEmployeeView> Employees { get; set; }

        public List<Tai.Core.Domain.Orders.Order> OrderAll { get; set; }
        
        public decimal TotalRewardDiscount { get; set; }

        /// <summary>
        /// Internal setter: outside this assembly the list can be read and its items changed, but
        /// the property cannot be reassigned.
        /// </summary>
        public List<ReportSumaryReal> SumaryActuals { get; internal set; }
    }
}
