using System;

namespace Tai.Core.Domain.Configs
{
    /// <summary>
    /// One setting: Content of Key for a Site and Lang (the data_change_* rows use "all").
    /// </summary>
    public class Config : BaseEntity
    {
        public string Key { get; set; }
        public string Content { get; set; }
        public string Site { get; set; }
        public string Lang { get; set; }
        public string CreatedByID { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string UpdatedByID { get; set; }
        public DateTime? UpdatedDate { get; set; }
    }
}
