/*
 * Order lines, order payments, merged lines and line history each get a thin service over their
 * own repository, and all reads and writes come from the shared Service base. None of them passes
 * a config service or change key to the base. Writes made here therefore clear only their own
 * cached reads and do not call SetChangeDB, as writes through OrderService do with
 * data_change_ticket. Reads here also return bare rows; only OrderService attaches these records
 * to their tickets.
 */
using Tai.Core.Domain.Orders;
using Tai.Repositories.Orders;

namespace Tai.Services.Orders
{
    public interface IOrderDetailService : IService<OrderDetail>
    {
    }

    public class OrderDetailService : Service<OrderDetail>, IOrderDetailService
    {
        public OrderDetailService(IOrderDetailRepository orderDetailRepository) : base(orderDetailRepository)
        {
        }
    }

    public interface IOrderPaymentService : IService<OrderPayment>
    {
    }

    public class OrderPaymentService : Service<OrderPayment>, IOrderPaymentService
    {
        public OrderPaymentService(IOrderPaymentRepository orderPaymentRepository) : base(orderPaymentRepository)
        {
        }
    }

    public interface IOrderDetailCombineService : IService<OrderDetailCombine>
    {
    }

    public class OrderDetailCombineService : Service<OrderDetailCombine>, IOrderDetailCombineService
    {
        public OrderDetailCombineService(IOrderDetailCombineRepository orderDetailCombineRepository) : base(orderDetailCombineRepository)
        {
        }
    }

    public interface IOrderDetailHistoryService : IService<OrderDetailHistory>
    {
    }

    public class OrderDetailHistoryService : Service<OrderDetailHistory>, IOrderDetailHistoryService
    {
        public OrderDetailHistoryService(IOrderDetailHistoryRepository orderDetailHistoryRepository) : base(orderDetailHistoryRepository)
        {
        }
    }
}
