/*
 * Holds one payment given back on a refund, with the card terminal's reply fields alongside. Value
 * is a decimal, while ApprovedAmount and Timestamp are text as the reply gives them, so comparing
 * them needs a conversion first.
 */
using System;

namespace Tai.Core.Domain.Orders
{
    /// <summary>
    /// Money paid back for a refund. Type: cash, credit, check, giftcard.
    /// </summary>
    public class RefundPayment : BaseEntity
    {
        public int? RID { get; set; }
        public string Type { get; set; }
        public string Code { get; set; }
        public decimal Value { get; set; }
        /// <summary>
        /// Complete is a plain flag, false on a new instance.
        /// </summary>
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
