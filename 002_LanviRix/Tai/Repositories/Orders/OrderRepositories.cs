/*
 * Repositories for tickets, their lines, payments and refunds, and gift cards. The ticket-level
 * tables (order, gift_card, gift_card_history) use the plain Repository base. The child tables use
 * ListInRepository and IListInRepository, so they carry whatever that base adds for reading rows
 * by a list of values. Each class fixes only the entity type and table name.
 */
using Tai.Core.Domain.Orders;
using Tai.Data;
using Tai.Data.Infrastructure;

namespace Tai.Repositories.Orders
{
    public interface IOrderRepository : IRepository<Order>
    {
    }

    public class OrderRepository : Repository<Order>, IOrderRepository
    {
        /// <summary>
        /// The "order" table is also read directly by CustomerRepository.GetOrders, which builds
        /// the same name with the table prefix; renaming it here means renaming it there too.
        /// </summary>
        public OrderRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "order")
        {
        }
    }

    public interface IOrderDetailRepository : IListInRepository<OrderDetail>
    {
    }

    public class OrderDetailRepository : ListInRepository<OrderDetail>, IOrderDetailRepository
    {
        /// <summary>
        /// Ticket lines use the ListIn base, unlike the order table itself.
        /// </summary>
        public OrderDetailRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "order_detail")
        {
        }
    }

    public interface IOrderPaymentRepository : IListInRepository<OrderPayment>
    {
    }

    public class OrderPaymentRepository : ListInRepository<OrderPayment>, IOrderPaymentRepository
    {
        /// <summary>
        /// Payments of a ticket, in order_payment, also on the ListIn base.
        /// </summary>
        public OrderPaymentRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "order_payment")
        {
        }
    }

    public interface IOrderDetailCombineRepository : IListInRepository<OrderDetailCombine>
    {
    }

    public class OrderDetailCombineRepository : ListInRepository<OrderDetailCombine>, IOrderDetailCombineRepository
    {
        /// <summary>
        /// Table order_detail_combine, kept apart from order_detail, on the ListIn base.
        /// </summary>
        public OrderDetailCombineRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "order_detail_combine")
        {
        }
    }

    public interface IOrderDetailHistoryRepository : IListInRepository<OrderDetailHistory>
    {
    }

    public class OrderDetailHistoryRepository : ListInRepository<OrderDetailHistory>, IOrderDetailHistoryRepository
    {
        /// <summary>
        /// History of ticket lines, order_detail_history, on the ListIn base.
        /// </summary>
        public OrderDetailHistoryRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "order_detail_history")
        {
        }
    }

    public interface IRefundRepository : IListInRepository<Refund>
    {
    }

    public class RefundRepository : ListInRepository<Refund>, IRefundRepository
    {
        /// <summary>
        /// Refunds use the ListIn base just like the ticket child tables.
        /// </summary>
        public RefundRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "refund")
        {
        }
    }

    public interface IRefundDetailRepository : IListInRepository<RefundDetail>
    {
    }

    public class RefundDetailRepository : ListInRepository<RefundDetail>, IRefundDetailRepository
    {
        /// <summary>
        /// Refunded lines, in refund_detail.
        /// </summary>
        public RefundDetailRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "refund_detail")
        {
        }
    }

    public interface IRefundPaymentRepository : IListInRepository<RefundPayment>
    {
    }

    public class RefundPaymentRepository : ListInRepository<RefundPayment>, IRefundPaymentRepository
    {
        /// <summary>
        /// Refund payments, in refund_payment.
        /// </summary>
        public RefundPaymentRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "refund_payment")
        {
        }
    }

    public interface IGiftCardRepository : IRepository<GiftCard>
    {
    }

    public class GiftCardRepository : Repository<GiftCard>, IGiftCardRepository
    {
        /// <summary>
        /// Gift cards sit on the plain Repository base, not the ListIn one.
        /// </summary>
        public GiftCardRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "gift_card")
        {
        }
    }

    public interface IGiftCardHistoryRepository : IRepository<GiftCardHistory>
    {
    }

    public class GiftCardHistoryRepository : Repository<GiftCardHistory>, IGiftCardHistoryRepository
    {
        /// <summary>
        /// Table gift_card_history, plain Repository base.
        /// </summary>
        public GiftCardHistoryRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "gift_card_history")
        {
        }
    }
}
