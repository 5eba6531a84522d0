/*
 * Builds a daily sales summary from orders, order details, payments, refunds and recorded actual
 * amounts, renders it as HTML tables, and emails it to the addresses held in SMTP configuration.
 * SendMail is the entry point: it reads the SMTP settings and calls GetSumaryTemplate for the
 * body, which calls GetSumary. GetSumary queries the services and returns a SumaryView holding the
 * totals and the per-employee rows. All three methods pick the reporting day with the same rule on
 * Globals.ScheduleSumaryTime, so the mail title, the heading date and the queried window match
 * only while that rule stays the same in each place. Lines whose amounts are zero are left out,
 * and a day without matching orders yields an empty body, which SendMail checks with HasValue
 * before sending.
 */
using Tai;
using Tai.Services.Categories;
using Tai.Services.Employees;
using Tai.Services.Messages;
using Tai.Services.Orders;
using Tai.Services.Products;
using Tai.Services.Reports;
using Tai.Core.Utilities;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using System;
using System.Collections.Generic;
using Tai.Services.Configs;
using System.Linq;
using Tai.Services.Email;

namespace LanviRix.Schedules
{
    /// <summary>
    /// Holds no state between calls apart from the service references. Each SendMail call queries
    /// everything again for the reporting day and builds a new report.
    /// </summary>
    public class ScheduleSumary
    {
        /// <summary>
        /// Each service reference is read from _Di once, when an instance is constructed. The data
        /// methods below reach the database only through these references, mostly through GetList
        /// with a WHERE fragment, an ORDER BY fragment and a third string argument.
        /// </summary>
        private readonly IProductService _productService = _Di._productService;
        private readonly ICategoryService _categoryService = _Di._categoryService;
        private readonly IEmployeeService _employeeService = _Di._employeeService;
        private readonly IOrderDetailService _orderDetailService = _Di._orderDetailService;
        private readonly IOrderPaymentService _orderPaymentService = _Di._orderPaymentService;
        private readonly IOrderService _orderService = _Di._orderService;
        private readonly IRefundService _refundService = _Di._refundService;
        private readonly IRefundDetailService _refundDetailService = _Di._refundDetailService;
        private readonly IRefundPaymentService _refundPaymentService = _Di._refundPaymentService;
        private readonly IMessageService _messageService = _Di._messageService;
        private readonly ISendMailService _sendMailService = _Di._sendMailService;
        private readonly IConfigService _configService = _Di._configService;
        private readonly IReportSumaryRealService _reportSumaryRealService = _Di._reportSumaryRealService;

        private DateTime _dateFrom;
        private DateTime _dateTo;

        public ScheduleSumary()
        {
        }

