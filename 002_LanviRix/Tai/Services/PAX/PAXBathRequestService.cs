/*
 * Exposes PAXBathRequest records through the shared Service base, which sends every read and write
 * to the injected repository; the types are declared in the Tai.Services.Orders namespace.
 */
using Tai.Core.Domain.Orders;
using Tai.Repositories.Orders;

namespace Tai.Services.Orders
{
    public interface IPAXBathRequestService : IService<PAXBathRequest>
    {
    }

    public class PAXBathRequestService : Service<PAXBathRequest>, IPAXBathRequestService
    {
        public PAXBathRequestService(IPAXBathRequestRepository paxBathRequestRepository) : base(paxBathRequestRepository)
        {
        }
    }
}
