/*
 * Holds one card payment history row. Approved amount, auth and host codes, host response, card
 * type, invoice number, signature file name, timestamp and extra data are strings. It also has a
 * completion flag, optional creation date, optional order id and a decimal Value.
 */
using System;

namespace LanviRix.Models.Entity
{
    public class CreditCardHistoryView
    {
        public CreditCardHistoryView() { }
        public string ApprovedAmount { get; set; }
        public string AuthCode { get; set; }
        public string CardType { get; set; }
        public string Code { get; set; }
        public bool Complete { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string ExtData { get; set; }
        public string HostCode { get; set; }
        public string HostResponse { get; set; }
        public int ID { get; set; }
        public string InvNum { get; set; }
        public int? OID { get; set; }
        public string SigFileName { get; set; }
        public string Timestamp { get; set; }
        public string Type { get; set; }
        public decimal Value { get; set; }
    }
}
