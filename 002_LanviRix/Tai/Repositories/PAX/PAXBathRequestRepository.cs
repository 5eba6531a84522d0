/*
 * Gives the pax_bath_request table the inherited repository members. It is declared in the
 * Tai.Repositories.Orders namespace, so it resolves next to the order repositories.
 */
using Tai.Core.Domain.Orders;
using Tai.Data;
using Tai.Data.Infrastructure;

namespace Tai.Repositories.Orders
{
    public interface IPAXBathRequestRepository : IRepository<PAXBathRequest>
    {
    }

    public class PAXBathRequestRepository : Repository<PAXBathRequest>, IPAXBathRequestRepository
    {
        public PAXBathRequestRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "pax_bath_request")
        {
        }
    }
}
