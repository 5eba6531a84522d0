using System.Collections.Generic;

namespace LanviRix.Models.Report
{
    /// <summary>
    /// Class Order
    /// </summary>
    public class Order
    {
        /// <summary>
        /// Histories starts out null. Assign a list before iterating it.
        /// </summary>
        public Order()
        {
        }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        public string Date { get; set; }
        /// <summary>
        /// Gets or sets to.
        /// </summary>
        /// <value>To.</value>
        public string To { get; set; }
        /// <summary>
        /// Gets or sets the ticket.
        /// </summary>
        /// <value>The ticket.</value>
        public string Ticket { get; set; }
        /// <summary>
        /// Gets or sets the emloyee.
        /// </summary>
        /// <value>The emloyee.</value>
        public string Emloyee { get; set; }
        /// <summary>
        /// Gets or sets the total.
        /// </summary>
        /// <value>The total.</value>
        public decimal Total { get; set; }
        /// <summary>
        /// Stored as free text. Nothing here restricts it to a set of known payment types.
        /// </summary>
        public string PaymentType
        {
            // The accessors are declared setter first. This is the same as a normal auto-property.
            set;get;
        }
        /// <summary>
        /// Gets or sets the histories.
        /// </summary>
        /// <value>The histories.</value>
        public List<OrderDetail> Histories { get; set; }
    }

    /// <summary>
    /// Class OrderDetail
    /// </summary>
    public class OrderDetail
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public string Type { get; set; }
        /// <summary>
        /// Gets or sets the total.
        /// </summary>
        /// <value>The total.</value>
        public decimal Total { get; set; }
    }
}
