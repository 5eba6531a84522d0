/*
 * Holds one stored text template row: a name and its content, tagged by Site and Lang, with
 * nullable creation and update stamps.
 */
using System;

namespace Tai.Core.Domain.Configs
{
    /// <summary>
    /// A stored text template.
    /// </summary>
    public class Template : BaseEntity
    {
        public string Name { get; set; }
        public string Content { get; set; }
        public string Site { get; set; }
        public string Lang { get; set; }
        public string CreatedByID { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string UpdatedByID { get; set; }
        public DateTime? UpdatedDate { get; set; }
    }
}
