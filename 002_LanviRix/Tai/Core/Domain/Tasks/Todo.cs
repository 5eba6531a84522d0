using System;

namespace Tai.Core.Domain.Tasks
{
    /// <summary>
    /// A thing to do.
    /// </summary>
    public class Todo : BaseEntity
    {
        public string Title { get; set; }
        public string Content { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
