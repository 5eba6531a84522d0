/*
 * Reads tickets and attaches their child records in batches. Each read from the base repository
 * goes through Fill, which collects the ticket ids, runs one IN query per child table keyed on OID
 * and hands each ticket its matching rows. Refunds are loaded and filled with their own details
 * and payments through RefundService's static Fill, using this service's refund repositories.
 * Writes come from the Service base, which also marks the ticket data changed through the config
 * service because of the data_change_ticket key passed here.
 */
using System.Collections.Generic;
using System.Linq;
using Tai.Core.Domain.Orders;
using Tai.Repositories.Orders;
using Tai.Services.Configs;

namespace Tai.Services.Orders
{
    public interface IOrderService : IService<Order>
    {
        /// <summary>
        /// The tickets of where (see IService.GetList), each with what hangs on it.
        /// </summary>
        new IEnumerable<Order> GetList(string where, string orderBy = "", string top = "");
    }

    /// <summary>
    /// Tickets are read with what hangs on them: details, payments, merged lines, edit history and
    /// refunds (with their details and payments), as the forms that merge, print and refund
    /// tickets walk them.
    /// </summary>
    public class OrderService : Service<Order>, IOrderService
    {
        private readonly IOrderDetailRepository _orderDetailRepository;
        private readonly IOrderPaymentRepository _orderPaymentRepository;
        private readonly IOrderDetailCombineRepository _orderDetailCombineRepository;
        private readonly IOrderDetailHistoryRepository _orderDetailHistoryRepository;
        private readonly IRefundRepository _refundRepository;
        private readonly IRefundDetailRepository _refundDetailRepository;
        private readonly IRefundPaymentRepository _refundPaymentRepository;

        public OrderService(IOrderRepository orderRepository, IOrderDetailRepository orderDetailRepository,
            IOrderPaymentRepository orderPaymentRepository, IOrderDetailCombineRepository orderDetailCombineRepository,
            IOrderDetailHistoryRepository orderDetailHistoryRepository, IRefundRepository refundRepository,
            IRefundDetailRepository refundDetailRepository, IRefundPaymentRepository refundPaymentRepository, IConfigService configService)
            : base(orderRepository, configService, "data_change_ticket")
        {
            _orderDetailRepository = orderDetailRepository;
            _orderPaymentRepository = orderPaymentRepository;
            _orderDetailCombineRepository = orderDetailCombineRepository;
            _orderDetailHistoryRepository = orderDetailHistoryRepository;
            _refundRepository = refundRepository;
            _refundDetailRepository = refundDetailRepository;
            _refundPaymentRepository = refundPaymentRepository;
        }

        public override Order Find(int id)
        {
            return Fill(base.Find(id));
        }

        public override Order FindByKey(string column, string value)
        {
            return Fill(base.FindByKey(column, value));
        }

        /// <summary>
        /// Only Find, FindByKey and this GetList fill children; GetList(predicate) and GetListTSql
        /// come from the base unchanged and return tickets without details, payments or refunds.
        /// </summary>
        public override List<Order> GetList(string where, string orderBy = "", string top = "")
        {
            return Fill(base.GetList(where, orderBy, top));
        }

        /// <summary>
        /// Satisfies the interface's IEnumerable-returning GetList by delegating to the List
        /// override, so both signatures return filled tickets.
        /// </summary>
        IEnumerable<Order> IOrderService.GetList(string where, string orderBy, string top)
        {
            return GetList(where, orderBy, top);
        }

        /// <summary>
        /// Wraps a single ticket in a one-item list so it goes through the same batch loading; a
        /// null ticket is returned as null without any query.
        /// </summary>
        private Order Fill(Order order)
        {
            if (order != null) Fill(new List<Order> { order });
            return order;
        }

        private List<Order> Fill(List<Order> orders)
        {
            // An empty batch returns at once, so no IN query is ever built from an empty id list.
            if (orders.Count == 0) return orders;
            var ids = orders.Select(i => i.Id).ToList();
            // ToLookup groups the child rows by OID, and indexing a lookup with an id that has no
            // rows yields an empty sequence. For tickets 5 and 7 with details only on 5, ticket 7
            // gets an empty list rather than null.
            var details = _orderDetailRepository.GetListIn("OID", ids).ToLookup(i => i.OID);
            var payments = _orderPaymentRepository.GetListIn("OID", ids).ToLookup(i => i.OID);
            var combines = _orderDetailCombineRepository.GetListIn("OID", ids).ToLookup(i => i.OID);
            var histories = _orderDetailHistoryRepository.GetListIn("OID", ids).ToLookup(i => i.OID);
            // Refunds are filled one level deeper with their own details and payments before being
            // grouped by OID, so one batch costs seven repository calls in all.
            var refunds = RefundService.Fill(_refundRepository.GetListIn("OID", ids), _refundDetailRepository, _refundPaymentRepository)
                                       .ToLookup(i => i.OID);
            foreach (var order in orders)
            {
                order.OrderDetails = details[order.Id].ToList();
                order.OrderPayments = payments[order.Id].ToList();
                order.OrderDetailCombinies = combines[order.Id].ToList();
                order.OrderHistories = histories[order.Id].ToList();
                order.Refunds = refunds[order.Id].ToList();
            }
            return orders;
        }
    }
}
