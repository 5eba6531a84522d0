/*
 * Refunds are read with their details and payments attached through a batch Fill that runs one IN
 * query per child table keyed on RID; OrderService calls the same static Fill when it loads a
 * ticket's refunds. The detail and payment services are thin wrappers over their repositories.
 * None of these services passes a change key, so their writes only clear their own cached reads.
 */
using System.Collections.Generic;
using System.Linq;
using Tai.Core.Domain.Orders;
using Tai.Repositories.Orders;

namespace Tai.Services.Orders
{
    public interface IRefundService : IService<Refund>
    {
    }

    /// <summary>
    /// Refunds are read with their details and payments.
    /// </summary>
    public class RefundService : Service<Refund>, IRefundService
    {
        private readonly IRefundDetailRepository _refundDetailRepository;
        private readonly IRefundPaymentRepository _refundPaymentRepository;

        public RefundService(IRefundRepository refundRepository, IRefundDetailRepository refundDetailRepository,
            IRefundPaymentRepository refundPaymentRepository) : base(refundRepository)
        {
            _refundDetailRepository = refundDetailRepository;
            _refundPaymentRepository = refundPaymentRepository;
        }

        public override Refund Find(int id)
        {
            return Fill(base.Find(id));
        }

        public override Refund FindByKey(string column, string value)
        {
            return Fill(base.FindByKey(column, value));
        }

        public override List<Refund> GetList(string where, string orderBy = "", string top = "")
        {
            // The static Fill is called with this instance's repositories; Find and FindByKey
            // reach it through the single-item overload below.
            return Fill(base.GetList(where, orderBy, top), _refundDetailRepository, _refundPaymentRepository);
        }

        private Refund Fill(Refund refund)
        {
            // A null refund is returned without any query; otherwise it is filled as a one-item
            // batch.
            if (refund != null) Fill(new List<Refund> { refund }, _refundDetailRepository, _refundPaymentRepository);
            return refund;
        }

        /// <summary>
        /// Static and given the repositories as arguments, so OrderService can fill refunds with
        /// its own repository instances without constructing a RefundService. The list is filled in
        /// place and also returned.
        /// </summary>
        internal static List<Refund> Fill(List<Refund> refunds, IRefundDetailRepository refundDetailRepository,
            IRefundPaymentRepository refundPaymentRepository)
        {
            // Empty input returns at once, so no query runs with an empty id list.
            if (refunds.Count == 0) return refunds;
            var ids = refunds.Select(i => i.Id).ToList();
            // A lookup yields an empty sequence for an id with no rows, so every refund ends with
            // non-null, possibly empty, detail and payment lists.
            var details = refundDetailRepository.GetListIn("RID", ids).ToLookup(i => i.RID);
            var payments = refundPaymentRepository.GetListIn("RID", ids).ToLookup(i => i.RID);
            foreach (var refund in refunds)
            {
                refund.RefundDetails = details[refund.Id].ToList();
                refund.RefundPayments = payments[refund.Id].ToList();
            }
            return refunds;
        }
    }

    public interface IRefundDetailService : IService<RefundDetail>
    {
    }

    public class RefundDetailService : Service<RefundDetail>, IRefundDetailService
    {
        public RefundDetailService(IRefundDetailRepository refundDetailRepository) : base(refundDetailRepository)
        {
        }
    }

    public interface IRefundPaymentService : IService<RefundPayment>
    {
    }

    public class RefundPaymentService : Service<RefundPayment>, IRefundPaymentService
    {
        public RefundPaymentService(IRefundPaymentRepository refundPaymentRepository) : base(refundPaymentRepository)
        {
        }
    }
}
