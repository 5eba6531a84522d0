using System;

namespace Tai.Core.Domain.Reports
{
    /// <summary>
    /// The amounts counted in the drawer for a day (CreatedDate), against which the day's
    /// payments are compared, and the cash taken in or out.
    /// </summary>
    public class ReportSumaryReal : BaseEntity
    {
        public decimal CastReal { get; set; }
        public decimal CheckReal { get; set; }
        public decimal CreditReal { get; set; }
        public decimal CashIn { get; set; }
        public decimal CashOut { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
