using System;

namespace Tai.Core.Domain.Orders
{
    /// <summary>
    /// One payment of a ticket. Type: cash, credit, check, giftcard, or an "other" payment type
    /// name; the card fields are the terminal's answer for credit payments.
    /// </summary>
    public class OrderPayment : BaseEntity
    {
        public int? OID { get; set; }
        public string Type { get; set; }
        public string Code { get; set; }
        public decimal Value { get; set; }
        public bool IsRefferal { get; set; }
        public bool Complete { get; set; }
        public string CardType { get; set; }
        public string AuthCode { get; set; }
        public string ApprovedAmount { get; set; }
        public string HostCode { get; set; }
        public string HostResponse { get; set; }
        public string Timestamp { get; set; }
        public string SigFileName { get; set; }
        public string InvNum { get; set; }
        public string ExtData { get; set; }
        public string Response { get; set; }
        public string TransID { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
