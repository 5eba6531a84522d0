/*
 * Builds the refund form's printed receipt, checks refund payments against the amount due, and
 * moves ticket items between technicians before saving them as refund details. The pending item
 * list holds lines whose Status string drives everything: "ticket" lines can be transferred,
 * "refund" lines are totalled and printed, and a transfer marks the source lines "transferfrom"
 * and adds "transferto" copies. Saving writes one Refund header, reusing the one already held or
 * inserting a new one, and then one RefundDetail per group of identical pending lines. The receipt
 * reads the held refund, so it depends on that refund having been set first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Helpers;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using Tai.Data;
using Tai.Services;

using LanviRix.Localization;
using LanviRix.Models.Entity;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmRefund : frmBaseSmall
    {
        /// <summary>
        /// Draws the whole receipt from top to bottom in one page event. Every RenderReceipt call
        /// moves y forward through its ref parameter, so the order of the calls is the order on
        /// paper.
        /// </summary>
        private void PrintReceipt(object sender, PrintPageEventArgs e)
        {
            Refund refund = _refund;
            myPrinters.SetDefaultPrinter(Globals.PrinterReceipt);

            // Only details with status "refund" are listed and counted, so transfer lines never
            // reach the receipt totals.
            var refundDetails = refund.RefundDetails.Where(i => i.Status.Equals("refund")).ToList();

            var fullnames = new List<string>();
            var empIds = new List<string>();


            // The group key pairs the employee id with its display name, so each technician
            // heading is printed once, above that technician's lines.
            var refundDetailGroupByEmployee = refundDetails.GroupBy(i => new {i.EmployeeID, FullName = DisplayName(i.EmployeeID)});

            // Quantity times unit price, and quantity times unit tax, summed over lines. Example:
            // qty 2 at 15.00 with 1.20 tax gives subtotal 30.00, tax 2.40 and total 32.40.
            var subtotal = refundDetails.Sum(o => o.Qualtity*o.Price);
            var tax = refundDetails.Sum(o => o.Qualtity*o.Tax);
            var productTotal = subtotal + tax;

            // Splitting on both CRLF and LF prints each stored line on its own, whichever line
            // ending the setting uses. StringSplitOptions.None keeps empty lines, so they still
            // take up vertical space.
            string[] printStoreNames = Globals.StoreName.Split(new[] {"\r\n", "\n"}, StringSplitOptions.None);
            string[] printStoreAddress = Globals.StoreAddress.Split(new[] {"\r\n", "\n"}, StringSplitOptions.None);
            string[] printFooter = Globals.PrintFooter.Split(new[] {"\r\n", "\n"}, StringSplitOptions.None);

            Graphics graph = e.Graphics;

            var separationLine = "---------------------------------------------------------------------";
            // The left margin and top offset, with a 270-unit column that the full-width lines
            // use.
            float x = 10;
            float y = 5;
            float width = 270;
            float height = 0;

            foreach (string line in printStoreNames)
                PrintText.RenderReceipt(graph, ref x, ref y, width, height, PrintText.TextCenter, line,
                    new Font("Terminal", 10, FontStyle.Bold));

            foreach (string line in printStoreAddress)
                PrintText.RenderReceipt(graph, ref x, ref y, width, height, PrintText.TextLeft, line, null);

            y += 10;
            // This overload draws two columns, 200 and 50 wide, with the label on the left and the
            // value on the right.
            PrintText.RenderReceipt(graph, ref x, ref y, 200, 50, height, "Cashier: " + DisplayName(refund.EmployeeCreatedID), "ID: " + refund.Id);
            PrintText.RenderReceipt(graph, ref x, ref y, width, height, PrintText.TextLeft,
                "Customer: " + refund.CustomerName + " (" + refund.CustomerPhone + ")", null);
            y += 10;

            foreach (var singleGroup in refundDetailGroupByEmployee)
            {
                // print technician
                PrintText.RenderReceipt(graph, ref x, ref y, width, height, PrintText.TextLeft,
                    "Technician: " + singleGroup.Key.FullName, null);

                // print service
                foreach (var refundDetail in singleGroup)
                {
                    // Three columns of 125, 75 and 50. Example: price 15 and qty 2 print "$15.00 x
                    // 2 =" and "$30.00".
                    PrintText.RenderReceipt(graph, ref x, ref y, 125, 75, 50, height, "-- " + refundDetail.Name, String.Format("${0:#,##0.00} x {1} =", refundDetail.Price, refundDetail.Qualtity), string.Format("${0:#,##0.00}", refundDetail.Price * refundDetail.Qualtity));
                }
            }

            PrintText.RenderReceipt(graph, ref x, ref y, width, height, PrintText.TextLeft, separationLine, null);
            PrintText.RenderReceipt(graph, ref x, ref y, 200, 50, height, "Sub Total: ", string.Format("${0:#,##0.00}", subtotal));
            PrintText.RenderReceipt(graph, ref x, ref y, 200, 50, height, "Tax: ", string.Format("${0:#,##0.00}", tax));
            PrintText.RenderReceipt(graph, ref x, ref y, 200, 50, height, "Total: ", string.Format("${0:#,##0.00}", productTotal));
            #region refund payment
            // Payments are split by the exact type string. A type other than credit, giftcard,
            // check or cash is neither printed nor counted in the sums below.
            var refundCredit = refund.RefundPayments.Where(i => i.Type == "credit").ToList();
            var refundGiftCard = refund.RefundPayments.Where(i => i.Type == "giftcard").ToList();
            var refundCheck = refund.RefundPayments.Where(i => i.Type == "check").ToList();

            var refundCash = refund.RefundPayments.Where(i => i.Type == "cash").ToList().Sum(i => i.Value);
            var refundCreditTotal = refundCredit.Sum(i => i.Value);
            var refundGiftCardTotal = refundGiftCard.Sum(i => i.Value);
            var refundCheckTotal = refundCheck.ToList().Sum(i => i.Value);

            PrintText.RenderReceipt(graph, ref x, ref y, width, height, PrintText.TextLeft, separationLine, null);

            // A zero total skips its section. Credit, gift card and check refunds print one entry
            // per payment with its code.
            if (refundCash > 0)
            {
                PrintText.RenderReceipt(graph, ref x, ref y, width - 100, 80, height, "Cash Refund: ", String.Format("{0:#,##0.00}", refundCash));
            }

            if (refundCreditTotal > 0)
            {
                foreach (var payment in refundCredit)
                {
                    PrintText.RenderReceipt(graph, ref x, ref y, width - 100, 80, height, "Credit Card Auth Refund", String.Format("{0:#,##0.00}", payment.Value));
                    PrintText.RenderReceipt(graph, ref x, ref y, 250, height, PrintText.TextLeft, "CC#" + payment.Code, null);
                }
            }

            if (refundGiftCardTotal > 0)
            {
                foreach (var payment in refundGiftCard)
                {
                    PrintText.RenderReceipt(graph, ref x, ref y, width - 100, 80, height, "Gift Card Refund", String.Format("{0:#,##0.00}", payment.Value));
                    PrintText.RenderReceipt(graph, ref x, ref y, 250, height, PrintText.TextLeft, "Gift Card #" + payment.Code, null);
                }
            }

            if (refundCheckTotal > 0)
            {
                foreach (var payment in refundCheck)
                {
                    PrintText.RenderReceipt(graph, ref x, ref y, width - 100, 80, height, "Check Refund" + payment.Code, String.Format("{0:#,##0.00}", payment.Value));
                }
            }
            #endregion

            // The sum of every refund payment, set against the receipt total to decide whether
            // tendered and change lines appear.
            var paymentChangeCash = refundCash + refundCreditTotal + refundGiftCardTotal + refundCheckTotal;

            if (paymentChangeCash > productTotal)
            {
                // Traced: with a total of 32.40, credit 10, gift card 5 and check 0, this gives
                // 32.40 - 10 + 5 + 0 = 27.40.
                var surplus = productTotal - refundCreditTotal + refundGiftCardTotal + refundCheckTotal;
                PrintText.RenderReceipt(graph, ref x, ref y, width - 100, 80, height, "Cash Tendered", String.Format("{0:#,##0.00}", surplus));
            }

            // Change is the amount by which payments exceed the total. Example: 40.00 paid against
            // 32.40 prints 7.60.
            if (paymentChangeCash - productTotal > 0)
            {
                PrintText.RenderReceipt(graph, ref x, ref y, width, height, PrintText.TextLeft, separationLine, null);
                PrintText.RenderReceipt(graph, ref x, ref y, width - 100, 80, height, "Change", String.Format("{0:#,##0.00}", paymentChangeCash - productTotal));
            }

            PrintText.RenderReceipt(graph, ref x, ref y, width, height, PrintText.TextCenter, "Ticket No " + refund.TicketNo, null);
            PrintText.RenderReceipt(graph, ref x, ref y, width, height, PrintText.TextCenter, "Transaction ID No " + refund.OID, null);


            foreach (string line in printFooter)
                PrintText.RenderReceipt(graph, ref x, ref y, width, height, PrintText.TextLeft, line, null);

            graph.SmoothingMode = SmoothingMode.AntiAlias;
            graph.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graph.PixelOffsetMode = PixelOffsetMode.HighQuality;
        }

        /// <summary>
        /// Returns false only when the refund was saved. It returns true when payments fall short
        /// or run over, and neither case saves anything.
        /// </summary>
        public bool CheckPay(bool isCard = false)
        {
            var cash = _cashPayment.Sum(i => i.Value);
            var credit = _creditPayment.Sum(i => i.Value);
            var giftcard = _giftCardPayment.Sum(i => i.Value);
            var check = _checkPayment.Sum(i => i.Value);

            var total = cash + credit + giftcard + check;

            // Lines already refunded, and lines not marked "refund", are left out of the amount
            // due. Tax is multiplied by quantity just as price is.
            var productPendings = _productPending.Where(i => !i.IsRefund && i.Status == "refund");
            var subtotal = productPendings.Sum(i => i.Price * i.Qty) + productPendings.Sum(i => i.Tax * i.Qty);

            // Only an exact match saves. Example: 32.40 due and 40.00 paid shows the over-spending
            // message, while 30.00 paid returns true without a message.
            if (total >= subtotal)
            {
                var surplus = (total - subtotal); // thối lại   
                var notification = string.Format("Refund Complete!");

                if (surplus > 0)
                {
                    frmOK nz = new frmOK(string.Format(Lang.over_spending, subtotal), "");
                    nz.ShowDialog();
                    return true;
                }
                
                // Reached only when the surplus is zero, so every payment equals the amount due.
                SaveOrder(true, notification, true);
                return false;
            }
            else
            {
                return true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void sbtnRefund_Click(object sender, EventArgs e)
        {
            // The refund controls are switched on only if at least one line is marked "refund" and
            // is not yet refunded.
            var itemRefund = _productPending.Where(i => !i.IsRefund && i.Status == "refund").Any();

            if (itemRefund)
            {
                ToggleButton(true);
            }
            else
            {
                frmOK ok = new frmOK("Please select service item refund", "");
                ok.ShowDialog();
            }
        }

        private void sbtnTransferPayment_Click(object sender, EventArgs e)
        {
            // The dialog gets the current order id, and nothing on this form changes after it
            // closes.
            frmChangePaymentType frm = new frmChangePaymentType() {OrderID = _orderID};
            frm.ShowDialog();
        }

        /// <summary>
        /// Either moves the selected service's matching ticket lines, or, with nothing selected,
        /// every ticket line of the current employee, to a technician the user picks.
        /// </summary>
        private void sbtnTransferCredit_Click_1(object sender, EventArgs e)
        {
            var productTransfer = new List<ProductRefund>();
            var employeeSource = "";

            var transferDescription = "";

            if (_serviceSelected != null)
            {
                transferDescription = string.Format(Lang.transfer_item_to_technician, _serviceSelected.Name, _serviceSelected.EmployeeName);
                // Matching on id, price and employee, along with the "ticket" status, keeps the
                // same product at another price or with another technician from being moved.
                productTransfer = _productPending.Where(i => i.Status.Equals("ticket")
                                                             && i.ID.Equals(_serviceSelected.ID)
                                                             && i.Price.Equals(_serviceSelected.Price)
                                                             && i.EmployeeID.Equals(_serviceSelected.EmployeeID)).ToList();

                // With no matching ticket line, this returns without the "Please select" message
                // that the else branch below shows.
                if (!productTransfer.Any(i => i.Status.Equals("ticket")))
                {
                    return;
                }

                employeeSource = _serviceSelected.EmployeeName;
            }
            else
            {
                var employee = EmployeeCurrent;
                transferDescription = string.Format(Lang.transfer_items_to_technician, DisplayName(employee, true));
                productTransfer = _productPending.Where(i => i.Status.Equals("ticket") && i.EmployeeID.Equals(employee.Id)).ToList();
                employeeSource = DisplayName(employee, true);
            }

            if (productTransfer.Any())
            {
                // view form technician
                frmTechnician frm = new frmTechnician {_employeeID = _employeeID};
                frm.ShowDialog();

                // A non-positive id from the technician dialog ends the transfer before any line
                // is changed.
                if (frm._employeeID <= 0) return;

                var technicianReceivingTransfer = _Di._employeeService.Find(frm._employeeID);

                frmYesNo yn = new frmYesNo(string.Format(Lang.transfer_item_confirm, transferDescription, DisplayName(technicianReceivingTransfer, true)), "");
                yn.ShowDialog();


                // Nothing has been modified yet, so declining leaves the list as it was.
                if (!yn._IsOK) return;

                // thay đổi trạng thái item cũ (bỏ vào danh sách pending)
                foreach (var i in productTransfer)
                {
                    i.Status = "transferfrom"; // chuyen vao queue
                }

                // Each original line gets a copy with the same quantity, price and tax. The copy
                // is assigned to the receiving technician, takes the next grid number and records
                // the source name in TransferFrom. The originals stay in the list, now marked
                // "transferfrom".
                foreach (var i in productTransfer)
                {
                    _productPending.Add(new ProductRefund()
                    {
                        IsRefund = i.IsRefund,
                        No = ++_numberItemInGrid,
                        ID = i.ID,
                        Name = i.Name,
                        Qty = i.Qty,
                        Type = i.Type,
                        Status = "transferto",
                        TransferFrom = employeeSource,
                        Price = i.Price,
                        Tax = i.Tax,
                        Total = i.Total,
                        EmployeeID = technicianReceivingTransfer.Id,
                        EmployeeName = DisplayName( technicianReceivingTransfer, true),
                    });
                }

                // Recalculates the form's figures from the changed pending list.
                Calculator();
            }
            else
            {
                frmOK ok = new frmOK("Please select transfer item???", "");
                ok.ShowDialog();
            }
        }

        private void sbtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Contains matches both "transferfrom" and "transferto", so a single transfer is
                // enough to allow saving.
                var productTransfer = _productPending.Where(i => i.Status.Contains("transfer")).Any();

                if (!productTransfer)
                {
                    frmOK ok = new frmOK("Please select service item transfer credit", "");
                    ok.ShowDialog();
                    return;
                }

                var order = _Di._orderService.Find(_orderID);

                if (order == null)
                {
                    frmOK ok = new frmOK("Ticket does not exist or has deleted", "");
                    ok.ShowDialog();
                    return;
                }

                var customer = _Di._customerService.CustomerFromCache(order.CustomerID);
                var productOrder = _productPending.Where(i => i.Status.Equals("refund"));

                //refund
                var refund = new Refund();
                // When a refund is already held, its details are deleted by RID and all of them
                // are written again below, so saving twice replaces rows instead of duplicating
                // them.
                if (_refund != null && _refund.Id > 0)
                {
                    refund = _refund;
                    _Di._refundDetailService.RemoveByKey("RID", _refund.Id.ToString());
                }
                else
                {
                    // A new header takes the customer and ticket from the order and is inserted
                    // first, so refund.Id exists for the details' RID.
                    refund.CustomerID = customer.Id;
                    refund.CustomerName = customer.FullName;
                    refund.CustomerPhone = customer.Phone.DecryptPhone();
                    refund.OrderID = _orderID;
                    refund.TicketNo = order.TicketNo;
                    refund.OID = _orderID;

                    // Only a non-owner login is recorded as creator. For an owner,
                    // EmployeeCreatedID keeps its default.
                    if (Globals.IsOwner == false)
                        refund.EmployeeCreatedID = Globals.IsEmployeeLogin.Id;
                    refund.CreatedDate = DateTime.Now;

                    _Di._refundService.Insert(refund);
                    // Holding the inserted refund sends the next save down the replace branch and
                    // gives PrintReceipt its data.
                    _refund = refund;
                }

                var employeeIds = _productPending.Select(i => i.EmployeeID).ToList();
                // All employees named in the pending list are loaded in one query, and deleted
                // ones are excluded.
                var employees = _Di._employeeService.GetList($" WHERE [Deleted] = 0 AND [Id] IN ({employeeIds.JoinSQL()}) ", "").ToList();
                var countEmployeeTransfers = _productPending.Select(i => i.EmployeeID).Where(i => i > 0).GroupBy(i => i).Count();

                // Lines with the same key collapse into one detail whose quantity is their sum.
                // Example: two "transferto" lines of one product at 15.00 for one technician, qty
                // 1 each, become a single detail with qty 2. Lines that differ in status or
                // TransferFrom stay separate.
                var productOrderGrouped = _productPending.GroupBy(i => new { i.ID, i.Price, i.PC, i.Tax, i.EmployeeID, i.Type, i.Status, i.TransferFrom, i.Name, i.ApplyTo}).ToList();
                foreach (var productOrder2 in productOrderGrouped)
                {
                    var employee = employees.Where(i => i.Id.Equals(productOrder2.Key.EmployeeID)).Take(1).SingleOrDefault() ?? new Employee();

                    var refundDetail = new RefundDetail();
                    refundDetail.Type = productOrder2.Key.Type;
                    refundDetail.Status = productOrder2.Key.Status;
                    refundDetail.TransferFrom = productOrder2.Key.TransferFrom;
                    refundDetail.Name = productOrder2.Key.Name;
                    refundDetail.PID = productOrder2.Key.ID;
                    refundDetail.Price = productOrder2.Key.Price;
                    refundDetail.PC = productOrder2.Key.PC;
                    refundDetail.Qualtity = productOrder2.Sum(p => p.Qty);
                    refundDetail.Tax = productOrder2.Key.Tax;
                    refundDetail.EmployeeID = productOrder2.Key.EmployeeID;
                    // Each detail is tied to the header and gets the header's creation date, not
                    // the time of this save.
                    refundDetail.RID = refund.Id;
                    refundDetail.CreatedDate = refund.CreatedDate;

                    _Di._refundDetailService.Insert(refundDetail);


                }

                // _isOK is set before Close, so the caller can tell after the dialog returns that
                // the save succeeded.
                _orderID = order.Id;
                frmOK f = new frmOK("Transfer Payment Credit Complete!", "");
                f.ShowDialog();
                _isOK = true;
                Close();
            }
            catch (Exception ex)
            {
                // The exception text is written to the local log and to the message service, then
                // shown to the user, and the form stays open.
                WriteLog("Order/frmRefund", "Save:1987", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Refund", "Save 1985", ex.ToAllMessages());
                frmOK ok = new frmOK(ex.ToAllMessages(), "");
                ok.ShowDialog();
            }
        }

        private void sbtnRefresh_Click(object sender, EventArgs e)
        {
            LoadOrder();
        }
    }
}
