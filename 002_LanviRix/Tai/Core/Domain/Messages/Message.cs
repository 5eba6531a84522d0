using System;

namespace Tai.Core.Domain.Messages
{
    /// <summary>
    /// A notice or log line: Url tells its kind ("signin", "sync_appointment",
    /// "sync_appointment_message", "log", "error"), LinkID the row it is about.
    /// </summary>
    public class Message : BaseEntity
    {
        public string Name { get; set; }
        public string Url { get; set; }
        public string Content { get; set; }
        public int? LinkID { get; set; }
        public bool IsRead { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
