/*
 * Gives the send_mail table the inherited repository members and nothing more.
 */
using Tai.Core.Domain.Email;
using Tai.Data;
using Tai.Data.Infrastructure;

namespace Tai.Repositories.Email
{
    public interface ISendMailRepository : IRepository<SendMail>
    {
    }

    public class SendMailRepository : Repository<SendMail>, ISendMailRepository
    {
        public SendMailRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "send_mail")
        {
        }
    }
}
