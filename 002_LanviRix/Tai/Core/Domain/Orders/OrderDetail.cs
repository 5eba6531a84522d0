using System;

namespace Tai.Core.Domain.Orders
{
    /// <summary>
    /// One line of a ticket. Type: S service, P product, T tip, D discount, C combined ticket.
    /// </summary>
    public class OrderDetail : BaseEntity
    {
        public int? OID { get; set; }
        public string Type { get; set; }
        public int PID { get; set; }
        public string Name { get; set; }
        public string Path { get; set; }
        public string Url { get; set; }
        public decimal Price { get; set; }
        public decimal Tax { get; set; }
        public decimal PC { get; set; }
        public int Qualtity { get; set; }
        public decimal Salary { get; set; }
        public decimal Promotion { get; set; }
        public int Weight { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }
        public int? EmployeeID { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
