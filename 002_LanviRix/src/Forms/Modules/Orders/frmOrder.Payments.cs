/*
 * Works out the ticket's totals from the pending lines and the four payment lists, and feeds cash,
 * card, check, Clover and gift-card payments, tips, discounts, coupons, rewards and gift-card
 * sales into them. Each entry point shows its dialog between ToggleModal(false) and
 * ToggleModal(true), then changes _productPending or one of _cashPayment, _creditPayment,
 * _checkPayment and _giftCardPayment. After a change, Calculator refreshes the labels and grid,
 * and CheckPay closes the ticket once Paid reaches Total. Totals are summed from the lists on
 * every read, so no running total has to be kept in step. Entries marked Complete were already
 * taken on a device and survive the clearing steps of the credit path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraLayout.Utils;
using Tai;
using Tai.Core.Domain.Orders;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.POSLinks;
using LanviRix.Localization;
using LanviRix.Models.Entity;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmOrder : frmBaseSmall
    {
        #region Totals

        /// <summary>
        /// Enables or disables every payment and ticket action button at once; the default false
        /// disables them, and AddGiftCardLine passes true.
        /// </summary>
        private void ToggleButton(bool toggle = false)
        {
            sbtnPayCash.Enabled =
            sbtnPayCredit.Enabled =
            sbtnPayCheck.Enabled =
            sbtnPayGift.Enabled =
            sbtnTip.Enabled =
            sbtnDiscount.Enabled =
            sbtnCoupon.Enabled =
            sbtnRedeem.Enabled =
            sbtnSave.Enabled =
            sbtnPrint.Enabled =
            sbtnClearAll.Enabled = toggle;
        }

        /// <summary>
        /// Every line counts at price times quantity (discounts, coupons and rewards are negative
        /// lines); tax is per unit.
        /// </summary>
        private decimal SubTotal => _productPending.Sum(i => (i.Price ?? 0) * (i.Qty ?? 0));
        /// <summary>
        /// Tax is held per unit, so it is multiplied by Qty; a null Qty counts as zero and drops
        /// the line's tax as well as its price.
        /// </summary>
        private decimal TaxTotal => _productPending.Sum(i => i.Tax * (i.Qty ?? 0));
        /// <summary>
        /// Example: one line at 20.00 with Qty 2 and Tax 1.50 gives SubTotal 40.00, TaxTotal 3.00
        /// and Total 43.00.
        /// </summary>
        private decimal Total => SubTotal + TaxTotal;
        /// <summary>
        /// Sum of all four payment lists; CheckPay compares it with Total to decide whether the
        /// ticket is covered.
        /// </summary>
        private decimal Paid => _cashPayment.Sum(i => i.Value) + _creditPayment.Sum(i => i.Value) + _checkPayment.Sum(i => i.Value) + _giftCardPayment.Sum(i => i.Value);
        /// <summary>
        /// Everything except cash; Total minus this is what cash must still cover, which is the
        /// amount the cash and card dialogs pre-fill.
        /// </summary>
        private decimal NonCashPaid => _creditPayment.Sum(i => i.Value) + _checkPayment.Sum(i => i.Value) + _giftCardPayment.Sum(i => i.Value);

        /// <summary>
        /// Must run after any change to the lines or payment lists, because the labels are only set
        /// here and hold no binding to the data.
        /// </summary>
        private void Calculator()
        {
            // Each kind is summed once so that row visibility and label text come from the same
            // numbers.
            decimal cash = _cashPayment.Sum(i => i.Value),
                credit = _creditPayment.Sum(i => i.Value),
                gift = _giftCardPayment.Sum(i => i.Value),
                check = _checkPayment.Sum(i => i.Value),
                paid = cash + credit + gift + check;

            // A card charged on the terminal cannot be left behind by exiting the screen.
            sbtnExit.Enabled = !_creditPayment.Any(i => i.Complete) || _isOK;

            // A payment row shows only while its sum is positive, so an emptied or cleared list
            // hides its row.
            layoutControlCash.Visibility = cash > 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlCredit.Visibility = credit > 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlGift.Visibility = gift > 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlCheck.Visibility = check > 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlPaid.Visibility = paid > 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
            // The change row follows the paid row: both stay hidden until something has been paid.
            layoutControlChange.Visibility = layoutControlPaid.Visibility;

            // The format gives group separators and two decimals, e.g. 1234.5 shows as 1,234.50 in
            // a culture that uses commas and points.
            lblCash.Text = string.Format("{0:#,##0.00}", cash);
            lblCredit.Text = string.Format("{0:#,##0.00}", credit);
            lblGift.Text = string.Format("{0:#,##0.00}", gift);
            lblCheck.Text = string.Format("{0:#,##0.00}", check);
            lblSubTotal.Text = string.Format("{0:#,##0.00}", SubTotal);
            lblTax.Text = string.Format("{0:#,##0.00}", TaxTotal);
            lblTotal.Text = string.Format("{0:#,##0.00}", Total);
            lblPaid.Text = string.Format("{0:#,##0.00}", paid);
            // Change is paid minus total; it is negative while the ticket is still owed.
            lblChange.Text = string.Format("{0:#,##0.00}", paid - Total);

            // The grid is reloaded last, after all totals are on screen.
            LoadGrid();
        }

        /// <summary>
        /// Once the payments cover the total, the ticket is closed (paid), the change due is
        /// shown, the receipt printed and the drawer opened. Only cash may go over the total: the
        /// difference is the change.
        /// </summary>
        public bool CheckPay()
        {
            // Total and Paid are read once because each read re-sums the lists.
            var total = Total;
            var paid = Paid;
            // An empty ticket never closes, even with payments; a shortfall just returns false, so
            // callers can run this after every change.
            if (_productPending.Count == 0 || paid < total) return false;

            // Example: total 43.00, cash 50.00 and nothing else gives change 7.00, which the cash
            // covers, so the ticket goes on to be saved.
            var change = paid - total;
            // When non-cash payments alone exceed the total, the change is larger than the cash;
            // e.g. total 43.00, card 45.00 and no cash gives change 2.00 > 0, which is refused
            // with the over_spending message.
            if (change > _cashPayment.Sum(i => i.Value))
            {
                new frmOK(string.Format(Lang.over_spending, total), "").ShowDialog();
                return false;
            }

            // A failed save returns before printing and leaves the form open with its payments, so
            // paying can be retried.
            if (!SaveOrder(4)) return false;

            // The change amount is appended only when it is positive.
            var msg = change > 0 ? Lang.sell_complete_change + string.Format("{0:#,##0.00}", change) : Lang.sell_complete;
            // The second argument is true only when the ticket holds a cash payment.
            PrintOrder(false, _cashPayment.Any());
            new frmOK(msg, "").ShowDialog();
            // Set before Close so that Calculator's Exit rule treats the ticket as finished even
            // with a card charged on the terminal.
            _isOK = true;
            Close();
            return true;
        }

        #endregion

        #region Payments

        private void sbtnPayCash_Click(object sender, EventArgs e)
        {
            // The form is toggled out of modal state while the dialog is open and back afterwards;
            // every handler here brackets its dialog the same way.
            ToggleModal(false, this);
            // Cash is one entry: the amount offered is what the other payments leave.
            var frm = new frmMoney { _Money = Total - NonCashPaid, Text = Lang.pay_cash };
            // Example: total 43.00 with 20.00 already on a card offers 23.00; a larger amount may
            // be entered, and the excess becomes change in CheckPay.
            frm.ShowDialog();
            ToggleModal(true, this);
            // Cancelling leaves any existing cash entry unchanged.
            if (!frm._IsOK) return;
            SetCash(frm._Value);
        }

        /// <summary>
        /// Sets the single cash entry (zero removes it) and closes the ticket when it is covered.
        /// </summary>
        private void SetCash(decimal value)
        {
            // Take(1) before SingleOrDefault means extra entries never throw; only the first one
            // is edited.
            var cash = _cashPayment.Take(1).SingleOrDefault();
            if (cash == null)
            {
                cash = new OrderPayment { Type = "cash" };
                _cashPayment.Add(cash);
            }
            cash.Value = value;
            // Only exactly zero removes the entry; any other value is stored as entered.
            if (cash.Value == 0) _cashPayment.Remove(cash);
            Calculator();
            // If the payments now cover the total, CheckPay saves the ticket and closes the form.
            CheckPay();
        }

        private void sbtnPayCredit_Click(object sender, EventArgs e)
        {
            ToggleModal(false, this);
            // The dialog gets the balance after all payments as _Money and the cash-excluding
            // amount as _Value.
            var balance = Total - Paid;
            // _OrderPayment receives the same _creditPayment list object as the form, not a copy.
            var frmCredit = new frmMoneyCredit
            {
                HasCash = _cashPayment.Any(),
                _OrderPayment = _creditPayment,
                _Money = balance,
                _Digit = "",
                Text = Lang.pay_credit_card,
                _DigitLabel = Lang.enter_4_bumber_cc,
                _Value = Total - NonCashPaid,
            };
            frmCredit.ShowDialog();
            ToggleModal(true, this);
            // Clearing builds a new list, so the form's _creditPayment no longer refers to the
            // list the dialog was given.
            if (frmCredit._ClearPayment)
            {
                // Only payments not yet taken on the terminal can be cleared.
                _creditPayment = _creditPayment.Where(i => i.Complete).ToList();
                Calculator();
                return;
            }
            if (!frmCredit._IsOK) return;
            PayCredit(frmCredit._Value, frmCredit._Digit);
        }

        /// <summary>
        /// With the terminal enabled the amount goes to it as a SALE, and only an approved answer
        /// ("000000") is recorded with its approval fields; otherwise the card is recorded by the
        /// digits entered.
        /// </summary>
        private void PayCredit(decimal value, string digit)
        {
            // Zero or negative amounts are ignored without a message.
            if (value <= 0) return;
            if (Globals.POSLinkEnable)
            {
                var frm = new frmPayment { TransferType = "SALE", TotalPay = value };
                frm.ShowDialog();
                // With no response nothing is recorded and the totals are not refreshed.
                if (frm._response == null) return;
                POSLink.PaymentResponse output = frm._response;
                // Any other result code is shown with its text, and nothing is recorded.
                if (output.ResultCode != "000000")
                {
                    new frmOK(output.ResultCode + ": " + output.ResultTxt, "").ShowDialog();
                    return;
                }
                // The approved entry is marked Complete, so the clearing steps keep it, and its
                // RefNum becomes TransID, which AdjustTip later sends with an ADJUST.
                _creditPayment.Add(new OrderPayment
                {
                    Type = "credit",
                    Value = value,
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
                    CreatedDate = DateTime.Now,
                });
            }
            else
            {
                // An uncompleted entry with the same digits is reused, so entering the same digits
                // again replaces its amount instead of adding a second payment.
                var credit = _creditPayment.Where(i => !i.Complete && i.Code == digit).Take(1).SingleOrDefault();
                if (credit == null)
                {
                    credit = new OrderPayment { Type = "credit", Code = digit, CreatedDate = DateTime.Now };
                    _creditPayment.Add(credit);
                }
                credit.Value = value;
            }

            // Non-cash payments may not exceed the total; if they do, every uncompleted credit
            // entry is dropped, including the one just entered. Example: total 43.00, terminal
            // charge 30.00, manual 20.00 gives 50.00 > 43.00, so the manual 20.00 goes and the
            // 30.00 stays.
            if (NonCashPaid > Total)
            {
                new frmOK(string.Format(Lang.over_spending, Total), "").ShowDialog();
                _creditPayment = _creditPayment.Where(i => i.Complete).ToList();
            }
            Calculator();
            CheckPay();
        }

        /// <summary>
        /// Check and the other payment types (and Clover) are chosen on frmPaymentOther.
        /// </summary>
        private async void sbtnPayCheck_Click(object sender, EventArgs e)
        {
            ToggleModal(false, this);
            // The dialog gets the remaining due as _Money and the same _checkPayment list object
            // as the form.
            var frm = new frmPaymentOther
            {
                _Money = Total - Paid,
                HasCash = _cashPayment.Any(),
                _checkPayment = _checkPayment,
                _Value = Total - NonCashPaid,
            };
            frm.ShowDialog();
            ToggleModal(true, this);
            if (!frm._IsOK) return;
            // Only the "clover" choice adds a payment in this method.
            if (frm._Digit == "clover")
            {
                // The due amount is computed after the dialog returns, so it reflects any change
                // the dialog made to the check list.
                await PayClover(Total - Paid);
            }
            // On over-spending the whole check list is cleared, Clover entries included.
            if (NonCashPaid > Total)
            {
                new frmOK(string.Format(Lang.over_spending, Total), "").ShowDialog();
                _checkPayment.Clear();
            }
            Calculator();
            CheckPay();
        }

        /// <summary>
        /// Clover takes the amount on its device; an approved payment is kept as an "other"
        /// payment named Clover.
        /// </summary>
        private async System.Threading.Tasks.Task PayClover(decimal amount)
        {
            // A non-positive amount sends nothing to the device.
            if (amount <= 0) return;
            try
            {
                var config = Globals.CloverConfig;
                // Each attempt passes a new Guid string along with the amount.
                var state = await Helpers.CloverApi.CloverRestPayDisplayApi.Payment(config.WsEndpoint, config.AccessToken, config.DeviceID, config.WsPosName, Guid.NewGuid().ToString(), amount, 0, 0);
                // A null state or a false success shows state.data or a fixed text and records
                // nothing.
                if (state == null || !state.success)
                {
                    new frmOK(state == null ? "Clover payment failed" : state.data, "").ShowDialog();
                    return;
                }
                // The approved payment goes into the check list with Complete set, so it counts
                // toward NonCashPaid.
                _checkPayment.Add(new OrderPayment
                {
                    Type = "check",
                    Code = "Clover",
                    CardType = "other",
                    Value = amount,
                    Complete = true,
                    TransID = state.restPayPaymentResponse == null ? "" : state.restPayPaymentResponse.id,
                    CreatedDate = DateTime.Now,
                });
            }
            catch (Exception ex)
            {
                // Any exception is shown and nothing is recorded; the awaiting handler then
                // continues with its over-spending check and recalculation.
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }

        private void sbtnPayGift_Click(object sender, EventArgs e)
        {
            ToggleModal(false, this);
            // The balance is what remains after all payments and becomes the cap passed to
            // PayGiftCard.
            var balance = Total - Paid;
            var frm = new frmPayGiftCard
            {
                _OrderPayment = _giftCardPayment,
                _totalPay = balance,
                Text = Lang.enter_gift_code,
            };
            frm.ShowDialog();
            ToggleModal(true, this);
            // A missing card object is handled like a cancel.
            if (!frm._IsOK || frm._giftCard == null) return;
            PayGiftCard(frm._giftCard, balance);
        }

        /// <summary>
        /// The card pays its balance up to what is still due; the payment keeps the card code as
        /// entered (decoded).
        /// </summary>
        private void PayGiftCard(GiftCard giftCard, decimal due)
        {
            // The card code is decrypted before the lookup so it matches the codes stored on
            // existing payments.
            var code = giftCard.Code.DecryptBase64();
            var payment = _giftCardPayment.Where(i => i.Code == code).Take(1).SingleOrDefault();
            // The usable amount is the card's Amount minus what it has already Used.
            var value = giftCard.Amount - giftCard.Used;
            // When the card already pays, its current value is added back to the due amount, so
            // entering the card again recalculates instead of stacking. Example: due 10.00 with
            // the card already paying 15.00 gives 25.00, and a card balance of 40.00 is capped to
            // 25.00.
            if (payment != null) due += payment.Value;
            if (value > due) value = due;
            if (payment == null)
            {
                payment = new OrderPayment { Type = "giftcard", Code = code };
                _giftCardPayment.Add(payment);
            }
            payment.Value = value;
            // A used-up card or nothing due leaves a value of zero or less, which removes the
            // payment.
            if (payment.Value <= 0) _giftCardPayment.Remove(payment);
            Calculator();
            CheckPay();
        }

        #endregion

        #region Tip, discount, coupon, reward

        /// <summary>
        /// A tip is a "T" line for the current technician; a new amount replaces the technician's
        /// tip.
        /// </summary>
        private void sbtnTip_Click(object sender, EventArgs e)
        {
            var employee = EmployeeCurrent;
            if (employee == null)
            {
                new frmOK(Lang.technician_select).ShowDialog();
                return;
            }
            ToggleModal(false, this);
            var frm = new frmMoney { _Title = Lang.tip_for + DisplayName(employee, true), Text = Lang.add_tip };
            frm.ShowDialog();
            ToggleModal(true, this);
            if (!frm._IsOK) return;
            var tip = frm._Value;
            // The tip line changes only after the terminal accepts the ADJUST or when no ADJUST is
            // needed.
            if (AdjustTip(employee.Id, tip)) SetTip(employee.Id, tip);
        }

        /// <summary>
        /// When a card was charged on the terminal it carries a tip beyond its approved amount: the
        /// change of the technician's tip moves that tip, never below 0, and the ADJUST sends it (the
        /// terminal sets the sale's tip to it); the rest of the change is still due. False when the
        /// terminal refuses.
        /// </summary>
        private bool AdjustTip(int employeeID, decimal tip)
        {
            // The latest card charged on the terminal that has a transaction reference.
            var card = _creditPayment.Where(i => i.Complete && i.TransID.HasValue()).LastOrDefault();
            // ApprovedAmount is divided by 100 to compare with Value; e.g. "4300" gives 43.00.
            var approved = card == null ? 0 : card.ApprovedAmount.ToDecimal() / 100;
            var cardTip = card == null ? 0 : Math.Max(0, card.Value - approved + tip - _productPending.Where(i => i.Type == "T" && i.EmployeeID == employeeID).Sum(i => i.Total ?? 0));
            // An ADJUST is sent only with the terminal enabled and only when the card's tip
            // actually changes.
            if (card != null && Globals.POSLinkEnable && cardTip != card.Value - approved)
            {
                var adjust = new frmAdjust { OrigRefNum = card.TransID, TipPay = cardTip };
                adjust.ShowDialog();
                // A missing response refuses silently; a refused one shows its code and text.
                if (adjust._response == null || adjust._response.ResultCode != "000000")
                {
                    if (adjust._response != null) new frmOK(adjust._response.ResultCode + ": " + adjust._response.ResultTxt, "").ShowDialog();
                    return false;
                }
                // ADJUST answers the tip alone: the sale keeps its approved amount.
                card.Value = approved + cardTip;
                new frmOK(Lang.adjust_tip_success, "").ShowDialog();
            }
            // Without a terminal card, or with the terminal disabled, the tip is always allowed.
            return true;
        }

        private void SetTip(int employeeID, decimal tip)
        {
            // Each technician has at most one tip line, so a new amount overwrites it.
            var line = _productPending.Where(i => i.Type == "T" && i.EmployeeID == employeeID).Take(1).SingleOrDefault();
            if (line == null)
            {
                line = new ProductOrder
                {
                    No = ++_numberItemInGrid,
                    Name = "Tip",
                    Type = "T",
                    Qty = 1,
                    EmployeeID = employeeID,
                    EmployeeName = DisplayName(employeeID),
                };
                _productPending.Add(line);
            }
            line.Price = tip;
            line.Total = tip;
            // A zero or negative tip removes the line, whether it was just created or existed.
            if (tip <= 0) _productPending.Remove(line);
            Calculator();
            CheckPay();
        }

        /// <summary>
        /// A discount is a "D" line: "Discount %n" is worked out from the technician's lines, an
        /// amount is taken as it is. "All" puts it on every technician of the ticket (an amount is
        /// shared between them). Path keeps who bears it (the discount_type setting).
        /// </summary>
        private void sbtnDiscount_Click(object sender, EventArgs e)
        {
            // Unless the user is the owner, the discount_required password setting asks for an
            // owner login first.
            if (Globals.DiscountRequiredPassword && !Globals.IsOwner)
            {
                var pass = new Tools.frmPassword { _KeyRole = "ownerlogin", _Action = "Discount" };
                pass.ShowDialog();
                if (!pass._IsOK) return;
            }
            if (EmployeeCurrent == null)
            {
                new frmOK(Lang.technician_select).ShowDialog();
                return;
            }
            ToggleModal(false, this);
            var frm = new frmDiscount { _Money = 0 };
            frm.ShowDialog();
            ToggleModal(true, this);
            // Cancelling or a zero or negative value adds nothing.
            if (!frm._IsOK || frm._Value <= 0) return;
            // The dialog's _CouponType is passed as the path stored on each line.
            AddDiscountLines("D", "Discount", frm._Type, frm._Value, frm._IsAll, frm._CouponType);
        }

        private void sbtnCoupon_Click(object sender, EventArgs e)
        {
            if (EmployeeCurrent == null)
            {
                new frmOK(Lang.technician_select).ShowDialog();
                return;
            }
            ToggleModal(false, this);
            var frm = new frmCouponNew();
            frm.ShowDialog();
            ToggleModal(true, this);
            // As with discounts, a cancel or a non-positive value adds no line.
            if (!frm._IsOK || frm._Value <= 0) return;
            AddDiscountLines("C", "Coupon", frm._Type, frm._Value, frm._IsAll, frm._CouponType);
        }

        private void AddDiscountLines(string type, string name, string valueType, decimal value, bool isAll, string path)
        {
            // Types that are adjustments or gift-card sales; they count neither toward a
            // technician's base nor toward choosing technicians.
            string[] notBase = { "T", "D", "C", "R", "RD", "Gift" };
            // "All" takes each distinct technician who has base lines; otherwise only the current
            // _employeeID.
            var employeeIDs = isAll
                ? _productPending.Where(i => !notBase.Contains(i.Type)).Select(i => i.EmployeeID).Distinct().ToList()
                : new List<int> { _employeeID };
            // When no technician has base lines, the current one bears the line.
            if (!employeeIDs.Any()) employeeIDs.Add(_employeeID);

            // Example: an amount of 10.00 over three technicians gives 3.33 each, so the lines
            // total 9.99.
            var share = Math.Round(value / employeeIDs.Count, 2);
            foreach (var employeeID in employeeIDs)
            {
                // The base excludes earlier discounts, coupons and rewards, so a second percent
                // discount is taken on the undiscounted amount.
                var sum = _productPending.Where(i => i.EmployeeID == employeeID && !notBase.Contains(i.Type)).Sum(i => (i.Price ?? 0) * (i.Qty ?? 0));
                // Example: 10 percent on a base of 85.00 gives 8.50.
                var money = valueType == "percent" ? Math.Round(sum * value / 100, 2) : share;
                _productPending.Add(new ProductOrder
                {
                    No = ++_numberItemInGrid,
                    // Only a percent discount keeps its rate in the name, so LoadGrid can follow
                    // later changes.
                    Name = valueType == "percent" && type == "D" ? "Discount %" + value.ToString("0.##") : (valueType == "percent" ? name + " %" + value.ToString("0.##") : name),
                    Type = type,
                    Qty = 1,
                    Price = money * -1,
                    Total = money * -1,
                    ApplyTo = path,
                    EmployeeID = employeeID,
                    EmployeeName = DisplayName(employeeID),
                });
            }
            // Only Calculator runs here; adding a discount line does not close the ticket.
            Calculator();
        }

        /// <summary>
        /// The customer's reward money ("R") and member discount ("RD") become negative lines; the
        /// customer's balances change when the ticket is paid.
        /// </summary>
        private void sbtnRedeem_Click(object sender, EventArgs e)
        {
            // Only a positive customer ID from the label's Tag is looked up.
            var customerID = lblCustomer.Tag.GetString().ToInt();
            var customer = customerID > 0 ? _Di._customerService.Find(customerID) : null;
            if (customer == null)
            {
                new frmOK(Lang.please_select_customer, "").ShowDialog();
                return;
            }
            ToggleModal(false, this);
            var frm = new frmRedeemDiscount { _Customer = customer, _UsedReward = _usedReward, _UsedDiscount = _usedDiscount };
            frm.ShowDialog();
            ToggleModal(true, this);
            // Exiting leaves the existing reward lines and flags unchanged.
            if (frm._IsExit) return;

            // Earlier R and RD lines are removed first so a new redemption replaces them; ToList
            // takes a copy so removing does not disturb the enumeration.
            foreach (var line in _productPending.Where(i => i.Type == "R" || i.Type == "RD").ToList())
                _productPending.Remove(line);
            _usedReward = frm._UsedReward;
            _usedDiscount = frm._UsedDiscount;

            if (_usedDiscount)
            {
                // A VIP customer uses the VIP rate when it is set above zero.
                var rate = customer.VIP && Globals.RewardDiscountPointVIP > 0 ? Globals.RewardDiscountPointVIP : Globals.RewardDiscountPoint;
                // As a percent, the rate is taken from Total with tax after the old reward lines
                // were removed; e.g. rate 5 on 80.00 gives 4.00.
                var money = Globals.RewardDiscountPercent ? Math.Round(Total * rate / 100, 2) : rate;
                AddRewardLine("RD", "Reward Discount", money);
            }
            if (_usedReward)
            {
                // A null reward balance counts as zero.
                var reward = customer.DiscountPatron ?? 0;
                ToggleModal(false, this);
                // The offered amount is capped by Total, which already includes any RD line just
                // added.
                var amount = new frmMoney { _Title = Lang.enter_your_redeem, _Money = Math.Min(reward, Total) };
                amount.ShowDialog();
                ToggleModal(true, this);
                if (amount._IsOK && amount._Value > 0)
                {
                    // An amount above the balance is refused and the reward flag is reset.
                    if (amount._Value > reward)
                    {
                        new frmOK(Lang.redeem_amount_less_than, "").ShowDialog();
                        _usedReward = false;
                    }
                    else AddRewardLine("R", "Reward", amount._Value);
                }
                else _usedReward = false;
            }
            // As with discounts, only the totals are refreshed here; CheckPay is not called.
            Calculator();
        }

        private void AddRewardLine(string type, string name, decimal money)
        {
            // A zero or negative amount adds no line.
            if (money <= 0) return;
            _productPending.Add(new ProductOrder
            {
                No = ++_numberItemInGrid,
                Name = name,
                Type = type,
                Qty = 1,
                Price = money * -1,
                Total = money * -1,
                EmployeeID = _employeeID,
                EmployeeName = DisplayName(_employeeID),
            });
        }

        #endregion

        #region Gift cards

        /// <summary>
        /// Decides whether the current user may sell or recharge gift cards.
        /// </summary>
        private bool CanSellGiftCard()
        {
            // On the "main3" screen the owner, or an employee login whose role list holds the
            // sell-recharge role, is allowed at once.
            if (Globals.ScreenMain_Display.Equals("main3"))
            {
                if (Globals.IsOwner) return true;
                // RoleIDs is a comma-separated string; with no employee login the list is empty.
                var roles = Globals.IsEmployeeLogin == null ? new List<string>() : Globals.IsEmployeeLogin.RoleIDs.GetString().SplitSafe(",").ToList();
                if (roles.Contains(CheckRoles.SellRechargeGiftCard.Value)) return true;
            }
            // Otherwise the answer comes from CheckRoles.RoleName for the same role.
            return CheckRoles.RoleName(CheckRoles.SellRechargeGiftCard);
        }

        /// <summary>
        /// A sold or recharged card is a "Gift" line named "GiftCard#code"; the card itself is
        /// written when the ticket is paid.
        /// </summary>
        private void sbtnSellGiftCard_Click(object sender, EventArgs e)
        {
            if (!CanSellGiftCard()) return;
            ToggleModal(false, this);
            var frm = new frmNewGiftCard { _employee = EmployeeCurrent };
            frm.ShowDialog();
            ToggleModal(true, this);
            if (!frm._isOK) return;
            AddGiftCardLine(frm._productOrder);
        }

        private void sbtnRechargeGiftCard_Click(object sender, EventArgs e)
        {
            if (!CanSellGiftCard()) return;
            ToggleModal(false, this);
            var frm = new frmRechareGiftCard { _employee = EmployeeCurrent };
            frm.ShowDialog();
            ToggleModal(true, this);
            if (!frm._isOK) return;
            AddGiftCardLine(frm._productOrder);
        }

        private void AddGiftCardLine(ProductOrder order)
        {
            if (order == null) return;
            // A line with the same name is updated in place, so the same card is never added
            // twice.
            var line = _productPending.Where(i => i.Type == "Gift" && i.Name.Equals(order.Name)).Take(1).SingleOrDefault();
            if (line != null)
            {
                line.Price = order.Price;
                line.Total = order.Total;
            }
            else
            {
                order.No = ++_numberItemInGrid;
                // A line without an employee goes to the current technician, or to
                // Globals.SystemID when none is selected.
                if (order.EmployeeID == 0)
                {
                    order.EmployeeID = _employeeID > 0 ? _employeeID : Globals.SystemID;
                    order.EmployeeName = DisplayName(order.EmployeeID);
                }
                _productPending.Add(order);
            }
            // The action buttons are enabled again now that the ticket holds a line.
            ToggleButton(true);
            Calculator();
        }

        #endregion
    }
}
