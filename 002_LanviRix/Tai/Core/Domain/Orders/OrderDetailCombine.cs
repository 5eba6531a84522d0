using System;

namespace Tai.Core.Domain.Orders
{
    /// <summary>
    /// A line copied onto a merged ticket, remembering the ticket number and id it came from.
    /// </summary>
    public class OrderDetailCombine : BaseEntity
    {
        public int? OID { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string Url { get; set; }
        public decimal Price { get; set; }
        public decimal Tax { get; set; }
        public decimal PC { get; set; }
        public int Qualtity { get; set; }
        public decimal Salary { get; set; }
        public int Weight { get; set; }
        public int? EmployeeID { get; set; }
        public string EmployeeName { get; set; }
        public string TicketNo { get; set; }
        public string TransactionID { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
