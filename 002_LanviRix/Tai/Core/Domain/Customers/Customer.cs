using System;
using System.Collections.Generic;
using Tai.Core.Domain.Orders;

namespace Tai.Core.Domain.Customers
{
    /// <summary>
    /// A customer. Phone and Cell are stored EncryptPhone. CustomerType 1 is a blacklisted
    /// customer; IsDefault marks the walk-in customer. DiscountPatron holds reward points and
    /// TotalMonenRewardDiscount the money toward the reward discount. CustomerNotes is filled by
    /// the customer service when a customer is read; Orders is not stored with the customer.
    /// </summary>
    public class Customer : BaseEntity
    {
        public string Code { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string FullName { get; set; }
        public string Cell { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public DateTime? DOB { get; set; }
        public int Gender { get; set; }
        public string IDCard { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string Description { get; set; }
        public int CustomerType { get; set; }
        public bool IsDefault { get; set; }
        public bool Locked { get; set; }
        public bool VIP { get; set; }
        public decimal? DiscountPatron { get; set; }
        public decimal TotalMonenRewardDiscount { get; set; }
        public bool IsUsedRewardDiscount { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreatedByID { get; set; }
        public DateTime? UpdatedDate { get; set; }
        public string UpdatedByID { get; set; }

        public virtual List<CustomerNote> CustomerNotes { get; set; } = new List<CustomerNote>();
        public virtual List<Order> Orders { get; set; } = new List<Order>();
    }
}
