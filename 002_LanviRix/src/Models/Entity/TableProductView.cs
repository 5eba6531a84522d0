/*
 * Internal class holding one product row; ID has an internal setter and Category is a nullable
 * int.
 */
namespace LanviRix.Models.Entity
{
    class TableProductView
    {
        public string Name { get; set; }
        public string Barcode { get; set; }
        public decimal Price { get; set; }
        public int? Category { get; set; }
        public string Unit { get; set; }
        public int Quantity { get; set; }
        public int ID { get; internal set; }
    }
}
