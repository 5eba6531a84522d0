/*
 * Gives the site table the inherited repository members and nothing more.
 */
using Tai.Core.Domain.Sites;
using Tai.Data;
using Tai.Data.Infrastructure;

namespace Tai.Repositories.Sites
{
    public interface ISiteRepository : IRepository<Site>
    {
    }

    public class SiteRepository : Repository<Site>, ISiteRepository
    {
        public SiteRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "site")
        {
        }
    }
}
