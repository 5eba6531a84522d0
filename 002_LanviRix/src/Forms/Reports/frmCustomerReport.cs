/*
 * Builds one grid row per customer from the orders ReportData.Load returns for the chosen range,
 * leaving out orders with no customer. All needed customer records are fetched in one call and
 * then looked up by id for each group. The footer label shows the sum of the kept orders.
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
    /// What each customer bought on the tickets paid in the period: products, services, the
    /// rewards they redeemed, the amount of their tickets and the reward points they earned.
    /// </summary>
    public partial class frmCustomerReport : frmReportRange
    {
        public List<CustomerReportView> _rows = new List<CustomerReportView>();

        public frmCustomerReport()
        {
            InitializeComponent();
        }

        public override void LoadReport()
        {
            var data = ReportData.Load(_dateFrom, _dateTo);
            // Orders without a CustomerID are dropped here, so they count neither in the rows nor
            // in the footer total.
            var orders = data.Orders.Where(i => i.CustomerID.HasValue).ToList();
            var customerIDs = new HashSet<int>(orders.Select(i => i.CustomerID.Value));
            // The HashSet removes repeated ids, so each customer is asked for once; customers with
            // no record are simply absent from the dictionary.
            var customers = _Di._customerService.GetList(i => customerIDs.Contains(i.Id)).ToDictionary(i => i.Id);

            _rows = orders.GroupBy(i => i.CustomerID.Value)
                .Select(g =>
                {
                    // All detail lines from all of this customer's orders, so the type sums cover
                    // the whole period.
                    var lines = g.SelectMany(i => i.OrderDetails).ToList();
                    Tai.Core.Domain.Customers.Customer customer;
                    // On a miss, customer stays null: the name falls back to the first order's
                    // FullName and Cell becomes an empty string.
                    customers.TryGetValue(g.Key, out customer);
                    return new CustomerReportView
                    {
                        ID = g.Key,
                        Customer = customer != null ? customer.FullName : g.First().FullName,
                        Cell = customer != null && customer.Cell.HasValue() ? customer.Cell.DecryptPhone() : "",
                        Product = string.Format("{0:#,##0.00}", lines.Where(i => i.Type == "P" || i.Type == "p").Sum(i => i.Price * i.Qualtity)),
                        Service = string.Format("{0:#,##0.00}", lines.Where(i => i.Type == "S").Sum(i => i.Price * i.Qualtity)),
                        Redeem = string.Format("{0:#,##0.00}", lines.Where(i => i.Type == "R").Sum(i => i.Price * i.Qualtity)),
                        Amount = string.Format("{0:#,##0.00}", g.Sum(i => i.Total)),
                        Reward = string.Format("{0:#,##0.00}", g.Sum(i => i.Weight)),
                    };
                })
                .OrderBy(i => i.Customer).ToList();
            gcCustomer.DataSource = _rows;
            // Sum of Total over every kept order, which is the same as adding up the Amount
            // column.
            lblTotal.Text = string.Format("{0}: {1:#,##0.00}", Lang.report_total, orders.Sum(i => i.Total));
        }

        protected override IEnumerable<GridView> PrintViews()
        {
            return new GridView[] { gvCustomer };
        }
    }
}
