using System.Collections.Generic;

namespace LanviRix.Models.Report
{
    /// <summary>
    /// Class GiftCode
    /// </summary>
    public class GiftCode
    {
        /// <summary>
        /// Histories stays null until it is assigned. Iterating it before then throws.
        /// </summary>
        public GiftCode()
        {
        }

        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>The code.</value>
        public string Code { get; set; }
        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public decimal Amount { get; set; }
        /// <summary>
        /// Gets or sets the last used.
        /// </summary>
        /// <value>The last used.</value>
        public string LastUsed { get; set; }
        /// <summary>
        /// Gets or sets the sold date.
        /// </summary>
        /// <value>The sold date.</value>
        public string SoldDate { get; set; }
        /// <summary>
        /// Gets or sets the sold by.
        /// </summary>
        /// <value>The sold by.</value>
        public string SoldBy { get; set; }

        /// <summary>
        /// Gets or sets the balance.
        /// </summary>
        /// <value>The balance.</value>
        public decimal Balance { get; set; }
        /// <summary>
        /// Gets or sets the total spent.
        /// </summary>
        /// <value>The total spent.</value>
        public decimal TotalSpent { get; set; }
        /// <summary>
        /// Gets or sets the total added.
        /// </summary>
        /// <value>The total added.</value>
        public decimal TotalAdded { get; set; }
        /// <summary>
        /// Gets or sets the histories.
        /// </summary>
        /// <value>The histories.</value>
        public List<GiftCodeHistory> Histories { get; set; }
    }

    /// <summary>
    /// Class GiftCodeHistory
    /// </summary>
    public class GiftCodeHistory
    {
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        public string Date { get; set; }
        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        public decimal Amount { get; set; }
        /// <summary>
        /// Gets or sets the spent.
        /// </summary>
        /// <value>The spent.</value>
        public decimal Spent { get; set; }
        /// <summary>
        /// Gets or sets the added.
        /// </summary>
        /// <value>The added.</value>
        public decimal Added { get; set; }
        /// <summary>
        /// Gets or sets the employee.
        /// </summary>
        /// <value>The employee.</value>
        public string Employee { get; set; }
        /// <summary>
        /// OrderID and Customer are plain strings and are not checked against any order or customer
        /// record.
        /// </summary>
        public string OrderID { get; set; }
        public string Customer { get; set; }
        /// <summary>
        /// Only code in this assembly can set PaymentType, although any caller can read it.
        /// </summary>
        public string PaymentType { get; internal set; }
    }
}
