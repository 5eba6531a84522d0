/*
 * Carries one refund line as mutable properties with no logic; it shares most field names with
 * ProductOrder but adds Status, TransferFrom and IsRefund and lacks Parent, Turn and IsCombine.
 */
namespace LanviRix.Models.Entity
{
    public class ProductRefund
    {
        public int No { get; set; }

        public int ID { get; set; }

        public string Name { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// Qty, Price and Total are not nullable here, so unset values read as zero, not null as in
        /// ProductOrder.
        /// </summary>
        public int Qty { get; set; }

        public int EmployeeID { get; set; }

        public string EmployeeName { get; set; }

        public decimal Price { get; set; }

        public decimal Total { get; set; }

        public decimal Tax { get; set; }

        public decimal PC { get; set; }

        public string ApplyTo { get; set; }

        public int WorkTime { get; set; }

        public string Status { get; set; }

        public string TransferFrom { get; set; }

        public bool IsRefund { get; set; }

        public ProductRefund()
        {

        }
    }
}
