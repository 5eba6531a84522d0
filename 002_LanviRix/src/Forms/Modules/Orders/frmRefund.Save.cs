/*
 * Saves a refund against an existing order and handles the other buttons on the refund screen.
 * SaveOrder loads the order and writes the Refund header first, because the detail and payment
 * rows take their RID from its Id. It then rebuilds those rows from the form's pending lines and
 * payment lists, returns stock, credits gift cards and reverses reward points. After that it
 * prints a receipt if set up, shows a message and closes the form. The other handlers open
 * gift-card dialogs, move pending lines to another technician, page the receipt grid and start the
 * same save from the print button.
 */
using Dapper;
using Microsoft.SqlServer.Management.Smo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Repositories;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Products;
using System.Drawing.Printing;
using System.Net.Http;
using Newtonsoft.Json;
using Tai.Core.Domain.Employees;
using LanviRix.Models.Entity;
using LanviRix.Localization;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmRefund : LanviRix.Forms.Base.frmBaseSmall
    {
        /// <summary>
        /// Any exception is caught at the bottom and shown, so a failure leaves the form open
        /// instead of closing it; the print flag decides whether a receipt is produced.
        /// </summary>
        private void SaveOrder(bool orderComplete,string msg = "", bool print = true)
        {
            try
            {
                // The order is read again by _orderID; if it is gone, nothing is written and the
                // form stays open.
                var _order = _Di._orderService.Find(_orderID);
                if (_order == null) {
                    var _ok = new frmOK("Ticket does not exist or has deleted");
                    _ok.ShowDialog();
                    return;
                }
                var _customer = _Di._customerService.CustomerFromCache(_order.CustomerID);

                // Totals count only lines marked "refund" that were not refunded before; e.g. two
                // such lines at price 10, qty 2, tax 0.8 give subtotal 40, tax 3.2, total 43.2.
                var _productPendingRefund = _productPending.Where(i => !i.IsRefund && i.Status.Equals("refund"));
                var _subTotal = _productPendingRefund.Sum(i => i.Price * i.Qty);
                var _taxTotal = _productPendingRefund.Sum(i => i.Tax * i.Qty);
                var _total = _subTotal + _taxTotal;

                // Reusing the form's _refund means a second save updates the same header instead
                // of inserting another one.
                var _refundSave   = _refund != null ? _refund : new Refund();
                if (_customer != null)
                {
                    _refundSave.CustomerID  = _customer.Id;
                    _refundSave.CustomerName = _customer.FullName;
                    // The customer's phone is stored encrypted and is decrypted before being
                    // copied onto the refund.
                    _refundSave.CustomerPhone = _customer.Phone.DecryptPhone();
                }
                _refundSave.OrderID     = _orderID;
                _refundSave.TicketNo    = _order.TicketNo;
                _refundSave.OID        = _orderID;

                // Id 0 means the header has not been stored yet; every row written below uses
                // _refundSave.Id as its RID, so the Id must be set once Insert returns.
                if (_refundSave.Id == 0)
                {
                    // The creator is the logged-in employee, or the system id when nobody is
                    // logged in.
                    if (Globals.IsEmployeeLogin != null)
                    {
                        _refundSave.EmployeeCreatedID    = Globals.IsEmployeeLogin.Id;
                    }
                    else
                    {
                        _refundSave.EmployeeCreatedID    = Globals.SystemID;
                    }

                    _refundSave.CreatedDate        = DateTime.Now;
                    _Di._refundService.Insert(_refundSave);
                }
                else
                {
                    _refundSave.UpdatedDate        = DateTime.Now;
                    _refundSave.UpdatedByID        = Globals.UserID;
                    _Di._refundService.Update(_refundSave);
                }
                // Kept on the form so that a retry after a later failure takes the update branch.
                this._refund = _refundSave;
                // All detail rows of this refund are deleted and rebuilt from _productPending
                // below, so saving again does not duplicate lines.
                _Di._refundDetailService.RemoveByKey("RID", _refundSave.Id.ToString());
                // Payment rows an earlier save of this form wrote before it failed go the same
                // way; the rows the refund had when the form opened (RefundPayments) stay.
                _Di._refundPaymentService.Deletes(_Di._refundPaymentService.GetList(i => i.RID == _refundSave.Id && !_refundSave.RefundPayments.Any(p => p.Id == i.Id)));

                ///payment
                if (_cashPayment.Count > 0 || _creditPayment.Count > 0 || _giftCardPayment.Count > 0 || _checkPayment.Count > 0)
                {
                    // Each entry in the four payment lists becomes one RefundPayment row, told
                    // apart by its Type string.
                    foreach (var _i in _cashPayment)
                    {
                        var _p = new RefundPayment();
                        _p.Type = "cash";
                        _p.RID      = _refundSave.Id;
                        _p.Code     = _i.Code;
                        _p.Value    = _i.Value;
                        _Di._refundPaymentService.Insert(_p);
                    }
                    // Credit rows also copy the card processor's response fields, and their
                    // CreatedDate comes from the transaction timestamp rather than the current
                    // time.
                    foreach (var _i in _creditPayment)
                    {
                        var _p = new RefundPayment();
                        _p.Type = "credit";
                        _p.RID      = _refundSave.Id;
                        _p.Code     = _i.Code;
                        _p.Value    = _i.Value;

                        _p.AuthCode = _i.AuthCode;
                        _p.ApprovedAmount = _i.ApprovedAmount;
                        _p.CardType = _i.CardType;
                        _p.HostCode = _i.HostCode;
                        _p.HostResponse = _i.HostResponse;
                        _p.Timestamp = _i.Timestamp;
                        _p.SigFileName = _i.SigFileName;
                        _p.InvNum = _i.InvNum;
                        _p.ExtData = _i.ExtData;
                        _p.Complete = _i.Complete;
                        _p.Response = _i.Response;
                        _p.TransID = _i.TransID;
                        _p.CreatedDate = _i.Timestamp.TimestampToDate();
                        _Di._refundPaymentService.Insert(_p);
                    }
                    foreach (var _i in _giftCardPayment)
                    {
                        var _p = new RefundPayment();
                        _p.Type = "giftcard";
                        _p.RID      = _refundSave.Id;
                        // The "GiftCard#" prefix is removed so the payment stores the bare card
                        // code.
                        _p.Code     = _i.Code.GetString().Replace("GiftCard#", "");
                        _p.Value    = _i.Value;
                        _Di._refundPaymentService.Insert(_p);
                    }

                    foreach (var _i in _checkPayment)
                    {
                        var _p = new RefundPayment();
                        _p.Type = "check";
                        _p.RID      = _refundSave.Id;
                        _p.Code     = _i.Code;
                        _p.Value    = _i.Value;
                        _Di._refundPaymentService.Insert(_p);
                    }
                }

                // Employees for all pending lines are loaded in one query, skipping deleted ones.
                var _employeeIDs     = _productPending.Select(i => i.EmployeeID).ToList();
                var _employees       = _Di._employeeService.GetList($" WHERE [Deleted] = 0 AND [Id] IN ({_employeeIDs.JoinSQL()}) ").ToList();

                var _staffCount      = _productPending.Select(i => i.EmployeeID).Where(i => i > 0).GroupBy(i => i).Count();
                // Lines that agree on every key field become one detail row with summed quantity;
                // e.g. three lines of the same product at 15, same employee and status, each qty
                // 1, give one row with Qualtity 3.
                var _productOrderGrouped = _productPending.GroupBy(i => new { i.ID, i.Price, i.PC, i.Tax, i.EmployeeID, i.Type, i.Status, i.TransferFrom, i.Name, i.ApplyTo }).ToList();
                foreach (var productOrder in _productOrderGrouped)
                {
                    var _employee   = _employees.Where(i => i.Id.Equals(productOrder.Key.EmployeeID)).Take(1).SingleOrDefault() ?? new Tai.Core.Domain.Employees.Employee();

                    var _pAdd        = new RefundDetail();
                    _pAdd.Type      = productOrder.Key.Type;
                    _pAdd.Status    = productOrder.Key.Status;
                    _pAdd.TransferFrom      = productOrder.Key.TransferFrom;
                    _pAdd.Name      = productOrder.Key.Name;
                    _pAdd.PID       = productOrder.Key.ID  ;
                    _pAdd.Price     = productOrder.Key.Price;
                    _pAdd.PC        = productOrder.Key.PC;
                    _pAdd.Qualtity  = productOrder.Sum(p => p.Qty);
                    _pAdd.Tax       = productOrder.Key.Tax;
                    _pAdd.EmployeeID = productOrder.Key.EmployeeID;
                    _pAdd.RID        = _refundSave.Id;
                    // Details take the header's CreatedDate, so on the update path they keep the
                    // original creation time.
                    _pAdd.CreatedDate = _refundSave.CreatedDate;
                    _Di._refundDetailService.Insert(_pAdd);

                    // Gift-card lines are matched by the Base64-encrypted bare code, the same form
                    // used for the lookup in the payment loop further down. An unknown code starts
                    // a new card with zero amount and used, dated to the order.
                    if (productOrder.Key.Status == "giftcard")
                    {
                        var _code = _pAdd.Name.Replace("GiftCard#", "").EncryptBase64();
                        var _gc = _Di._giftCardService.FindByKey("Code", _code);
                            if (_gc == null) {
                            _gc = new Tai.Core.Domain.Orders.GiftCard();
                            _gc.Amount      = 0;
                            _gc.Used        = 0;
                            _gc.CreatedDate = _order.CreatedDate;
                            _gc.LastUsed    = _order.CreatedDate ?? DateTime.Now;
                        }
                        _gc.Code            = _code;
                        // The card grows by the line's Price; e.g. a card at 50 with a line priced
                        // 25 ends at 75.
                        _gc.Amount          += _pAdd.Price;
                        _gc.RefundID        = _refundSave.Id;
                        _gc.EmployeeID      = _pAdd.EmployeeID;

                        // Only a newly created card lowers the giftCard_InStock counter; e.g. "12"
                        // becomes "11". A missing or unreadable value parses as 0 and is written
                        // back as "-1".
                        if (_gc.Id == 0)
                        {
                            _Di._giftCardService.Insert(_gc);
                            var _inStock = _Di._configService.GetContent("giftCard_InStock", Globals.Site, Globals.Lang).ToDecimal(0);
                            _Di._configService.InsertOrUpdate("giftCard_InStock", Globals.Site, Globals.Lang, (_inStock - 1).ToString("0"));
                        }
                        else
                        {
                            _Di._giftCardService.Update(_gc);
                        }
                        // The history row records the added amount against this refund.
                        _Di._giftCardHistoryService.Insert(new Tai.Core.Domain.Orders.GiftCardHistory()
                        {
                            GiftID       = _gc.Id,
                            RefundID     = _refundSave.Id,
                            Spent   = 0,
                            Added   = _pAdd.Price,
                            EmployeeID   = _pAdd.EmployeeID,
                            Customer    = _order.FullName,
                            LastUsed = DateTime.Now,
                        });
                    }
                    else if (productOrder.Key.Type == "P" || productOrder.Key.Type == "p")
                    {

                        // Lines of type "P" or "p" that this save refunds (status "refund", not
                        // refunded before) return their quantity to stock. A product that no longer
                        // exists is skipped.
                        var _productDB = _Di._productService.Find(productOrder.Key.ID);
                        if (_productDB != null)
                        {
                            // Stock rises only by the quantity of this save's not-yet-refunded
                            // refund lines; e.g. stock 8 plus two such lines of qty 1 gives 10.
                            _productDB.Qualtity = _productDB.Qualtity + productOrder.Where(p => !p.IsRefund && p.Status == "refund").Sum(p => p.Qty);
                            _Di._productService.Update(_productDB);
                        }
                    }
                }

                var _sComplete = _productPending.Where(i => !i.IsRefund && i.Status == "refund");
                // Customer balances are touched only for a positive total and a known customer.
                if ((_total > 0) && _customer != null)
                {
                    bool _isUpdateCustomer = false;
                    // The reward discount balance is lowered by the full refund total.
                    if (_customer.TotalMonenRewardDiscount > 0)
                    {
                        _customer.TotalMonenRewardDiscount = _customer.TotalMonenRewardDiscount - _total;
                        _isUpdateCustomer = true;
                    }
                    // Points are reversed at RewardMoney / RewardPoint money per point; e.g.
                    // RewardMoney 10 and RewardPoint 1 give a cost of 10, so a total of 21.6
                    // removes 2.16 points from both the order's Weight and the customer's
                    // DiscountPatron.
                    if (Globals.RewardMoney > 0 && Globals.RewardPoint > 0 && Globals.RewardEnable && _order.Weight > 0)
                    {
                        if (Globals.RewardPoint > 0)
                        {
                            var _cost = Globals.RewardMoney / Globals.RewardPoint;
                            var _point = Math.Round(_total / _cost, 2);

                            _order.Weight = _order.Weight - _point;
                            _Di._orderService.Update(_order);

                            // A null DiscountPatron counts as 0, so the result can be negative.
                            _customer.DiscountPatron = (_customer.DiscountPatron ?? 0) - _point;
                            _isUpdateCustomer = true;
                        }
                    }
                    // The customer is saved once, whichever of the two branches changed it.
                    if (_isUpdateCustomer) { 
                        _Di._customerService.Update(_customer);
                    }
                }

                // Gift cards used to pay out this refund record spending: Used grows by the
                // payment value and a history row logs it under the form's current employee. A
                // code that matches no card is passed over.
                if (_giftCardPayment.Any())
                {
                    foreach (var gc in _giftCardPayment)
                    {
                        var giftcode = gc.Code.GetString().Replace("GiftCard#", "").EncryptBase64();
                        var gift = _Di._giftCardService.FindByKey("Code", giftcode);
                        if (gift != null)
                        {
                            gift.Used += gc.Value;
                            gift.LastUsed = DateTime.Now;
                            _Di._giftCardService.Update(gift);
                            _Di._giftCardHistoryService.Insert(new Tai.Core.Domain.Orders.GiftCardHistory()
                            {
                                GiftID       = gift.Id,
                                OrderID      = _order.Id,
                                Spent   = gc.Value,
                                Added   = 0,
                                EmployeeID   = _employeeID,
                                Customer    = _order.FullName,
                                LastUsed = DateTime.Now,
                            });
                        }
                    }
                }
                if (msg.IsEmpty())
                {
                    msg = "";
                }
                this._orderID = _order.Id;
                // A receipt needs both a configured receipt printer and print set to true; the
                // page is drawn by PrintReceipt.
                if (Globals.PrinterReceipt.HasValue() && print)
                {
                    // A new PrintDocument prints to the system default printer, so the receipt
                    // printer is made the default first. Where that fails (no Windows spooler) it
                    // is logged, as on the ticket screen, and the refund still finishes.
                    try
                    {
                        myPrinters.SetDefaultPrinter(Globals.PrinterReceipt);
                    }
                    catch (Exception ex)
                    {
                        WriteLog("Order/frmRefund", "SetDefaultPrinter", ex.ToAllMessages());
                    }
                    var _pr = new PrintDocument();
                    _pr.PrintPage += new PrintPageEventHandler(this.PrintReceipt);
                    // Actual printing also depends on PrinterReceiptEnable, and an error from
                    // Print does not stop the save.
                    if (Globals.PrinterReceiptEnable)
                    {
                        try
                        {
                            _pr.Print();
                        }
                        catch
                        {

                        }
                    }
                    // The cash drawer opens through the receipt printer whenever this setting is
                    // "Enable", even if receipt printing itself is turned off.
                    if (Globals.CashDrawerDevice == "Enable")
                    {
                        RawPrinterHelper.OpenCashDrawer1(Globals.PrinterReceipt);
                    }
                }

                // The message dialog appears only when a message was passed in.
                if (msg.HasValue())
                {
                    var _ok = new frmOK(msg);
                    _ok.ShowDialog();
                }

                // _isOK tells the caller the refund was saved before the form closes.
                this._isOK = true;
                this.Close();

            }
            catch (Exception ex)
            {
                // The error is logged both to the local log and through the message service. If it
                // came after the header was saved, _refund is already set and a retry updates that
                // header.
                WriteLog("Order/frmRefund", "sbtnSave_Click:1532", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Refund", "Save", ex.ToAllMessages());
                var _ok = new frmOK(ex.ToAllMessages());
                _ok.ShowDialog();
            }
        }
        /// <summary>
        /// The refund form is set non-modal while the dialog is open; totals are recalculated only
        /// when the dialog reports success.
        /// </summary>
        private void sbtnSellGiftCard_Click(object sender, EventArgs e)
        {
            ToggleModal(false, this);

            var _f = new frmNewGiftCard();
            _f._employee = EmployeeCurrent;
            _f.ShowDialog();

            ToggleModal(true, this);
            if (!_f._isOK) return;

            Calculator();
        }
        /// <summary>
        /// Same pattern as selling a card: the form is set non-modal around the dialog, and totals
        /// are recalculated only on success.
        /// </summary>
        private void sbtnRechargeGiftCard_Click(object sender, EventArgs e)
        {
            ToggleModal(false, this);

            var _f = new frmRechareGiftCard();
            _f._employee = EmployeeCurrent;
            _f.ShowDialog();

            ToggleModal(true, this);
            if (!_f._isOK) return;

            Calculator();
        }
        /// <summary>
        /// With a line selected, the lines that match its ID, price and employee are moved;
        /// otherwise every pending line of the current employee is moved.
        /// </summary>
        private void sbtnTransferCredit_Click(object sender, EventArgs e)
        {
            var _serviceSelect = new List<ProductRefund>();
            var _message = "";
            if (_serviceSelected != null)
            {
                _message = string.Format(Lang.transfer_item_to_technician, _serviceSelected.Name, _serviceSelected.EmployeeName);

                _serviceSelect = _productPending.Where(i => i.ID.Equals(_serviceSelected.ID) &&
                                                            i.Price.Equals(_serviceSelected.Price) && 
                                                            i.EmployeeID.Equals(_serviceSelected.EmployeeID)
                                                            ).ToList();
            }
            else
            {
                var _employeeFrom = EmployeeCurrent;
                _message = string.Format(Lang.transfer_items_to_technician, DisplayName(_employeeFrom, true));

                _serviceSelect = _productPending.Where(i => i.EmployeeID.Equals(_employeeFrom.Id)).ToList();
            }

            if (_serviceSelect.Any())
            {
                // A technician id of 0 or less means the picker was cancelled.
                var _tech = new frmTechnician();
                _tech.ShowDialog();
                if (_tech._employeeID <= 0) return;

                // The chosen technician becomes the form's current employee before the
                // confirmation, so answering no still leaves that switch in place.
                var _empFrom = _Di._employeeService.Find(_tech._employeeID);
                _employeeID = _empFrom.Id;
                LoadInfoEmployee();
                var _confirm = new frmYesNo(string.Format(Lang.transfer_item_confirm, _message, DisplayName(_empFrom, true)));
                _confirm.ShowDialog();

                if (!_confirm._IsOK) return;

                // Only the in-memory lines change; the new employee reaches the database when
                // SaveOrder writes the detail rows.
                foreach (var _item in _serviceSelect)
                {
                    _item.EmployeeID = _empFrom.Id;
                    _item.EmployeeName = DisplayName(_empFrom, true);
                }
                Calculator();
            }
            else
            {
                var _ok = new frmOK(Lang.please_select_sale_item);
                _ok.ShowDialog();
            }

        }
        private void sbtnCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void sbtnReceiptPrev_Click(object sender, EventArgs e)
        {
            // The receipt page never goes below 1.
            if (_pageReceiptCurrent <= 1) return;
            this._pageReceiptCurrent--;
            LoadGrid();
        }
        private void sbtnReceiptNext_Click(object sender, EventArgs e)
        {
            this._pageReceiptCurrent++;
            LoadGrid();
        }
        /// <summary>
        /// Printing runs the full save with the default print flag and no message, which also
        /// closes the form.
        /// </summary>
        private void sbtnPrint_Click(object sender, EventArgs e)
        {
            SaveOrder(false, "");
        }
    }
}
