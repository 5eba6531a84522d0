/*
 * Turns a sales order or a refund into a customer receipt, either drawn onto a print page's
 * Graphics or built as an HTML table string. Each order path reloads the order's detail lines and
 * the refund found by order id, copies the lines, and folds the refund details into the copy
 * before grouping by technician and turn and summing price and tax. The drawing methods pass the
 * same two float cursors by ref to every PrintText.RenderReceipt call, so rows must be emitted
 * strictly top to bottom; the HTML methods append rows to one string in the same order. The
 * DisplayName overloads build the employee label used on every technician, creator and editor row,
 * following Globals.Technician_Display.
 */
using DevExpress.XtraPrinting;
using Tai;
using Tai.Core.Domain.Orders;
using Tai.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using Tai.Core;

namespace LanviRix
{
    /// <summary>
    /// Holds no state of its own; every method is static and reads the _Di services and Globals
    /// settings on each call. Callers should expect the passed Order or Refund to be changed,
    /// because each method replaces its detail and payment collections with freshly queried lists.
    /// </summary>
    public class BaseReceiptTicket
    {
        /// <summary>
        /// Draws the full receipt for one order: store header, customer, lines grouped by
        /// technician and turn, totals, the payment and refund breakdown for closed orders, then
        /// ticket, creator and footer rows. The isPrintHolder argument is not read in the body, so
        /// both call styles draw the same receipt.
        /// </summary>
        public static void PrintReceiptBill(PrintPageEventArgs e, Order order, bool isPrintHolder = false)
        {
            // The customer is fetched from the cache even when the order has no CustomerID; its
            // FullName is only read at the customer row when CustomerID.HasValue is true.
            var customer = _Di._customerService.CustomerFromCache(order.CustomerID);

            // Replaces order.OrderDetails with a fresh query on the order id, so the receipt
            // reflects stored lines rather than whatever the caller had loaded.
            order.OrderDetails = _Di._orderDetailService.GetList($" WHERE [OID] = {order.Id} ").ToList();

            // Each stored line is copied into a new OrderDetail, so the refund merge below can
            // add, remove and change quantities on this list without touching the objects held in
            // order.OrderDetails. Only the listed properties are carried over.
            var orderDetails = order.OrderDetails.Select(i => new OrderDetail {
                OID = i.OID,
                EmployeeID = i.EmployeeID,
                Type = i.Type,
                PID = i.PID,
                Path = i.Path,
                Name = i.Name,
                Price = i.Price,
                Tax = i.Tax,
                PC = i.PC,
                Promotion = i.Promotion,
                Salary = i.Salary,
                Weight = i.Weight,
                Color = i.Color,
                Size = i.Size,
                Qualtity = i.Qualtity,
                Url = i.Url
            }).ToList();
            List<string> textPrints = new List<string>();
            List<string> textPrintChecks = new List<string>();

            // Coupon lines (Type "C") are captured here, before the refund merge, and later feed
            // the "Coupon Redemption" row of a closed order. They stay in orderDetails too, so
            // they also count in the totals.
            var combies = orderDetails.Where(i => i.Type.Equals("C")).ToList();

            // Only one refund per order is considered: the single record returned for the OrderID
            // key. When none is found, both refund lists stay empty and the merge loop does
            // nothing.
            var refund = _Di._refundService.FindByKey("OrderID", order.Id.ToString());

            var refundPayment = new List<RefundPayment>();
            var refundDetailPrints = new List<RefundDetail>();

            // Both refund collections are reloaded by refund id and then copied into local lists,
            // which the payment section and the merge loop read.
            if (refund != null)
            {
                refund.RefundDetails = _Di._refundDetailService.GetList($" WHERE [RID] = {refund.Id} ").ToList();
                refund.RefundPayments = _Di._refundPaymentService.GetList($" WHERE [RID] = {refund.Id} ").ToList();

                // Payment
                refundPayment = refund.RefundPayments.ToList();
                refundDetailPrints = refund.RefundDetails.ToList();
            }

            // Refund details are applied in stored order. Each status changes the working line
            // list differently, and a later detail sees the changes made by earlier ones.
            foreach (var item in refundDetailPrints)
            {
                // A "transferto" detail adds a new line built from the refund detail itself. No
                // Url is set, so the line's turn is null and it forms its own group when the lines
                // are grouped.
                if (item.Status.Equals("transferto"))
                {
                    // When TransferFrom has a value, the name gets a suffix naming the source, for
                    // example "Pedicure" with TransferFrom "12" becomes "Pedicure<br>(Transfer
                    // from 12)".
                    string tf = !item.TransferFrom.HasValue() ? "" : "<br>(Transfer from " + item.TransferFrom + ")";
                    orderDetails.Add(new OrderDetail { 
                        OID = order.Id,
                        EmployeeID = item.EmployeeID,
                        Type = item.Type,
                        PID = item.PID,
                        Name = item.Name + tf,
                        Price = item.Price,
                        Tax = item.Tax,
                        PC = item.PC,
                        Qualtity = item.Qualtity
                    });
                }
                else
                {
                    // Finds the first working line with the same PID and the same employee, where
                    // a missing EmployeeID on either side counts as 0. Take(1) before
                    // SingleOrDefault means several matches never throw; the earliest one in list
                    // order wins, so an original line is found before refund copies appended after
                    // it.
                    var oldit = orderDetails.Where(i => i.PID.Equals(item.PID) && i.EmployeeID.GetValueOrDefault(0).Equals(item.EmployeeID.GetValueOrDefault(0))).Take(1).SingleOrDefault();

                    // A refund or transfer-out detail with no matching line is skipped silently.
                    if (oldit != null)
                    {
                        // Any status other than "refund" or "transferfrom" falls through and
                        // leaves the lines unchanged.
                        if (item.Status.Equals("refund"))
                        {
                            // A full refund replaces the original with a copy whose name ends in "
                            // (refund)" and whose Size is "refund"; the copy keeps the original's
                            // turn (Url) so it prints under the same header.
                            if (item.Qualtity == oldit.Qualtity)
                            {
                                orderDetails.Add(new OrderDetail {
                                    OID = oldit.OID,
                                    EmployeeID = oldit.EmployeeID,
                                    Type = oldit.Type,
                                    PID = oldit.PID,
                                    Name = oldit.Name + " (refund)",
                                    Price = oldit.Price,
                                    Tax = oldit.Tax,
                                    PC = oldit.PC,
                                    Qualtity = oldit.Qualtity,
                                    Size = "refund",
                                    Url = oldit.Url
                                });
                                // The original is removed only after its copy has been added,
                                // because the copy is built from the original's values.
                                orderDetails.Remove(oldit);
                            }
                            else
                            {
                                // A partial refund splits the line. For example, an original
                                // quantity of 3 with 1 refunded leaves the original at 2 and adds
                                // a refund line of 1 at the same price. With a price of 10, the
                                // total below is 2×10 + 1×10 = 30, the same as before the split.
                                oldit.Qualtity = oldit.Qualtity - item.Qualtity;
                                orderDetails.Add(new OrderDetail {
                                    OID = oldit.OID,
                                    EmployeeID = oldit.EmployeeID,
                                    Type = oldit.Type,
                                    PID = oldit.PID,
                                    Name = oldit.Name + " (refund)",
                                    Price = oldit.Price,
                                    Tax = oldit.Tax,
                                    PC = oldit.PC,
                                    Qualtity = item.Qualtity,
                                    Size = "refund",
                                    Url = oldit.Url
                                });
                            }
                        }
                        else if (item.Status.Equals("transferfrom"))
                        {
                            // A "transferfrom" detail removes the matched line from this receipt;
                            // the other order's receipt picks it up through its own "transferto"
                            // detail.
                            orderDetails.Remove(oldit);
                        }
                    }
                }
            }

            // Groups by employee id, display name and Url, which the headers print as the turn.
            // The same technician on two turns gives two groups, and lines with no employee form a
            // group whose name DisplayName returns as "".
            var itemsGroup = orderDetails.GroupBy(i => new { Id = i.EmployeeID, FullName = DisplayName(i.EmployeeID), Turn = i.Url }).ToList();

            // Totals cover every working line, including coupon lines and any appended refund
            // lines. For example, two lines of quantity 1 at 15.00 with tax 1.20 give total 30.00,
            // totalTax 2.40 and subTotal 32.40.
            var total = orderDetails.Sum(o => (decimal)o.Qualtity * o.Price);
            var totalTax = orderDetails.Sum(o => (decimal)o.Qualtity * o.Tax);
            var subTotal = total + totalTax;

            // The multi-line settings are split on both Windows and Unix line endings, so each
            // stored line prints as its own centered row. An empty setting still yields one empty
            // entry, which draws one blank row.
            var storeNames = Globals.StoreName.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            var streets = Globals.StoreAddress.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            var footers = Globals.PrintFooter.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);

