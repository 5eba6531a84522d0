/*
 * Lists every order of the period as one ticket row: LoadReport takes the orders from ReportData,
 * maps each to a report Order with its payment codes, technician names and detail lines, keeps
 * them in _rows as the grid's source, and shows the ticket count and summed total in the footer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using LanviRix.Localization;
using Tai;

namespace LanviRix.Forms.Reports
{
    /// <summary>
    /// The tickets paid in the period: when, its number, the customer, the technicians on it,
    /// its total and how it was paid (C cash, CC credit, GC gift card, CH check), as the tracker
    /// marks them.
    /// </summary>
    public partial class frmTicket : frmReportRange
    {
        public List<LanviRix.Models.Report.Order> _rows = new List<LanviRix.Models.Report.Order>();

        public frmTicket()
        {
            InitializeComponent();
        }

        public override void LoadReport()
        {
            var data = ReportData.Load(_dateFrom, _dateTo);
            _rows = data.Orders.Select(o =>
            {
                // Codes are added in a fixed order and once per type, so a ticket paid with two
                // cash payments and a card reads C,CC.
                var types = new List<string>();
                if (o.OrderPayments.Any(i => i.Type == "cash")) types.Add("C");
                if (o.OrderPayments.Any(i => i.Type == "credit")) types.Add("CC");
                if (o.OrderPayments.Any(i => i.Type == "giftcard")) types.Add("GC");
                if (o.OrderPayments.Any(i => i.Type == "check")) types.Add("CH");
                // Each technician is named once even when they have several lines on the ticket.
                var employees = o.OrderDetails.Where(i => i.EmployeeID.HasValue).Select(i => i.EmployeeID.Value).Distinct();
                return new LanviRix.Models.Report.Order
                {
                    Date = string.Format("{0:g}", o.CreatedDate),
                    Ticket = "#" + o.TicketNo,
                    To = o.FullName,
                    Emloyee = string.Join(", ", employees.Select(i => DisplayName(i))),
                    Total = o.Total,
                    PaymentType = string.Join(",", types),
                    Histories = o.OrderDetails.Select(i => new LanviRix.Models.Report.OrderDetail { Name = i.Name, Type = i.Type, Total = i.Price * i.Qualtity }).ToList()
                };
            }).ToList();
            gcTicket.DataSource = _rows;
            // The footer total sums each order's own Total, not the detail lines kept in
            // Histories.
            lblTotal.Text = string.Format("{0} tickets   {1}: {2:#,##0.00}", _rows.Count, Lang.report_total, _rows.Sum(i => i.Total));
        }

        protected override IEnumerable<GridView> PrintViews()
        {
            return new GridView[] { gvTicket };
        }
    }
}
