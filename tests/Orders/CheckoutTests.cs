/*
 * Drives the ticket screen frmOrder through checkout against the shared test database, then checks
 * what is stored for the order, its lines and its payments. Most tests open a Till under a name of
 * their own, build a ticket by tapping tiles, choose a customer and pay in cash, by card, by gift
 * card or with tips. Dialogs are answered through till.Answer before the click that raises them,
 * and Screen.Messages collects the message boxes in order. The card tests run against a card
 * terminal whose connection comes from commsetting.ini. CloseBatch settles the sales so far and
 * returns the newest batch record. ImportServices feeds an Excel sheet to the service list's
 * import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Controls.ReceiptItem;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Forms.Tools;
using Screen = LanviRix.Tests.SalesItem.Screen;
using LanviRix.Tests.TaiCore;
using Tai;
using Tai.Core.Domain.Orders;
using Xunit;

namespace LanviRix.Tests.Orders
{
    /// <summary>
    /// Checkout on the ticket screen: a ticket built from the tiles, paid, and what the
    /// rest of the program reads from it.
    /// </summary>
    [Collection("Database")]
    public class CheckoutTests
    {
        /// <summary>
        /// The shared fixture, passed to Till.Open or Screen.Start by each test.
        /// </summary>
        private readonly DatabaseFixture _database;

        public CheckoutTests(DatabaseFixture database)
        {
            _database = database;
        }

        [Fact]
        public void ServiceAndProductPaidInCash_IsStoredPaidWithItsPayment()
        {
            // The using block disposes the till at the end of the test, even when an assertion
            // fails.
            using (var till = Till.Open(_database, "Cash"))
            {
                var frm = till.Ticket();
                till.Tap(frm, till.Service);
                till.Tap(frm, till.Product);
                till.ChooseCustomer(frm);
                till.PayCash(frm, "41.00");

                Assert.True(frm._isOK);
                var order = till.LastOrder();
                Assert.Equal(4, order.Status);
                // 30 for the service, 10 for the product and 1 of tax (10% of 10) make 41.
                Assert.Equal(41m, order.Total);   // 30 + 10 + 10% tax on the product
                // Types are sorted before comparing, so the check holds whichever order the lines
                // were saved in: one product line "P" and one service line "S".
                Assert.Equal(new[] { "P", "S" }, order.OrderDetails.Select(i => i.Type).OrderBy(i => i));
                Assert.All(order.OrderDetails, i => Assert.Equal(till.Technician.Id, i.EmployeeID));
                var payment = Assert.Single(order.OrderPayments);
                Assert.Equal("cash", payment.Type);
                Assert.Equal(41m, payment.Value);
                Assert.Equal(4, _Di._productService.Find(till.Product.Id).Qualtity);
                // The sale counts as one ticket in the technician's turn record.
                Assert.Equal(1, _Di._employeeTurnService.GetList(i => i.EmployeeID == till.Technician.Id).Single().TotalTicket);
            }
        }

        [Fact]
        public void CardPaidOnTheTerminal_StoresTheApproval()
        {
            using (var till = Till.Open(_database, "Card"))
            {
                // Points the program at the card terminal; the next two tests first settle the
                // batch so their own close counts only their ticket.
                Till.UseTerminal();
                var frm = till.Ticket();
                till.Tap(frm, till.Service);
                till.ChooseCustomer(frm);
                till.PayCard(frm, "30.00");

                var payment = Assert.Single(till.LastOrder().OrderPayments);
                Assert.Equal("credit", payment.Type);
                Assert.Equal(30m, payment.Value);
                Assert.True(payment.Complete);
                // The approved amount is kept without a decimal point: 30.00 is stored as "3000".
                Assert.Equal("3000", payment.ApprovedAmount);
                Assert.False(string.IsNullOrEmpty(payment.AuthCode));
                Assert.False(string.IsNullOrEmpty(payment.TransID));
            }
        }

        [Fact]
        public void TipsOfTwoTechniciansAdjustedOnTheTerminal_TheCardAndTheBatchCloseCarryTheTicketsTips()
        {
            using (var till = Till.Open(_database, "Adjust"))
            {
                Till.UseTerminal();
                var second = MainScreens.Desk.Technician("Adjust", DateTime.Now);
                // Settles the sales left by earlier tests, so the close at the end of this test
                // counts only this ticket.
                CloseBatch();   // the sales of the tests before settled
                var sale = till.Ticket();
                till.Tap(sale, till.Service);
                // The answer picks the second technician, so the second tap of the service is
                // credited to that technician: two lines of 30, paid 60 by card.
                till.Answer<frmTechnician>(f => MainScreens.Desk.ClickTile(f, second.Id));
                Screen.Click(sale, "sbtnChangeTechnician_Click");
                till.Tap(sale, till.Service);
                till.ChooseCustomer(sale);
                till.PayCard(sale, "60.00");

                // The paid ticket opened again, as the void/edit list opens it (on the first technician): tips 1, then 2 for the
                // second technician, then none for the first (Enter on an empty pad).
                foreach (var tip in new[] { "1.00", "2.00", "" })
                {
                    // A new frmOrder bound by _orderID to the stored order, as the edit list opens
                    // it; Reset is called before the Id is set.
                    var frm = new frmOrder();
                    frm.Reset();
                    frm._orderID = till.LastOrder().Id;
                    Screen.Show(frm);
                    // Only the second pass switches to the second technician before tipping; the
                    // other passes tip on the first technician.
                    if (tip == "2.00")
                    {
                        till.Answer<frmTechnician>(f => MainScreens.Desk.ClickTile(f, second.Id));
                        Screen.Click(frm, "sbtnChangeTechnician_Click");
                    }
                    // The money pad answer is registered before the Tip click that opens it; an
                    // empty string presses Enter on an empty pad.
                    till.Answer<frmMoney>(f => Till.Type(f, "txtValue", tip, "sbtnEnter"));
                    Screen.Click(frm, "sbtnTip_Click");
                    Screen.Pump(500);
                }

                var payment = Assert.Single(till.LastOrder().OrderPayments);
                // The card payment now holds 60 plus tips of 1 and 2, i.e. 62, while the approved
                // amount stays the original 6000.
                Assert.Equal(62m, payment.Value);
                Assert.Equal("6000", payment.ApprovedAmount);
                var closed = CloseBatch();
                // The close reports the single card sale at 6200: the adjusted amount, not the
                // approved 60.00.
                Assert.Equal("1", closed.CreditCount);
                Assert.Equal("6200", closed.CreditAmount);
            }
        }

        [Fact]
        public void TipBeforeTheCardLoweredThenItsLineRemoved_TheCardAdjustsOnlyTheTipItCarries()
        {
            using (var till = Till.Open(_database, "TipLine"))
            {
                Till.UseTerminal();
                CloseBatch();
                var sale = till.Ticket();
                till.Tap(sale, till.Service);
                till.ChooseCustomer(sale);
                // Sets the tip to amount through the money pad and pumps the message loop so the
                // receipt updates.
                Action<string> tip = amount =>
                {
                    till.Answer<frmMoney>(f => Till.Type(f, "txtValue", amount, "sbtnEnter"));
                    Screen.Click(sale, "sbtnTip_Click");
                    Screen.Pump(500);
                };
                // A 3.00 tip on a 30.00 service makes 33.00; the card then pays 29.99 and carries
                // 3.00 of tip.
                tip("3.00");
                till.PayCard(sale, "29.99");
                tip("1.00");   // the card carries no tip: no ADJUST, the card stays 29.99 and 1.01 is due
                // The tip of 1 is added after the card: 30 + 1 = 31, minus the card's 29.99,
                // leaves 1.01 due, shown as -1.01.
                Assert.Equal("-1.01", Screen.Get<Control>(sale, "lblChange").Text);
                tip("4.00");   // the card carries 3
                var line = Screen.Get<FlowLayoutPanel>(sale, "flowLayoutReceipt").Controls.OfType<Item>().Single(i => i.lblName.Text == "Tip");
                // OnDeletedItem is called with the line's remove button as sender, as a click on
                // the Tip line's X calls it.
                Screen.Call(sale, "OnDeletedItem", line.sbtnRemove, EventArgs.Empty);   // the X on the Tip line
                Screen.Click(sale, "sbtnSave_Click");

                var order = till.LastOrder();
                // With the tip line removed, the card stays at 29.99 and no tip line is saved.
                Assert.Equal(29.99m, Assert.Single(order.OrderPayments).Value);
                Assert.DoesNotContain(order.OrderDetails, i => i.Type == "T");
                // The batch closes the card at 29.99 ("2999"), with no tip adjusted onto it.
                Assert.Equal("2999", CloseBatch().CreditAmount);
            }
        }

        /// <summary>Add Services' Excel import of a "Services" sheet that fill writes below its heading row.</summary>
        internal static void ImportServices(Action<ClosedXML.Excel.IXLWorksheet> fill)
        {
            // Grants the import licence role, so the list's Import button runs the import.
            Globals.LisenceRoleFunction = new List<string> { "product_import" };
            // Each call writes a workbook with a fresh random name in the temp folder;
            // Screen.FileName holds its path while the import runs.
            Screen.FileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "import-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var sheet = book.AddWorksheet("Services");
                // Row 1 is the heading, with "Category" in column 2; fill writes the data rows
                // from row 2 down.
                sheet.Cell(1, 2).Value = "Category";
                fill(sheet);
                // The workbook is saved and disposed before the import, so the file is complete
                // when read.
                book.SaveAs(Screen.FileName);
            }
            try
            {
                using (var list = Screen.Show(new LanviRix.Forms.Modules.SalesItem.frmList()))
                    Screen.Click(list, "sbtnImport_Click");
            }
            finally
            {
                // In finally, so the temp file is deleted and Screen.FileName cleared even when
                // the import throws.
                System.IO.File.Delete(Screen.FileName);
                Screen.FileName = null;
            }
        }

        /// <summary>
        /// Runs a batch close from the owner's batch form and returns the newest batch record, i.e.
        /// the one with the highest Id.
        /// </summary>
        private static PAXBathRequest CloseBatch()
        {
            using (var batch = Screen.Show(new Forms.Modules.Owner.frmBatchRequest())) Screen.Click(batch, "sbtnAddTicket_Click");
            return _Di._paxBathRequestService.GetList("", " ORDER BY [Id] DESC ", "").First();
        }

        [Fact]
        public void CardTheTerminalDoesNotTake_LeavesTheTicketUnpaid()
        {
            using (var till = Till.Open(_database, "Decline"))
            {
                // A connection setting without a communication type: the terminal answers nothing.
                Till.UseTerminal("IP=127.0.0.1\nPORT=10009\n");
                var frm = till.Ticket();
                till.Tap(frm, till.Service);
                till.ChooseCustomer(frm);
                till.PayCard(frm, "30.00");

                // The card is refused with a connection error message, so the ticket stays open,
                // nothing is stored, and nothing is shown as paid.
                Assert.StartsWith("Connect to PAX error", Screen.Messages.Last());
                Assert.False(frm._isOK);
                Assert.Null(till.LastOrder());
                Assert.Equal("0.00", Screen.Get<Control>(frm, "lblPaid").Text);
                frm.Close();
            }
        }

        [Fact]
        public void ErrorAnswersOfTheTerminal_CloseTheirWindowsAndTheTicketKeepsItsCards()
        {
            using (var till = Till.Open(_database, "Unreached"))
            {
                Till.UseTerminal();
                var frm = till.Ticket();
                till.Tap(frm, till.Service);
                till.ChooseCustomer(frm);
                // The first card of 10 goes through while the working setting is still in place.
                till.PayCard(frm, "10.00");
                // The terminal out of reach: the SDK answers "No communication setting." at once.
                const string unreached = "IP=127.0.0.1\nPORT=10009\n", error = "Error Processing Payment: \nNo communication setting.";
                System.IO.File.WriteAllText("commsetting.ini", unreached);
                // Messages shown so far are skipped, so only the three answers of this test are
                // compared.
                var shown = Screen.Messages.Count;
                till.PayCard(frm, "10.00");
                // The failed card must not leave its payment window open.
                Assert.Empty(Application.OpenForms.OfType<Forms.Modules.POSLinks.frmPayment>());
                // Restores the working setting, so the 20 card goes through and shows "Sale
                // completed.".
                Till.UseTerminal();
                till.PayCard(frm, "20.00");

                // A tip on the paid ticket that the terminal refuses to adjust.
                System.IO.File.WriteAllText("commsetting.ini", unreached);
                var edit = new frmOrder();
                edit.Reset();
                edit._orderID = till.LastOrder().Id;
                Screen.Show(edit);
                till.Answer<frmMoney>(f => Till.Type(f, "txtValue", "3.00", "sbtnEnter"));
                Screen.Click(edit, "sbtnTip_Click");

                // In order: the refused card, the accepted card, and the refused tip adjustment.
                Assert.Equal(new[] { error, "Sale completed.", error }, Screen.Messages.Skip(shown));
                Assert.Empty(Application.OpenForms.OfType<Forms.Modules.POSLinks.frmAdjust>());
                var order = till.LastOrder();
                // Both accepted cards stay on the order; the refused tip adds no tip line.
                Assert.Equal(new[] { 10m, 20m }, order.OrderPayments.Select(i => i.Value).OrderBy(i => i));
                Assert.DoesNotContain(order.OrderDetails, i => i.Type == "T");
                edit.Close();
            }
        }

        [Fact]
        public void TerminalSettingFileMissing_TheCardTheTipAndTheBatchCloseStopAtItsMessage()
        {
            using (var till = Till.Open(_database, "NoComm"))
            {
                Till.UseTerminal();
                var frm = till.Ticket();
                till.Tap(frm, till.Service);
                till.ChooseCustomer(frm);
                till.PayCard(frm, "10.00");
                // Deletes the setting file after the first card, so every later terminal action
                // lacks it.
                System.IO.File.Delete("commsetting.ini");
                var shown = Screen.Messages.Count;
                till.PayCard(frm, "20.00");
                till.Answer<frmMoney>(f => Till.Type(f, "txtValue", "3.00", "sbtnEnter"));
                Screen.Click(frm, "sbtnTip_Click");
                Screen.Pump(500);
                using (var batch = Screen.Show(new Forms.Modules.Owner.frmBatchRequest())) Screen.Click(batch, "sbtnAddTicket_Click");

                const string missing = "Please establish a connection to the device!";
                // The card, the tip and the batch close each stop at the same message, one after
                // another.
                Assert.Equal(new[] { missing, missing, missing }, Screen.Messages.Skip(shown));
                // Only the first card of 10 counts as paid.
                Assert.Equal("10.00", Screen.Get<Control>(frm, "lblPaid").Text);
                frm.Close();
            }
        }

        [Fact]
        public void GiftCardSoldThenUsedToPay_ChangesItsBalance()
        {
            using (var till = Till.Open(_database, "Gift"))
            {
                var sale = till.Ticket();
                // till.Owner is called before the gift card sale.
                till.Owner();
                till.Answer<frmNewGiftCard>(f => { Screen.Get<Control>(f, "txtAmount").Text = "50.00"; Till.Type(f, "txtCode", "GC-7001", "sbtnEnter"); });
                Screen.Click(sale, "sbtnSellGiftCard_Click");
                till.ChooseCustomer(sale);
                till.PayCash(sale, "50.00");
                // Gift cards are looked up by their code in encrypted form, so the code is passed
                // through EncryptBase64 first.
                var card = _Di._giftCardService.FindByKey("Code", "GC-7001".EncryptBase64());
                // The balance is Amount minus Used; right after the 50.00 sale it is 50.
                Assert.Equal(50m, card.Amount - card.Used);

                var ticket = till.Ticket();
                till.Tap(ticket, till.Service);
                till.ChooseCustomer(ticket);
                till.Answer<frmPayGiftCard>(f => Till.Type(f, "txtCode", "GC-7001", "sbtnEnter"));
                Screen.Click(ticket, "sbtnPayGift_Click");

                Assert.True(ticket._isOK);
                card = _Di._giftCardService.Find(card.Id);
                // Paying the 30 service leaves 50 - 30 = 20.
                Assert.Equal(20m, card.Amount - card.Used);
                // Two history rows: 0 spent when the card was sold, 30 when it paid; sorted so
                // their order does not matter.
                Assert.Equal(new[] { 0m, 30m }, _Di._giftCardHistoryService.GetList(i => i.GiftID == card.Id).Select(i => i.Spent).OrderBy(i => i));
                Assert.Equal("giftcard", Assert.Single(till.LastOrder().OrderPayments).Type);
            }
        }

        [Fact]
        public void DiscountAndTip_ChangeTheTotal()
        {
            using (var till = Till.Open(_database, "Tip"))
            {
                var frm = till.Ticket();
                till.Tap(frm, till.Service);
                // Percent mode is switched on before 10 is typed, so the discount is 10% of 30,
                // i.e. 3.
                till.Answer<frmDiscount>(f => { Screen.Get<DevExpress.XtraEditors.CheckButton>(f, "radPercent").Checked = true; Till.Type(f, "txtValue", "10", "sbtnEnter"); });
                Screen.Click(frm, "sbtnDiscount_Click");
                till.Answer<frmMoney>(f => Till.Type(f, "txtValue", "5.00", "sbtnEnter"));
                Screen.Click(frm, "sbtnTip_Click");
                // 30 - 3 + 5 = 32.
                Assert.Equal("32.00", Screen.Get<Control>(frm, "lblTotal").Text);   // 30 - 10% + 5

                till.ChooseCustomer(frm);
                till.PayCash(frm, "32.00");
                var order = till.LastOrder();
                Assert.Equal(32m, order.Total);
                // The discount is saved as a "D" line of -3 and the tip as a "T" line of 5.
                Assert.Equal(-3m, order.OrderDetails.Single(i => i.Type == "D").Price);
                Assert.Equal(5m, order.OrderDetails.Single(i => i.Type == "T").Price);
            }
        }

        [Fact]
        public void HeldTicketCombinedIntoTheOpenOne_IsPaidWithIt()
        {
            using (var till = Till.Open(_database, "Combine"))
            {
                var held = till.Ticket();
                till.Tap(held, till.Service);
                till.ChooseCustomer(held);
                // Saving without payment stores the ticket as a held order.
                Screen.Click(held, "sbtnSave_Click");
                var heldOrder = till.LastOrder();

                var frm = till.Ticket();
                till.Tap(frm, till.Product);
                // till.Owner is called before the combine dialog is answered.
                till.Owner();
                till.Answer<frmPendingCombine>(f =>
                {
                    // The checkbox index matches the position of the held order in the dialog's
                    // _orders list, so the list is searched by Id.
                    var index = Screen.Get<List<Order>>(f, "_orders").FindIndex(o => o.Id == heldOrder.Id);
                    Screen.Get<CheckedListBox>(f, "chkTickets").SetItemChecked(index, true);
                    Screen.Click(f, "sbtnCombine_Click");
                    // Closed only if still open, since the combine may close the dialog itself.
                    if (f.Visible) f.Close();
                });
                Screen.Click(frm, "sbtnCombine_Click");
                // 41 is the combined total: the held 30 service plus the 10 product and its 1 of
                // tax.
                till.PayCash(frm, "41.00");

                Assert.True(frm._isOK);
                Assert.Equal(new[] { "P", "S" }, till.LastOrder().OrderDetails.Select(i => i.Type).OrderBy(i => i));
                // The held order is deleted once merged, and its service line is paid on the new
                // ticket.
                Assert.Null(_Di._orderService.Find(heldOrder.Id));
            }
        }

        [Fact]
        public void TicketOpenedFromChangeStatusDone_HasItsTilesAndNoPlaceholders()
        {
            using (var till = Till.Open(_database, "Done"))
            {
                // Switched off before the technician is set working, so Turn In on the status
                // screen opens the ticket instead of completing it.
                Globals.CheckOutAppointmentComplete = false;
                MainScreens.Desk.Working(till.Technician, till.Service);
                string labels = null;
                Exception tap = null;
                till.Answer<frmOrder>(f =>
                {
                    // Read when the ticket opens: both labels must be empty, with no placeholder
                    // text.
                    labels = Screen.Get<Control>(f, "lblTicket").Text + Screen.Get<Control>(f, "lblTransID").Text;
                    // Record.Exception captures any exception from tapping the product, so the
                    // test can check that none was thrown.
                    tap = Record.Exception(() => till.Tap(f, till.Product));
                    till.ChooseCustomer(f);
                    till.PayCash(f, "41.00");
                });
                // The answer above handles the frmOrder that this Turn In click raises.
                Screen.Click(Screen.Show(new Forms.Main.frmChangeStatus { _technicianID = till.Technician.Id }), "sbtnTurnIn_Click");

                Assert.Equal("", labels);
                Assert.Null(tap);
                Assert.Equal(new[] { "P", "S" }, till.LastOrder().OrderDetails.Select(i => i.Type).OrderBy(i => i));
            }
        }

        [Fact]
        public void CashOverTheTotal_GivesChangeAndKeepsWhatWasTendered()
        {
            using (var till = Till.Open(_database, "Change"))
            {
                var frm = till.Ticket();
                till.Tap(frm, till.Service);
                till.ChooseCustomer(frm);
                till.PayCash(frm, "50.00");

                // 50 tendered on a 30 ticket: the last message ends with the change, 20.00.
                Assert.EndsWith("20.00", Screen.Messages.Last());
                var order = till.LastOrder();
                Assert.Equal(30m, order.Total);
                // The payment keeps the 50 tendered, not the 30 total.
                Assert.Equal(50m, Assert.Single(order.OrderPayments).Value);
            }
        }

        [Fact]
        public void SixLinesForTwoTechnicians_AllShowInTheReceiptPageByPage()
        {
            using (var till = Till.Open(_database, "Lines"))
            {
                var second = MainScreens.Desk.Technician("Lines", DateTime.Now);
                // A second service tile at Order 2; Screen.ReloadLists makes the ticket screen see
                // it.
                var pedicure = new Tai.Core.Domain.Products.Product { Name = "Lines Pedicure", Type = "service", cID = till.Service.cID, Price = 20, Order = 2, Status = Tai.Core.Status.Active };
                _Di._productService.Insert(pedicure);
                Screen.ReloadLists();
                var frm = till.Ticket();
                till.Tap(frm, till.Service);
                till.Tap(frm, till.Product);
                till.Tap(frm, pedicure);
                till.Answer<frmTechnician>(f => MainScreens.Desk.ClickTile(f, second.Id));
                Screen.Click(frm, "sbtnChangeTechnician_Click");
                till.Tap(frm, till.Service);
                till.Tap(frm, till.Product);
                till.Tap(frm, pedicure);

                // The receipt list takes the height of the maximised screen (seven rows): each line
                // and the heading of its technician are in sight on one of its pages.
                var receipt = Screen.Get<FlowLayoutPanel>(frm, "flowLayoutReceipt");
                var shown = new List<int>();
                // Each pass collects the items whose bottom edge fits in the list's visible
                // height, then clicks Next; three pages are read.
                for (int page = 0; page < 3; page++, Screen.Click(frm, "sbtnReceiptNext_Click"))
                    shown.AddRange(receipt.Controls.OfType<Item>().Where(i => i.Bottom <= receipt.ClientSize.Height).Select(i => ((Models.Entity.ProductOrder)i.lblName.Tag).No));
                // Each line's No is counted once, so lines seen on more than one page do not count
                // twice: all six must be seen.
                Assert.Equal(6, shown.Distinct().Count());
                frm.Close();
            }
        }

        [Fact]
        public void ReceiptOfATechnicianWhoseLinesCarryTwoTurns_ListsEachLineOnce()
        {
            // Uses Screen.Start instead of a till, and writes the order and its lines directly.
            Screen.Start(_database);
            var technician = _Di._employeeService.GetListFromCache().First();
            var order = new Order { TicketNo = 7302, FullName = "Turns Guest", Total = 45m, Status = 4, CreatedDate = DateTime.Now };
            _Di._orderService.Insert(order);
            _Di._orderDetailService.Insert(new OrderDetail { OID = order.Id, Type = "S", Name = "Turns Manicure", Price = 20m, Qualtity = 1, EmployeeID = technician.Id, Url = "1", CreatedDate = DateTime.Now });
            // Both lines belong to the same technician but carry different Url values.
            _Di._orderDetailService.Insert(new OrderDetail { OID = order.Id, Type = "S", Name = "Turns Pedicure", Price = 25m, Qualtity = 1, EmployeeID = technician.Id, Url = "0.5", CreatedDate = DateTime.Now });

            var receipt = BaseReceiptTicket.ShowReceiptHTML(_Di._orderService.Find(order.Id));
            // Splitting on a text and subtracting one counts how often the text occurs: two "Turn:
            // " entries, and each line's name once.
            Assert.Equal(2, receipt.Split(new[] { "Turn: " }, StringSplitOptions.None).Length - 1);
            Assert.Equal(1, receipt.Split(new[] { "Turns Manicure" }, StringSplitOptions.None).Length - 1);
            Assert.Equal(1, receipt.Split(new[] { "Turns Pedicure" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void ServiceTile_StandsAtTheCellItsOrderNumbers()
        {
            using (var till = Till.Open(_database, "Cells"))
            {
                // As the Excel import or the Box leaves it: an Order and no Page/Row/Col.
                var waxing = new Tai.Core.Domain.Products.Product { Name = "Cells Waxing", Type = "service", cID = till.Service.cID, Price = 15, Order = 8, Status = Tai.Core.Status.Active };
                _Di._productService.Insert(waxing);
                Screen.ReloadLists();
                var frm = till.Ticket();
                till.Tap(frm, till.Service);

                var table = Screen.Get<TableLayoutPanel>(frm, "tableLayoutService");
                var cell = table.GetCellPosition(table.Controls.OfType<UControl.ItemProduct>().Single(i => i.Id == waxing.Id.ToString()));
                // Converts the tile's cell back to an Order: with 4 columns, row 1 and column 3
                // give 1 * 4 + 3 + 1 = 8.
                Assert.Equal(8, cell.Row * Globals.Grid_SaleItem_Column + cell.Column + 1);
                frm.Close();
            }
        }

        [Fact]
        public void ServicesImportedWhileTheTicketScreenIsOpen_ShowThereEachAtTheCellTheImportGaveIt()
        {
            using (var till = Till.Open(_database, "Import"))
            {
                till.Service.Page = 1;   // as Add Services places it: Order 1 on page 1, row 0, col 0
                _Di._productService.Update(till.Service);
                Screen.ReloadLists();
                // The ticket is also stored in _Form.frmOrder, the shared instance the import
                // updates.
                var frm = _Form.frmOrder = till.Ticket();
                ImportServices(sheet =>
                {
                    // Columns 2 category, 3 name, 6 price; Order (5) empty. A page, a row and two
                    // more of lashes in a new category, and one service into the till's category.
                    sheet.Cell(2, 2).Value = "Import Nails";
                    sheet.Cell(2, 3).Value = "Import Dip Powder";
                    // One page (Column * Row), one more row (Column) and two more: with 4 columns
                    // and 3 rows, 4 * (3 + 1) + 2 = 18 lashes.
                    for (int i = 1; i <= Globals.Grid_SaleItem_Column * (Globals.Grid_SaleItem_Row + 1) + 2; i++)
                    {
                        sheet.Cell(i + 2, 2).Value = "Import Lashes";
                        sheet.Cell(i + 2, 3).Value = "Import Lash " + i;
                        sheet.Cell(i + 2, 6).Value = 10;
                    }
                });
                // Pumps for 3.5 s so the ticket screen's timer can pick up the imported services.
                Screen.Pump(3500);   // the ticket screen's timer

                var categories = _Di._categoryService.GetList(" WHERE [Type] = 'service' ", "").Where(i => i.Name == "Import Nails" || i.Name == "Import Lashes").ToList();
                // Each stored service as "name page/row/col", for comparison with the tiles shown.
                var stored = categories.SelectMany(c => c.Products).Select(p => p.Name + " " + p.Page + "/" + p.Row + "/" + p.Col);
                var table = Screen.Get<TableLayoutPanel>(frm, "tableLayoutService");
                var shown = new List<string>();
                foreach (var category in categories)
                {
                    // Each category starts on page 1.
                    Screen.Set(frm, "_pageItemCurrent", 1);
                    Screen.Call(frm, "SelectCategory", category.Id.ToString());
                    for (int page = 1; page <= 3; page++, Screen.Click(frm, "sbtnNext_Click"))
                    {
                        // Stops once Next no longer advances the page, so a category with fewer
                        // pages is not read twice.
                        if (Screen.Get<int>(frm, "_pageItemCurrent") != page) break;
                        shown.AddRange(table.Controls.OfType<UControl.ItemProduct>().Select(i => i.ItemName + " " + page + "/" + table.GetPositionFromControl(i).Row + "/" + table.GetPositionFromControl(i).Column));
                    }
                }
                // Sorted on both sides, so only the sets of "name page/row/col" entries must
                // match.
                Assert.Equal(stored.OrderBy(i => i), shown.OrderBy(i => i));
                frm.Close();
            }
        }

        [Fact]
        public void ServicesImportedAfterABoxDrop_StandEachAtTheCellOfItsOrder_ThoughARefundOpensBeforeTheTicketScreen()
        {
            using (var till = Till.Open(_database, "Boxed"))
            {
                var order = till.PaidTicket();
                till.Service.Order = 2;   // as a Box drop leaves it: the second cell, no Page
                _Di._productService.Update(till.Service);
                Screen.ReloadLists();
                // The shared ticket screen, its tiles built as the program's start builds them.
                _Form.frmOrder = new frmOrder();
                // Builds the shared ticket screen's tiles before the import, as the program's
                // start does.
                _Form.frmOrder.InitButtonServices();
                ImportServices(sheet =>
                {
                    for (int i = 1; i <= 4; i++)
                    {
                        sheet.Cell(i + 1, 2).Value = "Boxed Nails";
                        sheet.Cell(i + 1, 3).Value = "Boxed Lash " + i;
                    }
                });
                // The refund screen is opened and closed between the import and the ticket screen;
                // its comment says it clears Globals.FlagEditService.
                Screen.Show(new frmRefund { _orderID = order.Id }).Close();   // it clears Globals.FlagEditService as it opens

                var frm = _Form.frmOrder;
                frm._employeeCurrentID = till.Technician.Id;
                till.Tap(Screen.Show(frm), till.Service);
                var table = Screen.Get<TableLayoutPanel>(frm, "tableLayoutService");
                var shown = new List<string>();
                for (int page = 0; page < 2; page++, Screen.Click(frm, "sbtnNext_Click"))
                    shown.AddRange(table.Controls.OfType<UControl.ItemProduct>().Select(i => i.ItemName + " " + (page * Globals.Grid_SaleItem_Row * Globals.Grid_SaleItem_Column + table.GetPositionFromControl(i).Row * Globals.Grid_SaleItem_Column + table.GetPositionFromControl(i).Column + 1)));
                var stored = _Di._categoryService.Find(till.Service.cID.Value).Products.Select(p => p.Name + " " + p.Order).ToList();
                Assert.Equal(stored.OrderBy(i => i), shown.OrderBy(i => i));
                // The existing service keeps its Order 2 after the import.
                Assert.Contains("Boxed Manicure 2", stored);
                frm.Close();
            }
        }

        [Fact]
        public void PriceChange_NeedsTheChangePriceRole()
        {
            using (var till = Till.Open(_database, "Price"))
            {
                // An employee with no roles yet and password 7777, stored encrypted.
                var nina = new Tai.Core.Domain.Employees.Employee { Type = "", FirstName = "Nina", LastName = "N", FullName = "Nina N", Password = "7777".EncryptBase64(), CreatedDate = DateTime.Now };
                _Di._employeeService.Insert(nina);
                var frm = till.Ticket();
                till.Tap(frm, till.Service);
                // Read fresh on each call, since the receipt line may be redrawn after a change.
                Func<Label> price = () => Screen.Get<FlowLayoutPanel>(frm, "flowLayoutReceipt").Controls.OfType<Item>().Single().lblPrice;
                Action tapPrice = () =>
                {
                    // Closed by hand if still visible, since a refused password may leave the pad
                    // open.
                    till.Answer<frmPassword>(f => { Till.Type(f, "txtValue", "7777", "sbtnEnter"); if (f.Visible) f.Close(); });
                    Screen.Call(frm, "OnChangePriceItem", price(), EventArgs.Empty);
                };

                // 7777 does not grant the change, so the price stays 30.00.
                tapPrice();   // Nina has not the role: not authorized, the price stays
                Assert.Equal("30.00", price().Text);

                nina.RoleIDs = "role_change_price";
                _Di._employeeService.Update(nina);
                // With the role granted, the change-price dialog's button leads to the money pad,
                // which enters 25.00.
                till.Answer<frmChangePrice>(f => Screen.Get<Button>(f, "sbtnChangePrice").PerformClick());
                till.Answer<frmMoney>(f => Till.Type(f, "txtValue", "25.00", "sbtnEnter"));
                tapPrice();
                Assert.Equal("25.00", price().Text);
                frm.Close();
            }
        }
    }
}
