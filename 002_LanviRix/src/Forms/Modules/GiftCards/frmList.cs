/*
 * Reads every gift card newest first, takes each card's customer from the order it was sold on and
 * binds the rows, with Balance = Amount - Used, to the grid, with a count and total under it.
 * After an import or a bulk delete the list is read again, so the grid and the total always match
 * storage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tai;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using LanviRix.Models.Entity;

namespace LanviRix.Forms.Modules.GiftCards
{
    /// <summary>
    /// The store's gift cards with their balances. Import / Export opens frmImport (Excel);
    /// closed cards (nothing left on them) can be deleted together.
    /// </summary>
    public partial class frmList : frmBaseTool
    {
        /// <summary>
        /// The rows bound to the grid; LoadGiftCards swaps in a new list each time.
        /// </summary>
        private List<GiftCardView> _giftCards = new List<GiftCardView>();

        public frmList()
        {
            InitializeComponent();
        }

        private void frmList_Load(object sender, EventArgs e)
        {
            LoadGiftCards();
        }

        private void LoadGiftCards()
        {
            var cards = _Di._giftCardService.GetList("", " ORDER BY [Id] DESC ").ToList();
            // The customer of a card is the one of the ticket it was sold on.
            var orderIDs = cards.Where(i => i.OrderID.HasValue).Select(i => i.OrderID.Value).Distinct().ToList();
            // One query fetches the names of all the orders at once, and it is skipped when no
            // card has an order, which avoids an empty IN (). Cards with OrderID 5, 5 and 9 ask
            // only for 5 and 9.
            var customers = orderIDs.Any()
                ? _Di._orderService.GetList($" WHERE [Id] IN ({orderIDs.JoinSQL()}) ", "").ToDictionary(i => i.Id, i => i.FullName)
                : new Dictionary<int, string>();
            // Amount 50 with Used 20 gives Balance 30. A card with no order, or whose order was
            // not found, gets an empty Customer and OrderID 0.
            _giftCards = cards.Select(i => new GiftCardView
            {
                Id = i.Id,
                Code = i.Code.DecryptBase64(),
                Date = i.CreatedDate,
                Amount = i.Amount,
                Used = i.Used,
                Balance = i.Amount - i.Used,
                Customer = i.OrderID.HasValue && customers.ContainsKey(i.OrderID.Value) ? customers[i.OrderID.Value] : "",
                Technician = DisplayName(i.EmployeeID),
                OrderID = i.OrderID ?? 0,
            }).ToList();
            gcGiftCard.DataSource = null;
            gcGiftCard.DataSource = _giftCards;
            // Negative balances are added in too: balances 30, 0 and 12.5 on three cards show "3
            // cards   Balance: $42.50".
            lblTotal.Text = string.Format("{0} cards   Balance: ${1:#,##0.00}", _giftCards.Count, _giftCards.Sum(i => i.Balance));
        }

        private void sbtnImport_Click(object sender, EventArgs e)
        {
            var frm = new frmImport();
            frm.ShowDialog();
            LoadGiftCards();
        }

        private void sbtnDeleteClose_Click(object sender, EventArgs e)
        {
            var yn = new frmYesNo(Lang.giftcard_deleteall_gift_close, "");
            yn.ShowDialog();
            if (!yn._IsOK) return;
            // A card counts as closed when nothing is left on it, overspent cards included (Amount
            // 20, Used 25 gives -5). Its history rows keyed by GiftID are removed first, so none
            // are left pointing at a deleted card.
            var closed = _Di._giftCardService.GetList(i => i.Amount - i.Used <= 0).ToList();
            foreach (var card in closed)
            {
                _Di._giftCardHistoryService.RemoveByKey("GiftID", card.Id.ToString());
                _Di._giftCardService.Delete(card);
            }
            new frmOK(Lang.giftcard_deleteall_gift_close_success, "").ShowDialog();
            LoadGiftCards();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
