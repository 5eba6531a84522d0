/*
 * One customer report row. Every column except ID is a string, including Amount and Reward, so
 * callers set them as text rather than as numbers.
 */
namespace LanviRix.Models.Entity
{
    public class CustomerReportView
    {
        public CustomerReportView() { }
        public int ID { get; set; }
        public string Customer { get; set; }
        public string Cell { get; set; }
        public string Product { get; set; }
        public string Service { get; set; }
        public string Redeem { get; set; }
        public string Amount { get; set; }
        public string Reward { get; set; }
    }
}
