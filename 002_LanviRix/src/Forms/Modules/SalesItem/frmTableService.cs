/*
 * Loads every product of type service into flat ServiceRow objects bound to the grid, ordered by
 * category id and then by Order. Each cell edit finds the product again by Id, copies the row's
 * editable fields onto it with Apply, stamps the user and time, and updates it. The same copy then
 * goes to matching entries in Globals.Services, and FlagEditService is set. Errors are logged and
 * shown in a dialog instead of being thrown.
 */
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
    /// The services as a table, one row each: name, prices, work time and the place of its button
    /// on the sales screen (order, page, row, column). An edited cell is saved at once, to the
    /// database and to Globals.Services.
    /// </summary>
    public partial class frmTableService : frmBaseSmall
    {
        /// <summary>
        /// Grid row copy of a Product. Apply never writes Id or Category back, so Category is for
        /// display only.
        /// </summary>
        public class ServiceRow
        {
            public int Id { get; set; }
            public string Category { get; set; }
            public string Name { get; set; }
            public decimal Price { get; set; }
            public decimal Cost { get; set; }
            public string WorkTime { get; set; }
            public int Order { get; set; }
            public int Page { get; set; }
            public int Row { get; set; }
            public int Col { get; set; }
        }

        /// <summary>
        /// Bound to the grid as its data source, so the grid edits these same objects. LoadGrid
        /// replaces the whole list.
        /// </summary>
        private List<ServiceRow> _rows = new List<ServiceRow>();

        public frmTableService()
        {
            InitializeComponent();
            WindownState();
            FormBorderStyle = FormBorderStyle.None;
        }

        private void frmTableService_Load(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void LoadGrid()
        {
            // A product with no Cat gets an empty category name instead of null.
            _rows = _Di._productService.GetList(" WHERE [Type] = 'service' ", " ORDER BY [cID], [Order] ")
                .Select(i => new ServiceRow
                {
                    Id = i.Id,
                    Category = i.Cat != null ? i.Cat.Name : "",
                    Name = i.Name,
                    Price = i.Price,
                    Cost = i.PricePC,
                    WorkTime = i.WorkTime,
                    Order = i.Order,
                    Page = i.Page,
                    Row = i.Row,
                    Col = i.Col
                }).ToList();
            gridService.DataSource = _rows;
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                // The bound row object already holds the new cell value when this event fires.
                var row = (ServiceRow)gridView1.GetRow(e.RowHandle);
                if (row == null) return;
                var product = _Di._productService.Find(row.Id);
                // If the product is gone, the edit stays only in the grid row, and nothing is
                // saved or flagged.
                if (product == null) return;
                // Copies all editable fields, not only the changed cell.
                Apply(row, product);
                product.UpdatedByID = Globals.UserID;
                product.UpdatedDate = DateTime.Now;
                _Di._productService.Update(product);
                // The sales screens read the program-wide list.
                foreach (Product item in (Globals.Services ?? new List<Product>()).Where(i => i.Id.Equals(row.Id)))
                {
                    // Every entry with a matching Id is updated. A null Globals.Services gives an
                    // empty loop.
                    Apply(row, item);
                }
                // Reached only after the database update and the list copy both succeed.
                Globals.FlagEditService = true;
            }
            catch (Exception ex)
            {
                WriteLog("SaleItems/frmTableService", "Save", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages()).ShowDialog();
            }
        }

        private static void Apply(ServiceRow row, Product product)
        {
            product.Name = row.Name;
            product.Price = row.Price;
            product.PricePC = row.Cost;
            product.WorkTime = row.WorkTime;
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
