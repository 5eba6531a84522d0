using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using LanviRix.Forms.Base;
using Tai;
using Tai.Core.Domain.Products;

namespace LanviRix.Forms.Modules.SalesItem
{
    /// <summary>
    /// The retail products as a table, one row each: name, barcode, prices, tax, stock quantity,
    /// unit (kept in Tags, as the product screen keeps it) and the place of its button on the sales
    /// screen (order, page, row, column). An edited cell is saved at once, to the database and to
    /// Globals.Products.
    /// </summary>
    public partial class frmTableProduct : frmBaseSmall
    {
        public class ProductRow
        {
            public int Id { get; set; }
            public string Category { get; set; }
            public string Name { get; set; }
            public decimal Price { get; set; }
            public decimal Cost { get; set; }
            public string Code { get; set; }
            public decimal Tax { get; set; }
            public int Qualtity { get; set; }
            public string Unit { get; set; }
            public int Order { get; set; }
            public int Page { get; set; }
            public int Row { get; set; }
            public int Col { get; set; }
        }

        private List<ProductRow> _rows = new List<ProductRow>();

        public frmTableProduct()
        {
            InitializeComponent();
            WindownState();
            FormBorderStyle = FormBorderStyle.None;
        }

        private void frmTableProduct_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void LoadGrid()
        {
            _rows = _Di._productService.GetList(" WHERE [Type] = 'product' ", " ORDER BY [cID], [Order] ")
                .Select(i => new ProductRow
                {
                    Id = i.Id,
                    Category = i.Cat != null ? i.Cat.Name : "",
                    Name = i.Name,
                    Price = i.Price,
                    Cost = i.PricePC,
                    Code = i.Code,
                    Tax = i.Tax,
                    Qualtity = i.Qualtity,
                    Unit = i.Tags,
                    Order = i.Order,
                    Page = i.Page,
                    Row = i.Row,
                    Col = i.Col
                }).ToList();
            gridProduct.DataSource = _rows;
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                var row = (ProductRow)gridView1.GetRow(e.RowHandle);
                if (row == null) return;
                var product = _Di._productService.Find(row.Id);
                if (product == null) return;
                Apply(row, product);
                product.UpdatedByID = Globals.UserID;
                product.UpdatedDate = DateTime.Now;
                _Di._productService.Update(product);
                // The sales screens read the program-wide list.
                foreach (Product item in (Globals.Products ?? new List<Product>()).Where(i => i.Id.Equals(row.Id)))
                {
                    Apply(row, item);
                }
            }
            catch (Exception ex)
            {
                WriteLog("SaleItems/frmTableProduct", "Save", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages()).ShowDialog();
            }
        }

        private static void Apply(ProductRow row, Product product)
        {
            product.Name = row.Name;
            product.Price = row.Price;
            product.PricePC = row.Cost;
            product.Code = row.Code;
            product.Tax = row.Tax;
            product.Qualtity = row.Qualtity;
            product.Tags = row.Unit;
            product.Order = row.Order;
            product.Page = row.Page;
            product.Row = row.Row;
            product.Col = row.Col;
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
