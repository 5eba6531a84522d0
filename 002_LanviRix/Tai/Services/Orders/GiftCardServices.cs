/*
 * Gift cards and their history entries each get a service that adds nothing to the shared Service
 * base: reads and writes go to the injected repository, and every write clears that service's
 * cached reads. Neither passes a change key, so writes here do not mark other stations for reload.
 */
using Tai.Core.Domain.Orders;
using Tai.Repositories.Orders;

namespace Tai.Services.Orders
{
    /// <summary>
    /// Gift cards (found by their EncryptBase64 Code; imported through the ImportGiftCard procedure).
    /// </summary>
    public interface IGiftCardService : IService<GiftCard>
    {
    }

    public class GiftCardService : Service<GiftCard>, IGiftCardService
    {
        public GiftCardService(IGiftCardRepository giftCardRepository) : base(giftCardRepository)
        {
        }
    }

    public interface IGiftCardHistoryService : IService<GiftCardHistory>
    {
    }

    public class GiftCardHistoryService : Service<GiftCardHistory>, IGiftCardHistoryService
    {
        public GiftCardHistoryService(IGiftCardHistoryRepository giftCardHistoryRepository) : base(giftCardHistoryRepository)
        {
        }
    }
}
