using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using LanviRix.Localization;
using Tai;

namespace LanviRix.Forms.Reports
{
    /// <summary>
    /// The discounts given on the tickets paid in the period, one row per discount line: ticket
    /// discounts (D), coupons (C), rewards redeemed (R) and reward discounts (RD), with the
    /// technician who shared it.
    /// </summary>
    public partial class frmDiscount : frmReportRange
    {
        /// <summary>
        /// One discount line of a ticket.
        /// </summary>
        public class DiscountView
        {
            public DateTime? Date { get; set; }
            public int Ticket { get; set; }
            public string Customer { get; set; }
            public string Technician { get; set; }
            public string Name { get; set; }
            public string Type { get; set; }
            public decimal Amount { get; set; }
        }

        private static readonly string[] DiscountTypes = { "D", "C", "R", "RD" };

        public List<DiscountView> _rows = new List<DiscountView>();

        public frmDiscount()
        {
            InitializeComponent();
        }

        public override void LoadReport()
        {
            var data = ReportData.Load(_dateFrom, _dateTo);
            _rows = data.Orders
                .SelectMany(o => o.OrderDetails.Where(i => DiscountTypes.Contains(i.Type)).Select(i => new DiscountView
                {
                    Date = o.CreatedDate,
                    Ticket = o.TicketNo,
                    Customer = o.FullName,
                    Technician = i.EmployeeID.HasValue ? DisplayName(i.EmployeeID) : "",
                    Name = i.Name,
                    Type = i.Type,
                    Amount = i.Price * i.Qualtity
                }))
                .ToList();
            gcDiscount.DataSource = _rows;
            lblTotal.Text = string.Format("{0}: {1:#,##0.00}", Lang.report_discount, _rows.Sum(i => i.Amount));
        }

        protected override IEnumerable<GridView> PrintViews()
        {
            return new GridView[] { gvDiscount };
        }
    }
}
