/*
 * Builds the period summary in three steps: LoadReport calls GetSumary, which loads the period's
 * orders, refunds and payments through ReportData plus the counted-amount records, sums them by
 * line type and payment type into one SumaryView, and then derives one line per technician.
 * SumaryRows turns that view into label and amount pairs for the left grid, while the technician
 * list fills the right grid. The view is kept in _sumary between loads. The two buttons open
 * dialogs for the first day of the range and, when confirmed, call LoadReport again so every
 * figure is recomputed from stored data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using LanviRix.Localization;
using LanviRix.Forms.Modules.Reports;
using LanviRix.Models.Entity;
using Tai;

namespace LanviRix.Forms.Reports
{
    /// <summary>
    /// Sales summary of a period with the cash reconciliation: what was sold, discounted, refunded
    /// and received by payment type, what was counted in the drawer (frmActualAmount) and the cash
    /// taken in and out (frmActualCashInOut), and each technician's share. The figures follow the
    /// rules of the daily summary mail (Schedules/ScheduleSumary) over the chosen days.
    /// </summary>
    public partial class frmSumary : frmReportRange
    {
        /// <summary>
        /// Last summary built by LoadReport; each reload replaces it with a new one.
        /// </summary>
        public SumaryView _sumary;

        public frmSumary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds both grids and the footer label from scratch, which is why the dialog handlers
        /// can simply call it again after a confirmed entry.
        /// </summary>
        public override void LoadReport()
        {
            _sumary = GetSumary();
            gcSumary.DataSource = SumaryRows(_sumary);
            gcEmployee.DataSource = _sumary.Employees;
            // Recording the counted amounts is for one day: the first day shown.
            sbtnActualAmount.Enabled = sbtnCashInOut.Enabled = _dateFrom.Date == _dateTo.Date;
            // The footer uses the same clamped figure as the last summary row, so a period whose
            // refunds and change exceed receipts shows 0.00 rather than a negative amount.
            lblTotal.Text = string.Format("{0}: {1:#,##0.00}", Lang.sumary_total_received, TotalReceived(_sumary));
        }

        /// <summary>
        /// Received less refunds and change, never below zero, as the summary mail shows it.
        /// </summary>
        public static decimal TotalReceived(SumaryView sumary)
        {
            // Example: received 120, refunds 0 and change 20 give 100; with refunds of 150 the sum
            // is -50 and 0 is returned instead.
            var noref = sumary.TotalRecived - sumary.TotalRefund - sumary.TotalChange;
            return noref >= 0 ? noref : 0;
        }

        public SumaryView GetSumary()
        {
            // Everything below is derived from this one load, so two loads over the same range
            // give the same figures.
            var data = ReportData.Load(_dateFrom, _dateTo);
            var from = _dateFrom;
            var to = _dateTo;
            // Counted-amount records are matched by creation time within the range, both ends
            // included; the same records also carry the cash in and out that SumaryRows sums.
            var actuals = _Di._reportSumaryRealService.GetList(i => i.CreatedDate >= from && i.CreatedDate <= to).ToList();

            // Types are matched exactly, so only the listed casings count: products accept P and
            // p, the other order types only their own code, and a line of any other type falls
            // into no total.
            var orderServices = data.Details.Where(i => i.Type.Equals("S")).ToList();
            var orderTips = data.Details.Where(i => i.Type.Equals("T")).ToList();
            var orderGifts = data.Details.Where(i => i.Type.Equals("Gift")).ToList();
            var orderProducts = data.Details.Where(i => i.Type.Equals("P") || i.Type.Equals("p")).ToList();
            var orderDiscounts = data.Details.Where(i => i.Type.Equals("D")).ToList();
            var orderCoupons = data.Details.Where(i => i.Type.Equals("C")).ToList();
            var orderRewards = data.Details.Where(i => i.Type.Equals("R")).ToList();
            var orderRewardDiscounts = data.Details.Where(i => i.Type.Equals("RD")).ToList();

            var serviceTotal = orderServices.Sum(i => i.Price * i.Qualtity);
            var tipTotal = orderTips.Sum(i => i.Price * i.Qualtity);
            var giftTotal = orderGifts.Sum(i => i.Price * i.Qualtity);
            var productTotal = orderProducts.Sum(i => i.Price * i.Qualtity);
            var discountTotal = orderDiscounts.Sum(i => i.Price * i.Qualtity);
            // Tax is taken only from product lines, per unit times quantity.
            var productTaxesTotal = orderProducts.Sum(i => i.Tax * i.Qualtity);
            // Gross adds gift sales and product tax to the sales but leaves out discounts, coupons
            // and rewards, which enter only the charged total below.
            var grossTotal = serviceTotal + tipTotal + giftTotal + productTotal + productTaxesTotal;

            var refundServices = data.RefundDetails.Where(i => i.Type == "S" || i.Type == "s").ToList();
            var refundProducts = data.RefundDetails.Where(i => i.Type == "P" || i.Type == "p").ToList();
            // Tip, discount and coupon refunds are pooled into one amount; refund types accept
            // both letter cases.
            var refundDiscounts = data.RefundDetails.Where(i => i.Type == "T" || i.Type == "t" || i.Type == "D" || i.Type == "d" || i.Type == "C" || i.Type == "c").ToList();
            var refundServiceTotal = refundServices.Sum(i => i.Qualtity * i.Price);
            var refundDiscountTotal = refundDiscounts.Sum(i => i.Qualtity * i.Price);
            var refundProductTotal = refundProducts.Sum(i => i.Qualtity * i.Price);
            var refundTaxTotal = refundProducts.Sum(i => i.Qualtity * i.Tax);

            var giftPayment = data.Payments.Where(i => i.Type == "giftcard").ToList();
            var cashTotal = data.Payments.Where(i => i.Type == "cash").Sum(i => i.Value);
            var creditTotal = data.Payments.Where(i => i.Type == "credit").Sum(i => i.Value);
            // Gift-card payments are split by the referral flag: non-referral ones count as
            // received, referral ones are reported on their own and never enter the received
            // total.
            var loyaltyTotal = giftPayment.Where(i => !i.IsRefferal).Sum(i => i.Value);
            var giftTotal1 = giftPayment.Where(i => i.IsRefferal).Sum(i => i.Value);
            var otherTotal = data.Payments.Where(i => i.Type == "check").Sum(i => i.Value);
            var couponTotal = orderCoupons.Sum(i => i.Price * i.Qualtity);
            var rewardTotal = orderRewards.Sum(i => i.Price * i.Qualtity);
            var rewardDiscountTotal = orderRewardDiscounts.Sum(i => i.Price * i.Qualtity);

            var totalReceived = cashTotal + creditTotal + loyaltyTotal + otherTotal;
            // The reduction amounts are added, not subtracted, so they lower the charge only when
            // stored as negative amounts.
            var totalCharged = grossTotal + discountTotal + couponTotal + rewardTotal + rewardDiscountTotal;

            // TotalChange is received minus charged: 120 taken in cash against a charge of 100
            // gives 20, which SumaryRows and TotalReceived subtract again.
            var sumary = new SumaryView()
            {
                OrderAll = data.Orders,
                TotalService = serviceTotal,
                TotalTips = tipTotal,
                TotalGift = giftTotal,
                TotalProduct = productTotal,
                TotalDiscount = discountTotal,
                TotalTax = productTaxesTotal,
                TotalGross = grossTotal,
                TotalItemRefunds = refundServiceTotal,
                TotalTipRefund = refundDiscountTotal,
                TotalProductRefunds = refundProductTotal,
                TotalProductTaxRefunds = refundTaxTotal,
                TotalRefund = refundServiceTotal + refundDiscountTotal + refundProductTotal + refundTaxTotal,
                TotalCash = cashTotal,
                TotalCheck = otherTotal,
                TotalCredit = creditTotal,
                TotalGiftRedem = loyaltyTotal,
                TotalGiftReffer = giftTotal1,
                TotalReward = rewardTotal,
                TotalRewardDiscount = rewardDiscountTotal,
                TotalCoupon = couponTotal,
                TotalRecived = totalReceived,
                TotalChange = totalReceived - totalCharged,
                CashRefunds = data.RefundPayments.Where(i => i.Type == "cash").Sum(i => i.Value),
                CheckRefunds = data.RefundPayments.Where(i => i.Type == "check").Sum(i => i.Value),
                CreditRefunds = data.RefundPayments.Where(i => i.Type == "credit").Sum(i => i.Value),
                GiftcardRefunds = data.RefundPayments.Where(i => i.Type == "giftcard").Sum(i => i.Value),
                TotalCastReal = actuals.Sum(i => i.CastReal),
                TotalCheckReal = actuals.Sum(i => i.CheckReal),
                TotalCreditReal = actuals.Sum(i => i.CreditReal),
                SumaryActuals = actuals
            };
            // The counted total is the sum of the three counted payment kinds over all records in
            // the range.
            sumary.TotalRecivedReal = sumary.TotalCastReal + sumary.TotalCheckReal + sumary.TotalCreditReal;

            // One line per technician with lines in the period, in nickname order; a technician
            // whose net comes to zero is left out.
            var employeeIDs = new HashSet<int>(data.Details.Where(i => i.EmployeeID.HasValue).Select(i => i.EmployeeID.Value)
                .Concat(data.RefundDetails.Where(i => i.EmployeeID.HasValue).Select(i => i.EmployeeID.Value)));
            // Only technicians who appear on an order or refund line of the period are loaded.
            var employees = _Di._employeeService.GetList(i => employeeIDs.Contains(i.Id)).OrderBy(i => i.OrderNickName).ToList();
            sumary.Employees = new List<SumaryEmployeeView>();
            foreach (var employee in employees)
            {
                var refundLines = data.RefundDetails.Where(i => i.EmployeeID == employee.Id).ToList();
                // Each technician's discount lines pass through ReportData.TechnicianDiscount and
                // are folded into the service amount rather than shown as a column.
                var discount = orderDiscounts.Where(i => i.EmployeeID == employee.Id).Sum(i => ReportData.TechnicianDiscount(i));
                var service = orderServices.Where(i => i.EmployeeID == employee.Id).Sum(i => i.Price * i.Qualtity) + discount;
                var products = orderProducts.Where(i => i.EmployeeID == employee.Id).ToList();
                var product = products.Sum(i => i.Price * i.Qualtity);
                var productTax = products.Sum(i => i.Tax * i.Qualtity);
                var tips = orderTips.Where(i => i.EmployeeID == employee.Id).Sum(i => i.Price * i.Qualtity);
                // Service, tip, discount and coupon refunds count at price times quantity, product
                // refunds at price plus tax times quantity, matching how products and their tax
                // enter the total.
                var refunds = refundLines.Where(i => i.Type == "S" || i.Type == "s" || i.Type == "T" || i.Type == "t" || i.Type == "D" || i.Type == "d" || i.Type == "C" || i.Type == "c").Sum(i => i.Qualtity * i.Price)
                    + refundLines.Where(i => i.Type == "P" || i.Type == "p").Sum(i => i.Qualtity * (i.Price + i.Tax));
                // Example: service 50 after discount, product 20 with 2 tax, tips 10 and no
                // refunds give 82; the tax has no column of its own, so the shown columns need not
                // add up to the total.
                var total = (service + product + productTax + tips) - refunds;
                if (total != 0)
                {
                    sumary.Employees.Add(new SumaryEmployeeView
                    {
                        FullName = employee.FirstName + " " + employee.LastName,
                        Product = product,
                        Service = service,
                        Tips = tips,
                        Refunds = refunds,
                        Total = total
                    });
                }
            }
            return sumary;
        }

        /// <summary>
        /// The summary's lines in the order and under the conditions of the summary mail, with the
        /// cash taken in and out of the drawer after the counted amounts.
        /// </summary>
        public static List<KeyValuePair<string, decimal>> SumaryRows(SumaryView s)
        {
            // Rows are appended in a fixed order, and a row whose show flag is false is skipped,
            // so the grid lists only what applies.
            var rows = new List<KeyValuePair<string, decimal>>();
            Action<bool, string, decimal> add = (show, name, value) =>
            {
                if (show) rows.Add(new KeyValuePair<string, decimal>(name, value));
            };
            add(s.TotalService > 0, Lang.sumary_service_sell, s.TotalService);
            add(s.TotalTips > 0, Lang.sumary_tips, s.TotalTips);
            add(s.TotalGift > 0, Lang.sumary_gift_sell, s.TotalGift);
            add(s.TotalProduct > 0, Lang.sumary_product_sell, s.TotalProduct);
            add(s.TotalTax > 0, Lang.sumary_sale_tax, s.TotalTax);
            // Sales lines appear only when positive, while the reduction lines below appear
            // whenever non-zero, so negative amounts are still listed.
            add(s.TotalGross > 0, Lang.sumary_gross_sale, s.TotalGross);
            add(s.TotalDiscount != 0, Lang.sumary_discount, s.TotalDiscount);
            add(s.TotalCoupon != 0, Lang.sumary_coupon, s.TotalCoupon);
            add(s.TotalReward != 0, Lang.sumary_reward_redemed, s.TotalReward);
            add(s.TotalRewardDiscount != 0, "Reward Discount", s.TotalRewardDiscount);
            // The reductions subtotal is listed under Lang.sumary_total only if at least one of
            // the four reductions is non-zero.
            var reductions = s.TotalDiscount + s.TotalCoupon + s.TotalReward + s.TotalRewardDiscount;
            add(s.TotalDiscount != 0 || s.TotalCoupon != 0 || s.TotalReward != 0 || s.TotalRewardDiscount != 0, Lang.sumary_total, reductions);
            add(s.TotalItemRefunds > 0, Lang.sumary_service_refund, s.TotalItemRefunds);
            add(s.TotalProductRefunds > 0, Lang.sumary_product_refund, s.TotalProductRefunds);
            add(s.TotalProductTaxRefunds > 0, Lang.sumary_product_tax_refund, s.TotalProductTaxRefunds);
            add(s.TotalTipRefund > 0, Lang.sumary_tip_refund, s.TotalTipRefund);
            add(s.TotalRefund > 0, Lang.sumary_total_refund, s.TotalRefund);
            // Payment lines are net of their refunds and, for cash, of the change given: 120 cash,
            // 20 change and 10 refunded in cash show 90.
            add(s.TotalCash - s.TotalChange - s.CashRefunds != 0, Lang.sumary_cash, s.TotalCash - s.TotalChange - s.CashRefunds);
            add(s.TotalCheck - s.CheckRefunds != 0, Lang.sumary_check, s.TotalCheck - s.CheckRefunds);
            add(s.TotalCredit - s.CreditRefunds != 0, Lang.sumary_credit_card, s.TotalCredit - s.CreditRefunds);
            add(s.TotalGiftRedem - s.GiftcardRefunds != 0, Lang.sumary_gift_card_redemed, s.TotalGiftRedem - s.GiftcardRefunds);
            add(s.TotalGiftReffer != 0, Lang.sumary_gift_card_reffers, s.TotalGiftReffer);
            // The condition repeats the sum inside TotalReceived, so this row is listed only when
            // that amount is positive.
            add(s.TotalRecived - s.TotalRefund - s.TotalChange > 0, Lang.sumary_total_received, TotalReceived(s));

            // Counted amounts are listed only once something has been recorded, reusing the cash,
            // check and credit labels of the received lines above.
            if (s.TotalRecivedReal > 0)
            {
                add(true, "Actual Amount", s.TotalRecivedReal);
                add(s.TotalCastReal != 0, Lang.sumary_cash, s.TotalCastReal);
                add(s.TotalCheckReal != 0, Lang.sumary_check, s.TotalCheckReal);
                add(s.TotalCreditReal != 0, Lang.sumary_credit_card, s.TotalCreditReal);
            }
            // Cash in and out come from the same records as the counted amounts but are listed
            // even when no counted amount is above zero.
            var cashIn = s.SumaryActuals.Sum(i => i.CashIn);
            var cashOut = s.SumaryActuals.Sum(i => i.CashOut);
            add(cashIn != 0, Lang.sumary_cash_in, cashIn);
            add(cashOut != 0, Lang.sumary_cash_out, cashOut);
            return rows;
        }

        /// <summary>
        /// Both grids are handed to the base form for printing, summary first.
        /// </summary>
        protected override IEnumerable<GridView> PrintViews()
        {
            return new GridView[] { gvSumary, gvEmployee };
        }

        private void sbtnActualAmount_Click(object sender, EventArgs e)
        {
            var frm = new frmActualAmount();
            frm._datetime = _dateFrom.Date;
            frm.ShowDialog();
            // Only a confirmed dialog triggers a reload; cancelling leaves the shown figures
            // unchanged.
            if (frm._IsOK)
                LoadReport();
        }

        private void sbtnCashInOut_Click(object sender, EventArgs e)
        {
            // Its records show up in the SumaryActuals cash in and out sums after the reload.
            var frm = new frmActualCashInOut();
            frm._datetime = _dateFrom.Date;
            frm.ShowDialog();
            if (frm._IsOK)
                LoadReport();
        }
    }
}
