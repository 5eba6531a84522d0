/*
 * Handles line edits and payment entry on a refund form: changing a pending line's price or
 * quantity, entering cash and card refund amounts, and redrawing the totals. Each handler changes
 * the shared list _productPending or one of the four payment lists, then calls Calculator, which
 * recomputes subtotal, tax, paid and change, shows only the payment rows with a positive sum, and
 * reloads the grid. Calculator totals the lines with status "refund" when any exist, and otherwise
 * every pending line not yet refunded. Both pay handlers measure against the "refund" lines and
 * reject a total paid above them. Dialogs are shown between ToggleModal(false, this) and
 * ToggleModal(true, this) calls.
 */
using LanviRix.Forms.Base;
using LanviRix.Forms.Tools;
using LanviRix.Localization;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DevExpress.XtraLayout.Utils;
using LanviRix.Models.Entity;
using DevExpress.XtraReports.UI;
using LanviRix.Forms.Modules.POSLinks;
using Tai.Core.Domain.Orders;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmRefund : frmBaseSmall
    {
        /// <summary>
        /// Lets the user set a new unit price on the clicked grid line, whose ProductRefund is read
        /// from the sender's Tag after OnSelectedItem has run.
        /// </summary>
        private void OnChangePriceItem(object sender, EventArgs e)
        {
            OnSelectedItem(sender, e);
            var service = (ProductRefund)((Control)sender).Tag;
            // Lines of type "D" or "C" keep their price and get no dialog.
            if (service.Type == "D" || service.Type == "C") return;

            ToggleModal(false, this);
            var frm = new frmMoney { _Title = string.Format(Lang.change_price_title, service.Price, service.Name) };
            frm.ShowDialog();
            ToggleModal(true, this);
            if (!frm._IsOK) return;
            
            // Entries are matched on ID, current price and employee, so every entry of the same
            // grid line gets the new price, including adjustment entries added by OnChangeQtyItem.
            // The same product at another price or employee is left alone.
            var pending = _productPending.Where(i => i.ID.Equals(service.ID) && i.Price.Equals(service.Price) && i.EmployeeID.Equals(service.EmployeeID)).ToList();            
            foreach (var item in pending)
                item.Price = frm._Value; 

            Calculator();
        }

        private void OnChangeQtyItem(object sender, EventArgs e)
        {
            OnSelectedItem(sender, e);
            var service = (ProductRefund)((Control)sender).Tag;
            // Unlike the price change, type "T" is also excluded here.
            if (service.Type == "D" || service.Type == "C" || service.Type == "T") return;                        

            ToggleModal(false, this);
            var frm = new frmNumber { _Title = string.Format(Lang.change_qty_title, service.Name) };
            frm.ShowDialog();
            ToggleModal(true, this);
            if (!frm._IsOK) return;

            var _productItemPending = _productPending.Where(i => i.ID.Equals(service.ID) && i.Price.Equals(service.Price) && i.EmployeeID.Equals(service.EmployeeID)).ToList();

            // The dialog value is cast to int, so fractions are dropped. A value of 0 or less
            // changes nothing, and the totals are just recalculated.
            var _qty = (int)frm._Value;
            if (_qty > 0)
            {
                // Existing entries are never edited. A delta entry is appended so that the group's
                // Qty sum equals the entered value. Example: entries summing to 3 and an input of
                // 5 add an entry with Qty 2. An input equal to the sum adds nothing.
                var _quantity = _productItemPending.Sum(i => i.Qty);
                if ((_qty > _quantity))
                {
                    
                    var _product = new ProductRefund();
                    _product.No = ++_numberItemInGrid;
                    _product.ID = service.ID;
                    _product.Name = service.Name;
                    _product.Qty = _qty - _quantity;
                    _product.Type = service.Type;
                    _product.Price = service.Price;
                    _product.PC = service.PC;
                    _product.TransferFrom = service.TransferFrom;
                    _product.Tax = service.Tax;
                    _product.Total = service.Price * _product.Qty;
                    _product.EmployeeID = service.EmployeeID;
                    _product.EmployeeName = service.EmployeeName;
                    _product.IsRefund = false;
                    _productPending.Add(_product);
                }
                else if ((_qty < _quantity))
                {
                   
                    // Here the delta is negative. Entries summing to 3 and an input of 1 add an
                    // entry with Qty -2 and a Total of -2 × Price, so the group still sums to 1.
                    var _product = new ProductRefund();
                    _product.No = ++_numberItemInGrid;
                    _product.ID = service.ID;
                    _product.Name = service.Name;
                    _product.Qty = _qty - _quantity;
                    _product.Type = service.Type;
                    _product.Price = service.Price;
                    _product.TransferFrom = service.TransferFrom;
                    _product.PC = service.PC;
                    _product.Tax = service.Tax;
                    _product.Total = service.Price * _product.Qty;
                    _product.EmployeeID = service.EmployeeID;
                    _product.EmployeeName = service.EmployeeName;
                    _product.IsRefund = false;
                    _productPending.Add(_product);
                }                
            }
                        
            Calculator();
        }

        /// <summary>
        /// Enables or disables the four pay buttons together. Called with no argument, it disables
        /// them.
        /// </summary>
        private void ToggleButton(bool toggle = false)
        {
            sbtnPayCash.Enabled = toggle;
            sbtnPayCredit.Enabled = toggle;
            sbtnPayGift.Enabled = toggle;
            sbtnPayCheck.Enabled = toggle;
        }

        /// <summary>
        /// Recomputes every figure on the totals panel from _productPending and the four payment
        /// lists, then reloads the grid. Each handler here calls it after changing those lists, so
        /// the labels and the grid match the data.
        /// </summary>
        private void Calculator()
        {
            // Layout updates are suspended while many labels and visibilities change, and resumed
            // before LoadGrid runs.
            SuspendUpdate.SuspendTN(this);

            var item = _productPending.Where(i => !i.IsRefund && i.Status.Equals("refund")).ToList();
            // Save is enabled whenever any entry not yet refunded has a status containing
            // "transfer", whichever branch below runs.
            var canTransfer = _productPending.Where(i => !i.IsRefund && i.Status.Contains("transfer")).Any();
            sbtnSave.Enabled = canTransfer;

            if (item.Any())
            {
                lblAmount.Text = "Amount Refund";

                var sum = item.Sum(i => i.Price * i.Qty);
                var tax = item.Sum(i => i.Tax * i.Qty);
                var temp = sum + tax;

                var _cashPaid = _cashPayment.Sum(i => i.Value);
                var _creditPaid = _creditPayment.Sum(i => i.Value);
                var _giftCardPaid = _giftCardPayment.Sum(i => i.Value);
                var _checKPaid = _checkPayment.Sum(i => i.Value);

                var paid = _cashPaid + _creditPaid + _giftCardPaid + _checKPaid;

                // Once any credit payment is marked Complete, Exit is disabled. The else branch
                // never sets Enabled, so Exit keeps its last state there.
                sbtnExit.Enabled = !(_creditPayment.Any(i => i.Complete));

                // A payment row is hidden when its sum is zero or negative. The paid, change and
                // summary rows follow the combined total.
                layoutControlCash.Visibility = (_cashPaid <= 0) ? LayoutVisibility.Never : LayoutVisibility.Always;
                layoutControlCredit.Visibility = (_creditPaid <= 0) ? LayoutVisibility.Never : LayoutVisibility.Always;
                layoutControlGift.Visibility = (_giftCardPaid <= 0) ? LayoutVisibility.Never : LayoutVisibility.Always;
                layoutControlCheck.Visibility = (_checKPaid <= 0) ? LayoutVisibility.Never : LayoutVisibility.Always;

                layoutControlPaid.Visibility = (paid <= 0) ? LayoutVisibility.Never : LayoutVisibility.Always;

                layoutControlChange.Visibility = layoutControlPaid.Visibility;
                layoutControlSummary.Visibility = layoutControlPaid.Visibility;

                lblCash.Text = string.Format("{0:#,##0.00}", _cashPaid);
                lblCredit.Text = string.Format("{0:#,##0.00}", _creditPaid);
                lblGift.Text = string.Format("{0:#,##0.00}", _giftCardPaid);
                lblCheck.Text = string.Format("{0:#,##0.00}", _checKPaid);

                lblSubTotal.Text = string.Format("{0:#,##0.00}", sum);
                lblTax.Text = string.Format("{0:#,##0.00}", tax);
                lblTotal.Text = string.Format("{0:#,##0.00}", temp);
                lblPaid.Text = string.Format("{0:#,##0.00}", paid);
                // Change is paid minus total. Example: subtotal 20.00 and tax 1.60 give a total of
                // 21.60, and 25.00 in cash shows a change of 3.40. Underpayment shows a negative
                // value.
                lblChange.Text = string.Format("{0:#,##0.00}", paid - temp);
            }
            else
            {
                lblAmount.Text = "Amount Due";

                // With no "refund" lines, the totals cover every pending entry not yet refunded,
                // with quantity deltas included, and the label reads "Amount Due".
                var sum = _productPending.Where(i => !i.IsRefund).Sum(i => i.Price * i.Qty);
                var tax = _productPending.Where(i => !i.IsRefund).Sum(i => i.Tax * i.Qty);
                var temp = sum + tax;

                var _cashPaid = _cashPayment.Sum(i => i.Value);
                var _creditPaid = _creditPayment.Sum(i => i.Value);
                var _giftCardPaid = _giftCardPayment.Sum(i => i.Value);
                var _checKPaid = _checkPayment.Sum(i => i.Value);

                var paid = _cashPaid + _creditPaid + _giftCardPaid + _checKPaid;

                layoutControlCash.Visibility = (_cashPaid <= 0) ? LayoutVisibility.Never : LayoutVisibility.Always;
                layoutControlCredit.Visibility = (_creditPaid <= 0) ? LayoutVisibility.Never : LayoutVisibility.Always;
                layoutControlGift.Visibility = (_giftCardPaid <= 0) ? LayoutVisibility.Never : LayoutVisibility.Always;
                layoutControlCheck.Visibility = (_checKPaid <= 0) ? LayoutVisibility.Never : LayoutVisibility.Always;

                layoutControlPaid.Visibility = (paid <= 0) ? LayoutVisibility.Never : LayoutVisibility.Always;

                layoutControlChange.Visibility = layoutControlPaid.Visibility;
                layoutControlSummary.Visibility = layoutControlPaid.Visibility;

                lblCash.Text = string.Format("{0:#,##0.00}", _cashPaid);
                lblCredit.Text = string.Format("{0:#,##0.00}", _creditPaid);
                lblGift.Text = string.Format("{0:#,##0.00}", _giftCardPaid);
                lblCheck.Text = string.Format("{0:#,##0.00}", _checKPaid);

                lblSubTotal.Text = string.Format("{0:#,##0.00}", sum);
                lblTax.Text = string.Format("{0:#,##0.00}", tax);
                lblTotal.Text = string.Format("{0:#,##0.00}", temp);
                lblPaid.Text = string.Format("{0:#,##0.00}", paid);
                lblChange.Text = string.Format("{0:#,##0.00}", paid - temp);
            }           

            SuspendUpdate.ResumeTN(this);                
            
            LoadGrid();
        }

        /// <summary>
        /// Closes the form with _isOK cleared, so nothing counts as accepted.
        /// </summary>
        private void sbtnExit_Click(object sender, EventArgs e)
        {
            _isOK = false;
            Close();
        }

        private void sbtnPayCash_Click(object sender, EventArgs e)
        {
            ToggleModal(false, this);

            var item = _productPending.Where(i => !i.IsRefund && i.Status == "refund");

            var sum = item.Sum(i => i.Price * i.Qty);
            var tax = item.Sum(i => i.Tax * i.Qty);

            // Cash is left out of the suggested amount because the cash entry is replaced below,
            // not added to. Example: refund lines of 50.00 plus 4.00 tax with 20.00 already on
            // credit suggest 34.00.
            var amount = (sum + tax) -
                _creditPayment.Sum(i => i.Value) -
                _giftCardPayment.Sum(i => i.Value) -
                _checkPayment.Sum(i => i.Value);

            var frm = new frmMoney { _Money = amount, Text = Lang.money_enter_price, _Refund = true };
            frm.ShowDialog();
            if (frm._IsOK)
            {
                // Only one cash entry is kept. Take(1).SingleOrDefault yields the first entry or
                // null, and the new value overwrites it.
                var cash = _cashPayment.Take(1).SingleOrDefault();
                if (cash == null)
                {
                    cash = new RefundPayment();
                    cash.Value = frm._Value;
                    _cashPayment.Add(cash);
                }
                else
                {
                    cash.Value = frm._Value;
                }
                // Entering 0 removes the cash entry, so Calculator hides the cash row.
                if (cash.Value == 0)
                {
                    _cashPayment.Remove(cash);
                }

                var _cashPaid = _cashPayment.Sum(i => i.Value);
                var _creditPaid = _creditPayment.Sum(i => i.Value);
                var _giftCardPaid = _giftCardPayment.Sum(i => i.Value);
                var _checKPaid = _checkPayment.Sum(i => i.Value);
                var paid = _cashPaid + _creditPaid + _giftCardPaid + _checKPaid;
                // In the example above, entering 40.00 makes the total paid 60.00, which is above
                // 54.00. The message is shown and the cash entry is dropped.
                if (paid > sum + tax)
                {
                    new frmOK(string.Format(Lang.over_spending, amount), "").ShowDialog();
                    _cashPayment.Remove(cash);
                    // The handler calls itself to prompt again, and returns without calling
                    // ToggleModal(true). The nested call ends with that call, whether the user
                    // corrects the amount or cancels.
                    sbtnPayCash_Click(sender, e);
                    return;
                }
                // CheckPay receives false on this path and true on the credit path.
                CheckPay(false);
                Calculator();
            }
            ToggleModal(true, this);
        }

        /// <summary>
        /// Records a card refund amount, through the payment terminal when Globals.POSLinkEnable is
        /// set and by hand otherwise, then runs the same overpayment check as the cash path.
        /// </summary>
        private void sbtnPayCredit_Click(object sender, EventArgs e)
        {
            ToggleModal(false, this);

            var item = _productPending.Where(i => !i.IsRefund && i.Status == "refund");

            var sum = item.Sum(i => i.Price * i.Qty);
            var tax = item.Sum(i => i.Tax * i.Qty);

            // Unlike the cash path, existing credit is also subtracted, because the terminal path
            // can add further credit entries beside the existing ones.
            var amount = (sum + tax) -
                _cashPayment.Sum(i => i.Value) -
                _creditPayment.Sum(i => i.Value) -
                _giftCardPayment.Sum(i => i.Value) -
                _checkPayment.Sum(i => i.Value);

            var frmCredit = new frmMoneyCredit { _Refund = true, _Money = amount, _Digit = "" };
            frmCredit.Text = Lang.money_enter_price;
            frmCredit._DigitLabel = Lang.enter_4_bumber_cc;
            frmCredit._Value = 0;
            
            frmCredit.ShowDialog();
            if (frmCredit._IsOK)
            {
                // The entered amount is sent to frmPayment as a "RETURN". If the form returns no
                // response, nothing is recorded, and only the checks below run.
                if (Globals.POSLinkEnable)
                {
                    frmPayment _POSLinkFrm = new frmPayment();
                    _POSLinkFrm.TransferType = "RETURN";
                    _POSLinkFrm.TotalPay = frmCredit._Value;
                    _POSLinkFrm.ShowDialog();
                    
                    if (_POSLinkFrm._response != null)
                    {
                        POSLink.PaymentResponse _POSLinkResponse = _POSLinkFrm._response;

                        // A payment is stored only for result code "000000". Any other result
                        // shows its code and text and records nothing.
                        if (_POSLinkResponse.ResultCode == "000000")
                        {               
                            #region Save History
                            // The lookup matches the digits from the dialog, but the stored Code
                            // becomes the terminal's account value. An existing entry is reused
                            // only when those match, and otherwise a new entry is added.
                            var credit = _creditPayment.Where(i => i.Code == frmCredit._Digit).Take(1).SingleOrDefault();
                            if (credit == null)
                            {
                                credit = new RefundPayment();
                                credit.Value = frmCredit._Value;
                                credit.Code = _POSLinkResponse.BogusAccountNum;
                                credit.AuthCode = _POSLinkResponse.AuthCode;
                                credit.ApprovedAmount = _POSLinkResponse.ApprovedAmount;
                                credit.CardType = _POSLinkResponse.CardType;
                                credit.HostCode = _POSLinkResponse.HostCode;
                                credit.HostResponse = _POSLinkResponse.HostResponse;
                                credit.Timestamp = _POSLinkResponse.Timestamp;
                                credit.SigFileName = _POSLinkResponse.SigFileName;
                                credit.InvNum = _POSLinkResponse.InvNum;
                                credit.ExtData = _POSLinkResponse.ExtData;
                                // Complete marks entries finished on the terminal. These survive
                                // the overpayment cleanup below and make Calculator disable Exit.
                                credit.Complete = true;
                                credit.TransID = _POSLinkResponse.RefNum;
                                credit.Response = _POSLinkResponse.Message;
                                _creditPayment.Add(credit);
                            }
                            else
                            {
                                credit.Value = frmCredit._Value;
                                credit.Code = _POSLinkResponse.BogusAccountNum;
                                credit.AuthCode = _POSLinkResponse.AuthCode;
                                credit.ApprovedAmount = _POSLinkResponse.ApprovedAmount;
                                credit.CardType = _POSLinkResponse.CardType;
                                credit.HostCode = _POSLinkResponse.HostCode;
                                credit.HostResponse = _POSLinkResponse.HostResponse;
                                credit.Timestamp = _POSLinkResponse.Timestamp;
                                credit.SigFileName = _POSLinkResponse.SigFileName;
                                credit.InvNum = _POSLinkResponse.InvNum;
                                credit.ExtData = _POSLinkResponse.ExtData;
                                credit.Complete = true;
                                credit.TransID = _POSLinkResponse.RefNum;
                                credit.Response = _POSLinkResponse.Message;
                            }
                            if (credit.Value == 0)
                            {
                                _creditPayment.Remove(credit);
                            }
                            #endregion
                        }
                        else
                        {
                            new frmOK(_POSLinkResponse.ResultCode + ": " + _POSLinkResponse.ResultTxt, "").ShowDialog();
                        }
                    }
                }
                else
                {
                    #region Save History
                    // Without the terminal, one credit entry is kept and overwritten with the
                    // digits and amount. Complete is not set here.
                    var credit = _creditPayment.Take(1).SingleOrDefault();
                    if (credit == null)
                    {
                        credit = new RefundPayment();
                        credit.Code = frmCredit._Digit;
                        credit.Value = frmCredit._Value;
                        _creditPayment.Add(credit);
                    }
                    else
                    {
                        credit.Code = frmCredit._Digit;
                        credit.Value = frmCredit._Value;
                    }
                    if (credit.Value == 0)
                    {
                        // A zero amount clears every credit entry, not just the one edited.
                        _creditPayment.Clear();
                    }
                    #endregion
                }

                // Totals are recomputed after the credit list changes, so a removed or cleared
                // entry no longer counts.
                var _cashPaid = _cashPayment.Sum(i => i.Value);
                var _creditPaid = _creditPayment.Sum(i => i.Value);
                var _giftCardPaid = _giftCardPayment.Sum(i => i.Value);
                var _checKPaid = _checkPayment.Sum(i => i.Value);
                var paid = _cashPaid + _creditPaid + _giftCardPaid + _checKPaid;
                // The overpayment check uses the refund total of the lines marked "refund", as the
                // cash path does. When it fails, credit entries not yet completed on the terminal are
                // cleared and the totals are recalculated.
                if (paid > sum + tax)
                {
                    new frmOK("Amount Over spending, please enter the correct amount", "").ShowDialog();
                    foreach (var pending in _creditPayment.Where(i => !i.Complete).ToList())
                        _creditPayment.Remove(pending);
                    Calculator();
                }
                else
                {
                    // Only an amount within the refund total reaches CheckPay. Either way,
                    // Calculator then refreshes the panel.
                    CheckPay(true);
                    Calculator();
                }
            }
            ToggleModal(true, this);
        }

    }
}