            Graphics g = e.Graphics;

            string strHorizontalLine = "---------------------------------------------------------------------";

            // Drawing state shared by every RenderReceipt call below. The two cursors are passed
            // by ref so each call can move them on, while this method only ever adds extra gaps to
            // y_Top_Line. paper_Width and line_Height stay fixed for the page.
            float current_Line_Height = 10;
            float y_Top_Line = 5;
            float paper_Width = 270;
            float line_Height = 18;

            // A blank centered row is drawn first with a null font, ahead of the store name.
            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, "", null);

            foreach (var item in storeNames)
            {
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, item,
                    new System.Drawing.Font("Terminal", 10, FontStyle.Bold));
            }

            foreach (var item in streets)
            {
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, item,
                    new System.Drawing.Font("Terminal", 10, FontStyle.Bold));
            }

            y_Top_Line = y_Top_Line + 10;
            // The two-column overload takes a left width and a right width; here 170 + 80 = 250.
            // The other pairs used below (185 + 65, 200 + 50, 120 + 130) add up to the same 250.
            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Customer: " + (order.CustomerID.HasValue ? customer.FullName : "None"), "ID: " + order.Id, null, new Font("Terminal", 11,
                FontStyle.Bold), null, null);

            y_Top_Line = y_Top_Line + 10;

            // One header row per group; the turn is shown only on closed orders. Groups are
            // printed in the order GroupBy first meets each key in the working list.
            foreach (var grouping in itemsGroup)
            {
                if (order.Status == 4) // Closed
                {
                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 185, 65, line_Height, "Technician: " + grouping.Key.FullName, "Turn: " + grouping.Key.Turn, new System.Drawing.Font("Terminal", 10,
                FontStyle.Bold), null, PrintText.TextLeft, PrintText.TextRight);
                }
                else
                {
                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 185, 65, line_Height, "Technician: " + grouping.Key.FullName, "", new System.Drawing.Font("Terminal", 10,
                FontStyle.Bold), null, PrintText.TextLeft, PrintText.TextRight);
                }

                // The lines under a header are picked by employee id and turn, matching the group
                // key. Lines without an employee are never listed here.
                var items = orderDetails.Where(i => i.EmployeeID.HasValue && i.EmployeeID.Value.Equals(grouping.Key.Id) && i.Url == grouping.Key.Turn).ToList();

                foreach (var item in items)
                {
                    System.Drawing.StringFormat strformat = PrintText.TextLeft;

                    // Each line prints its quantity, then its name, with extra indentation when
                    // Weight is positive. The right column is Price × Qualtity formatted to two
                    // decimals, so a quantity of 2 at 15 prints "30.00". Tax is not shown per
                    // line.
                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 200, 50, line_Height, "  " + item.Qualtity + " " + (item.Weight > 0 ? "   " : "") + item.Name, string.Format("{0:#,##0.00}", item.Price * item.Qualtity), null, null, PrintText.TextLeft, PrintText.TextRight);
                }
            }

            y_Top_Line = y_Top_Line + 10;
            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextLeft, strHorizontalLine, null);
            // "Sub Total" shows the pre-tax sum; the row labeled "Total" or "Amount" further down
            // shows subTotal, which includes tax.
            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Sub Total: ", string.Format("{0:#,##0.00}", total), null, null, null, null);
            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Tax: ", string.Format("{0:#,##0.00}", totalTax), null, null, null, null);

            // PAYMENT
            var creditCard = order.OrderPayments.Where(i => i.Type == "credit").ToList();
            // When the tip-line setting is on and the order has at least one credit payment, the
            // amount is printed with blank dotted Tip and Total rows to fill in by hand. The same
            // test later adds the signature line. Otherwise a single Total row is printed.
            if (Globals.PrintHoldShowTipLine && creditCard.Any())
            {
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Amount: ", string.Format("{0:#,##0.00}", subTotal), new System.Drawing.Font("Terminal", 10,
                    FontStyle.Bold), new System.Drawing.Font("Terminal", 10, FontStyle.Bold), null, null);
                y_Top_Line = y_Top_Line + 10;
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 120, 130, line_Height, "Tip: ", "$....................................", null, null, null, null);
                y_Top_Line = y_Top_Line + 10;
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 120, 130, line_Height, "Total: ", "$....................................", new System.Drawing.Font("Terminal", 10,
                    FontStyle.Bold), null, null, null);
            }
            else
            {
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Total: ", string.Format("{0:#,##0.00}", subTotal), new System.Drawing.Font("Terminal", 10,
                    FontStyle.Bold), new System.Drawing.Font("Terminal", 10, FontStyle.Bold), null, null);
            }

            // The payment breakdown, change and note rows are drawn only for closed orders. Open
            // orders go straight from the totals to the ticket row.
            if (order.Status == 4) // Closed
            {
                // Order payments and refund payments are split by their Type strings. Any other
                // Type value is ignored by every row below.
                var giftCard = order.OrderPayments.Where(i => i.Type == "giftcard").ToList();
                var checks = order.OrderPayments.Where(i => i.Type == "check").ToList();
                var cash = order.OrderPayments.Where(i => i.Type == "cash").ToList();
                var refundCash = refundPayment.Where(i => i.Type == "cash").ToList();
                var refundCredit = refundPayment.Where(i => i.Type == "credit").ToList();
                var refundGiftCard = refundPayment.Where(i => i.Type == "giftcard").ToList();
                var refundChecks = refundPayment.Where(i => i.Type == "check").ToList();
                var pCreditCardPayment = creditCard.Sum(i => i.Value);
                var pGiftCardPayment = giftCard.Sum(i => i.Value);
                var pCheckPayment = checks.Sum(i => i.Value);
                var pCashTender = cash.Sum(i => i.Value);

                // The separator is drawn when there is at least one payment or coupon line, so it
                // sits above the payment rows that follow.
                if (order.OrderPayments.Count > 0 || combies.Count() > 0)
                {
                    // strHorizontalLine
                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextLeft, strHorizontalLine, null);
                }

                // The coupon row shows the coupon lines' value as a negative. For example, one
                // coupon line at 5.00 prints "-5.00".
                var pCashSalePayment = combies.Sum(i => i.Price * i.Qualtity) * -1M;
                if (combies.Count() > 0)
                {
                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Coupon Redemption", string.Format("{0:#,##0.00}", pCashSalePayment), null, null, PrintText.TextLeft, PrintText.TextRight);
                }

                // Each gift card payment prints its own amount row and a masked card row built
                // from Code.Right(4). IsRefferal picks the label.
                if (pGiftCardPayment > 0)
                {
                    foreach (var pay in giftCard)
                    {
                        var prt = pay.IsRefferal ? "Gift Card Reffers" : "Gift Card Redeem";
                        PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, prt, string.Format("{0:#,##0.00}", pay.Value), null, null, PrintText.TextLeft, PrintText.TextRight);
                        PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "Gift Card #***" + pay.Code.Right(4), null);
                    }
                }

                // Every credit payment prints an amount row. The card detail rows follow only when
                // Code has a value: the full processor block when Complete is true, otherwise just
                // the card code.
                if (pCreditCardPayment > 0)
                {
                    foreach (var pay in creditCard)
                    {
                        PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Credit Card Payment", string.Format("{0:#,##0.00}", pay.Value), null, null, PrintText.TextLeft, PrintText.TextRight);

                        if (pay.Code.HasValue())
                        {
                            if (pay.Complete)
                            {
                                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "CC#" + pay.Code + " - " + pay.CardType, null);
                                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "AUTH CODE: " + pay.AuthCode, null);
                                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "HOST CODE: " + pay.HostCode, null);
                                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "RESPONSE: " + pay.Response, null);
                                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "TRANS ID: " + pay.TransID, null);
                            }
                            else
                            {
                                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "CC#" + pay.Code, null);
                            }
                        }
                    }
                }

                // Each check prints its own row, with the check's Code appended to the label.
                if (pCheckPayment > 0)
                {
                    foreach (var pay in checks)
                    {
                        PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Check Payment " + pay.Code, string.Format("{0:#,##0.00}", pay.Value), null, null, PrintText.TextLeft, PrintText.TextRight);
                    }
                }

                // Cash is shown as one combined Cash Tendered row, in bold, summing every cash
                // payment.
                if (pCashTender > 0)
                {
                    decimal change = subTotal - ( pCreditCardPayment + pGiftCardPayment + pCheckPayment );

                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Cash Tendered", string.Format("{0:#,##0.00}", pCashTender), new System.Drawing.Font("Terminal", 10,
                FontStyle.Bold), new System.Drawing.Font("Terminal", 10, FontStyle.Bold), PrintText.TextLeft, PrintText.TextRight);

                }

                // tendered adds up all four payment kinds. Coupon lines are not part of it, since
                // they are already inside subTotal.
                var tendered = pCashTender + pCreditCardPayment + pGiftCardPayment + pCheckPayment;
                // The refund section appears only when the refund payments sum to more than zero.
                // It starts with one combined Refund row, then one row per refund payment, grouped
                // by kind.
                var refundedAmount = refundPayment.Sum(i => i.Value);
                if (refundedAmount > 0)
                {
                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Refund", string.Format("{0:#,##0.00}", refundedAmount), null, null, PrintText.TextLeft, PrintText.TextRight);

                    foreach (var pay in refundGiftCard)
                    {
                        PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Gift Card Refund", string.Format("{0:#,##0.00}", pay.Value), null, null, PrintText.TextLeft, PrintText.TextRight);
                        PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "Gift Card #***" + pay.Code.Right(4), null);
                    }

                    foreach (var pay in refundCredit)
                    {
                        PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Credit Card Refund", string.Format("{0:#,##0.00}", pay.Value), null, null, PrintText.TextLeft, PrintText.TextRight);

                        if (pay.Code.HasValue())
                        {
                            if (pay.Complete)
                            {
                                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "CC#" + pay.Code + " - " + pay.CardType, null);
                                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "AUTH CODE: " + pay.AuthCode, null);
                                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "HOST CODE: " + pay.HostCode, null);
                                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "RESPONSE: " + pay.Response, null);
                                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "TRANS ID: " + pay.TransID, null);
                            }
                            else
                            {
                                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "CC#" + pay.Code, null);
                            }
                        }
                    }

                    foreach (var pay in refundChecks)
                    {
                        PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Check Refund " + pay.Code, string.Format("{0:#,##0.00}", pay.Value), null, null, PrintText.TextLeft, PrintText.TextRight);
                    }
                    // Cash refunds print as one bold total row rather than one row per payment.
                    if (refundCash.Any())
                    {
                        var cashRefund = refundCash.Sum(i => i.Value);
                        PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Cash Refund", string.Format("{0:#,##0.00}", cashRefund), new System.Drawing.Font("Terminal", 10,
                FontStyle.Bold), new System.Drawing.Font("Terminal", 10, FontStyle.Bold), PrintText.TextLeft, PrintText.TextRight);
                    }
                }

                // Change is tendered minus subTotal, plus everything refunded, and never shown
                // below zero. For example, subTotal 32.40 paid with 40.00 cash gives 7.60; with a
                // 5.00 refund it gives 12.60; if only 30.00 was paid, the result is -2.40, which
                // is clamped to 0.00.
                var ChangeDue = (tendered - subTotal) + refundedAmount;
                if (ChangeDue < 0) ChangeDue = 0;

                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextLeft, strHorizontalLine, null);

                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Change", string.Format("{0:#,##0.00}", ChangeDue), new System.Drawing.Font("Terminal", 10,
                FontStyle.Bold), new System.Drawing.Font("Terminal", 10, FontStyle.Bold), PrintText.TextLeft, PrintText.TextRight);

                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextLeft, strHorizontalLine, null);

                // The order's Content note, when present, is drawn centered between two separator
                // lines.
                if (order.Content.HasValue())
                {
                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, order.Content.GetString(), null);
                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextLeft, strHorizontalLine, null);
                }
            }

            // The signature block uses the same setting and credit-payment test as the tip rows,
            // but it is drawn for open orders as well. The 15-unit gap leaves room to sign.
            if (Globals.PrintHoldShowTipLine && creditCard.Any())
            {
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextLeft, "CARDHOLDER SIGNATURE:", null);
                y_Top_Line = y_Top_Line + 15;
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextLeft, strHorizontalLine, null);
            }

            // The ticket number row is drawn in the large 15-point font, with "(Open)" appended
            // when the order is not closed.
            if (order.Status == 4) // Closed
            {
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, "Ticket #" + order.TicketNo, new System.Drawing.Font("Terminal", 15, FontStyle.Bold));
            }
            else
            {
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, $"Ticket #{order.TicketNo} (Open)", new System.Drawing.Font("Terminal", 15, FontStyle.Bold));
            }

            if (order.OrderDetailCombinies.Any())
            {
                // Lists each combined ticket once, highest number first, because GroupBy keeps the
                // order produced by OrderByDescending. For example, combined entries with ticket
                // numbers 7, 12 and 7 print "Combine ticket #12,#7".
                string resultCombineTickets =  string.Join(",", order.OrderDetailCombinies.OrderByDescending(d => d.TicketNo.ToInt()).GroupBy(d => d.TicketNo).Select(d => $"#{d.Key}"));
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, "Combine ticket " + resultCombineTickets, new System.Drawing.Font("Terminal", 15, FontStyle.Bold));
            }

            if (refund != null)
            {
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, "Refund #" + refund.Id, new System.Drawing.Font("Terminal", 15,
                FontStyle.Bold));
            }

            if (order.Status == 4) // Closed
            {
                // Editors are the distinct display names of every history entry that has an
                // EmployeeFromID. Entries with no id are skipped, and the Edited By row is omitted
                // when none remain.
                var editor = order.OrderHistories.Where(i => i.EmployeeFromID.HasValue).Select(i => DisplayName(i.EmployeeFromID)).Distinct().ToList();
                // Created and closed times use the "G" format, meaning the general date with long
                // time in the current culture.
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, "Created By: " + DisplayName(order.EmployeeOpenID) + " " + string.Format("{0:G}", order.CreatedDate), null);
                if (editor.Count > 0)
                {
                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, "Edited By: " + string.Join(", ", editor), null);
                }
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, "Closed By: " + DisplayName(order.EmployeeCloseID) + " " + string.Format("{0:G}", order.CheckOut), null);
            }

            if (refund != null)
            {
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, "Refund By: " + DisplayName(refund.EmployeeCreatedID) + " " + string.Format("{0:G}", refund.CreatedDate), null);
            }

            // Footer lines from the settings close the receipt, one centered bold row each.
            foreach (var item in footers)
            {
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, item, new System.Drawing.Font("Terminal", 10, FontStyle.Bold));
            }

            // These quality settings are assigned after every row has been drawn, so they affect
            // only drawing done later on this Graphics within the same page event.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
        }

        /// <summary>
        /// Draws a short slip for one technician on an order. It has no store header or footer and
        /// no payment section, and lists only the working lines whose EmployeeID equals
        /// employeePrintID.
        /// </summary>
        public static void PrintReceiptBillByTech(PrintPageEventArgs e, Order order, int employeePrintID)
        {
            var customer = _Di._customerService.CustomerFromCache(order.CustomerID);

            // The order lines are reloaded and copied exactly as in the full bill, so the merge
            // below never changes the loaded entities.
            order.OrderDetails = _Di._orderDetailService.GetList($" WHERE [OID] = {order.Id} ").ToList();

            var orderDetails = order.OrderDetails.Select(i => new OrderDetail
            {
                OID = i.OID,
                EmployeeID = i.EmployeeID,
                Type = i.Type,
                PID = i.PID,
                Path = i.Path,
                Name = i.Name,
                Price = i.Price,
                Tax = i.Tax,
                PC = i.PC,
                Promotion = i.Promotion,
                Salary = i.Salary,
                Weight = i.Weight,
                Color = i.Color,
                Size = i.Size,
                Qualtity = i.Qualtity,
                Url = i.Url
            }).ToList();
            List<string> textPrints = new List<string>();
            List<string> textPrintChecks = new List<string>();

            var combies = orderDetails.Where(i => i.Type.Equals("C")).ToList();

            // Coupon lines are left out of this slip's working list, so the refund merge and the
            // groups below see only non-coupon lines.
            var serviceTypes = orderDetails.Where(i => !i.Type.Equals("C")).ToList();

            var refund = _Di._refundService.FindByKey("OrderID", order.Id.ToString());

            var refundPayment = new List<RefundPayment>();
            var refundDetailPrints = new List<RefundDetail>();

            if (refund != null)
            {
                refund.RefundDetails = _Di._refundDetailService.GetList($" WHERE [RID] = {refund.Id} ").ToList();
                refund.RefundPayments = _Di._refundPaymentService.GetList($" WHERE [RID] = {refund.Id} ").ToList();

                // Payment
                refundPayment = refund.RefundPayments.ToList();
                refundDetailPrints = refund.RefundDetails.ToList();
            }

            // Same refund merge as the full bill, applied to the non-coupon list: transfers in are
            // added, full refunds are swapped for " (refund)" copies, partial refunds are split,
            // and transfers out are removed.
            foreach (var item in refundDetailPrints)
            {
                if (item.Status.Equals("transferto"))
                {
                    string tf = !item.TransferFrom.HasValue() ? "" : "<br>(Transfer from " + item.TransferFrom + ")";
                    serviceTypes.Add(new OrderDetail { 
                        OID = order.Id,
                        EmployeeID = item.EmployeeID,
                        Type = item.Type,
                        PID = item.PID,
                        Name = item.Name + tf,
                        Price = item.Price,
                        Tax = item.Tax,
                        PC = item.PC,
                        Qualtity = item.Qualtity
                    });
                }
                else
                {
                    // Matches on PID and employee, treating a missing employee as 0 and taking the
                    // earliest match, as in the full bill.
                    var oldit = serviceTypes.Where(i => i.PID.Equals(item.PID) && i.EmployeeID.GetValueOrDefault(0).Equals(item.EmployeeID.GetValueOrDefault(0))).Take(1).SingleOrDefault();

                    if (oldit != null)
                    {
                        if (item.Status.Equals("refund"))
                        {
                            if (item.Qualtity == oldit.Qualtity)
                            {
                                serviceTypes.Add(new OrderDetail {
                                    OID = oldit.OID,
                                    EmployeeID = oldit.EmployeeID,
                                    Type = oldit.Type,
                                    PID = oldit.PID,
                                    Name = oldit.Name + " (refund)",
                                    Price = oldit.Price,
                                    Tax = oldit.Tax,
                                    PC = oldit.PC,
                                    Qualtity = oldit.Qualtity,
                                    Size = "refund",
                                    Url = oldit.Url
                                });
                                serviceTypes.Remove(oldit);
                            }
                            else
                            {
                                oldit.Qualtity = oldit.Qualtity - item.Qualtity;
                                serviceTypes.Add(new OrderDetail {
                                    OID = oldit.OID,
                                    EmployeeID = oldit.EmployeeID,
                                    Type = oldit.Type,
                                    PID = oldit.PID,
                                    Name = oldit.Name + " (refund)",
                                    Price = oldit.Price,
                                    Tax = oldit.Tax,
                                    PC = oldit.PC,
                                    Qualtity = item.Qualtity,
                                    Size = "refund",
                                    Url = oldit.Url
                                });
                            }
                        }
                        else if (item.Status.Equals("transferfrom"))
                        {
                            serviceTypes.Remove(oldit);
                        }
                    }
                }
            }

            // Only the requested technician's lines are grouped, split by turn (Url). An id with
            // no lines on this order produces no groups, and the slip then shows just the customer
            // row and the closing rows.
            var itemsGroup = serviceTypes.Where(i => i.EmployeeID.HasValue && i.EmployeeID.Value.Equals(employeePrintID)).GroupBy(i => new { Id = i.EmployeeID, FullName = DisplayName(i.EmployeeID), Turn = i.Url }).ToList();

            // These sums cover every technician's non-coupon lines, not just the requested one;
            // none of them is drawn on this slip.
            var total = serviceTypes.Sum(o => (decimal)o.Qualtity * o.Price);
            var totalTax = serviceTypes.Sum(o => (decimal)o.Qualtity * o.Tax);
            var subTotal = total + totalTax;

            Graphics g = e.Graphics;

            string strHorizontalLine = "---------------------------------------------------------------------";

            float current_Line_Height = 10;

            float y_Top_Line = 5;

            float paper_Width = 270;
            float line_Height = 18;

            // The cursors start at the same values as the full bill, and the opening blank row is
            // drawn the same way.
            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, "", null);

            y_Top_Line = y_Top_Line + 10;
            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Customer: " + (order.CustomerID.HasValue ? customer.FullName : "None"), "ID: " + order.Id, null, new Font("Terminal", 11,
                FontStyle.Bold), null, null);

            y_Top_Line = y_Top_Line + 10;

            foreach (var grouping in itemsGroup)
            {
                // On this slip the turn is always shown in the header, whatever the order's
                // status.
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 200, 50, line_Height, "Technician: " + grouping.Key.FullName, "Turn: " + grouping.Key.Turn, new System.Drawing.Font("Terminal", 10,
            FontStyle.Bold), null, PrintText.TextLeft, PrintText.TextRight);

                var items = serviceTypes.Where(i => i.EmployeeID.HasValue && i.EmployeeID.Value.Equals(grouping.Key.Id) && i.Url == grouping.Key.Turn).ToList();
                foreach (var item in items)
                {
                    System.Drawing.StringFormat strformat = PrintText.TextLeft;

                    // Lines with a positive Weight get a "+" marker before the name, where the
                    // full bill uses plain spaces.
                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 200, 50, line_Height, "  " + item.Qualtity + " " + (item.Weight > 0 ? "+  " : "") + item.Name, string.Format("{0:#,##0.00}", item.Price * item.Qualtity), null, null, PrintText.TextLeft, PrintText.TextRight);
                }
            }

            y_Top_Line = y_Top_Line + 10;
            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextLeft, strHorizontalLine, null);

            // Ticket, refund id and the created and closed rows are drawn only for closed orders;
            // an open order's slip ends at the separator.
            if (order.Status.Equals(4)) // Closed
            {
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, "Ticket #" + order.TicketNo, null);

                if (refund != null)
                {
                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, "Refund #" + refund.Id, null);
                }

                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, "Created By: " + DisplayName(order.EmployeeOpenID) + " " + string.Format("{0:G}", order.CreatedDate), null);
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, "Closed By: " + DisplayName(order.EmployeeCloseID) + " " + string.Format("{0:G}", order.CheckOut), null);
            }

            // As in the full bill, the quality settings are applied after drawing is finished.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
        }

        /// <summary>
        /// Draws a receipt for one refund on its own: store header, cashier and customer, refunded
        /// lines by technician, totals, and one row per refund payment, then ticket, transaction
        /// and creator rows.
        /// </summary>
        public static void PrintReceiptRefund(PrintPageEventArgs e, Refund refund)
        {
            // The default printer is switched to the receipt printer named in Globals before
            // anything is drawn.
            myPrinters.SetDefaultPrinter(Globals.PrinterReceipt);

            // Both refund collections are reloaded by refund id, replacing whatever the caller had
            // attached to the Refund.
            refund.RefundDetails = _Di._refundDetailService.GetList($" WHERE [RID] = {refund.Id} ").ToList();
            refund.RefundPayments = _Di._refundPaymentService.GetList($" WHERE [RID] = {refund.Id} ").ToList();

            // Only details with status "refund" are listed and totaled; transfer records are left
            // off this receipt.
            var refundDetails = refund.RefundDetails.Where(i => i.Status.Equals("refund")).ToList();

            var textPrints = new List<string>();
            var textPrintChecks = new List<string>();

            // Groups by employee alone. Refund details carry no turn, so each technician gets one
            // header.
            var itemsGroup = refundDetails.GroupBy(i => new { Id = i.EmployeeID, FullName = DisplayName(i.EmployeeID) });

            // Totals follow the same rule as the order receipts, for example 1 × 10.00 with tax
            // 0.80 gives Total 10.80. The rows below prefix these amounts with "$", unlike the
            // payment rows.
            var total = refundDetails.Sum(o => (decimal)o.Qualtity * o.Price);
            var totalTax = refundDetails.Sum(o => (decimal)o.Qualtity * o.Tax);
            var subTotal = total + totalTax;

            var storeNames = Globals.StoreName.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            var streets = Globals.StoreAddress.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            var footers = Globals.PrintFooter.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);

            Graphics g = e.Graphics;

            string strHorizontalLine = "---------------------------------------------------------------------";

            float current_Line_Height = 10;
            float y_Top_Line = 5;
            float paper_Width = 270;
            float line_Height = 18;

            foreach (var item in storeNames)
            {
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, item, new System.Drawing.Font("Terminal", 10, FontStyle.Bold));
            }

            foreach (var item in streets)
            {
                // Address lines print left-aligned in the default font here, while store names
                // stay centered and bold.
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextLeft, item, null);
            }

            y_Top_Line = y_Top_Line + 10;
            // The cashier is the refund's creator, shown beside the refund id.
            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 200, 50, line_Height, "Cashier: " + DisplayName(refund.EmployeeCreatedID), "ID: " + refund.Id, null, null, null, null);

            // The customer is taken from the name and phone stored on the refund itself, not
            // looked up by id.
            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextLeft, "Customer: " + refund.CustomerName + " (" + refund.CustomerPhone + ")", null);

            y_Top_Line = y_Top_Line + 10;
            foreach (var grouping in itemsGroup)
            {
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 200, 50, line_Height, "Technician: " + grouping.Key.FullName, "", new System.Drawing.Font("Terminal", 10,
            FontStyle.Bold), null, PrintText.TextLeft, PrintText.TextRight);

                // Lines without an employee are not listed under any header, because the filter
                // requires EmployeeID.HasValue.
                var items = refundDetails.Where(i => i.EmployeeID.HasValue && i.EmployeeID.Value.Equals(grouping.Key.Id)).ToList();
                foreach (var item in items)
                {
                    var img = string.Empty;

                    System.Drawing.StringFormat strformat = PrintText.TextLeft;

                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 200, 50, line_Height, "  " + item.Qualtity + " " + item.Name + img, string.Format("{0:#,##0.00}", item.Price * item.Qualtity), null, null, PrintText.TextLeft, PrintText.TextRight);
                }
            }

            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextLeft, strHorizontalLine, null);
            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 200, 50, line_Height, "Sub Total: ", string.Format("${0:#,##0.00}", total), null, null, null, null);

            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 200, 50, line_Height, "Tax: ", string.Format("${0:#,##0.00}", totalTax), null, null, null, null);

            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 200, 50, line_Height, "Total: ", string.Format("${0:#,##0.00}", subTotal), null, null, null, null);

            // Refund payments are split by Type. pCashPayment holds the credit total and gates the
            // credit rows; pCreditCardPayment holds the check total and gates the check rows.
            var creditCard = refund.RefundPayments.Where(i => i.Type == "credit").ToList();
            var giftCard = refund.RefundPayments.Where(i => i.Type == "giftcard").ToList();
            var checks = refund.RefundPayments.Where(i => i.Type == "check").ToList();
            var pCashTender = refund.RefundPayments.Where(i => i.Type == "cash").ToList().Sum(i => i.Value);
            var pCashPayment = creditCard.Sum(i => i.Value);
            var pGiftCardPayment = giftCard.Sum(i => i.Value);
            var pCreditCardPayment = checks.Sum(i => i.Value);

            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextLeft, strHorizontalLine, null);

            // Cash refunds print first as one combined row, followed by credit, gift card and
            // check rows.
            if (pCashTender > 0)
            {
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Cash Refund: ", string.Format("{0:#,##0.00}", pCashTender), null, null, null, null);
            }
            if (pCashPayment > 0)
            {
                foreach (var pay in creditCard)
                {
                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Credit Card Auth Refund", string.Format("{0:#,##0.00}", pay.Value), null, null, null, null);

                    // The card detail rows follow the same rule as the order receipt: the full
                    // processor block when Complete is true, otherwise just the card code, and
                    // nothing when Code is empty.
                    if (pay.Code.HasValue())
                    {
                        if (pay.Complete)
                        {
                            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "CC#" + pay.Code + " - " + pay.CardType, null);
                            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "AUTH CODE: " + pay.AuthCode, null);
                            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "HOST CODE: " + pay.HostCode, null);
                            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "RESPONSE: " + pay.Response, null);
                            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "TRANS ID: " + pay.TransID, null);
                        }
                        else
                        {
                            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "CC#" + pay.Code, null);
                        }
                    }
                }
            }

            if (pGiftCardPayment > 0)
            {
                foreach (var pay in giftCard)
                {
                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Gift Card Refund", string.Format("{0:#,##0.00}", pay.Value), null, null, null, null);
                    // The gift card is shown masked, with only the Right(4) part of its code.
                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 250, line_Height, PrintText.TextLeft, "Gift Card #***" + pay.Code.Right(4), null);
                }
            }

            if (pCreditCardPayment > 0)
            {
                foreach (var pay in checks)
                {
                    PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, 170, 80, line_Height, "Check Refund" + pay.Code, string.Format("{0:#,##0.00}", pay.Value), null, null, null, null);
                }
            }

            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextLeft, strHorizontalLine, null);

            // Ticket and transaction rows come from the refund's TicketNo and OID fields.
            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, "Ticket No " + refund.TicketNo, null);
            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, "Transaction ID No " + refund.OID, null);

            PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextCenter, "Created By: " + DisplayName(refund.EmployeeCreatedID) + " " + string.Format("{0:G}", refund.CreatedDate), null);

            // Footer lines print left-aligned in the default font, unlike the bold centered footer
            // on the order receipt.
            foreach (var item in footers)
            {
                PrintText.RenderReceipt(g, ref current_Line_Height, ref y_Top_Line, paper_Width, line_Height, PrintText.TextLeft, item, null);
            }

            // Quality settings are applied after drawing is finished, as in the other print
            // methods.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
        }

        /// <summary>
        /// Builds the order receipt as an HTML table, with the same data steps as the printed bill.
        /// It reloads lines, copies them, merges the refund, then groups and sums. Any exception is
        /// caught and its messages are returned in place of the HTML, so callers get a string
        /// either way.
        /// </summary>
        public static string ShowReceiptHTML(Order order)
        {
            try
            {
                // Reloads order.OrderDetails and copies each line before the merge, as in the
                // print method.
                order.OrderDetails = _Di._orderDetailService.GetList($" WHERE [OID] = {order.Id} ").ToList();

                var orderDetails = order.OrderDetails.Select(i => new OrderDetail
                {
                    OID = i.OID,
                    EmployeeID = i.EmployeeID,
                    Type = i.Type,
                    PID = i.PID,
                    Path = i.Path,
                    Name = i.Name,
                    Price = i.Price,
                    Tax = i.Tax,
                    PC = i.PC,
                    Promotion = i.Promotion,
                    Salary = i.Salary,
                    Weight = i.Weight,
                    Color = i.Color,
                    Size = i.Size,
                    Qualtity = i.Qualtity,
                    Url = i.Url
                }).ToList();

                var combies = orderDetails.Where(i => i.Type.Equals("C")).ToList();

                var refund = _Di._refundService.FindByKey("OrderID", order.Id.ToString());

                var refundPayment = new List<RefundPayment>();
                var refundDetailPrints = new List<RefundDetail>();

                if (refund != null)
                {
                    refund.RefundDetails = _Di._refundDetailService.GetList($" WHERE [RID] = {refund.Id} ").ToList();
                    refund.RefundPayments = _Di._refundPaymentService.GetList($" WHERE [RID] = {refund.Id} ").ToList();

                    // Payment
                    refundPayment = refund.RefundPayments.ToList();
                    // Unlike the print methods, refund details with status "ticket" are dropped
                    // before the merge. The merge itself would ignore them anyway, except that
                    // they could no longer match a line.
                    refundDetailPrints = refund.RefundDetails.Where(i => !i.Status.Equals("ticket")).ToList();
                }

                foreach (var item in refundDetailPrints)
                {
                    if (item.Status.Equals("transferto"))
                    {
                        string tf = !item.TransferFrom.HasValue() ? "" : "<br>(Transfer from " + item.TransferFrom + ")";
                        orderDetails.Add(new OrderDetail
                        {
                            OID = order.Id,
                            EmployeeID = item.EmployeeID,
                            Type = item.Type,
                            PID = item.PID,
                            Name = item.Name + tf,
                            Price = item.Price,
                            Tax = item.Tax,
                            PC = item.PC,
                            Qualtity = item.Qualtity
                        });
                    }
                    else
                    {
                        // Same merge rule as the print version: match on PID and employee with a
                        // missing employee counted as 0, and apply full, partial or transfer
                        // handling.
                        var oldit = orderDetails.Where(i => i.PID.Equals(item.PID) && i.EmployeeID.GetValueOrDefault(0).Equals(item.EmployeeID.GetValueOrDefault(0))).Take(1).SingleOrDefault();

                        if (oldit != null)
                        {
                            if (item.Status.Equals("refund"))
                            {
                                if (item.Qualtity == oldit.Qualtity)
                                {
                                    orderDetails.Add(new OrderDetail
                                    {
                                        OID = oldit.OID,
                                        EmployeeID = oldit.EmployeeID,
                                        Type = oldit.Type,
                                        PID = oldit.PID,
                                        Name = oldit.Name + " (refund)",
                                        Price = oldit.Price,
                                        Tax = oldit.Tax,
                                        PC = oldit.PC,
                                        Qualtity = oldit.Qualtity,
                                        Size = "refund",
                                        Url = oldit.Url
                                    });
                                    orderDetails.Remove(oldit);
                                }
                                else
                                {
                                    oldit.Qualtity = oldit.Qualtity - item.Qualtity;
                                    orderDetails.Add(new OrderDetail
                                    {
                                        OID = oldit.OID,
                                        EmployeeID = oldit.EmployeeID,
                                        Type = oldit.Type,
                                        PID = oldit.PID,
                                        Name = oldit.Name + " (refund)",
                                        Price = oldit.Price,
                                        Tax = oldit.Tax,
                                        PC = oldit.PC,
                                        Qualtity = item.Qualtity,
                                        Size = "refund",
                                        Url = oldit.Url
                                    });
                                }
                            }
                            else if (item.Status.Equals("transferfrom"))
                            {
                                orderDetails.Remove(oldit);
                            }
                        }
                    }
                }

                // Groups by employee, name and turn, as in the printed bill. The totals below
                // include refund copies and coupon lines.
                var itemsGroup = orderDetails.GroupBy(i => new { Id = i.EmployeeID, FullName = DisplayName(i.EmployeeID), Turn = i.Url }).ToList();

                var total = orderDetails.Sum(o => (decimal)o.Qualtity * o.Price);
                var totalTax = orderDetails.Sum(o => (decimal)o.Qualtity * o.Tax);
                var subTotal = total + totalTax;

                var creditCard = order.OrderPayments.Where(i => i.Type == "credit").ToList();
                var giftCard = order.OrderPayments.Where(i => i.Type == "giftcard").ToList();
                var checks = order.OrderPayments.Where(i => i.Type == "check").ToList();
                var cash = order.OrderPayments.Where(i => i.Type == "cash").ToList();

                var refundCash = refundPayment.Where(i => i.Type == "cash").ToList();
                var refundCredit = refundPayment.Where(i => i.Type == "credit").ToList();
                var refundGiftCard = refundPayment.Where(i => i.Type == "giftcard").ToList();
                var refundChecks = refundPayment.Where(i => i.Type == "check").ToList();

                var pCreditCardPayment = creditCard.Sum(i => i.Value);
                var pGiftCardPayment = giftCard.Sum(i => i.Value);
                var pCheckPayment = checks.Sum(i => i.Value);
                var pCashTender = cash.Sum(i => i.Value);

                // Store name and address rows go into names, which heads the table; footer rows
                // collect in stores, which is appended as the table's last rows.
                var storeNames = Globals.StoreName.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                var streets = Globals.StoreAddress.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                var footers = Globals.PrintFooter.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);

                var names = "";
                var stores = "";
                var html = "";
                foreach (var item in storeNames)
                {
                    names += "<tr><td colspan=\"2\" style=\"text-align:center;font-size:17px;font-weight:bold;\">" + item + "</td></tr>";
                }
                foreach (var item in streets)
                {
                    names += "<tr><td colspan=\"2\" style=\"text-align:center;font-size:17px;font-weight:bold;\">" + item + "</td></tr>";
                }
                foreach (var item in footers)
                {
                    stores += "<tr><td colspan=\"2\" style=\"text-align:center;font-size:17px;font-weight:bold;\">" + item + "</td></tr>";
                }

                var strHorizontalLine = "---------------------------------------------------------------";

                // A blank spacer row closes the header block before the customer row.
                names += "<tr><td colspan=\"2\">&nbsp;</td></tr>";

                // The customer cell shows "None" when order.Company is empty and order.FullName
                // otherwise, so it reads the order's own fields rather than the cached customer.
                // The order id is printed on the right.
                html =
                    "<table border=\"0\" cellpadding=\"2\" cellspacing=\"0\" style=\"width:100%;font-size:10pt;\"><tbody>"
                    + names
                    + "<tr><td style=\"width:200px;\">Customer: " + (order.Company.IsEmpty()
                    ? "None" : order.FullName) + "</td><td style=\"text-align:right\">#" + order.Id + "</td></tr><tr><td colspan=\"2\">" + strHorizontalLine + "</td></tr>"
                    ;
                foreach (var grouping in itemsGroup)
                {
                    // The turn column is filled only for closed orders; open orders get an empty
                    // right cell.
                    if (order.Status == 4) // Closed
                    {
                        html += "  <tr><td style=\"text-align:left;font-size:17px;font-weight:bold;\">Technician: " + grouping.Key.FullName + " </td><td style=\"text-align:right;\">Turn: " + grouping.Key.Turn + " </td></tr>";
                    }
                    else
                    {
                        html += "  <tr><td style=\"text-align:left;font-size:17px;font-weight:bold;\">Technician: " + grouping.Key.FullName + " </td><td style=\"text-align:right;\"></td></tr>";
                    }

                    var items = orderDetails.Where(i => i.EmployeeID.HasValue && i.EmployeeID.Value.Equals(grouping.Key.Id) && i.Url == grouping.Key.Turn).ToList();
                    foreach (var item in items)
                    {
                        // Refund copies are recognized by Size "refund", which the merge sets, and
                        // get a line-through style. Their amount is still shown.
                        var strTrough = item.Size.GetString().Equals("refund") ? "text-decoration: line-through;" : "";
                        // Weighted lines get extra non-breaking spaces between quantity and name.
                        // This mirrors the indent in the printed bill.
                        if (item.Weight > 0)
                        {
                            html += "<tr>"
                               + "<td style=\"text-align: left;width:220px;" + strTrough + "\"><div>&nbsp;&nbsp;" + item.Qualtity + " &nbsp;&nbsp;&nbsp;" + item.Name + "</div></td>"
                               + "<td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", item.Price * item.Qualtity) + "</td>"
                               + "</tr>";
                        }
                        else
                        {
                            html += "<tr>"
                                + "<td style=\"text-align: left;width:220px;" + strTrough + "\"><div>&nbsp;&nbsp;" + item.Qualtity + " " + item.Name + "</div></td>"
                                + "<td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", item.Price * item.Qualtity) + "</td>"
                                + "</tr>";
                        }
                    }

                    // An empty row separates one technician group from the next.
                    html += "  <tr><td colspan=\"2\"></td></tr>";
                }

                // The summary rows are always emitted, whatever the order's status. The payment
                // rows below are not gated on status either.
                html += "<tr><td>SUB TOTAL:</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", total) + "</td></tr>"
                    + "<tr><td>Tax:</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", totalTax) + "</td></tr>"
                    + "<tr><td><strong>TOTAL:&nbsp;</strong></td><td style=\"text-align: right;\"><strong>" + string.Format("{0:#,##0.00}", subTotal) + "</strong></td></tr>"
                    + "<tr><td>&nbsp;</td><td>&nbsp;</td></tr>";

                // The coupon value is shown negated, so a single 5.00 coupon line reads "-5.00".
                var pCashSalePayment = combies.Sum(i => i.Price * i.Qualtity) * -1M;
                if (combies.Count() > 0)
                    html += "<tr><td>Coupon Redemption</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pCashSalePayment) + "</td></tr>";
                

                if (pGiftCardPayment > 0)
                {
                    foreach (var pay in giftCard)
                    {
                        var prt = pay.IsRefferal ? "Gift Card Reffers" : "Gift Card Redeem";
                        // Gift card rows include the masked card line only when Code has a value.
                        // The label depends on IsRefferal, as in the printed bill.
                        if (pay.Code.HasValue())
                        {
                            html += "<tr><td>" + prt + "<br>Gift Card #***" + pay.Code.Right(4) + "</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                        }
                        else
                        {
                            html += "<tr><td>" + prt + "</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                        }
                    }
                }
                if (pCreditCardPayment > 0)
                {
                    foreach (var pay in creditCard)
                    {
                        // Complete credit payments show the full processor block in one cell.
                        // Incomplete ones show the card code if there is one, otherwise just the
                        // label.
                        if (pay.Complete)
                        {
                            html += "<tr><td>Credit Card Payment"
                                + "<br>CC#" + pay.Code + " - " + pay.CardType
                                + "<br>AUTH CODE: " + pay.AuthCode
                                + "<br>HOST CODE: " + pay.HostCode
                                + "<br>RESPONSE: " + pay.Response
                                + "<br>TRANSID: " + pay.TransID
                                + "</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                        }
                        else
                        {
                            if (pay.Code.HasValue())
                            {
                                html += "<tr><td>Credit Card Payment<br>CC#" + pay.Code + "</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                            }
                            else
                            {
                                html += "<tr><td>Credit Card Payment</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                            }
                        }
                    }
                }
                if (pCheckPayment > 0)
                {
                    foreach (var pay in checks)
                    {
                        html += "<tr><td>Check Payment "+ pay.Code + "</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                    }
                }

                // Cash payments show as one combined Cash Tendered row.
                if (pCashTender > 0)
                {
                    decimal change = subTotal - (pCreditCardPayment + pGiftCardPayment + pCheckPayment);

                    html += "<tr><td>Cash Tendered</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pCashTender) + "</td></tr>";
                }

                // Change uses the same formula as the print version, (tendered - subTotal) +
                // refundedAmount, clamped at zero. For example, 50.00 tendered against 45.00 with
                // no refund shows 5.00.
                var tendered = pCashTender + pCreditCardPayment + pGiftCardPayment + pCheckPayment;
                var refundedAmount = refundPayment.Sum(i => i.Value);
                // Refund rows follow the same layout as the payments: one combined Refund row,
                // then each gift card, credit and check refund, and a single combined cash refund
                // row.
                if (refundedAmount > 0)
                {
                    html += "<tr><td>Refund</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", refundedAmount) + "</td></tr>";

                    foreach (var pay in refundGiftCard)
                    {
                        if (pay.Code.HasValue())
                        {
                            html += "<tr><td>Gift Card Refund<br>Gift Card #***" + pay.Code.Right(4) + "</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                        }
                        else
                        {
                            html += "<tr><td>Gift Card Refund</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                        }
                    }
                    foreach (var pay in refundCredit)
                    {
                        if (pay.Complete)
                        {
                            html += "<tr><td>Credit Card Refund"
                                + "<br>CC#" + pay.Code + " - " + pay.CardType
                                + "<br>AUTH CODE: " + pay.AuthCode
                                + "<br>HOST CODE: " + pay.HostCode
                                + "<br>RESPONSE: " + pay.Response
                                + "<br>TRANSID: " + pay.TransID
                                + "</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                        }
                        else
                        {
                            if (pay.Code.HasValue())
                            {
                                html += "<tr><td>Credit Card Refund<br>CC#" + pay.Code + "</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                            }
                            else
                            {
                                html += "<tr><td>Credit Card Refund</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                            }
                        }
                    }

                    foreach (var pay in refundChecks)
                    {
                        html += "<tr><td>Check Refund " + pay.Code + "</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                    }
                    if (refundCash.Any())
                    {
                        var cashRefund = refundCash.Sum(i => i.Value);
                        html += "<tr><td>Cash Refund</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", cashRefund) + "</td></tr>";
                    }
                }

                var ChangeDue = (tendered - subTotal) + refundedAmount;
                if (ChangeDue < 0) ChangeDue = 0;

                // A double-line marker sits above the Change row in the right column.
                html += "<tr><td>&nbsp;</td><td style=\"text-align: right;\">======</td></tr>";
                html += "<tr><td>Change</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", ChangeDue) + "</td></tr>";

                html += "<tr><td colspan=\"2\">" + strHorizontalLine + "</td></tr>";

                // The order note, when present, is placed between two separator rows.
                if (order.Content.HasValue())
                {
                    html += "<tr><td colspan=\"2\" style=\"text-align: center;\"><span style=\"font-size: 14px;\">" + order.Content.GetString() + "</span></td></tr>";
                    html += "<tr><td colspan=\"2\">" + strHorizontalLine + "</td></tr>";
                }

                // The ticket row is large, with "(Open)" appended for orders that are not closed.
                if (order.Status == 4) // Closed
                {
                    html += "<tr><td colspan=\"2\" style=\"text-align: center;\">"
                                + "<span style=\"font-size:22px;\">"
                                + "Ticket #" + order.TicketNo
                                + "</span>"
                                + "</td></tr>";
                }
                else
                {
                    html += "<tr><td colspan=\"2\" style=\"text-align: center;\">"
                                + "<span style=\"font-size:22px;\">"
                                + $"Ticket #{order.TicketNo} (Open)"
                                + "</span>"
                                + "</td></tr>";
                }

                if (order.OrderDetailCombinies.Any())
                {
                    // Combined ticket numbers are listed once each, highest first. For example,
                    // combined entries 3, 9, 3 give "Combine ticket #9,#3".
                    string resultCombineTickets = string.Join(",", order.OrderDetailCombinies.OrderByDescending(d => d.TicketNo.ToInt()).GroupBy(d => d.TicketNo).Select(d => $"#{d.Key}"));
                    html += "<tr><td colspan=\"2\" style=\"text-align: center;\">"
                              + "<span style=\"font-size:22px;\">"
                              + "Combine ticket " + resultCombineTickets
                              + "</span>"
                              + "</td></tr>";
                }

                if (refund != null)
                {
                    html += "<tr><td colspan=\"2\" style=\"text-align: center;\">"
                                + "<span style=\"font-size:22px;\">"
                                + "Refund #" + refund.Id
                                + "</span>"
                                + "</td></tr>";
                }

                html += "<tr><td>&nbsp;</td><td style=\"text-align: right;\">&nbsp;</td></tr>";

                var creatorNames = "";
                // Editor names are the distinct display names from the order history, as in the
                // print version. The Edited By line is added only when at least one exists.
                var makers = order.OrderHistories.Where(i => i.EmployeeFromID.HasValue).Select(i => DisplayName(i.EmployeeFromID)).Distinct().ToList();
                if (makers.Count > 0)
                {
                    creatorNames = "Edited By: " + string.Join(", ", makers) + "<br/>";
                }

                // In the HTML, the Created By and Closed By lines are always written, whatever the
                // order's status; an open order shows whatever CheckOut and EmployeeCloseID hold.
                html += "<tr><td colspan=\"2\" style=\"text-align: center;\">"
                + "<br />Created By: " + DisplayName(order.EmployeeOpenID) + " " + string.Format("{0:G}", order.CreatedDate) + "<br />"
                + creatorNames
                + "Closed By: " + DisplayName(order.EmployeeCloseID) + " " + string.Format("{0:G}", order.CheckOut)
                + "</td></tr>";

                if (refund != null)
                {
                    html += "<tr><td colspan=\"2\" style=\"text-align: center;\">"
                        + "Refund By: " + DisplayName(refund.EmployeeCreatedID) + " " + string.Format("{0:G}", refund.CreatedDate)
                    + "</td></tr>";
                }

                // The footer rows built earlier close the table, followed by the closing tags.
                html += "<tr><td>&nbsp;</td><td style=\"text-align: right;\">&nbsp;</td></tr>" + stores + "</tbody></table>";

                return html;
            }
            catch (Exception ex)
            {
                // On any failure, the exception text from ToAllMessages replaces the receipt
                // markup.
                return ex.ToAllMessages();
            }
        }

        /// <summary>
        /// Builds the standalone refund receipt as an HTML table. It lists "refund"-status details
        /// by technician, the totals, one row per refund payment, then the refund and ticket ids
        /// and the creator. Any exception returns its messages instead of HTML.
        /// </summary>
        public static string ShowRefundHTML(Refund refund)
        {
            try
            {
                // Both refund collections are reloaded by refund id before anything is read,
                // overwriting the caller's lists.
                refund.RefundDetails = _Di._refundDetailService.GetList($" WHERE [RID] = {refund.Id} ").ToList();
                refund.RefundPayments = _Di._refundPaymentService.GetList($" WHERE [RID] = {refund.Id} ").ToList();

                var refundDetails = refund.RefundDetails.Where(i => i.Status.Equals("refund")).ToList();

                // Groups by employee alone. Unlike the printed refund, each group's own lines are
                // listed, so details with no employee appear under a header with an empty name.
                var itemsGroup = refundDetails.GroupBy(i => new { Id = i.EmployeeID, FullName = DisplayName(i.EmployeeID) }).ToList();

                var total = refundDetails.Sum(o => (decimal)o.Qualtity * o.Price);
                var totalTax = refundDetails.Sum(o => (decimal)o.Qualtity * o.Tax);
                var subTotal = total + totalTax;

                // Refund payments are split by Type. pCashPayment holds the credit total and
                // pCreditCardPayment the check total, and each gates the rows of its list below.
                var creditCard = refund.RefundPayments.Where(i => i.Type == "credit").ToList();
                var giftCard = refund.RefundPayments.Where(i => i.Type == "giftcard").ToList();
                var checks = refund.RefundPayments.Where(i => i.Type == "check").ToList();
                var pCashTender = refund.RefundPayments.Where(i => i.Type == "cash").ToList().Sum(i => i.Value);
                var pCashPayment = creditCard.Sum(i => i.Value);
                var pGiftCardPayment = giftCard.Sum(i => i.Value);
                var pCreditCardPayment = checks.Sum(i => i.Value);

                var storeNames = Globals.StoreName.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                var streets = Globals.StoreAddress.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                var footers = Globals.PrintFooter.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);

                var names = "";
                var stores = "";
                var html = "";
                // Header and footer rows are built the same way as in the order HTML.
                foreach (var item in storeNames)
                {
                    names += "<tr><td colspan=\"2\" style=\"text-align:center;font-size:17px;font-weight:bold;\">" + item + "</td></tr>";
                }
                foreach (var item in streets)
                {
                    names += "<tr><td colspan=\"2\" style=\"text-align:center;font-size:17px;font-weight:bold;\">" + item + "</td></tr>";
                }
                foreach (var item in footers)
                {
                    stores += "<tr><td colspan=\"2\" style=\"text-align:center;font-size:17px;font-weight:bold;\">" + item + "</td></tr>";
                }

                var strHorizontalLine = "---------------------------------------------------------------";

                names += "<tr><td colspan=\"2\">&nbsp;</td></tr>";

                html =
                    "<table border=\"0\" cellpadding=\"2\" cellspacing=\"0\" style=\"width:100%;font-size:10pt;\"><tbody>"
                    + names
                    + "<tr><td colspan=\"2\">" + strHorizontalLine + "</td></tr>"
                    ;
                foreach (var grouping in itemsGroup)
                {
                    var tech = "  <tr><td style=\"text-align:left;font-size:17px;font-weight:bold;\">Technician: " + grouping.Key.FullName + " </td><td style=\"text-align:right;\"></td></tr>";
                    html += tech;

                    // Line amounts here are Price × Qualtity concatenated directly, without the
                    // two-decimal format used for the totals.
                    foreach (var item in grouping)
                    {
                        html += "<tr>"
                            + "<td style=\"text-align: left;width:220px;\">&nbsp;&nbsp;" + item.Qualtity + " " + item.Name + "</td>"
                            + "<td style=\"text-align: right;\">" + (item.Price * item.Qualtity) + "</td>"
                            + "</tr>";
                    }

                    html += "  <tr><td colspan=\"2\"></td></tr>";
                }

                html += "<tr><td>SUB TOTAL:</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", total) + "</td></tr>"
                    + "<tr><td>Tax:</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", totalTax) + "</td></tr>"
                    + "<tr><td><strong>TOTAL:&nbsp;</strong></td><td style=\"text-align: right;\"><strong>" + string.Format("{0:#,##0.00}", subTotal) + "</strong></td></tr>"
                    + "<tr><td>&nbsp;</td><td>&nbsp;</td></tr>";

                // Gift card refunds come first, then credit and check rows, and the combined cash
                // refund row comes last.
                if (pGiftCardPayment > 0)
                {
                    foreach (var pay in giftCard)
                    {
                        if (pay.Code.HasValue())
                        {
                            html += "<tr><td>Gift Card Refund<br>Gift Card #***" + pay.Code.Right(4) + "</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                        }
                        else
                        {
                            html += "<tr><td>Gift Card Refund</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                        }
                    }
                }
                if (pCashPayment > 0)
                {
                    foreach (var pay in creditCard)
                    {
                        // Credit refunds show only the card code when it has a value. This receipt
                        // never includes the processor detail block.
                        if (pay.Code.HasValue())
                        {
                            html += "<tr><td>Credit Card Auth Refund<br>CC#" + pay.Code + "</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                        }
                        else
                        {
                            html += "<tr><td>Credit Card Auth Refund</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                        }
                    }
                }
                if (pCreditCardPayment > 0)
                {
                    foreach (var pay in checks)
                    {
                        html += "<tr><td>Check Refund " + pay.Code + "</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pay.Value) + "</td></tr>";
                    }
                }

                var pPrintFinalAmount = pCashTender + pCashPayment + pGiftCardPayment + pCreditCardPayment;
                // The cash refund row appears only when the cash refunds sum to more than zero.
                if (pCashTender > 0)
                {
                    html += "<tr><td>Cash Refund:</td><td style=\"text-align: right;\">" + string.Format("{0:#,##0.00}", pCashTender) + "</td></tr>";
                }

                html += "<tr><td colspan=\"2\">" + strHorizontalLine + "</td></tr>";

                // The refund id row is always written; the ticket id row after it appears only
                // when the refund is linked to an order.
                html += "<tr><td colspan=\"2\" style=\"text-align: center;\">"
                            + "<span style=\"font-size:22px;\">"
                            + "Refund #" + refund.Id
                            + "</span>"
                            + "</td></tr>";

                if (refund.OrderID.HasValue)
                {
                    html += "<tr><td colspan=\"2\" style=\"text-align: center;\">"
                               + "<span style=\"font-size:22px;\">"
                               + "Ticket ID #" + refund.OrderID
                               + "</span>"
                               + "</td></tr>";
                }

                // Creator name and time close the body, then the footer rows and the closing tags
                // follow.
                html += "<tr><td>&nbsp;</td><td style=\"text-align: right;\">&nbsp;</td></tr>"
                    + "<tr><td colspan=\"2\" style=\"text-align: center;\">"
                        + "<br />Created By: " + DisplayName(refund.EmployeeCreatedID) + " " + string.Format("{0:G}", refund.CreatedDate) + "<br />"
                    + "</td></tr>"
                    + "<tr><td>&nbsp;</td><td style=\"text-align: right;\">&nbsp;</td></tr>";

                html += stores;

                html += "</tbody></table>";

                return html;
            }
            catch (Exception ex)
            {
                return ex.ToAllMessages();
            }
        }

        /// <summary>
        /// Builds an employee label from separate name parts. In "fullname" mode the result is the
        /// full name plus the nickname, on a new line unless inLine is set. In "name" mode it is
        /// the nickname, falling back to the first name. Any other setting gives first and last
        /// name joined by a space.
        /// </summary>
        public static string DisplayName(string firstname, string lastname, string nick, bool inLine = false)
        {
            if (Globals.Technician_Display == "fullname")
            {
                var name = firstname + " " + lastname;
                // A nickname is used only when HasValue says it has one. For example, first "Jo",
                // last "Lam" and nick "JJ" give "Jo Lam\n(JJ)", or "Jo Lam (JJ)" when inLine is
                // true.
                if (nick.HasValue())
                {
                    // Stripping spaces checks whether any real name is present. With both names
                    // empty, the joined name is just " ", so the label becomes "(JJ)" alone.
                    if (name.Replace(" ", "").HasValue())
                    {
                        if (!inLine)
                        {
                            name = name + "\n(" + nick + ")";
                        }
                        else
                        {
                            name = name + " (" + nick + ")";
                        }
                    }
                    else
                    {
                        name = "(" + nick + ")";
                    }
                }
                // In "fullname" mode with no nickname, the untrimmed joined name is returned, for
                // example "Jo " when the last name is empty.
                return name;
            }
            if (Globals.Technician_Display == "name")
            {
                if (nick.HasValue())
                    return nick;
                else
                    return firstname;
            }
            return firstname + " " + lastname;
        }

        /// <summary>
        /// Same rules as the string overload, but read from an Employee object, and inLine defaults
        /// to true, so by default the nickname stays on the same line. A null employee yields an
        /// empty string.
        /// </summary>
        public static string DisplayName(Tai.Core.Domain.Employees.Employee employee, bool inLine = true)
        {
            if (employee == null)
            {
                return "";
            }

            var firstName = employee.FirstName;
            var lastName = employee.LastName;
            var nick = employee.NickName;

            // The mode comparisons are exact string matches, so a setting in any other case falls
            // through to the plain first-and-last form.
            if (Globals.Technician_Display == "fullname")
            {
                var name = firstName + " " + lastName;
                if (nick.HasValue())
                {
                    if (name.Replace(" ", "").HasValue())
                    {
                        if (inLine)
                        {
                            name = name + " (" + nick + ")";
                        }
                        else
                        {
                            name = name + "\n(" + nick + ")";
                        }
                    }
                    else
                    {
                        name = "(" + nick + ")";
                    }
                }
                return name;
            }
            if (Globals.Technician_Display == "name")
            {
                if (nick.HasValue())
                    return nick;
                else
                    return firstName;
            }
            return firstName + " " + lastName;
        }

        /// <summary>
        /// The overload used throughout the receipts. It looks up the employee in the cache by id
        /// and formats it with the same modes. The nickname is always inline here, and a null id
        /// returns "", which is why lines without an employee print empty technician names.
        /// </summary>
        public static string DisplayName(int? employeeID)
        {
            if (employeeID.HasValue)
            {
                var guy = _Di._employeeService.EmployeeFromCache(employeeID);
                var firstName = guy.FirstName;
                var lastName = guy.LastName;
                var nick = guy.NickName;

                if (Globals.Technician_Display == "fullname")
                {
                    // Only this overload trims the joined name, so first "Jo" with an empty last
                    // name gives "Jo (JJ)" rather than "Jo  (JJ)".
                    var name = (firstName + " " + lastName).Trim();
                    if (nick.HasValue())
                    {
                        if (name.Replace(" ", "").HasValue())
                        {
                            name = name + " (" + nick + ")";
                        }
                        else
                        {
                            name = "(" + nick + ")";
                        }
                    }
                    return name;
                }
                if (Globals.Technician_Display == "name")
                {
                    if (nick.HasValue())
                        return nick;
                    else
                        return firstName;
                }
                // The fallback form is not trimmed, so a missing last name leaves a trailing
                // space.
                return firstName + " " + lastName;
            }
            else return "";
        }

        /// <summary>
        /// Puts the nickname in parentheses on a second line under the given name. For example, "Jo
        /// Lam" and "JJ" give "Jo Lam\n(JJ)". An empty nickname returns the name unchanged.
        /// </summary>
        public static string DisplayFullName(string birth = "", string nick = "")
        {
            var name = birth;
            if (!nick.IsEmpty())
            {
                name = name + "\n(" + nick + ")";
            }
            return name;
        }
    }
}
