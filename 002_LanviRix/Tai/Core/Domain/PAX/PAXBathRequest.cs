/*
 * Holds one batch-close reply from a card terminal, field for field as strings, plus the time it
 * was recorded. The class sits in the Orders namespace rather than a PAX one, so callers import
 * Tai.Core.Domain.Orders to use it.
 */
using System;

namespace Tai.Core.Domain.Orders
{
    /// <summary>
    /// A card terminal's batch close, as the terminal answered it (counts and cent amounts as text).
    /// </summary>
    public class PAXBathRequest : BaseEntity
    {
        public string ResultCode { get; set; }
        public string ResultTxt { get; set; }
        /// <summary>
        /// Counts and amounts are text, so totals over several rows need each value parsed first,
        /// and a field the terminal left blank will not parse as a number.
        /// </summary>
        public string CreditCount { get; set; }
        public string CreditAmount { get; set; }
        public string DebitCount { get; set; }
        public string DebitAmount { get; set; }
        public string EBTCount { get; set; }
        public string EBTAmount { get; set; }
        public string GiftCount { get; set; }
        public string GiftAmount { get; set; }
        public string LoyaltyCount { get; set; }
        public string LoyaltyAmount { get; set; }
        public string CashCount { get; set; }
        public string CashAmount { get; set; }
        public string CheckCount { get; set; }
        public string CheckAmount { get; set; }
        public string Timestamp { get; set; }
        public string TID { get; set; }
        public string MID { get; set; }
        public string HostTraceNumber { get; set; }
        public string BatchNum { get; set; }
        public string AuthCode { get; set; }
        public string HostCode { get; set; }
        public string HostResponse { get; set; }
        public string Message { get; set; }
        public string ExtData { get; set; }
        /// <summary>
        /// This is non-nullable, so a new instance holds DateTime.MinValue until set.
        /// </summary>
        public DateTime CreatedDate { get; set; }
    }
}
