/*
 * Looks a gift card up by the trimmed code in the text box, then fills the label with its amount,
 * used total and balance and binds its history rows to the grid, newest first. Pressing Enter in
 * the code box and clicking the Check button run the same lookup. An unknown code clears both the
 * label and the grid before the not-found message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Tai;
using LanviRix.Forms.Base;
using LanviRix.Localization;

namespace LanviRix.Forms.Modules.GiftCards
{
    /// <summary>
    /// Shows a gift card's balance (amount less used) and its history, found by the code typed
    /// or scanned.
    /// </summary>
    public partial class frmCheckGift : frmBaseTool
    {
        public frmCheckGift()
        {
            InitializeComponent();
        }

        private void frmCheckGift_Load(object sender, EventArgs e)
        {
            // No balance shows until a lookup succeeds.
            lblBalance.Text = "";
            txtCode.Focus();
        }

        private void txtCode_Click(object sender, EventArgs e)
        {
            // The box takes whatever KeyboardText returns, given the current code and the
            // enter-gift-code prompt.
            txtCode.Text = KeyboardText(txtCode, txtCode.Text, Lang.enter_gift_code);
        }

        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Marking the key handled keeps the Enter character out of the box before the
                // check runs.
                e.Handled = true;
                sbtnCheck_Click(sender, e);
            }
        }

        private void sbtnCheck_Click(object sender, EventArgs e)
        {
            var code = txtCode.Text.Trim();
            // A blank or whitespace-only code does nothing, so the last result stays shown.
            if (code.IsEmpty()) return;
            // Codes are stored encoded, so the lookup encodes what was typed.
            var card = _Di._giftCardService.FindByKey("Code", code.EncryptBase64());
            if (card == null)
            {
                lblBalance.Text = "";
                gcHistory.DataSource = null;
                new frmOK(Lang.giftcard_notfound, "").ShowDialog();
                return;
            }
            // The balance is Amount less Used; for example, 100.00 and 35.50 show "Balance:
            // $64.50".
            lblBalance.Text = string.Format("Amount: ${0:#,##0.00}   Used: ${1:#,##0.00}   Balance: ${2:#,##0.00}", card.Amount, card.Used, card.Amount - card.Used);
            // Each row carries display strings already formatted, with the technician shown by
            // name rather than by id.
            var history = _Di._giftCardHistoryService.GetList(i => i.GiftID == card.Id)
                .OrderByDescending(i => i.LastUsed)
                .Select(i => new
                {
                    Date = string.Format("{0:MM/dd/yyyy hh:mm tt}", i.LastUsed),
                    Customer = i.Customer,
                    Added = string.Format("{0:#,##0.00}", i.Added),
                    Spent = string.Format("{0:#,##0.00}", i.Spent),
                    Technician = DisplayName(i.EmployeeID),
                }).ToList();
            // The grid is cleared and then bound to the new list, so each check shows only this
            // card's rows.
            gcHistory.DataSource = null;
            gcHistory.DataSource = history;
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
