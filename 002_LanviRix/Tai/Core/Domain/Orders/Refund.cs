/*
 * Holds one refund row with its lines and payments as lists. Both lists start empty and, being
 * lists, are never written by Repository, so they carry only what reading code fills in.
 * CreatedDate is a plain DateTime and stays DateTime.MinValue until set.
 */
using System;
using System.Collections.Generic;

namespace Tai.Core.Domain.Orders
{
    /// <summary>
    /// A refund of a ticket (OID and OrderID both hold the ticket's id).
    /// </summary>
    public class Refund : BaseEntity
    {
        public int? OID { get; set; }
        public int? OrderID { get; set; }
        public int TicketNo { get; set; }
        public int? CustomerID { get; set; }
        public string CustomerName { get; set; }
        public string CustomerPhone { get; set; }
        public int? EmployeeCreatedID { get; set; }
        public DateTime CreatedDate { get; set; }
        public string UpdatedByID { get; set; }
        public DateTime? UpdatedDate { get; set; }

        public virtual List<RefundDetail> RefundDetails { get; set; } = new List<RefundDetail>();
        public virtual List<RefundPayment> RefundPayments { get; set; } = new List<RefundPayment>();
    }
}
