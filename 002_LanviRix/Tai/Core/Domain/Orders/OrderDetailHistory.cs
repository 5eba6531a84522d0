using System;

namespace Tai.Core.Domain.Orders
{
    /// <summary>
    /// An edit made to a ticket, by the employee EmployeeFromID.
    /// </summary>
    public class OrderDetailHistory : BaseEntity
    {
        public int? OID { get; set; }
        public int? EmployeeFromID { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
