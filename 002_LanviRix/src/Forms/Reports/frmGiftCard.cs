/*
 * Lists the gift cards created in the range, ordered by id. The customer name comes from the order
 * each card points to, with one order query for all of them. The footer shows the total sold and
 * the total still unspent.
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
    /// The gift cards sold in the period: code, amount, what has been spent of it, the balance,
    /// the customer of the ticket it was sold on and the technician who sold it.
    /// </summary>
    public partial class frmGiftCard : frmReportRange
    {
        public List<GiftCardView> _rows = new List<GiftCardView>();

        public frmGiftCard()
        {
            InitializeComponent();
        }

        public override void LoadReport()
        {
            var from = _dateFrom;
            var to = _dateTo;
            var cards = _Di._giftCardService.GetList(i => i.CreatedDate >= from && i.CreatedDate <= to).OrderBy(i => i.Id).ToList();
            var orderIDs = new HashSet<int>(cards.Where(i => i.OrderID.HasValue).Select(i => i.OrderID.Value));
            // When no card has an order, the query is skipped and an empty dictionary is used
            // instead.
            var customers = orderIDs.Count == 0 ? new Dictionary<int, string>()
                : _Di._orderService.GetList(i => orderIDs.Contains(i.Id)).ToDictionary(i => i.Id, i => i.FullName);
            // Balance is Amount minus Used; for example, 50 minus 20 gives 30. Customer is empty
            // when the card has no order or its order wasn't found. OrderID is 0 when the card has
            // no order.
            _rows = cards.Select(i => new GiftCardView
            {
                Id = i.Id,
                Code = i.Code.DecryptBase64(),
                Date = i.CreatedDate,
                Amount = i.Amount,
                Used = i.Used,
                Balance = i.Amount - i.Used,
                Customer = i.OrderID.HasValue && customers.ContainsKey(i.OrderID.Value) ? customers[i.OrderID.Value] : "",
                Technician = i.EmployeeID.HasValue ? DisplayName(i.EmployeeID) : "",
                OrderID = i.OrderID ?? 0,
            }).ToList();
            gcGiftCard.DataSource = _rows;
            // Both figures are summed over the listed cards: Amount gives the total sold and
            // Balance gives what is left on them.
            lblTotal.Text = string.Format("{0}: {1:#,##0.00}   {2}: {3:#,##0.00}", Lang.sumary_gift_sell, _rows.Sum(i => i.Amount), "Balance", _rows.Sum(i => i.Balance));
        }

        protected override IEnumerable<GridView> PrintViews()
        {
            return new GridView[] { gvGiftCard };
        }
    }
}
