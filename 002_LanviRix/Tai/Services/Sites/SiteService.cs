/*
 * Exposes site records through the shared Service base, which forwards reads and writes to the
 * site repository.
 */
using Tai.Core.Domain.Sites;
using Tai.Repositories.Sites;

namespace Tai.Services.Sites
{
    public interface ISiteService : IService<Site>
    {
    }

    public class SiteService : Service<Site>, ISiteService
    {
        public SiteService(ISiteRepository siteRepository) : base(siteRepository)
        {
        }
    }
}
