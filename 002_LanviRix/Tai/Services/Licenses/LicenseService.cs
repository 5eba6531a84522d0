using Tai.Core.Domain.License;
using Tai.Repositories.Licenses;

namespace Tai.Services.Licenses
{
    public interface ILicenseService : IService<License>
    {
        /// <summary>
        /// The licence whose Key3 (the key, EncryptBase64) is key3; null when there is none.
        /// </summary>
        License Find(string key3);
    }

    public class LicenseService : Service<License>, ILicenseService
    {
        public LicenseService(ILicenseRepository licenseRepository) : base(licenseRepository)
        {
        }

        public License Find(string key3)
        {
            return FindByKey("Key3", key3);
        }
    }
}
