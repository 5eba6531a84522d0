using System;

namespace Tai.Core.Domain.Orders
{
    /// <summary>
    /// A gift card. Code is stored EncryptBase64; the balance is Amount - Used.
    /// </summary>
    public class GiftCard : BaseEntity
    {
        public string Code { get; set; }
        public decimal Amount { get; set; }
        public decimal Used { get; set; }
        public int? OrderID { get; set; }
        public int? RefundID { get; set; }
        public int? EmployeeID { get; set; }
        public DateTime LastUsed { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreatedByID { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string UpdatedByID { get; set; }
    }
}