        /// <summary>
        /// Turns the SumaryView from GetSumary into an HTML fragment of several tables: a centred
        /// header, a totals table, an "Actual Amount" block, an employee table and a centred
        /// footer. Each row is appended to msg by string concatenation. Store values are inserted
        /// with String.Format as given. If an exception is thrown, it is logged and the method
        /// still returns msg, so callers get a string in every case and never get an exception.
        /// </summary>
        private string GetSumaryTemplate()
        {
            var msg = "";

            try
            {
                // Applies the same day rule as GetSumary and SendMail. The date is used only for
                // the heading row, so it must agree with the window that GetSumary queries.
                var date = DateTime.Today;

                // The hour of the configured schedule time picks the day. If the job is set for
                // 08:00, the hour is 8, which is at most 18, so the report covers yesterday. If it
                // is set for 20:00, the report covers today. The check for 0 or more is always
                // true for a DateTime hour, so the hour limit of 18 is what decides.
                if (Globals.ScheduleSumaryTime.Hour >= 0 && Globals.ScheduleSumaryTime.Hour <= 18)
                {
                    date = date.AddDays(-1);
                }

                // All figures come from this one call, so the database is queried here, before any
                // HTML is built.
                var sumary = GetSumary();
                // StringSplitOptions.None keeps empty entries. A store name of "A\r\n\r\nB"
                // therefore gives three rows, with an empty middle row. "\r\n" comes before "\n"
                // in the separator list, so a Windows line break counts as one break and not as a
                // break plus a stray "\r".
                var store_names = Globals.StoreName.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                var store_addresss = Globals.StoreAddress.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                var prints = Globals.PrintFooter.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);

                // The header table is centred and full width. Each store-name line and each
                // address line becomes its own bold row, followed by the report title and the day.
                msg = "<table style='border:none;font-style:10pt;text-align:center;width:100%;'>";

                foreach (var store_name in store_names)
                {
                    msg += String.Format("<tr><td><strong>{0}</strong></td></tr>", store_name);
                }
                foreach (var store_address in store_addresss)
                {
                    msg += String.Format("<tr><td><strong>{0}</strong></td></tr>", store_address);
                }

                // Lang supplies the localised labels. The label for "Actual Amount" and the label
                // for the reward discount row are literal English strings and are not localised.
                msg += String.Format("<tr><td><strong>{0}</strong></td></tr>", Lang.sumary_report);
                // The same argument is formatted twice: "dddd" gives the full weekday name and "d"
                // gives the short date. Both follow the current culture, as in a heading such as a
                // weekday name followed by a short numeric date.
                msg += String.Format("<tr><td><strong>{0}</strong></td></tr>", String.Format("{0:dddd}, {0:d}", date));
                msg += "</table>";
                msg += "<table style='border:none;font-style:10pt;width:100%;'>";
                // Sales rows appear only when their total is greater than zero. Amounts use
                // "#,##0.00", so 1234.5 is shown as 1,234.50 with the current culture's
                // separators. The discount-type rows further down use a different test.
                if (sumary.TotalService > 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_service_sell, String.Format("{0:#,##0.00}", sumary.TotalService));
                }
                if (sumary.TotalTips > 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_tips, String.Format("{0:#,##0.00}", sumary.TotalTips));
                }
                if (sumary.TotalGift > 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_gift_sell, String.Format("{0:#,##0.00}", sumary.TotalGift));
                }
                if (sumary.TotalProduct > 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_product_sell, String.Format("{0:#,##0.00}", sumary.TotalProduct));
                }
                if (sumary.TotalTax > 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_sale_tax, String.Format("{0:#,##0.00}", sumary.TotalTax));
                }
                if (sumary.TotalGross > 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_gross_sale, String.Format("{0:#,##0.00}", sumary.TotalGross));
                }

                // Discount, coupon, reward and reward discount rows test for non-zero and not for
                // greater than zero. They are shown whether the stored detail prices are negative
                // or positive.
                if (sumary.TotalDiscount != 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_discount, String.Format("{0:#,##0.00}", sumary.TotalDiscount));
                }
                if (sumary.TotalCoupon != 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_coupon, String.Format("{0:#,##0.00}", sumary.TotalCoupon));
                }
                if (sumary.TotalReward != 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_reward_redemed, String.Format("{0:#,##0.00}", sumary.TotalReward));
                }
                if (sumary.TotalRewardDiscount != 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", "Reward Discuont", String.Format("{0:#,##0.00}", sumary.TotalRewardDiscount));
                }
                // The combined row adds the four adjustment totals above. It appears when any one
                // of them is non-zero. For example, a discount of -5, a coupon of -3 and no
                // rewards give a combined row of -8.00.
                if (sumary.TotalDiscount != 0 || sumary.TotalCoupon != 0 || sumary.TotalReward != 0 || sumary.TotalRewardDiscount != 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_total, String.Format("{0:#,##0.00}", sumary.TotalDiscount + sumary.TotalCoupon + sumary.TotalReward + sumary.TotalRewardDiscount));
                }
                // Refund rows come from refund details dated in the window, summed in GetSumary.
                // TotalTipRefund holds the total for detail codes T, D and C together, and
                // TotalRefund adds all four refund groups.
                if (sumary.TotalItemRefunds > 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_service_refund, String.Format("{0:#,##0.00}", sumary.TotalItemRefunds));
                }
                if (sumary.TotalProductRefunds > 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_product_refund, String.Format("{0:#,##0.00}", sumary.TotalProductRefunds));
                }
                if (sumary.TotalProductTaxRefunds > 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_product_tax_refund, String.Format("{0:#,##0.00}", sumary.TotalProductTaxRefunds));
                }
                if (sumary.TotalTipRefund > 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_tip_refund, String.Format("{0:#,##0.00}", sumary.TotalTipRefund));
                }
                if (sumary.TotalRefund > 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_total_refund, String.Format("{0:#,##0.00}", sumary.TotalRefund));
                }

                // The net cash row takes cash payments, minus the computed change, minus cash
                // refunds. For example, 100 cash, 5 change and 10 refunded gives 85.00. Because
                // the row is shown only when the net is non-zero, it can be negative.
                if ((sumary.TotalCash - sumary.TotalChange - sumary.CashRefunds) != 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_cash, String.Format("{0:#,##0.00}", (sumary.TotalCash - sumary.TotalChange - sumary.CashRefunds)));
                }
                // The check and credit card rows subtract the refund payments of the same type
                // from the payments taken, and are shown when the net is non-zero.
                if ((sumary.TotalCheck - sumary.CheckRefunds) != 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_check, String.Format("{0:#,##0.00}", (sumary.TotalCheck - sumary.CheckRefunds)));
                }
                if ((sumary.TotalCredit - sumary.CreditRefunds) != 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_credit_card, String.Format("{0:#,##0.00}", (sumary.TotalCredit - sumary.CreditRefunds)));
                }
                // Redeemed gift cards cover only gift card payments that are not marked
                // IsRefferal, net of gift card refund payments. Referral gift card payments get
                // their own row below and are not netted against refunds.
                if ((sumary.TotalGiftRedem - sumary.GiftcardRefunds) != 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_gift_card_redemed, String.Format("{0:#,##0.00}", (sumary.TotalGiftRedem - sumary.GiftcardRefunds)));
                }
                // Referral gift card payments are shown here. They are also left out of
                // TotalRecived in GetSumary.
                if (sumary.TotalGiftReffer != 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_gift_card_reffers, String.Format("{0:#,##0.00}", sumary.TotalGiftReffer));
                }
                // Total received is payments counted in TotalRecived, minus all refunds, minus
                // change, and is shown only when positive. For example, 200 received, 20 refunded
                // and 10 change gives 170.00.
                if ((sumary.TotalRecived - sumary.TotalRefund - sumary.TotalChange) > 0)
                {
                    var noref = (sumary.TotalRecived - sumary.TotalRefund - sumary.TotalChange);
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td>{0}</td>\r\n" +
                                    "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                    "                                </tr>", Lang.sumary_total_received, String.Format("{0:#,##0.00}", (noref >= 0 ? noref : 0)));
                }

                // The "Actual Amount" block appears only when the recorded real amounts for the
                // day add up to more than zero. These figures come from the report-summary-real
                // rows and are not derived from payments, so they can be set against the computed
                // rows above.
                if (sumary.TotalRecivedReal > 0)
                {
                    msg += String.Format(" <tr>\r\n" +
                                    "                                    <td colspan='2' style='text-align:center;'>{0}</td>\r\n" +
                                    "                                </tr>", "Actual Amount");
                    if (sumary.TotalCastReal != 0)
                    {
                        msg += String.Format(" <tr>\r\n" +
                                        "                                    <td>{0}</td>\r\n" +
                                        "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                        "                                </tr>", Lang.sumary_cash, String.Format("{0:#,##0.00}", sumary.TotalCastReal));
                    }
                    if (sumary.TotalCheckReal != 0)
                    {
                        msg += String.Format(" <tr>\r\n" +
                                        "                                    <td>{0}</td>\r\n" +
                                        "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                        "                                </tr>", Lang.sumary_check, String.Format("{0:#,##0.00}", sumary.TotalCheckReal));
                    }
                    if (sumary.TotalCreditReal != 0)
                    {
                        msg += String.Format(" <tr>\r\n" +
                                        "                                    <td>{0}</td>\r\n" +
                                        "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                        "                                </tr>", Lang.sumary_credit_card, String.Format("{0:#,##0.00}", sumary.TotalCreditReal));
                    }
                    if (sumary.TotalRecivedReal > 0)
                    {
                        msg += String.Format(" <tr>\r\n" +
                                        "                                    <td>{0}</td>\r\n" +
                                        "                                    <td style='text-align:right;'>{1}</td>\r\n" +
                                        "                                </tr>", Lang.sumary_total_received, String.Format("{0:#,##0.00}", sumary.TotalRecivedReal));
                    }
                }

                // The horizontal rule separates the money totals from the per-technician table.
                msg += "</table><hr>";

                // Each flag is true when the column's total across all employee rows is positive.
                // The flags decide which columns the header and every row carry, so all rows keep
                // the same layout.
                var employeePRODUCT = (sumary.Employees.Sum(i => i.Product) > 0);
                var employeeSERVICE = (sumary.Employees.Sum(i => i.Service) > 0);
                var employeeTIPS = (sumary.Employees.Sum(i => i.Tips) > 0); ;

                msg += "<table style='border:none;font-style:10pt;width:100%;'>";
                msg += "   <thead><tr>";
                // Four combinations are handled, and each needs the service flag. If service
                // totals are not positive, no branch matches: the header row stays empty and the
                // loop below adds no rows. The combination with products and tips but no services
                // is not matched either.
                if (employeePRODUCT && employeeSERVICE && employeeTIPS)
                {
                    msg += String.Format(
                        " <th style='text-align:left;'>{0}</th>\r\n" +
                        "                                <th>{1}</th>\r\n" +
                        "                                <th>{2}</th>\r\n" +
                        "                                <th>{3}</th>\r\n" +
                        "                                <th>{4}</th>", Lang.sumary_tech, Lang.sumary_product, Lang.sumary_service, Lang.sumary_tip, Lang.sumary_total);
                }
                else if (!employeePRODUCT && employeeSERVICE && employeeTIPS)
                {
                    msg += String.Format(
                        " <th style='text-align:left;'>{0}</th>\r\n" +
                        "                                <th>{1}</th>\r\n" +
                        "                                <th>{2}</th>\r\n" +
                        "                                <th>{3}</th>", Lang.sumary_tech, Lang.sumary_service, Lang.sumary_tip, Lang.sumary_total);
                }
                else if (employeePRODUCT && employeeSERVICE && !employeeTIPS)
                {
                    msg += String.Format(
                        " <th style='text-align:left;'>{0}</th>\r\n" +
                        "                                <th>{1}</th>\r\n" +
                        "                                <th>{2}</th>\r\n" +
                        "                                <th>{3}</th>", Lang.sumary_tech, Lang.sumary_product, Lang.sumary_service, Lang.sumary_total);
                }
                else if (!employeePRODUCT && employeeSERVICE && !employeeTIPS)
                {
                    msg += String.Format(
                        " <th style='text-align:left;'>{0}</th>\r\n" +
                        "                                <th>{1}</th>\r\n" +
                        "                                <th>{2}</th>", Lang.sumary_tech, Lang.sumary_service, Lang.sumary_total);
                }
                msg += "   </tr></thead>";
                // Employees arrive already filtered to non-zero totals and ordered by
                // OrderNickName. Each branch repeats the header's test, so the cells match the
                // chosen columns.
                foreach (var employee in sumary.Employees)
                {
                    if (employeePRODUCT && employeeSERVICE && employeeTIPS)
                    {
                        msg += String.Format(
                            " <tr>\r\n" +
                        "                                        <td>{0}</td>\r\n" +
                        "                                        <td style='text-align:right;'>{1}</td>\r\n" +
                        "                                        <td style='text-align:right;'>{2}</td>\r\n" +
                        "                                        <td style='text-align:right;'>{3}</td>\r\n" +
                        "                                        <td style='text-align:right;'>{4}</td>\r\n" +
                        "                                    </tr>", employee.FullName, String.Format("{0:#,##0.00}", employee.Product), String.Format("{0:#,##0.00}", employee.Service), String.Format("{0:#,##0.00}", employee.Tips), String.Format("{0:#,##0.00}", employee.Total));
                    }
                    else if (!employeePRODUCT && employeeSERVICE && employeeTIPS)
                    {
                        msg += String.Format(
                            " <tr>\r\n" +
                        "                                        <td>{0}</td>\r\n" +
                        "                                        <td style='text-align:right;'>{1}</td>\r\n" +
                        "                                        <td style='text-align:right;'>{2}</td>\r\n" +
                        "                                        <td style='text-align:right;'>{3}</td>\r\n" +
                        "                                    </tr>", employee.FullName, String.Format("{0:#,##0.00}", employee.Service), String.Format("{0:#,##0.00}", employee.Tips), String.Format("{0:#,##0.00}", employee.Total));
                    }
                    else if (employeePRODUCT && employeeSERVICE && !employeeTIPS)
                    {
                        msg += String.Format(
                            " <tr>\r\n" +
                        "                                        <td>{0}</td>\r\n" +
                        "                                        <td style='text-align:right;'>{1}</td>\r\n" +
                        "                                        <td style='text-align:right;'>{2}</td>\r\n" +
                        "                                        <td style='text-align:right;'>{3}</td>\r\n" +
                        "                                    </tr>", employee.FullName, String.Format("{0:#,##0.00}", employee.Product), String.Format("{0:#,##0.00}", employee.Service), String.Format("{0:#,##0.00}", employee.Total));
                    }
                    else if (!employeePRODUCT && employeeSERVICE && !employeeTIPS)
                    {
                        msg += String.Format(
                            " <tr>\r\n" +
                        "                                        <td>{0}</td>\r\n" +
                        "                                        <td style='text-align:right;'>{1}</td>\r\n" +
                        "                                        <td style='text-align:right;'>{2}</td>\r\n" +
                        "                                    </tr>", employee.FullName, String.Format("{0:#,##0.00}", employee.Service), String.Format("{0:#,##0.00}", employee.Total));
                    }
                }
                msg += "</table>";

                // Each line of Globals.PrintFooter becomes a bold centred row. Empty lines are
                // kept, as in the header.
                msg += "<table style='border:none;font-style:10pt;text-align:center;'>";
                foreach (var print in prints)
                {
                    msg += String.Format("<tr><td><strong>{0}</strong></td></tr>", print);
                }
                msg += "</table>";

                // With no qualifying orders the whole fragment is thrown away. A day with only
                // refunds or actual amounts therefore produces no mail.
                if (sumary.OrderAll.Count == 0)
                {
                    msg = "";
                }
            }
            catch (Exception let)
            {
                // Any failure while building, including a failure inside GetSumary, is logged
                // here, and the method then returns msg as it stands.
                LogActions.LogAction(let);
            }

            return msg;
        }
        /// <summary>
        /// Gathers every figure for one reporting day into a SumaryView. It loads refunds, orders
        /// and actual amounts by CreatedDate, and then loads details and payments by the parent
        /// ids. It splits order details by their Type code, sums Price times Qualtity per group,
        /// and builds one SumaryEmployeeView for each employee with a non-zero net. Totals are
        /// worked out in memory from the lists the services return.
        /// </summary>
        private SumaryView GetSumary()
        {
            // The window runs from midnight of the chosen day to ToEndOfTheDay of that same day.
            // Both ends are shifted together, so the window always spans one calendar day.
            var date = DateTime.Today;
            var dateTo = date.ToEndOfTheDay();

            // Same day rule as the template and the mail title. With a schedule hour of 18 or
            // less, both ends of the window move to yesterday.
            if (Globals.ScheduleSumaryTime.Hour >= 0 && Globals.ScheduleSumaryTime.Hour <= 18)
            {
                date = date.AddDays(-1);
                dateTo = date.ToEndOfTheDay();
            }

            #region [data source]

            // Actual amounts are any report-summary-real rows created inside the window, with both
            // ends included. Dates are written into the SQL text through DateTimeToSQL.
            var lstReportSumaryRealDB = _reportSumaryRealService.GetList(String.Format(" WHERE [CreatedDate] >=  '{0}' AND [CreatedDate] <= '{1}' ", date.DateTimeToSQL(), dateTo.DateTimeToSQL()), "", "").ToList();

            // Refunds are chosen by their own CreatedDate and not by their order's date. A refund
            // made today against last week's order is counted today.
            var refunds = _refundService.GetList(String.Format(" WHERE [CreatedDate] >= '{0}' AND [CreatedDate] <= '{1}' ", date.DateTimeToSQL(), dateTo.DateTimeToSQL()), "", "").ToList();
            var refundIds = refunds.Select(i => i.Id).ToList();
            // Refund payments and refund details are loaded by the ids of the refunds above. The
            // detail query already keeps only rows whose Status is 'refund'.
            var refundPayments = _refundPaymentService.GetList(String.Format(" WHERE [RID] IN ({0}) ", refundIds.JoinSafeSQL()), "", "").ToList();
            var refundDetails = _refundDetailService.GetList(String.Format(" WHERE [Status] = 'refund' AND [RID] IN ({0}) ", refundIds.JoinSafeSQL()), "", "").ToList();

            // Only orders whose Status equals 4 and that were created in the window are counted.
            // Their ids limit the order details and payments loaded below.
            var od = _orderService.GetList(String.Format(" WHERE [Status] = 4 AND [CreatedDate] >= '{0}' AND [CreatedDate] <= '{1}' ", date.DateTimeToSQL(), dateTo.DateTimeToSQL()), "", "").ToList();
            var orderIDs = od.Select(i => i.Id).ToList();
            // orders and orderDetails are the same lists as od and ods under other names. OrderAll
            // later holds this order list, and its Count decides whether the template is kept.
            var ods = _orderDetailService.GetList(String.Format(" WHERE [OID] IN ({0}) ", orderIDs.JoinSafeSQL()), "", "").ToList();
            var orders = od;
            var orderDetails = ods;

            // The in-memory Status test is case-sensitive and uses Equals, so a detail with a null
            // Status would throw here.
            var refundDetails1 = refundDetails.Where(i => i.Status.Equals("refund")).ToList();
            var orderPayments = _orderPaymentService.GetList(string.Format(" WHERE [OID] IN ({0}) ", orderIDs.JoinSafeSQL()), "", "").ToList();

            // Order details are split by exact Type code: "S" services, "T" tips, "Gift" gift
            // sales, "D" discounts, "C" coupons, "R" rewards, "RD" reward discounts. Products
            // alone accept both "P" and "p". Details with any other code are in no group and count
            // toward no total.
            var orderServices = orderDetails.Where(i => i.Type.Equals("S")).ToList();
            var orderTips = orderDetails.Where(i => i.Type.Equals("T")).ToList();
            var orderGifts = orderDetails.Where(i => i.Type.Equals("Gift")).ToList();
            var orderProducts = orderDetails.Where(i => i.Type.Equals("P") || i.Type.Equals("p")).ToList();
            var orderDiscounts = orderDetails.Where(i => i.Type.Equals("D")).ToList();
            var orderCoupons = orderDetails.Where(i => i.Type.Equals("C")).ToList();
            var orderRewards = orderDetails.Where(i => i.Type.Equals("R")).ToList();
            var orderRewardDiscounts = orderDetails.Where(i => i.Type.Equals("RD")).ToList();

            // Every line total is Price times Qualtity. For example, two services at 25 give 50.
            var serviceTotal = orderServices.Sum(i => i.Price * i.Qualtity);
            var tipTotal = orderTips.Sum(i => i.Price * i.Qualtity);
            var giftTotal = orderGifts.Sum(i => i.Price * i.Qualtity);
            var productTotal = orderProducts.Sum(i => i.Price * i.Qualtity);
            var discountTotal = orderDiscounts.Sum(i => i.Price * i.Qualtity);
            // Product tax is the per-unit Tax times Qualtity on product lines only. It feeds both
            // TotalTax and the gross.
            var productTaxesTotal = orderProducts.Sum(i => i.Tax * i.Qualtity);
            // Gross adds services, tips, gift sales, products and product tax, before discounts.
            // For example, 50 + 10 + 0 + 20 + 1.60 gives 81.60.
            var grossTotal = serviceTotal + tipTotal + giftTotal + productTotal + productTaxesTotal;

            // Refund detail codes accept both cases here, unlike most order detail codes.
            var refundServices = refundDetails1.Where(i => (i.Type == "S" || i.Type == "s")).ToList();
            var refundProducts = refundDetails1.Where(i => (i.Type == "P" || i.Type == "p")).ToList();
            // This group puts tip, discount and coupon refund lines together. Its total becomes
            // TotalTipRefund in the view and is added into the total refund.
            var refundDiscounts = refundDetails1.Where(i => (i.Type == "T" || i.Type == "t" || i.Type == "D" || i.Type == "d" || i.Type == "C" || i.Type == "c")).ToList();
            var refundServiceTotal = refundServices.Sum(i => i.Qualtity * i.Price);
            var refundDiscountTotal = refundDiscounts.Sum(i => i.Qualtity * i.Price);
            var refundProductTotal = refundProducts.Sum(i => i.Qualtity * i.Price);
            var refundTaxTotal = refundProducts.Sum(i => i.Qualtity * i.Tax);
            // Total refund is service refunds, plus the T/D/C group, plus product refunds, plus
            // product tax refunds. For example, 30 + 5 + 12 + 0.96 gives 47.96.
            var refundTotal = refundServiceTotal + refundDiscountTotal + refundProductTotal + refundTaxTotal;

            // Payment types are matched by exact lowercase strings. A payment with any other Type
            // value is in no group and is not counted as received.
            var cashPayment = orderPayments.Where(i => i.Type == "cash").ToList();
            var creditPayment = orderPayments.Where(i => i.Type == "credit").ToList();
            var giftPayment = orderPayments.Where(i => i.Type == "giftcard").ToList();
            var checkPayment = orderPayments.Where(i => i.Type == "check").ToList();
            // Refund payment totals are grouped by the same four type strings and are subtracted
            // per method in the template.
            var cashRefunds = refundPayments.Where(i => (i.Type == "cash")).ToList().Sum(i => i.Value);
            var creditRefunds = refundPayments.Where(i => (i.Type == "credit")).ToList().Sum(i => i.Value);
            var giftcardRefunds = refundPayments.Where(i => (i.Type == "giftcard")).ToList().Sum(i => i.Value);
            var checkRefunds = refundPayments.Where(i => (i.Type == "check")).ToList().Sum(i => i.Value);
            var cashTotal = cashPayment.Sum(i => i.Value);
            var creditTotal = creditPayment.Sum(i => i.Value);
            // Gift card payments are split on IsRefferal. Non-referral ones become TotalGiftRedem
            // and count as received. Referral ones become TotalGiftReffer and do not.
            var loyaltyTotal = giftPayment.Where(i => !i.IsRefferal).Sum(i => i.Value);
            var giftTotal1 = giftPayment.Where(i => i.IsRefferal).Sum(i => i.Value);
            var otherTotal = checkPayment.Sum(i => i.Value);
            var couponTotal = orderCoupons.Sum(i => i.Price * i.Qualtity);
            var rewardTotal = orderRewards.Sum(i => i.Price * i.Qualtity);
            var rewardDiscountTotal = orderRewardDiscounts.Sum(i => i.Price * i.Qualtity);

            // Received adds cash, credit, non-referral gift card and check payments.
            var totalReceived = cashTotal + creditTotal + loyaltyTotal + otherTotal;
            // Charged adds the gross and the four adjustment groups as stored. A negative detail
            // price therefore lowers the charge.
            var totalCharged = grossTotal + discountTotal + couponTotal + rewardTotal + rewardDiscountTotal;
            // Change is whatever was received beyond what was charged. For example, received 120
            // against charged 110 gives 10. If less was received, the value is negative, and the
            // template then adds it back in the cash row.
            var totalChange = totalReceived - totalCharged;

            #endregion

            // The real totals stay at zero when no actual-amount rows exist, so the template skips
            // the "Actual Amount" block.
            decimal cashRealTotal = 0;
            decimal checkRealTotal = 0;
            decimal creditRealTotal = 0;
            decimal realTotal = 0;

            // CastReal, CheckReal and CreditReal are summed over every real row in the window. The
            // grand total is their sum.
            if (lstReportSumaryRealDB.Count > 0)
            {
                cashRealTotal = lstReportSumaryRealDB.Sum(i => i.CastReal);
                checkRealTotal = lstReportSumaryRealDB.Sum(i => i.CheckReal);
                creditRealTotal = lstReportSumaryRealDB.Sum(i => i.CreditReal);
                realTotal = cashRealTotal + checkRealTotal + creditRealTotal;
            }

            // TotalTipRefund receives the combined T/D/C refund total, and TotalCheck receives the
            // check payment total. The template reads these properties by name, so any change to
            // this mapping changes the printed rows.
            var sumary = new SumaryView()
            {
                OrderAll = orders,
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
                TotalRefund = refundTotal,
                TotalCash = cashTotal,
                TotalCheck = otherTotal,
                TotalCredit = creditTotal,
                TotalGiftRedem = loyaltyTotal,
                TotalGiftReffer = giftTotal1,
                TotalReward = rewardTotal,
                TotalRewardDiscount = rewardDiscountTotal,
                TotalCoupon = couponTotal,
                TotalRecived = totalReceived,
                TotalChange = totalChange,
                CashRefunds = cashRefunds,
                CheckRefunds = checkRefunds,
                CreditRefunds = creditRefunds,
                GiftcardRefunds = giftcardRefunds,
                TotalCastReal = cashRealTotal,
                TotalCheckReal = checkRealTotal,
                TotalCreditReal = creditRealTotal,
                TotalRecivedReal = realTotal,
                SumaryActuals = lstReportSumaryRealDB
            };

            // Employee ids come from every loaded order detail, with a null id written as 0.
            // Repeated ids are passed on as given. Employees are returned ordered by
            // OrderNickName, which sets the row order of the table.
            var employeeIds = orderDetails.Select(i => i.EmployeeID ?? 0).ToList();
            // The WHERE clause is built from the joined id list, so only employees linked to at
            // least one detail in the window are loaded.
            var employees = _employeeService.GetList(string.Format(" WHERE [Id] IN ({0}) ", employeeIds.JoinSafeSQL()), " ORDER BY [OrderNickName] ", "").ToList();

            var employeeSumary = new List<SumaryEmployeeView>();

            // Each employee's figures are taken from the day-wide lists by EmployeeID. Lines
            // without an employee id add to the store totals but to no employee.
            foreach (var employee in employees)
            {
                // Refund lines are assigned to the employee named on the refund detail, not on the
                // original order detail.
                var refundDetailEmployees = refundDetails1.Where(i => i.EmployeeID.HasValue && i.EmployeeID.Value.Equals(employee.Id)).ToList();
                var orderDiscountEmployees = orderDiscounts.Where(i => i.EmployeeID.HasValue && i.EmployeeID.Value.Equals(employee.Id)).ToList();
                var orderServiceEmployees = orderServices.Where(i => i.EmployeeID.HasValue && i.EmployeeID.Value.Equals(employee.Id)).ToList();
                var orderProductEmployees = orderProducts.Where(i => i.EmployeeID.HasValue && i.EmployeeID.Value.Equals(employee.Id)).ToList();
                var orderTipEmployees = orderTips.Where(i => i.EmployeeID.HasValue && i.EmployeeID.Value.Equals(employee.Id)).ToList();
                var refundServicesEmpployee = refundDetailEmployees.Where(i => (i.Type == "S" || i.Type == "s")).ToList();
                var refundProductsEmpployee = refundDetailEmployees.Where(i => (i.Type == "P" || i.Type == "p")).ToList();
                var refundDiscountsEmpployee = refundDetailEmployees.Where(i => (i.Type == "T" || i.Type == "t" || i.Type == "D" || i.Type == "d" || i.Type == "C" || i.Type == "c")).ToList();
                // An employee's share of a discount depends on its Path. "technician" takes the
                // full Price, "owner_technician" takes half, and any other path takes none.
                // Qualtity is not applied here. For example, a -10 discount on an owner_technician
                // line gives -5.
                var empDiscountTotal = orderDiscountEmployees
                        .Sum(i => i.Price *
                         ((i.Path.Equals("technician"))
                             ? (decimal)1
                             : ((i.Path.Equals("owner_technician")) ?
                                 (decimal)0.5
                                 : (0))
                         ));

                // The employee's service figure includes their discount share. A technician with
                // 60 in services and a -10 technician discount shows 50 under Service.
                var empserviceTotal1 = orderServiceEmployees.Where(i => i.Type.Equals("S") || i.Type.Equals("s")).Sum(i => i.Price * (decimal)i.Qualtity) + empDiscountTotal;
                var empproductTotal = orderProductEmployees.Where(i => i.Type.Equals("P") || i.Type.Equals("p")).Sum(i => i.Price * (decimal)i.Qualtity);
                var empproductTaxesTotal = orderProductEmployees.Where(i => i.Type.Equals("P") || i.Type.Equals("p")).Sum(i => i.Tax * (decimal)i.Qualtity);

                var empTipTotal = orderTipEmployees.Sum(i => i.Price * (decimal)i.Qualtity);

                var empRefundServiceTotal = refundServicesEmpployee.Sum(i => i.Qualtity * i.Price);
                var empRefundDiscountTotal = refundDiscountsEmpployee.Sum(i => i.Qualtity * i.Price);
                var empRefundProductTotal = refundProductsEmpployee.Sum(i => i.Qualtity * i.Price);
                var empRefundTaxTotal = refundProductsEmpployee.Sum(i => i.Qualtity * i.Tax);
                var empRefundTotal = empRefundServiceTotal + empRefundDiscountTotal + empRefundProductTotal + empRefundTaxTotal;
                // Net for an employee is service including discount share, plus products, product
                // tax and tips, minus all of their refund lines. For example, 50 + 20 + 1.60 + 10
                // - 15 gives 66.60.
                var empTotal = (empserviceTotal1 + empproductTotal + empproductTaxesTotal + empTipTotal) - empRefundTotal;

                // Employees whose net is exactly zero are left out. This includes those whose
                // sales are fully cancelled by refunds.
                if (empTotal != 0)
                {
                    var empSummary = new SumaryEmployeeView()
                    {
                        FullName = employee.FirstName + " " + employee.LastName,
                        Product = empproductTotal,
                        Service = empserviceTotal1,
                        Tips = empTipTotal,
                        Refunds = empRefundTotal,
                        Total = empTotal
                    };

                    employeeSumary.Add(empSummary);
                }
            }

            // Employees is set only after the loop, so the view is complete when it is returned.
            sumary.Employees = employeeSumary;
            return sumary;
        }

        /// <summary>
        /// Emails the summary for the reporting day to each configured recipient. It returns true
        /// whenever no exception escapes, even if some sends fail or nothing is sent because the
        /// body is empty. It returns false only when an exception is caught, for example while
        /// reading configuration.
        /// </summary>
        public bool SendMail()
        {
            try
            {
                // Every config row whose Key contains "smtp_" is loaded once for the current Site
                // and Lang. Each setting below is then read through GetContent from this list.
                var config = _configService.GetList(string.Format(" WHERE [Key] LIKE '%smtp_%' AND [Site] = '{0}' AND [Lang] = '{1}' ", Globals.Site, Globals.Lang), "", "").ToList();
                var smtpServer = _configService.GetContent("smtp_server", Globals.Site, Globals.Lang, config);
                var smtpUsername = _configService.GetContent("smtp_username", Globals.Site, Globals.Lang, config);
                var smtpPassword = _configService.GetContent("smtp_password", Globals.Site, Globals.Lang, config);
                // The port string is converted with ToInt, with 0 passed as its argument.
                var smtpPort = _configService.GetContent("smtp_port", Globals.Site, Globals.Lang, config).ToInt(0);
                var smtpFrom = _configService.GetContent("smtp_email", Globals.Site, Globals.Lang, config);
                // Commas are turned into semicolons before splitting, so "a@x, b@y;c@z" gives
                // three addresses, each trimmed.
                var smtpTo = _configService.GetContent("smtp_email_to", Globals.Site, Globals.Lang, config).Replace(",", ";").SplitSafe(";").Select(i => i.Trim()).ToList();
                // With no recipient configured, the report goes to the sender address alone.
                if (smtpTo.Any() == false)
                {
                    smtpTo = new List<string>();
                    smtpTo.Add(smtpFrom);
                }
                var smtpDisplayName = _configService.GetContent("smtp_displayname", Globals.Site, Globals.Lang, config);
                // Only the exact lowercase string "true" switches SSL or default credentials on.
                // "True" or "1" leave them off.
                var smtpEnableSSL = _configService.GetContent("smtp_ssl", Globals.Site, Globals.Lang, config).Equals("true");
                var smtpDefaultCredentials = _configService.GetContent("smtp_usedefaultcredentials", Globals.Site, Globals.Lang, config).Equals("true");
                // One configured client is built and used again for every recipient in the loop
                // below.
                var smtpClient = _sendMailService.DoConfig(smtpServer, smtpPort, smtpEnableSSL, smtpUsername, smtpPassword, smtpDefaultCredentials);
                var date = DateTime.Today;

                // Same day rule as the other two methods, used here for the subject.
                if (Globals.ScheduleSumaryTime.Hour >= 0 && Globals.ScheduleSumaryTime.Hour <= 18)
                {
                    date = date.AddDays(-1);
                }

                // The subject is the localised report title followed by the weekday and short date
                // in brackets.
                var title = string.Format("{0} [{1}]", Lang.sumary_report, String.Format("{0:dddd}, {0:d}", date));
                // The template also runs the data queries through GetSumary. An empty result means
                // either no qualifying orders or a failure that was logged inside the template.
                var templateBody = GetSumaryTemplate();

                // When the body has no value, the recipient loop is skipped and the method still
                // returns true.
                if (templateBody.HasValue())
                {
                    // The fragment is wrapped in an 800-pixel-wide div, so the full-width tables
                    // take that width.
                    var emailBody = "<div style='width:800px;'>" + templateBody + "</div>";

                    var results = new List<string>();
                    // Recipients are sent to one at a time, each with the same subject, body,
                    // empty extra list and client. A failed send does not stop the rest.
                    foreach (var item in smtpTo)
                    {
                        var mailStatus = _sendMailService.SendMail(smtpFrom, smtpDisplayName, item, title, emailBody, new List<KeyValuePair<string, string>>(), smtpClient); ;

                        // A per-recipient status line is collected in results.
                        if (mailStatus)
                        {
                            results.Add("Send mail to '" + item + "' complete!");
                        }
                        else
                        {
                            results.Add("*** Send mail to '" + item + "' error!");
                        }
                    }
                }

                // Reaching here means no exception was raised, whatever the individual send
                // results were.
                return true;

            }
            catch (Exception e)
            {
                // The exception is not logged or passed on. The caller sees only false.
                return false;
            }
        }
    }
}
