/*
 * Holds one appointment detail row and turns its QtyPrice text into product entries. GetProduct
 * splits QtyPrice on commas into records and skips any record for which HasValue is false. It
 * splits each remaining record on '|' into id, quantity and price cells, and gives every product
 * the row's EmployeeID, or 0 when that is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Tai;

namespace LanviRix.Models.Entity
{
    public class AppointmentDetailView
    {
        public string Id { get; set; }
        public int DID { get; set; }
        public int? EmployeeID { get; set; }
        public string PID { get; set; }
        public string QtyPrice { get; set; }
        public string Name { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public int WorkTime { get; set; }
        public int Qualtity { get; set; }
        public string ServiceName { get; set; }
        public string Request { get; set; }
        public string EmployeeName { get; set; }
        public string Date { get; set; }
        public string Status { get; set; }

        public DateTime? Start { get; internal set; }
        public DateTime? End { get; internal set; }

        public virtual List<AppointmentDetailProduct> GetProduct()
        {
            var products = new List<AppointmentDetailProduct>();

            var records = this.QtyPrice.GetString().Split(',').ToList();

            foreach (var record in records)
            {
                if (record.HasValue())
                {
                    // Cells are read by position. For "5|2|12.50", Id is 5, Qty is 2 and Price is
                    // 12.50. For "5", only Id is set here and Qty and Price are not assigned.
                    var cells = record.Split('|');
                    var product = new AppointmentDetailProduct() { EmployeeID = this.EmployeeID ?? 0 };

                    // Each length check guards its index, so a short record yields a product with
                    // fewer fields set instead of an index error.
                    if (cells.Length > 0)
                    {
                        product.Id = cells[0].ToInt(0);
                    }
                    if (cells.Length > 1)
                    {
                        product.Qty = cells[1].ToInt(0);
                    }
                    if (cells.Length > 2)
                    {
                        product.Price = cells[2].ToDecimal(0);
                    }
                    products.Add(product);
                }
            }
            return products;
        }
    }
}
