/*
 * Gives the license table the inherited repository members and nothing more.
 */
using Tai.Core.Domain.License;
using Tai.Data;
using Tai.Data.Infrastructure;

namespace Tai.Repositories.Licenses
{
    public interface ILicenseRepository : IRepository<License>
    {
    }

    public class LicenseRepository : Repository<License>, ILicenseRepository
    {
        public LicenseRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "license")
        {
        }
    }
}
