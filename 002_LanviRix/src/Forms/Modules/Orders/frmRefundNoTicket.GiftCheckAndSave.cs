/*
 * Runs the no-ticket refund screen's customer choice, barcode item entry, catalogue paging and
 * payment buttons, and saves the finished refund. Payments build up in four lists (cash, credit,
 * gift card, check), and each payment path compares their sum with the pending items' total, which
 * is price times quantity plus that amount times the tax rate. CheckPay calls SaveOrder on its own
 * once the payments match the total exactly, while the print button calls SaveOrder directly.
 * SaveOrder writes the refund and then its lines and payments in that order, because each line and
 * payment takes the refund's Id. Most handlers end by calling Calculator so the screen reflects
 * the changed lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Products;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Localization;
using LanviRix.Models.Entity;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmRefundNoTicket : frmBaseSmall
    {
        private void lblCustomer_Click(object sender, EventArgs e)
        {
            // The customer form is opened in appointment mode, and only a confirmed choice
            // replaces the current customer.
            var frm = new frmCustomer() { _IsAppointment = true };
            frm.ShowDialog();
            if (!frm._IsOK) return;
            // The customer is loaded before Calculator runs, so the recalculation sees the new
            // customer.
            LoadCustomer(frm._IdCurrent);
            Calculator();
        }

        /// <summary>
        /// Shows the customer with this id on the label and keeps the id in the label's Tag, which
        /// SaveOrder reads later.
        /// </summary>
        private void LoadCustomer(int id)
        {
            if (id > 0)
            {
                var customer = _Di._customerService.Find(id);
                if (customer != null)
                {
                    lblCustomer.Text = customer.FullName;
                    lblCustomer.Tag = customer.Id;
                    // Returning here skips the not-found message, so the message appears only when
                    // no customer was shown.
                    return;
                }
            }
            else
            {
                // An id of zero or less resets the label, and the Tag becomes 0, which SaveOrder
                // saves as no customer.
                lblCustomer.Text = "Not Selected Yet";
                lblCustomer.Tag = 0;
            }
            new frmOK(Lang.customer_not_found, "").ShowDialog();
        }

        /// <summary>
        /// The refund is paid back onto a new gift card for what is still owed.
        /// </summary>
        private void sbtnPayGift_Click(object sender, EventArgs e)
        {
            // On the "main3" screen, an employee who is not the owner skips the role prompt when
            // the needed role is in their comma-separated RoleIDs. Every other case must pass
            // CheckRoles.RoleName, and a false result ends the handler.
            if (Globals.ScreenMain_Display.Equals("main3"))
            {
                if (!Globals.IsOwner)
                {
                    var roles = Globals.IsEmployeeLogin.RoleIDs.GetString().SplitSafe(",").ToList();
                    if (!roles.Contains(CheckRoles.SellRechargeGiftCard.Value))
                    {
                        if (!CheckRoles.RoleName(CheckRoles.SellRechargeGiftCard)) { return; }
                    }
                }
            }
            else
            {
                if (!CheckRoles.RoleName(CheckRoles.SellRechargeGiftCard)) { return; }
            }
            ToggleModal(false, this);
            // Gift card lines are left out of the total, so the new card is sized on what is owed
            // for the other items. For example, one item at 10 with quantity 2 and tax 0.08 totals
            // 21.6, and 10 already paid in cash leaves 11.6 for the card.
            var items = _productPending.Where(i => i.Status != "giftcard");
            var total = items.Sum(i => i.Price * i.Qty) + items.Sum(i => i.Price * i.Tax * i.Qty);
            var balance = total - _cashPayment.Sum(i => i.Value) - _creditPayment.Sum(i => i.Value) - _giftCardPayment.Sum(i => i.Value) - _checkPayment.Sum(i => i.Value);
            var frm = new frmNewGiftCard();
            frm._refund = true;
            frm._totalPay = balance;
            frm._employee = EmployeeCurrent;
            frm.ShowDialog();
            // The modal state is restored before _isOK is checked, so it also comes back when the
            // gift card form is cancelled.
            ToggleModal(true, this);
            if (!frm._isOK) return;

            var order = frm._productOrder;
            // A card already in the list under the same code has its value replaced, not added to,
            // so the list holds one entry per card.
            var dtl = _giftCardPayment.Where(i => i.Code.Equals(order.Name)).Take(1).SingleOrDefault();
            if (dtl != null) { dtl.Value = order.Total ?? 0; }
            else { dtl = new RefundPayment() { Type = "giftcard", Code = order.Name, Value = order.Total ?? 0 }; _giftCardPayment.Add(dtl); }
            // CheckPay runs before Calculator, so when this payment completes the refund, the save
            // and close happen first.
            CheckPay(false);
            Calculator();
        }

        /// <summary>
        /// Check and the other payment types are chosen on frmRefundOther.
        /// </summary>
        private void sbtnPayCheck_Click(object sender, EventArgs e)
        {
            ToggleModal(false, this);
            var items = _productPending;
            // Unlike the gift card button, this total counts every pending line, gift card lines
            // included.
            var total = items.Sum(i => i.Price * i.Qty) + items.Sum(i => i.Price * i.Tax * i.Qty);
            var balance = total - _cashPayment.Sum(i => i.Value) - _creditPayment.Sum(i => i.Value) - _giftCardPayment.Sum(i => i.Value) - _checkPayment.Sum(i => i.Value);
            // HasCash tells the other-payment form whether a cash payment already exists, and the
            // check list is handed to it so it can record the checks.
            var frm = new frmRefundOther()
            {
                _Money = balance,
                HasCash = _cashPayment.Any(),
                _checkPayment = _checkPayment,
                Text = Lang.pay_check,
            };
            frm.ShowDialog();
            if (frm._IsOK)
            {
                var paid = _cashPayment.Sum(i => i.Value) + _creditPayment.Sum(i => i.Value) + _giftCardPayment.Sum(i => i.Value) + _checkPayment.Sum(i => i.Value);
                // Adding the checks must not push the payments past the total. If it does, every
                // check is dropped, not just the last one, and the other payments stay as they
                // were.
                if (paid > total)
                {
                    new frmOK(string.Format(Lang.over_spending, total), "").ShowDialog();
                    _checkPayment.Clear();
                    Calculator();
                }
                else { CheckPay(true); Calculator(); }
            }
            ToggleModal(true, this);
        }

        private void sbtnPrint_Click(object sender, EventArgs e)
        {
            // Printing goes through a full save, which also closes the form when it succeeds.
            SaveOrder(false, "");
        }

        private void sbtnReceiptPrev_Click(object sender, EventArgs e)
        {
            // Page numbers start at 1, so going back stops at the first page.
            if (_pageReceiptCurrent <= 1) return;
            _pageReceiptCurrent--;
            LoadGrid();
        }

        private void sbtnReceiptNext_Click(object sender, EventArgs e)
        {
            // No upper limit is checked here.
            _pageReceiptCurrent++;
            LoadGrid();
        }

        private void sbtnServiceItems_Click(object sender, EventArgs e)
        {
            // Changing between services and products starts both the category pages and the item
            // pages from the first page.
            _typeService = "service";
            _pageCatCurrent = 1;
            _pageItemCurrent = 1;
            LoadCategory();
        }

        private void sbtnProducts_Click(object sender, EventArgs e)
        {
            _typeService = "product";
            _pageCatCurrent = 1;
            _pageItemCurrent = 1;
            LoadCategory();
        }

        private void timerCheckService_Tick(object sender, EventArgs e)
        {
            try
            {
                // The flag is cleared only after LoadCategory succeeds, so if the load throws, the
                // next tick tries again.
                if (!Globals.FlagEditService) return;
                LoadCategory();
                Globals.FlagEditService = false;
            }
            catch (Exception ex)
            {
                WriteLog("frmRefundNoTicket", "timerCheckService_Tick", ex.ToAllMessages());
                _Di._messageService.WriteLogError("frmRefundNoTicket", "timerCheckService_Tick", ex.ToAllMessages());
            }
        }

        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key acts, and marking it handled keeps the key from reaching the text
            // box.
            if (e.KeyChar != (char)Keys.Enter) return;
            e.Handled = true;
            var code = txtBarcode.Text.Trim();
            // The box is emptied before the lookup, so each scan starts with an empty box even
            // when the code is not found.
            txtBarcode.Text = "";
            if (code.IsEmpty()) return;
            // Products and services are searched together, and only an active item with this exact
            // code matches. A null cache is treated as an empty list.
            var product = (Globals.Products ?? new List<Product>()).Concat(Globals.Services ?? new List<Product>())
                .Where(i => i.Code.HasValue() && i.Code.Equals(code) && i.Status == Tai.Core.Status.Active).Take(1).SingleOrDefault();
            if (product == null)
            {
                new frmOK(Lang.barcode_not_found, "").ShowDialog();
                return;
            }
            var emp = EmployeeCurrent;
            if (emp is null)
            {
                new frmOK(Lang.technician_select).ShowDialog();
                return;
            }
            // Scanning the same item again for the same employee adds 1 to that line's quantity.
            // If another employee scans it, a separate line is made.
            var itemSelected = _productPending.Where(i => i.ID.Equals(product.Id) && i.EmployeeID.Equals(emp.Id)).Take(1).SingleOrDefault();
            if (itemSelected != null) itemSelected.Qty += 1;
            else
            {
                _productPending.Add(new ProductRefund()
                {
                    No = ++_numberItemInGrid,
                    ID = product.Id,
                    Name = product.Name,
                    Qty = 1,
                    Type = product.Type.Substring(0, 1).ToUpFirstText(),
                    Price = product.Price,
                    Tax = product.Type == "product" ? Globals.ProductTax : 0,
                    PC = product.PricePC,
                    Total = product.Price,
                    EmployeeID = emp.Id,
                    EmployeeName = DisplayName(emp, true),
                });
            }
            // The buttons are turned on only while at least one line is pending.
            ToggleButton(_productPending.Count > 0);
            Calculator();
        }

        /// <summary>
        /// Same rule as the ticket refund: an exact payment saves the refund; an overpayment is
        /// refused and a short one waits for more.
        /// </summary>
        public bool CheckPay(bool isCard = false)
        {
            var paid = _cashPayment.Sum(i => i.Value) + _creditPayment.Sum(i => i.Value) + _giftCardPayment.Sum(i => i.Value) + _checkPayment.Sum(i => i.Value);
            var items = _productPending.Where(i => i.Status != "giftcard");
            var total = items.Sum(i => i.Price * i.Qty) + items.Sum(i => i.Price * i.Tax * i.Qty);

            if (total > 0 && paid >= total)
            {
                if (paid - total > 0)
                {
                    new frmOK(string.Format(Lang.over_spending, total), "").ShowDialog();
                    return true;
                }
                SaveOrder(true, "Refund Complete!", true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes the refund with no ticket behind it: refund, its lines (status "refund"), the
        /// payments, stock back for products and the gift card paid out, then prints it.
        /// </summary>
        private void SaveOrder(bool orderComplete, string msg = "", bool print = true)
        {
            try
            {
                // The customer comes from the cache by the Tag id. An Id of 0 is saved as no
                // customer, with a null id and an empty name.
                var customer = _Di._customerService.CustomerFromCache(lblCustomer.Tag.GetString().ToInt());
                var refund = _refund ?? new Refund();
                refund.CustomerID = customer.Id == 0 ? (int?)null : customer.Id;
                refund.CustomerName = customer.Id == 0 ? "" : customer.FullName;
                refund.CustomerPhone = customer.Phone.DecryptPhone();
                // A refund with Id 0 is new and is inserted. Otherwise it is updated, and its old
                // lines and payments are removed first, so saving again rewrites them instead of
                // adding to them.
                if (refund.Id == 0)
                {
                    refund.EmployeeCreatedID = Globals.IsEmployeeLogin != null ? Globals.IsEmployeeLogin.Id : Globals.SystemID;
                    refund.CreatedDate = DateTime.Now;
                    _Di._refundService.Insert(refund);
                }
                else
                {
                    refund.UpdatedDate = DateTime.Now;
                    refund.UpdatedByID = Globals.UserID;
                    _Di._refundService.Update(refund);
                    _Di._refundDetailService.RemoveByKey("RID", refund.Id.ToString());
                    _Di._refundPaymentService.RemoveByKey("RID", refund.Id.ToString());
                }
                _refund = refund;

                // Pending lines that share item, price, PC, tax, employee, type and name become
                // one saved line, and their quantities are added together.
                foreach (var group in _productPending.GroupBy(i => new { i.ID, i.Price, i.PC, i.Tax, i.EmployeeID, i.Type, i.Name }))
                {
                    var detail = new RefundDetail
                    {
                        RID = refund.Id,
                        Type = group.Key.Type,
                        Status = "refund",
                        TransferFrom = "",
                        Name = group.Key.Name,
                        PID = group.Key.ID,
                        Price = group.Key.Price,
                        PC = group.Key.PC,
                        // Kept per unit, as the refund receipt and the reports read it.
                        Tax = Math.Round(group.Key.Price * group.Key.Tax, 2),
                        Qualtity = group.Sum(i => i.Qty),
                        EmployeeID = group.Key.EmployeeID,
                        CreatedDate = refund.CreatedDate,
                    };
                    _Di._refundDetailService.Insert(detail);
                    // Only lines of type "P" or "p" put their quantity back into the product's
                    // stock. Services are not counted in stock.
                    if (detail.Type == "P" || detail.Type == "p")
                    {
                        var product = _Di._productService.Find(detail.PID);
                        if (product != null)
                        {
                            product.Qualtity = product.Qualtity + detail.Qualtity;
                            _Di._productService.Update(product);
                        }
                    }
                }

                foreach (var item in _cashPayment) _Di._refundPaymentService.Insert(new RefundPayment { RID = refund.Id, Type = "cash", Code = item.Code, Value = item.Value });
                foreach (var item in _checkPayment) _Di._refundPaymentService.Insert(new RefundPayment { RID = refund.Id, Type = "check", Code = item.Code, Value = item.Value, CardType = item.CardType });
                // The card processor's response fields are copied onto the saved payment. Its date
                // comes from the card timestamp when there is one, and from the current time
                // otherwise.
                foreach (var item in _creditPayment)
                {
                    _Di._refundPaymentService.Insert(new RefundPayment
                    {
                        RID = refund.Id,
                        Type = "credit",
                        Code = item.Code,
                        Value = item.Value,
                        AuthCode = item.AuthCode,
                        ApprovedAmount = item.ApprovedAmount,
                        CardType = item.CardType,
                        HostCode = item.HostCode,
                        HostResponse = item.HostResponse,
                        Timestamp = item.Timestamp,
                        SigFileName = item.SigFileName,
                        InvNum = item.InvNum,
                        ExtData = item.ExtData,
                        Complete = item.Complete,
                        Response = item.Response,
                        TransID = item.TransID,
                        CreatedDate = item.Timestamp.HasValue() ? item.Timestamp.TimestampToDate() : DateTime.Now,
                    });
                }
                foreach (var item in _giftCardPayment)
                {
                    // The "GiftCard#" prefix is removed, so the saved payment and the card lookup
                    // both use the bare code. The lookup matches the encrypted code.
                    var code = item.Code.GetString().Replace("GiftCard#", "");
                    _Di._refundPaymentService.Insert(new RefundPayment { RID = refund.Id, Type = "giftcard", Code = code, Value = item.Value });
                    // The money refunded goes onto the gift card, which is made when it is new.
                    var card = _Di._giftCardService.FindByKey("Code", code.EncryptBase64());
                    if (card == null)
                    {
                        // A code with no stored card gets a new card that starts at 0, so the
                        // refund amount becomes its whole balance.
                        card = new GiftCard { Code = code.EncryptBase64(), Amount = 0, Used = 0, CreatedDate = DateTime.Now, LastUsed = DateTime.Now };
                    }
                    card.Amount += item.Value;
                    card.RefundID = refund.Id;
                    card.EmployeeID = _employeeID;
                    if (card.Id == 0) _Di._giftCardService.Insert(card);
                    else _Di._giftCardService.Update(card);
                    // The history row is written after the card is saved, so it points to that
                    // card and records only money added.
                    _Di._giftCardHistoryService.Insert(new GiftCardHistory
                    {
                        GiftID = card.Id,
                        RefundID = refund.Id,
                        Added = item.Value,
                        Spent = 0,
                        EmployeeID = _employeeID,
                        Customer = refund.CustomerName,
                        LastUsed = DateTime.Now,
                    });
                }

                if (Globals.PrinterReceiptEnable && print)
                {
                    try
                    {
                        // The receipt printer becomes the default printer before PrintDocument
                        // prints, because PrintDocument uses the default printer.
                        if (Globals.PrinterReceipt.HasValue()) myPrinters.SetDefaultPrinter(Globals.PrinterReceipt);
                        var document = new PrintDocument();
                        document.PrintPage += (s, ev) => BaseReceiptTicket.PrintReceiptRefund(ev, refund);
                        document.Print();
                    }
                    catch (Exception ex)
                    {
                        // A printing error is only logged, so the refund stays saved and the form
                        // still closes.
                        WriteLog("Order/frmRefundNoTicket", "Print", ex.ToAllMessages());
                    }
                }
                // The cash drawer opens only when printing was asked for, cash was paid, and a
                // drawer and receipt printer are set.
                if (print && _cashPayment.Any() && Globals.CashDrawerDevice == "Enable" && Globals.PrinterReceipt.HasValue())
                {
                    try { RawPrinterHelper.OpenCashDrawer1(Globals.PrinterReceipt); }
                    catch (Exception ex) { WriteLog("Order/frmRefundNoTicket", "OpenCashDrawer", ex.ToAllMessages()); }
                }

                if (msg.HasValue()) new frmOK(msg).ShowDialog();
                // Close runs only after everything is written. If anything throws, the error is
                // logged and shown, and the form stays open with _refund kept, so the next save
                // updates that refund.
                _isOK = true;
                Close();
            }
            catch (Exception ex)
            {
                WriteLog("Order/frmRefundNoTicket", "SaveOrder", ex.ToAllMessages());
                _Di._messageService.WriteLogError("RefundNoTicket", "Save", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages()).ShowDialog();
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
    }
}
