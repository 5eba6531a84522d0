/*
 * Drives the items and tenders of a refund made without a ticket. A quantity change edits the
 * pending item list, and each tender button records a cash or card refund against that list. After
 * every change, Calculator recomputes the totals, shows or hides the tender rows and reloads the
 * grid. The handlers share _productPending and the four payment lists, and every amount is summed
 * from those lists on demand rather than kept as a running total. Card refunds marked Complete
 * survive Clear All and overrun rollbacks, and while any exist the exit button stays disabled.
 */
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.POSLinks;
using LanviRix.Forms.Tools;
using LanviRix.Models.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using POSLink;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Products;
using LanviRix.Localization;
using Tai.Services;
using LanviRix.Forms.Modules.Appointments;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmRefundNoTicket : frmBaseSmall
    {
        private void OnChangeQtyItem(object sender, EventArgs e)
        {
            // The row is selected first, so the selection follows the clicked row even when the
            // quantity edit is skipped or cancelled below.
            OnSelectedItem(sender, e);
            ProductRefund model = (ProductRefund)((Control)sender).Tag;

            // Items typed D, C or T keep their quantity and return here before any dialog opens.
            if (model.Type == "D" || model.Type == "C" || model.Type == "T")
            {
                return;
            }

            // ToggleModal is restored right after the dialog closes, so every later return leaves
            // the form as it was.
            ToggleModal(false, this);
            frmNumber frmNumber = new frmNumber() { _Title = string.Format(Lang.change_qty_title, model.Name) };
            frmNumber.ShowDialog();

            ToggleModal(true, this);
            if (!frmNumber._IsOK) return;

            // Pending rows count as the same line only when ID, Price and EmployeeID all match, so
            // one product sold by two employees or at two prices stays as separate rows.
            var products = _productPending.Where(i => i.ID.Equals(model.ID) && i.Price.Equals(model.Price) && i.EmployeeID.Equals(model.EmployeeID)).ToList();

            // The entered value is truncated to an int, so 2.7 becomes 2 and any value below 1
            // falls into the removal branch.
            int result = (int)frmNumber._Value;

            if (result > 0)
            {
                var currQty = products.Sum(i => i.Qty);
                // Only the first matching row is updated. Any other matching rows keep their own
                // quantities.
                var gridId = products.Take(1).SingleOrDefault();

                if (gridId != null)
                {
                    // The stock check runs only for type P when TicketSoldOut is off. It compares
                    // stock with the new quantity, not with the increase: stock 3 and a new
                    // quantity of 5 raise the prompt even if the row already held 4.
                    if (!Globals.TicketSoldOut && model.Type == "P")
                    {
                        var p = _Di._productService.Find(model.ID);
                        if (p != null && p.Qualtity < result)
                        {
                            var f = new frmYesNo(string.Format(Lang.product_qty_out_stock + "\n" + Lang.product_continue_sell, p.Name, p.Qualtity));
                            f.ShowDialog();
                            if (!f._IsOK)
                            {
                                // Declining the stock prompt leaves the quantity unchanged and
                                // skips Calculator, so the screen stays as it was.
                                return;
                            }
                        }
                    }

                    gridId.Qty = result;
                }
                else
                {
                    // No matching row exists, so a new one is built from the clicked model with
                    // the next grid number. Its Total is the price times the entered quantity.
                    var p = new ProductRefund
                    {
                        No = ++_numberItemInGrid,
                        ID = model.ID,
                        Name = model.Name,
                        Qty = result,
                        Type = model.Type,
                        Price = model.Price,
                        PC = model.PC,
                        Tax = model.Tax,
                        Total = model.Price * result,
                        EmployeeID = model.EmployeeID,
                        EmployeeName = model.EmployeeName,
                        Status = model.Status,
                    };
                    _productPending.Add(p);
                }
            }
            else
            {
                // A zero or negative quantity removes every matching row, but only after the user
                // confirms.
                frmYesNo frm = new frmYesNo(Lang.change_qty_zero);
                frm.ShowDialog();
                if (frm._IsOK)
                {
                    foreach (var i in products) _productPending.Remove(i);
                }
            }
            Calculator();
        }

        /// <summary>
        /// With no argument this disables all five tender and clear buttons. Callers pass whether
        /// any items are pending.
        /// </summary>
        private void ToggleButton(bool toggle = false)
        {
            sbtnPayCash.Enabled =
            sbtnPayCredit.Enabled =
            sbtnPayGift.Enabled =
            sbtnPayCheck.Enabled =
            sbtnClearAll.Enabled = toggle;
        }

        /// <summary>
        /// Tax is the item's rate multiplied by price and quantity. For example, price 10, Tax 0.08
        /// and Qty 2 give SubTotal 20, Tax 1.60 and Total 21.60.
        /// </summary>
        private void Calculator()
        {
            decimal SubTotal = _productPending.Sum(i => i.Price * i.Qty),
                Tax = _productPending.Sum(i => i.Price * i.Tax * i.Qty),
                Total = SubTotal + Tax,
                Cash = _cashPayment.Sum(i => i.Value),
                Credit = _creditPayment.Sum(i => i.Value),
                Gift = _giftCardPayment.Sum(i => i.Value),
                Check = _checkPayment.Sum(i => i.Value),
                Paid = Cash + Credit + Gift + Check;

            // Exit is blocked while any card refund has been completed on the terminal.
            sbtnExit.Enabled = _creditPayment.Any(i => i.Complete) ? false : true;

            // Each tender row is shown only when its sum is above zero.
            layoutControlCash.Visibility = Cash > decimal.Zero ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlCredit.Visibility = Credit > decimal.Zero ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlGift.Visibility = Gift > decimal.Zero ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlCheck.Visibility = Check > decimal.Zero ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlPaid.Visibility = Paid > decimal.Zero ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // The change and summary rows appear and disappear together with the paid row.
            layoutControlChange.Visibility =
                layoutControlSummary.Visibility = layoutControlPaid.Visibility;


            lblCash.Text = string.Format("{0:#,##0.00}", Cash);
            lblCredit.Text = string.Format("{0:#,##0.00}", Credit);
            lblGift.Text = string.Format("{0:#,##0.00}", Gift);
            lblCheck.Text = string.Format("{0:#,##0.00}", Check);
            lblSubTotal.Text = string.Format("{0:#,##0.00}", SubTotal);
            lblTax.Text = string.Format("{0:#,##0.00}", Tax);
            lblTotal.Text = string.Format("{0:#,##0.00}", Total);
            lblPaid.Text = string.Format("{0:#,##0.00}", Paid);
            // Change is Paid minus Total and can be negative while the refund is only partly
            // tendered. For example, 15.00 paid against 21.60 shows -6.60.
            lblChange.Text = string.Format("{0:#,##0.00}", Paid - Total);

            // The grid is reloaded last, so it reflects the item list after every caller's edits.
            LoadGrid();
        }

        private void sbtnExit_Click(object sender, EventArgs e)
        {
            // Marks the form as cancelled before closing. Exit is disabled by Calculator while
            // completed card refunds exist.
            _isOK = false;
            Close();
        }

        private void sbtnUndo_Click(object sender, EventArgs e)
        {
            if (_productPending.Count <= 0) return;
            // Undo removes only the most recently added row, whatever its type.
            _productPending.RemoveAt(_productPending.Count - 1);
            ToggleButton(_productPending.Count > 0);
            Calculator();
        }

        private void sbtnClearAll_Click(object sender, EventArgs e)
        {
            // Clear All drops the payments and items together. Card refunds already done on the
            // terminal stay, as they do on an overrun, so exit stays blocked.
            _cashPayment = new List<RefundPayment>();
            // Manual card entries and entries not yet completed are dropped, while
            // terminal-completed ones are kept.
            _creditPayment = _creditPayment.Where(c => c.Complete).ToList();
            _checkPayment = new List<RefundPayment>();
            _giftCardPayment = new List<RefundPayment>();

            _productPending = new List<ProductRefund>();

            lblCash.Text = string.Format("$ {0:#,#0.00}", 0);
            lblCredit.Text = string.Format("$ {0:#,#0.00}", 0);
            lblCredit.Tag = "";
            lblGift.Text = string.Format("$ {0:#,#0.00}", 0);
            lblGift.Tag = "";
            lblCash.Text = string.Format("$ {0:#,#0.00}", 0);
            ToggleButton(_productPending.Count > 0);
            Calculator();
        }

        private void sbtnPayCash_Click(object sender, EventArgs e)
        {
            ToggleModal(false, this);
            frmMoney frmPayment;

            var i = _productPending;
            decimal subTotal = i.Sum(c => c.Price * c.Qty), tax = i.Sum(c => c.Price * c.Tax * c.Qty);

            // The suggested cash amount is the refund total minus card, gift and check amounts.
            // For example, a 21.60 total with 10 on card and 5 by check suggests 6.60. The current
            // cash amount is not subtracted, because the entry replaces it.
            decimal total = subTotal + tax - _creditPayment.Sum(c => c.Value) - _giftCardPayment.Sum(c => c.Value), paid = _checkPayment.Sum(c => c.Value);

            frmPayment = new frmMoney() { _Money = total - paid, Text = Lang.money_enter_price };
            frmPayment.ShowDialog();

            if (frmPayment._IsOK)
            {
                // Only one cash entry is kept, so a new amount overwrites the old one instead of
                // adding to it.
                var cashUpdate = _cashPayment.Take(1).SingleOrDefault();
                if (cashUpdate == null)
                {
                    cashUpdate = new RefundPayment();
                    cashUpdate.Value = frmPayment._Value;
                    _cashPayment.Add(cashUpdate);
                }
                else
                {
                    cashUpdate.Value = frmPayment._Value;
                }
                // Entering zero is how the cash tender is removed.
                if (cashUpdate.Value == decimal.Zero)
                {
                    _cashPayment.Remove(cashUpdate);
                }
                decimal _paid = _cashPayment.Sum(c => c.Value), _creditPaid = _creditPayment.Sum(c => c.Value), _giftPaid = _giftCardPayment.Sum(c => c.Value), _checkPaid = _checkPayment.Sum(c => c.Value),
                    totalPaid = _paid + _creditPaid + _giftPaid + _checkPaid;

                // When all tenders together exceed the refund total, the cash entry is removed
                // entirely and any previous cash amount is lost too. For example, a 21.60 total
                // with 20 on card rejects 2.00 in cash.
                if (totalPaid > (subTotal + tax))
                {
                    new frmOK(string.Format(Lang.over_spending, subTotal + tax)).ShowDialog();
                    _cashPayment.Remove(cashUpdate);
                    Calculator();
                }
                else
                {
                    // CheckPay runs only when the tenders stay within the total, and false marks
                    // this as the cash path.
                    CheckPay(false);
                    Calculator();
                }
            }
            ToggleModal(true, this);
        }

        private void sbtnPayCredit_Click(object sender, EventArgs e)
        {
            ToggleModal(false, this);

            var i = _productPending;
            decimal subTotal = i.Sum(c => c.Price * c.Qty), tax = i.Sum(c => c.Price * c.Tax * c.Qty);
            // The suggested card amount is whatever remains after cash, card, gift and check are
            // all subtracted.
            decimal total = subTotal + tax - _cashPayment.Sum(c => c.Value) - _creditPayment.Sum(c => c.Value) - _giftCardPayment.Sum(c => c.Value) - _checkPayment.Sum(c => c.Value);

            frmMoneyCredit frmCredit;
            frmCredit = new frmMoneyCredit() { _Money = total, _Digit = "", Text = Lang.money_enter_price, _DigitLabel = Lang.enter_4_bumber_cc, _Value = decimal.Zero };
            frmCredit.ShowDialog();

            if (frmCredit._IsOK)
            {

                if (Globals.POSLinkEnable)
                {
                    // The terminal is asked for a RETURN of the amount typed in the card dialog,
                    // not the suggested remainder.
                    var frm = new frmPayment() { TransferType = "RETURN", TotalPay = frmCredit._Value };
                    frm.ShowDialog();
                    if (frm._response != null)
                    {
                        PaymentResponse output = frm._response;
                        // An entry is recorded only for this exact result code. Any other code
                        // shows the code and its text and leaves the payment lists unchanged.
                        if (output.ResultCode == "000000")
                        {
                            // An existing entry whose Code equals the typed digits is updated in
                            // place. Otherwise a new entry is added, and both paths copy the
                            // terminal's response fields and set Complete.
                            var creditCardCode = _creditPayment.Where(c => c.Code == frmCredit._Digit).Take(1).SingleOrDefault();

                            if (creditCardCode == null)
                            {
                                creditCardCode = new RefundPayment
                                {
                                    Value = frmCredit._Value,
                                    Code = output.BogusAccountNum,
                                    AuthCode = output.AuthCode,
                                    ApprovedAmount = output.ApprovedAmount,
                                    CardType = output.CardType,
                                    HostCode = output.HostCode,
                                    HostResponse = output.HostResponse,
                                    Timestamp = output.Timestamp,
                                    SigFileName = output.SigFileName,
                                    InvNum = output.InvNum,
                                    ExtData = output.ExtData,
                                    Complete = true,
                                    TransID = output.RefNum,
                                    Response = output.Message,
                                };
                                _creditPayment.Add(creditCardCode);
                            }
                            else
                            {
                                creditCardCode.Value = frmCredit._Value;
                                creditCardCode.Code = output.BogusAccountNum;
                                creditCardCode.AuthCode = output.AuthCode;
                                creditCardCode.ApprovedAmount = output.ApprovedAmount;
                                creditCardCode.CardType = output.CardType;
                                creditCardCode.HostCode = output.HostCode;
                                creditCardCode.HostResponse = output.HostResponse;
                                creditCardCode.Timestamp = output.Timestamp;
                                creditCardCode.SigFileName = output.SigFileName;
                                creditCardCode.InvNum = output.InvNum;
                                creditCardCode.ExtData = output.ExtData;
                                creditCardCode.Complete = true;
                                creditCardCode.TransID = output.RefNum;
                                creditCardCode.Response = output.Message;
                            }

                            // A zero-value card entry is removed, even after a terminal response.
                            if (creditCardCode.Value == decimal.Zero)
                            {
                                _creditPayment.Remove(creditCardCode);
                            }

                            Calculator();
                            // CheckPay runs once for the card refund, after the overrun check below.
                        }
                        else
                        {
                            var frmError = new frmOK(output.ResultCode + ": " + output.ResultTxt);
                            frmError.ShowDialog();
                        }
                    }
                }
                else
                {
                    // Without POSLink only one manual card entry is kept. If one already exists,
                    // the newly entered amount and digits replace its own.
                    var creditUpdate = _creditPayment.Take(1).SingleOrDefault();

                    if (creditUpdate == null)
                    {
                        creditUpdate = new RefundPayment();
                        creditUpdate.Code = frmCredit._Digit;
                        creditUpdate.Value = frmCredit._Value;
                        _creditPayment.Add(creditUpdate);
                    }
                    else
                    {
                        creditUpdate.Code = frmCredit._Digit;
                        creditUpdate.Value = frmCredit._Value;
                    }

                    if (creditUpdate.Value == decimal.Zero)
                    {
                        // Clear empties the whole card list, not just this entry.
                        _creditPayment.Clear();
                    }
                }

                // All four tenders are summed again after the card change, on both the terminal
                // path and the manual path.
                decimal _cashPaid = _cashPayment.Sum(c => c.Value), _creditPaid = _creditPayment.Sum(c => c.Value), _giftPaid = _giftCardPayment.Sum(c => c.Value), _checkPaid = _checkPayment.Sum(c => c.Value),
                    totalPaid = _cashPaid + _creditPaid + _giftPaid + _checkPaid;

                // The overrun check also runs after a terminal refund. Only card entries not yet
                // marked Complete are discarded, since the others were refunded on the terminal.
                if (totalPaid > (subTotal + tax))
                {
                    new frmOK(string.Format(Lang.over_spending, subTotal + tax)).ShowDialog();
                    foreach (var pending in _creditPayment.Where(c => !c.Complete).ToList())
                        _creditPayment.Remove(pending);
                    Calculator();
                }
                else
                {
                    // True marks this as the card path. CheckPay is reached only when the tenders
                    // stay within the refund total.
                    CheckPay(true);
                    Calculator();
                }
            }
            // ToggleModal is restored here on every path, including a cancelled card dialog and a
            // declined terminal response.
            ToggleModal(true, this);
        }
    }
}
