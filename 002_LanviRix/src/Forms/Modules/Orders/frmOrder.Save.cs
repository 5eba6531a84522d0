/*
 * Saves the order screen's ticket and carries out what paying it means. SaveOrder writes the order
 * row. It then replaces the order's detail and payment rows from the in-memory _productPending
 * list and the four payment lists, and merges in any tickets chosen for combining. Only when the
 * ticket first becomes paid (Status 4) does it update stock, gift cards, customer points and
 * technician turns. The button handlers check their conditions, call SaveOrder, and then close or
 * print. PrintOrder reloads the order through _orderID, so it must run after a successful save.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using Tai;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Employees;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using LanviRix.Models.Entity;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmOrder : frmBaseSmall
    {
        /// <summary>
        /// The logged-in employee's Id when one is set, otherwise Globals.SystemID, so the open,
        /// close, history and gift-card records always name someone.
        /// </summary>
        private int LoginID => Globals.IsEmployeeLogin != null ? Globals.IsEmployeeLogin.Id : Globals.SystemID;

        /// <summary>
        /// Writes the ticket: the order (Status 0 held, 4 paid), its lines and payments, and the
        /// tickets combined into it. Paying it also writes what the rest of the program reads
        /// from a paid ticket: product stock, gift cards, the customer's points and the
        /// technicians' turns.
        /// </summary>
        private bool SaveOrder(int status)
        {
            try
            {
                var now = DateTime.Now;
                var order = _orderID > 0 ? _Di._orderService.Find(_orderID) : null;
                // closing is true only on the first change to paid. Saving an already paid ticket
                // again never deducts stock, gift cards, points or turns a second time.
                bool wasClosed = order != null && order.Status == 4;
                bool closing = status == 4 && !wasClosed;
                // With no saved ticket, a new order gets the day's next ticket number and the
                // opening employee, or the logged-in one when none was chosen.
                if (order == null)
                {
                    order = new Order
                    {
                        CreatedDate = now,
                        TicketNo = NextTicketNo(),
                        EmployeeOpenID = _employeeIDOpenTicket > 0 ? _employeeIDOpenTicket : LoginID,
                    };
                }

                // The chosen customer's id is kept in lblCustomer.Tag; 0 or an unknown id leaves
                // the order with no customer and an empty name.
                var customerID = lblCustomer.Tag.GetString().ToInt();
                var customer = customerID > 0 ? _Di._customerService.Find(customerID) : null;
                order.CustomerID = customer == null ? (int?)null : customer.Id;
                order.FullName = customer == null ? "" : customer.FullName;
                // A paid ticket stays at Status 4 even when it is saved with status 0.
                order.Status = wasClosed ? 4 : status;
                order.Tax = TaxTotal;
                order.Total = Total;
                if (closing)
                {
                    order.CheckOut = now;
                    order.EmployeeCloseID = LoginID;
                    // A visit is counted only when visits are enabled and the total reaches
                    // VisitMinAmount. For example, with a minimum of 30, a 29.99 ticket earns no
                    // visit.
                    if (Globals.VisitEnable && order.Total >= Globals.VisitMinAmount)
                    {
                        order.HasVisitCount = true;
                        order.VisitPoint = Globals.VisitPoint;
                    }
                }
                if (order.Id == 0) _Di._orderService.Insert(order);
                else _Di._orderService.Update(order);
                // Keeping the saved Id means later saves update this row instead of inserting a
                // new ticket, and PrintOrder can find it.
                _orderID = order.Id;

                // A paid ticket edited again keeps a history of who changed it.
                if (wasClosed)
                {
                    _Di._orderDetailHistoryService.Insert(new OrderDetailHistory { OID = order.Id, EmployeeFromID = LoginID, CreatedDate = now });
                }

                // Turns are worked out before the detail rows are written, because each row stores
                // its technician's turn in Url.
                var turns = closing ? TurnValues() : new Dictionary<int, decimal>();

                // All detail rows are deleted and rebuilt from the screen, so lines removed in the
                // form disappear from the ticket too.
                _Di._orderDetailService.RemoveByKey("OID", order.Id.ToString());
                // Lines that match on every key field collapse into one row. For example,
                // quantities 1 and 2 of the same service by the same technician become a single
                // row of 3. A group whose quantities cancel out to 0 is not written.
                var groups = _productPending.GroupBy(i => new { i.ID, i.Name, i.Type, i.Price, i.Tax, i.PC, i.EmployeeID, i.ApplyTo }).ToList();
                foreach (var group in groups)
                {
                    var qty = group.Sum(i => i.Qty ?? 0);
                    if (qty == 0) continue;
                    _Di._orderDetailService.Insert(new OrderDetail
                    {
                        OID = order.Id,
                        Type = group.Key.Type,
                        PID = group.Key.ID,
                        Name = group.Key.Name,
                        Path = group.Key.ApplyTo,
                        Price = group.Key.Price ?? 0,
                        Tax = group.Key.Tax,
                        PC = group.Key.PC,
                        Qualtity = qty,
                        EmployeeID = group.Key.EmployeeID > 0 ? group.Key.EmployeeID : (int?)null,
                        Url = turns.ContainsKey(group.Key.EmployeeID) ? turns[group.Key.EmployeeID].ToString("0.##") : null,
                        CreatedDate = order.CreatedDate,
                    });
                }

                _Di._orderPaymentService.RemoveByKey("OID", order.Id.ToString());
                // Every payment gets Id 0 so it is inserted fresh after the old rows were removed.
                // An existing CreatedDate is kept, so re-saving does not restamp earlier payments.
                foreach (var payment in _cashPayment.Concat(_creditPayment).Concat(_checkPayment).Concat(_giftCardPayment))
                {
                    payment.Id = 0;
                    payment.OID = order.Id;
                    if (payment.CreatedDate == null) payment.CreatedDate = now;
                    _Di._orderPaymentService.Insert(payment);
                }

                // Combining runs on every save, not only when paying; the list is emptied
                // afterwards so it happens once.
                CombineTickets(order);

                if (closing)
                {
                    SaveProducts();
                    SaveGiftCards(order, customer);
                    SaveCustomer(order, customer);
                    SaveTurns(turns);
                    // The order is updated a second time because SaveCustomer writes the earned
                    // points into order.Weight.
                    _Di._orderService.Update(order);
                }
                else if (status == 0 && EnableWorking)
                {
                    // Holding a ticket marks its technician busy when EnableWorking is on.
                    SetWorking(true);
                }

                lblTicket.Text = order.TicketNo.GetString();
                lblTransID.Text = string.Format("{0:0000}", order.Id);
                _Di._orderService.ClearCache();
                _Di._employeeService.ClearCache();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is logged twice, shown to the user, and reported as false, so
                // callers stay on the form.
                WriteLog("Order/frmOrder", "SaveOrder", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Order", "Save", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
                return false;
            }
        }

        /// <summary>
        /// The ticket number is one above the highest used today, so each day starts at 1.
        /// </summary>
        private int NextTicketNo()
        {
            var today = DateTime.Today;
            // Only orders created between the start and the end of today are read. With today's
            // highest number at 7 the next is 8; with none it is 1.
            var orders = _Di._orderService.GetList(string.Format(" WHERE [CreatedDate] >= '{0}' AND [CreatedDate] <= '{1}' ", today.DateTimeSQL(), today.ToEndOfTheDay().DateTimeSQL()), "").ToList();
            return (orders.Count == 0 ? 0 : orders.Max(i => i.TicketNo)) + 1;
        }

        /// <summary>
        /// The turn a technician earns on this ticket: the service amount over the amount of one
        /// turn (technician_turn_per), rounded when technician_turn_round is on; a ticket under
        /// technician_turn_min earns none.
        /// </summary>
        private Dictionary<int, decimal> TurnValues()
        {
            var turns = new Dictionary<int, decimal>();
            // A TechnicianTurnPer of 0 or less is treated as 1, which avoids division by zero.
            var per = Globals.TechnicianTurnPer > 0 ? Globals.TechnicianTurnPer : 1;
            // Technicians with only product lines still get an entry, with turn 0, so SaveTurns
            // still counts their ticket.
            foreach (var employee in _productPending.Where(i => i.EmployeeID > 0 && (i.Type == "S" || i.Type == "P")).GroupBy(i => i.EmployeeID))
            {
                // Only service (S) lines earn a turn. For example, with per 40 and services worth
                // 100, the turn is 2.5, or 3 when rounding is on, because midpoints round away
                // from zero.
                var amount = employee.Where(i => i.Type == "S").Sum(i => (i.Price ?? 0) * (i.Qty ?? 0));
                var turn = amount / per;
                if (Globals.RoundTurn) turn = Math.Round(turn, 0, MidpointRounding.AwayFromZero);
                // The minimum is checked after rounding and overrides it: with technician_turn_min
                // 120, the 100 above earns 0.
                if (Globals.TechnicianTurnMin > 0 && amount < Globals.TechnicianTurnMin) turn = 0;
                turns[employee.Key] = Math.Round(turn, 2);
            }
            return turns;
        }

        /// <summary>
        /// Adds this ticket to each technician's row for today, creating the row when the
        /// technician has none yet.
        /// </summary>
        private void SaveTurns(Dictionary<int, decimal> turns)
        {
            var today = DateTime.Today;
            var all = _Di._employeeTurnService.GetList(i => i.Date.Date == today).ToList();
            foreach (var employeeID in turns.Keys)
            {
                var lines = _productPending.Where(i => i.EmployeeID == employeeID && i.Type == "S").ToList();
                // Takes the first row for the technician today, or null when there is none.
                var employeeTurn = all.Where(i => i.EmployeeID == employeeID).Take(1).SingleOrDefault();
                if (employeeTurn == null)
                {
                    employeeTurn = new EmployeeTurn { EmployeeID = employeeID, Date = today };
                }
                // Every paid ticket adds 1 to TotalTicket. TotalService adds the service quantity
                // and TotalMoney adds price times quantity for S lines only.
                employeeTurn.TotalTurn += turns[employeeID];
                employeeTurn.TotalTicket += 1;
                employeeTurn.TotalService += lines.Sum(i => i.Qty ?? 0);
                employeeTurn.TotalMoney += lines.Sum(i => (i.Price ?? 0) * (i.Qty ?? 0));
                if (employeeTurn.Id == 0) _Di._employeeTurnService.Insert(employeeTurn);
                else _Di._employeeTurnService.Update(employeeTurn);
            }
            // After payment every technician on the ticket is freed again, matching the busy mark
            // set when it was held.
            if (EnableWorking) SetWorking(false);
        }

        /// <summary>
        /// Working: the ticket's technician is marked busy from now. Available: every technician
        /// of the paid ticket is free again and goes to the back of the turn.
        /// </summary>
        private void SetWorking(bool working)
        {
            var now = DateTime.Now;
            // Working marks only the current technician, falling back to _employeeID. Freeing
            // covers every distinct technician on the lines. Ids of 0 are skipped.
            var ids = working ? new List<int> { _employeeCurrentID > 0 ? _employeeCurrentID : _employeeID } : _productPending.Select(i => i.EmployeeID).Where(i => i > 0).Distinct().ToList();
            foreach (var id in ids.Where(i => i > 0))
            {
                var employee = _Di._employeeService.Find(id);
                if (employee == null) continue;
                if (working)
                {
                    // A technician already busy keeps the original TurnWorkTime instead of having
                    // it reset.
                    if (employee.TurnWork) continue;
                    employee.TurnWork = true;
                    employee.TurnWorkTime = now;
                }
                else
                {
                    employee.TurnWork = false;
                    employee.TurnAvailable = now;
                    employee.TurnIn = now;
                }
                _Di._employeeService.Update(employee);
            }
        }

        /// <summary>
        /// Products sold leave the stock.
        /// </summary>
        private void SaveProducts()
        {
            // Lines flagged IsCombine are skipped. Grouping by product id gives one stock update
            // per product however many lines it has.
            foreach (var line in _productPending.Where(i => i.Type == "P" && i.ID > 0 && !i.IsCombine).GroupBy(i => i.ID))
            {
                var product = _Di._productService.Find(line.Key);
                if (product == null) continue;
                // Stock can go below zero; nothing here stops it.
                product.Qualtity = product.Qualtity - line.Sum(i => i.Qty ?? 0);
                _Di._productService.Update(product);
            }
        }

        /// <summary>
        /// Gift cards sold or recharged get the amount (a new card takes one from the stock count
        /// giftCard_InStock); cards used to pay have the amount added to Used. Each movement is
        /// kept in the card's history.
        /// </summary>
        private void SaveGiftCards(Order order, Tai.Core.Domain.Customers.Customer customer)
        {
            var customerName = customer == null ? "" : customer.FullName;
            foreach (var line in _productPending.Where(i => i.Type == "Gift"))
            {
                // Cards are stored and looked up by the encoded form of the number taken from the
                // line name after the GiftCard# prefix.
                var code = line.Name.Replace("GiftCard#", "").EncryptBase64();
                var amount = (line.Price ?? 0) * (line.Qty ?? 0);
                var card = _Di._giftCardService.FindByKey("Code", code);
                if (card == null)
                {
                    // A card not yet on file starts at Amount 0 and Used 0, so the sale below
                    // becomes its whole balance.
                    card = new GiftCard { Code = code, Amount = 0, Used = 0, CreatedDate = DateTime.Now, CreatedByID = Globals.UserID };
                }
                card.Amount += amount;
                card.OrderID = order.Id;
                card.EmployeeID = line.EmployeeID;
                card.LastUsed = DateTime.Now;
                if (card.Id == 0)
                {
                    _Di._giftCardService.Insert(card);
                    // Only a newly issued card lowers giftCard_InStock, for example from 10 to 9.
                    // A recharge leaves the count alone.
                    var inStock = _Di._configService.GetContent("giftCard_InStock", Globals.Site, Globals.Lang).ToDecimal(0);
                    _Di._configService.InsertOrUpdate("giftCard_InStock", Globals.Site, Globals.Lang, (inStock - 1).ToString("0"));
                }
                else
                {
                    card.UpdatedDate = DateTime.Now;
                    card.UpdatedByID = Globals.UserID;
                    _Di._giftCardService.Update(card);
                }
                _Di._giftCardHistoryService.Insert(new GiftCardHistory
                {
                    GiftID = card.Id,
                    OrderID = order.Id,
                    Added = amount,
                    Spent = 0,
                    EmployeeID = line.EmployeeID,
                    Customer = customerName,
                    LastUsed = DateTime.Now,
                });
            }

            // Spending is found by the payment's own Code, encoded the same way. An unknown card
            // is skipped without recording anything.
            foreach (var payment in _giftCardPayment)
            {
                var card = _Di._giftCardService.FindByKey("Code", payment.Code.EncryptBase64());
                if (card == null) continue;
                card.Used += payment.Value;
                card.LastUsed = DateTime.Now;
                _Di._giftCardService.Update(card);
                _Di._giftCardHistoryService.Insert(new GiftCardHistory
                {
                    GiftID = card.Id,
                    OrderID = order.Id,
                    Added = 0,
                    Spent = payment.Value,
                    EmployeeID = LoginID,
                    Customer = customerName,
                    LastUsed = DateTime.Now,
                });
            }
        }

        /// <summary>
        /// The customer earns points on the ticket total (reward_money for reward_point), which
        /// the refund screen takes back the same way; redeemed reward money and the member
        /// discount are used up.
        /// </summary>
        private void SaveCustomer(Order order, Tai.Core.Domain.Customers.Customer customer)
        {
            if (customer == null) return;
            var total = order.Total;
            // TotalMonenRewardDiscount adds up every paid total for the customer.
            customer.TotalMonenRewardDiscount += total;
            // Reward lines (R) are summed and negated, so a negative redemption line turns into a
            // positive amount taken off DiscountPatron.
            var redeemed = _productPending.Where(i => i.Type == "R").Sum(i => (i.Price ?? 0) * (i.Qty ?? 0)) * -1;
            if (redeemed > 0) customer.DiscountPatron = (customer.DiscountPatron ?? 0) - redeemed;
            if (_productPending.Any(i => i.Type == "RD")) customer.IsUsedRewardDiscount = true;
            if (Globals.RewardEnable && Globals.RewardMoney > 0 && Globals.RewardPoint > 0 && total > 0)
            {
                // With reward_money 10 and reward_point 1, cost is 10 and a 55 total earns 5.5
                // points. A total of 0 or less earns nothing.
                var cost = Globals.RewardMoney / Globals.RewardPoint;
                var point = Math.Round(total / cost, 2);
                order.Weight = point;
                customer.DiscountPatron = (customer.DiscountPatron ?? 0) + point;
            }
            _Di._customerService.Update(customer);
            _Di._customerService.ClearCache();
        }

        /// <summary>
        /// The tickets chosen for combining become part of this one: their lines are already on
        /// it, each keeps a combine row naming the ticket it came from, and the old tickets are
        /// removed.
        /// </summary>
        private void CombineTickets(Order order)
        {
            // The current ticket and duplicate ids are dropped, so a ticket is never combined into
            // itself.
            var ids = _ticketCombineIds.Where(i => i != order.Id).Distinct().ToList();
            if (!ids.Any()) return;
            foreach (var id in ids)
            {
                var v = _Di._orderService.Find(id);
                if (v == null) continue;
                // Each line of the old ticket is copied as a combine row that keeps its original
                // ticket number, transaction id and date.
                foreach (var g in v.OrderDetails)
                {
                    _Di._orderDetailCombineService.Insert(new OrderDetailCombine
                    {
                        OID = order.Id,
                        Type = g.Type,
                        Name = g.Name,
                        Path = g.Path,
                        Url = g.Url,
                        Price = g.Price,
                        Tax = g.Tax,
                        PC = g.PC,
                        Qualtity = g.Qualtity,
                        Salary = g.Salary,
                        Weight = g.Weight,
                        EmployeeID = g.EmployeeID ?? 0,
                        EmployeeName = DisplayName(g.EmployeeID),
                        TicketNo = v.TicketNo.GetString(),
                        TransactionID = v.Id.GetString(),
                        CreatedDate = v.CreatedDate,
                    });
                }
                // Combine rows the old ticket already had move to this one, so tickets combined
                // earlier stay traceable.
                foreach (var g in v.OrderDetailCombinies)
                {
                    g.OID = order.Id;
                    _Di._orderDetailCombineService.Update(g);
                }
                // Appointments that pointed at the old ticket now point at this one.
                foreach (var appointment in _Di._appointmentService.GetList(i => i.OrderID == v.Id))
                {
                    appointment.OrderID = order.Id;
                    _Di._appointmentService.Update(appointment);
                }
                // The old ticket's refunds are removed along with their payment and detail rows.
                foreach (var refund in v.Refunds)
                {
                    _Di._refundPaymentService.RemoveByKey("RID", refund.Id.ToString());
                    _Di._refundDetailService.RemoveByKey("RID", refund.Id.ToString());
                    _Di._refundService.Delete(refund);
                }
                // Child rows are removed before the order itself is deleted.
                _Di._orderPaymentService.RemoveByKey("OID", v.Id.ToString());
                _Di._orderDetailHistoryService.RemoveByKey("OID", v.Id.ToString());
                _Di._orderDetailService.RemoveByKey("OID", v.Id.ToString());
                _Di._orderService.Delete(v);
            }
            // The lines are no longer flagged as combined, and the id list is emptied, so a later
            // save does not repeat the merge.
            foreach (var line in _productPending) line.IsCombine = false;
            _ticketCombineIds = new List<int>();
        }

        /// <summary>
        /// Prints the ticket on the receipt printer: a held ticket as one copy, a paid one as
        /// the customer, owner and per-technician copies the settings ask for. A print error is
        /// written to the log and the ticket stays saved; the drawer opens after a cash sale.
        /// </summary>
        private void PrintOrder(bool isPrintHolder, bool openDrawer)
        {
            var order = _Di._orderService.Find(_orderID);
            // Nothing prints when the saved order cannot be found.
            if (order == null) return;
            if (Globals.PrinterReceiptEnable)
            {
                try
                {
                    // The receipt printer becomes the default printer. A failure here is only
                    // logged, and printing still goes ahead.
                    if (Globals.PrinterReceipt.HasValue()) myPrinters.SetDefaultPrinter(Globals.PrinterReceipt);
                }
                catch (Exception ex)
                {
                    WriteLog("Order/frmOrder", "SetDefaultPrinter", ex.ToAllMessages());
                }

                var copies = new List<PrintPageEventHandler>();
                // The customer copy prints when holding, when it is enabled, or when neither owner
                // nor technician copies are enabled. This way at least one copy always prints.
                if (isPrintHolder || Globals.EnablePrinterReceiptCustomer || (!Globals.EnablePrinterReceiptOwner && !Globals.EnablePrinterReceiptEmployee))
                    copies.Add((s, e) => BaseReceiptTicket.PrintReceiptBill(e, order, isPrintHolder));
                if (!isPrintHolder && Globals.EnablePrinterReceiptOwner)
                    copies.Add((s, e) => BaseReceiptTicket.PrintReceiptBill(e, order, false));
                if (!isPrintHolder && Globals.EnablePrinterReceiptEmployee)
                {
                    // One copy per distinct technician on the saved detail rows.
                    foreach (var employeeID in order.OrderDetails.Where(i => i.EmployeeID.HasValue).Select(i => i.EmployeeID.Value).Distinct().ToList())
                        copies.Add((s, e) => BaseReceiptTicket.PrintReceiptBillByTech(e, order, employeeID));
                }
                foreach (var copy in copies)
                {
                    try
                    {
                        // Each copy is its own print job, so one failure is logged and the
                        // remaining copies still print.
                        var document = new PrintDocument();
                        document.PrintPage += copy;
                        document.Print();
                    }
                    catch (Exception ex)
                    {
                        WriteLog("Order/frmOrder", "Print", ex.ToAllMessages());
                    }
                }
            }
            // The drawer opens even when receipt printing is off, provided the device is enabled
            // and a receipt printer is named.
            if (openDrawer && Globals.CashDrawerDevice == "Enable" && Globals.PrinterReceipt.HasValue())
            {
                try
                {
                    RawPrinterHelper.OpenCashDrawer1(Globals.PrinterReceipt);
                }
                catch (Exception ex)
                {
                    WriteLog("Order/frmOrder", "OpenCashDrawer", ex.ToAllMessages());
                }
            }
        }

        /// <summary>
        /// Holds the ticket (Status 0): it shows in the pending tickets and can be opened again.
        /// </summary>
        private void sbtnSave_Click(object sender, EventArgs e)
        {
            // An empty ticket cannot be held.
            if (_productPending.Count == 0)
            {
                new frmOK(Lang.service_have_not_selected, "").ShowDialog();
                return;
            }
            // On failure the form stays open; SaveOrder has already shown the error.
            if (!SaveOrder(0)) return;
            new frmOK(Lang.save_order_complete, "").ShowDialog();
            Close();
        }

        /// <summary>
        /// Prints the ticket as it stands; an unpaid ticket is held first and printed as open.
        /// </summary>
        private void sbtnPrint_Click(object sender, EventArgs e)
        {
            if (_productPending.Count == 0) return;
            if (!Globals.PrinterReceiptEnable)
            {
                new frmOK(Lang.printer_receipt_disable, "").ShowDialog();
                return;
            }
            // PrintHoldAlway skips the confirmation question.
            if (!Globals.PrintHoldAlway)
            {
                var yn = new frmYesNo(Lang.print_confirm, "");
                yn.ShowDialog();
                if (!yn._IsOK) return;
            }
            if (!SaveOrder(0)) return;
            // DisablePrintHold still saves the ticket but prints nothing.
            if (!Globals.DisablePrintHold) PrintOrder(true, false);
        }

        /// <summary>
        /// Picks pending tickets to merge into this one. Their lines show at once, but the stored
        /// tickets are merged only by CombineTickets on the next save.
        /// </summary>
        private void sbtnCombine_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.CombineTicket)) return;
            // The current ticket is passed in IgrId.
            var frm = new frmPendingCombine { IgrId = new List<int> { _orderID } };
            frm.ShowDialog();
            if (frm.TicketCombineIds.Count == 0) return;
            // The current ticket and tickets already chosen are skipped, so no ticket's lines are
            // added twice.
            foreach (var id in frm.TicketCombineIds.Where(i => i != _orderID && !_ticketCombineIds.Contains(i)))
            {
                var order = _Di._orderService.Find(id);
                if (order == null) continue;
                _ticketCombineIds.Add(id);
                // A combined ticket's customer is loaded only when this ticket has none yet, so
                // the first such ticket decides.
                if (!(lblCustomer.Tag.GetString().ToInt() > 0)) LoadCustomer(order.CustomerID ?? 0, false);
                AddOrderLines(order, true);
            }
            // Buttons and totals are refreshed to reflect the added lines.
            ToggleButton(_productPending.Count > 0);
            Calculator();
        }
    }
}
