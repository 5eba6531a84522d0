using System;
using System.Collections.Generic;
using System.Linq;
using Tai;
using Tai.Core.Domain.Orders;

namespace LanviRix.Forms.Reports
{
    /// <summary>
    /// The rows the reports read for a period, as the daily summary selects them: the paid tickets
    /// (Status 4) created in it with their lines and payments, and the refunds made in it with
    /// their refunded lines (Status "refund") and payments. A refund counts on the day it was
    /// made, whatever the day of its ticket.
    /// </summary>
    public class ReportData
    {
        public DateTime From { get; private set; }
        public DateTime To { get; private set; }
        public List<Order> Orders { get; private set; }
        public List<OrderDetail> Details { get; private set; }
        public List<OrderPayment> Payments { get; private set; }
        public List<Refund> Refunds { get; private set; }
        public List<RefundDetail> RefundDetails { get; private set; }
        public List<RefundPayment> RefundPayments { get; private set; }

        public static ReportData Load(DateTime from, DateTime to)
        {
            var data = new ReportData { From = from, To = to };

            data.Orders = _Di._orderService.GetList(i => i.Status == 4 && i.CreatedDate >= from && i.CreatedDate <= to)
                .OrderBy(i => i.Id).ToList();
            var orderIDs = new HashSet<int>(data.Orders.Select(i => i.Id));
            data.Details = orderIDs.Count == 0 ? new List<OrderDetail>()
                : _Di._orderDetailService.GetList(i => i.OID.HasValue && orderIDs.Contains(i.OID.Value)).ToList();
            data.Payments = orderIDs.Count == 0 ? new List<OrderPayment>()
                : _Di._orderPaymentService.GetList(i => i.OID.HasValue && orderIDs.Contains(i.OID.Value)).ToList();
            foreach (var order in data.Orders)
            {
                order.OrderDetails = data.Details.Where(i => i.OID == order.Id).ToList();
                order.OrderPayments = data.Payments.Where(i => i.OID == order.Id).ToList();
            }

            data.Refunds = _Di._refundService.GetList(i => i.CreatedDate >= from && i.CreatedDate <= to).ToList();
            var refundIDs = new HashSet<int>(data.Refunds.Select(i => i.Id));
            data.RefundDetails = refundIDs.Count == 0 ? new List<RefundDetail>()
                : _Di._refundDetailService.GetList(i => i.RID.HasValue && refundIDs.Contains(i.RID.Value) && i.Status == "refund").ToList();
            data.RefundPayments = refundIDs.Count == 0 ? new List<RefundPayment>()
                : _Di._refundPaymentService.GetList(i => i.RID.HasValue && refundIDs.Contains(i.RID.Value)).ToList();

            return data;
        }

        /// <summary>
        /// Sale lines of a type ("S" service, "P" product, ...), either case.
        /// </summary>
        public IEnumerable<OrderDetail> DetailsOf(string type)
        {
            return Details.Where(i => i.Type != null && i.Type.Equals(type, StringComparison.OrdinalIgnoreCase));
        }

        public IEnumerable<RefundDetail> RefundDetailsOf(string type)
        {
            return RefundDetails.Where(i => i.Type != null && i.Type.Equals(type, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// A technician's share of a discount line, as the daily summary counts it: all of it on
        /// path "technician", half on "owner_technician", none otherwise (the owner's).
        /// </summary>
        public static decimal TechnicianDiscount(OrderDetail discount)
        {
            var path = discount.Path ?? "";
            return discount.Price * (path.Equals("technician") ? 1m : path.Equals("owner_technician") ? 0.5m : 0m);
        }
    }
}
