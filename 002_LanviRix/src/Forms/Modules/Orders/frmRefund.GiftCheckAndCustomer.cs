/*
 * Settles the refund screen's open balance by gift card or check, picks the customer, switches the
 * technician and completes the order. Both payment handlers compute the balance from pending lines
 * with status "refund" that are not yet refunded, less the cash, credit, gift card and check
 * payment lists. They pass it to a dialog, write the result back into those shared lists and
 * _productPending, then call CheckPay and Calculator to refresh. Customer and technician choices
 * are kept in lblCustomer.Tag and _employeeID for later handlers. Completing the refund saves the
 * order, then clears the employee service cache.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Tai.Core;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using DevExpress.Utils;
using LanviRix.Forms.Base;
using LanviRix.Forms.Controls.RefundItem;
using LanviRix.Forms.Controls.ReceiptItem;
using Tai;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Localization;
using LanviRix.Models.Entity;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmRefund : frmBaseSmall
    {
        private void sbtnPayGift_Click(object sender, EventArgs e)
        {
            // On the "main3" screen, owners and employees whose role ids include the gift card
            // role skip the prompt, and any other employee goes through CheckRoles.RoleName. On
            // other screens that check always runs, and a false result ends the handler.
            if (Globals.ScreenMain_Display.Equals("main3"))
            {
                if (!Globals.IsOwner)
                {
                    var dynamicList = Globals.IsEmployeeLogin.RoleIDs.GetString().SplitSafe(",").ToList();
                    if (!dynamicList.Contains(CheckRoles.SellRechargeGiftCard.Value))
                    {
                        if (!CheckRoles.RoleName(CheckRoles.SellRechargeGiftCard)) { return; }
                    }
                }
            }
            else
            {
                if (!CheckRoles.RoleName(CheckRoles.SellRechargeGiftCard)) { return; }
            }
            // The form is set non-modal while the dialog is open and restored right after it
            // closes, whether or not the dialog was confirmed.
            ToggleModal(false, this);
            var items = _productPending.Where(i => i.IsRefund == false && i.Status == "refund");
            // Example: one line priced 20 with tax 1.6 and quantity 2 gives a total of 43.2; after
            // 10 already paid in cash, 33.2 is offered to the gift card dialog.
            var total = items.Sum(i => i.Price * i.Qty) + items.Sum(i => i.Tax * i.Qty);
            var balance = total - _cashPayment.Sum(i => i.Value) - _creditPayment.Sum(i => i.Value) - _giftCardPayment.Sum(i => i.Value) - _checkPayment.Sum(i => i.Value);
            var frm = new frmNewGiftCard();
            frm._refund = true;
            frm._totalPay = balance;
            frm._employee = EmployeeCurrent;
            frm.ShowDialog();
            ToggleModal(true, this);
            if (!frm._isOK) return;

            var order = frm._productOrder;
            // A gift card line is matched by card name, so issuing the same card again updates its
            // pending line instead of adding a duplicate. Take(1) keeps SingleOrDefault from
            // throwing when several lines match.
            var btn = _productPending.Where(i => i.Name.Equals(order.Name) && i.Status.Equals("giftcard")).Take(1).SingleOrDefault();
            if (btn != null)
            {
                btn.Price = order.Price ?? 0; btn.Total = order.Total ?? 0; btn.Qty = 1; btn.PC = 0;
            }
            else
            {
                // A new card line is credited to the system employee and carries no tax or
                // commission.
                btn = new ProductRefund()
                {
                    IsRefund = false,
                    Name = order.Name,
                    Type = order.Type,
                    Qty = 1,
                    Price = order.Price ?? 0,
                    Total = order.Total ?? 0,
                    EmployeeID = Globals.System.Id,
                    EmployeeName = Globals.System.FullName,
                    Tax = 0,
                    PC = 0,
                    ApplyTo = order.ApplyTo,
                    WorkTime = order.WorkTime,
                    Status = "giftcard",
                    TransferFrom = ""
                }; _productPending.Add(btn);
            }

            // The gift card payment entry is matched by the same name, so its value stays equal to
            // the card line's total.
            var dtl = _giftCardPayment.Where(i => i.Code.Equals(order.Name)).Take(1).SingleOrDefault();
            if (dtl != null) { dtl.Value = order.Total ?? 0; }
            else { dtl = new RefundPayment() { Type = "giftcard", Code = order.Name, Value = order.Total ?? 0 }; _giftCardPayment.Add(dtl); }
            CheckPay(false);
            Calculator();
        }

        private void sbtnPayCheck_Click(object sender, EventArgs e)
        {
            ToggleModal(false, this);
            var items = _productPending.Where(i => i.IsRefund == false && i.Status == "refund");
            var total = items.Sum(i => i.Price * i.Qty) + items.Sum(i => i.Tax * i.Qty);
            var balance = total - _cashPayment.Sum(i => i.Value) - _creditPayment.Sum(i => i.Value) - _giftCardPayment.Sum(i => i.Value) - _checkPayment.Sum(i => i.Value);
            var frm = new frmMoneyCredit()
            {
                _Refund = true,
                _Money = balance,
                _Digit = "",
                Text = Lang.money_enter_price,
                _DigitLabel = Lang.enter_4_bumber_check,
                _Value = 0,
            };
            frm.ShowDialog();
            if (frm._IsOK)
            {
                // Only one check payment is kept, so entering a second check overwrites the code
                // and value of the first.
                var dtl = _checkPayment.Take(1).SingleOrDefault();
                if (dtl == null)
                {
                    dtl = new RefundPayment() { Code = frm._Digit, Value = frm._Value };
                    _checkPayment.Add(dtl);
                }
                else
                {
                    dtl.Code = frm._Digit;
                    dtl.Value = frm._Value;
                }

                // A zero amount removes the check payment entirely.
                if (dtl.Value == 0) { _checkPayment.Remove(dtl); }

                var total_cash = _cashPayment.Sum(i => i.Value);
                var total_credit = _creditPayment.Sum(i => i.Value);
                var total_giftcard = _giftCardPayment.Sum(i => i.Value);
                var total_check = _checkPayment.Sum(i => i.Value);
                var total_pay = total_cash + total_credit + total_giftcard + total_check;
                // Example: total 50, cash 30, check 25 gives 55, which is over 50, so every check
                // payment is cleared while the other payments stay.
                if (total_pay > total)
                {
                    new frmOK("Amount Over spending, please enter the correct amount", "").ShowDialog();
                    _checkPayment.Clear();
                    Calculator();
                }
                else { CheckPay(true); Calculator() ; }
            }
            ToggleModal(true, this);
        }

        private void sbtnCustomer_Click(object sender, EventArgs e)
        {
            var frm = new frmCustomer() { _IsAppointment = true };
            frm.ShowDialog();
            if (!frm._IsOK) return;
            LoadCustomer(frm._IdCurrent);
            Calculator();
        }

        /// <summary>
        /// A positive id that is found sets the label and returns. Every other path, including the
        /// reset to "Not Selected Yet" with tag 0, ends at the not-found message.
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
                    return;
                }
            }
            else
            {
                lblCustomer.Text = "Not Selected Yet";
                lblCustomer.Tag = 0;
            }
            new frmOK(Lang.customer_not_found, "").ShowDialog();
        }

        private void formB_OnDataAvailable(object sender, EventArgs e)
        {
            // The employee id is read from the Tag of the sender's parent control, and a value not
            // above zero is ignored.
            var empID = ((Control)sender).Parent.Tag.GetString().ToInt();
            if (empID > 0)
            {
                // A background thread waits 100 ms and then sets _employeeID through Invoke, so
                // the change runs on the UI thread after this handler has returned.
                Thread _Thread = new Thread(new ThreadStart(() =>
                {
                    Thread.Sleep(100);
                    this.Invoke(new MethodInvoker(() =>
                    {
                        _employeeID = empID;
                    }));
                }));
                _Thread.Start();
            }
        }

        private void sbtnChangeTechnician_Click(object sender, EventArgs e)
        {
            var frm = new frmTechnician();
            frm._employeeID = _employeeID;
            frm.ShowDialog();
            // The change is applied only when the dialog returns a positive id, and the grid is
            // reloaded before _employeeID takes the new value.
            if (frm._employeeID > 0)
            {
                LoadGrid();
                _employeeID = frm._employeeID;
                var employee = EmployeeCurrent;
                // A technician header showing a service count of zero is added only when no
                // pending line belongs to this employee. Its label tag holds the id that
                // OnSelectedTechnician receives on click.
                if (_productPending.Any(i => i.EmployeeID.Equals(_employeeID)) == false)
                {
                    var uc = new Technician() { EmployeeName = DisplayName(employee, true) + string.Format(Lang.service_count, 0) };
                    uc.Margin = new Padding(0); uc.Width = flowLayoutReceipt.Width; uc.lblTechnician.Tag = _employeeID; uc.lblTechnician.Click += OnSelectedTechnician;
                    flowLayoutReceipt.Controls.Add(uc);
                }
                LoadInfoEmployee();
            }
        }

        private void sbtnComplete_Click(object sender, EventArgs e)
        {
            SaveOrder(true, "", true);
            _Di._employeeService.ClearCache();
        }
    }
}
