/*
 * Gives the message table the inherited repository members and nothing more.
 */
using Tai.Core.Domain.Messages;
using Tai.Data;
using Tai.Data.Infrastructure;

namespace Tai.Repositories.Messages
{
    public interface IMessageRepository : IRepository<Message>
    {
    }

    public class MessageRepository : Repository<Message>, IMessageRepository
    {
        public MessageRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "message")
        {
        }
    }
}
