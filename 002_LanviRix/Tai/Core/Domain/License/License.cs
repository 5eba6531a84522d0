using System;

namespace Tai.Core.Domain.License
{
    /// <summary>
    /// The store's licence, each key EncryptBase64: Key1 the licensed functions, Key2 the expiry
    /// date, Key3 the licence key (found through dbConfig.LicenseKey).
    /// </summary>
    public class License : BaseEntity
    {
        public string Key1 { get; set; }
        public string Key2 { get; set; }
        public string Key3 { get; set; }
        public DateTime? DateCheckRequired { get; set; }
        public string CreatedByID { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string UpdatedByID { get; set; }
        public DateTime? UpdatedDate { get; set; }
    }
}
