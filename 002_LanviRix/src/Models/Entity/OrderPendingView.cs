/*
 * Internal row for a pending order. Date, total, customer and employee are text, and ID can be set
 * only within this assembly.
 */
namespace LanviRix.Models.Entity
{
   internal class OrderPendingView
    {
        public string Date { get; set; }
        public string Total { get; set; }
        public string Customer { get; set; }
        public string Employee { get; set; }
        public int ID { get; internal set; }
        public string Status { get; set; }
        public string NoID { get; set; }
    }
}
