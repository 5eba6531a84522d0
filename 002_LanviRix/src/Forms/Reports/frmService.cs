/*
 * Builds a sales report for services by combining sold and refunded invoice lines. Refunds count
 * with negative quantity, so they reduce the totals. Sales does the work: it loads the product and
 * category lookups, optionally filters by technician, and groups the lines by item or by category
 * name. The other report reuses it. The two buttons set _byCategory and call LoadReport again,
 * which rebuilds the rows and rebinds the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using Tai;

namespace LanviRix.Forms.Reports
{
    /// <summary>
    /// Services sold in the period, by service or by category: how many, for how much, their
    /// cost and what is left after it, less what was refunded in the period.
    /// </summary>
    public partial class frmService : frmReportRange
    {
        /// <summary>
        /// Set by the two buttons and read by each LoadReport call. It starts in per-service mode.
        /// </summary>
        public bool _byCategory = false;
        public List<ReportServiceView> _rows = new List<ReportServiceView>();

        public frmService()
        {
            InitializeComponent();
        }

        public override void LoadReport()
        {
            _rows = Sales(ReportData.Load(_dateFrom, _dateTo), "S", _byCategory);
            gcService.DataSource = _rows;
            // The label sums TotalPrice, which is net of refunds, not the after-cost Total.
            lblTotal.Text = string.Format("{0}: {1:#,##0.00}", Lang.report_total, _rows.Sum(i => i.TotalPrice));
        }

        /// <summary>
        /// The lines of a type ("S" services, "P" products) sold in data's period less those
        /// refunded in it, one row per item (or per category), optionally of one technician.
        /// </summary>
        public static List<ReportServiceView> Sales(ReportData data, string type, bool byCategory, int? employeeID = null)
        {
            // ToDictionary throws if two products share an Id.
            var products = _Di._productService.GetList("").ToDictionary(i => i.Id);
            var categories = _Di._categoryService.GetList("").ToDictionary(i => i.Id, i => i.Name);
            // Returns "" when the product is gone, has no cID, or its category is missing. In
            // category mode all such lines fall into one "" group.
            Func<int, string> category = pid =>
            {
                Tai.Core.Domain.Products.Product product;
                string name;
                return products.TryGetValue(pid, out product) && product.cID.HasValue && categories.TryGetValue(product.cID.Value, out name) ? name : "";
            };

            // With an employeeID given, lines whose EmployeeID is null never match and are
            // excluded.
            var sold = data.DetailsOf(type).Where(i => employeeID == null || i.EmployeeID == employeeID)
                .Select(i => new { i.PID, i.Name, Qty = i.Qualtity, i.Price, i.PC });
            // The quantity is negated so that the same sums subtract refunds. For example, 3 sold
            // at 20 and 1 refunded at 20 give Sold 2 and TotalPrice 60 - 20 = 40.
            var refunded = data.RefundDetailsOf(type).Where(i => employeeID == null || i.EmployeeID == employeeID)
                .Select(i => new { i.PID, i.Name, Qty = -i.Qualtity, i.Price, i.PC });
            var lines = sold.Concat(refunded).ToList();

            // The product ID is grouped as a string so that both modes share one key type.
            var rows = lines.GroupBy(i => byCategory ? category(i.PID) : i.PID.ToString())
                .Select(g =>
                {
                    var first = g.First();
                    Tai.Core.Domain.Products.Product product;
                    // If the product no longer exists, the row falls back to the first line's
                    // stored name and to zero Price and Inventory.
                    products.TryGetValue(first.PID, out product);
                    var row = new ReportServiceView
                    {
                        From = data.From,
                        End = data.To,
                        Name = byCategory ? g.Key : (product != null ? product.Name : first.Name),
                        Category = byCategory ? g.Key : category(first.PID),
                        Price = byCategory || product == null ? 0 : product.Price,
                        Sold = g.Sum(i => i.Qty),
                        TotalPrice = g.Sum(i => i.Price * i.Qty),
                        TotalCost = g.Sum(i => i.PC * i.Qty),
                        Inventory = byCategory || product == null ? 0 : product.Qualtity,
                        Unit = byCategory || product == null ? "" : product.Unit
                    };
                    row.Total = row.TotalPrice - row.TotalCost;
                    return row;
                })
                .OrderBy(i => i.Category).ThenBy(i => i.Name).ToList();
            return rows;
        }

        private void sbtnByService_Click(object sender, EventArgs e)
        {
            _byCategory = false;
            // Both buttons rebuild the whole report with the same date range.
            LoadReport();
        }

        private void sbtnByCategory_Click(object sender, EventArgs e)
        {
            _byCategory = true;
            LoadReport();
        }

        protected override IEnumerable<GridView> PrintViews()
        {
            return new GridView[] { gvService };
        }
    }
}
