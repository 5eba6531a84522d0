/*
 * Carries one order line as mutable properties with no logic: ids, name, type, quantity, employee,
 * price, total, tax and a few flags and counters.
 */
namespace LanviRix.Models.Entity
{
    public class ProductOrder
    {
        public int No { get; set; }
        public int ID { get; set; }
        public int Parent { get; set; }
        public string Name { get; set; }        
        public string Type { get; set; }
        /// <summary>
        /// Qty, Price and Total are nullable, unlike Tax and PC, so when unset they read as null
        /// rather than zero.
        /// </summary>
        public int? Qty { get; set; }
        public int EmployeeID { get; set; }
        public string EmployeeName { get; set; }
        public decimal? Price { get; set; }
        public decimal? Total { get; set; }
        public decimal Tax { get; set; }
        public decimal PC { get; set; }
        public string ApplyTo { get; set; }
        public int WorkTime { get; set; }
        public int Turn { get; set; }
        public bool IsCombine { get; set; }

        public ProductOrder()
        {

        }
    }
}
