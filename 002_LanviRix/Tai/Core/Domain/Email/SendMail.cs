using System;

namespace Tai.Core.Domain.Email
{
    /// <summary>
    /// A mail sent to a customer.
    /// </summary>
    public class SendMail : BaseEntity
    {
        public string From { get; set; }
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
