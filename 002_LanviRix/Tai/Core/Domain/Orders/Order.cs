using System;
using System.Collections.Generic;

namespace Tai.Core.Domain.Orders
{
    /// <summary>
    /// A ticket. Status 0 is open (pending), 4 is paid (closed); the turn boards read only paid
    /// tickets. The collections are filled by the order service when tickets are read.
    /// </summary>
    public class Order : BaseEntity
    {
        public int TicketNo { get; set; }
        public int? CustomerID { get; set; }
        public string FullName { get; set; }
        public string Company { get; set; }
        public string Fax { get; set; }
        public int Status { get; set; }
        public decimal Weight { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public string Type { get; set; }
        public string Content { get; set; }
        public bool HasVisitCount { get; set; }
        public decimal VisitPoint { get; set; }
        public int? EmployeeOpenID { get; set; }
        public int? EmployeeCloseID { get; set; }
        public DateTime? CheckOut { get; set; }
        public DateTime? CreatedDate { get; set; }

        public virtual List<OrderDetail> OrderDetails { get; set; } = new List<OrderDetail>();
        public virtual List<OrderPayment> OrderPayments { get; set; } = new List<OrderPayment>();
        public virtual List<OrderDetailCombine> OrderDetailCombinies { get; set; } = new List<OrderDetailCombine>();
        public virtual List<OrderDetailHistory> OrderHistories { get; set; } = new List<OrderDetailHistory>();
        public virtual List<Refund> Refunds { get; set; } = new List<Refund>();
    }
}
