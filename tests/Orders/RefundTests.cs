/*
 * Drives frmRefund and frmRefundNoTicket the way the till's screens open them. The Till helper
 * makes a paid ticket, and RefundOne opens the refund on its order id, ticks one receipt line with
 * quantity 1 and presses Refund. The refund is then paid back in cash or by card, and the stored
 * Refund, RefundDetail and RefundPayment rows are checked. Each dialog that a click will open is
 * answered beforehand through till.Answer. Several tests set Globals printer, drawer or refund
 * settings around a single call. The no-ticket tests first run Screen.Start and frmLoadData so the
 * store's data, including its system employee, is loaded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Main;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Tests.TaiCore;
using LanviRix.UControl;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using Xunit;
using Screen = LanviRix.Tests.SalesItem.Screen;

namespace LanviRix.Tests.Orders
{
    /// <summary>
    /// Refunds of a paid ticket on frmRefund, opened as the void/edit and recall
    /// screens open it: one of two services ticked for refund, then paid back; walk-in tickets and
    /// the refund without a ticket.
    /// </summary>
    [Collection("Database")]
    public class RefundTests
    {
        private readonly DatabaseFixture _database;

        public RefundTests(DatabaseFixture database)
        {
            _database = database;
        }

        /// <summary>
        /// Ticks the line whose Service matches name, or the only line when name is null. Single
        /// throws if more than one line matches, so a ticket with several lines needs a name.
        /// Ticking opens frmNumber, which is answered with quantity 1, and sbtnRefund then leaves
        /// the form waiting for payment.
        /// </summary>
        private static frmRefund RefundOne(Till till, Order order, string name = null)
        {
            var frm = new frmRefund { _orderID = order.Id };
            Screen.Show(frm);
            var line = Screen.Get<FlowLayoutPanel>(frm, "flowLayoutReceipt").Controls.OfType<Forms.Controls.RefundItem.Item>().Single(i => name == null || i.Service == name);
            till.Answer<Forms.Tools.frmNumber>(f => Till.Type(f, "txtValue", "1", "sbtnEnter"));
            // The setter is called through Screen.Call so the checkbox change runs as a user's
            // tick would, and that is what opens the frmNumber answered above.
            Screen.Call(line.chkRefund, "set_Checked", true);
            Screen.Click(frm, "sbtnRefund_Click");
            return frm;
        }

        [Fact]
        public void PartialCashRefund_StoresRefundDetailAndPayment()
        {
            using (var till = Till.Open(_database, "Refund"))
            {
                var order = till.PaidTicket();
                var frm = RefundOne(till, order);
                // 30.00 is the price of the one line ticked, and both the refund detail and the
                // payment must carry that 30.
                till.PayCash(frm, "30.00");

                Assert.True(frm._isOK);
                var refund = _Di._refundService.FindByKey("OID", order.Id.ToString());
                var detail = refund.RefundDetails.Single(i => i.Status == "refund");
                Assert.Equal(1, detail.Qualtity);
                Assert.Equal(30m, detail.Price);
                var payment = Assert.Single(refund.RefundPayments);
                Assert.Equal("cash", payment.Type);
                Assert.Equal(30m, payment.Value);
            }
        }

        [Fact]
        public void CardRefund_GoesBackThroughTheTerminal()
        {
            using (var till = Till.Open(_database, "Return"))
            {
                var order = till.PaidTicket();
                // With the terminal in use, a card refund is sent to it, so the stored payment
                // comes back Complete and carries an AuthCode.
                Till.UseTerminal();
                var frm = RefundOne(till, order);
                till.PayCard(frm, "30.00");

                var payment = Assert.Single(_Di._refundService.FindByKey("OID", order.Id.ToString()).RefundPayments);
                Assert.Equal("credit", payment.Type);
                Assert.Equal(30m, payment.Value);
                Assert.True(payment.Complete);
                Assert.False(string.IsNullOrEmpty(payment.AuthCode));
            }
        }

        [Fact]
        public void CardAmountEnteredAgainWithoutTheTerminal_ReplacesTheFirst()
        {
            using (var till = Till.Open(_database, "Recard"))
            {
                var order = till.PaidTicket();
                var frm = RefundOne(till, order);
                // Without the terminal a card amount is only recorded. The second entry of 20
                // replaces the first 10 rather than adding to it, and 10 in cash covers the rest
                // of the 30.
                till.PayCard(frm, "10.00");
                till.PayCard(frm, "20.00");
                till.PayCash(frm, "10.00");

                var payments = _Di._refundService.FindByKey("OID", order.Id.ToString()).RefundPayments;
                Assert.Equal(20m, payments.Single(i => i.Type == "credit").Value);
                Assert.Equal(10m, payments.Single(i => i.Type == "cash").Value);
            }
        }

        [Fact]
        public void ProductRefundedOneAtATime_ReturnsOneToStockEachTime()
        {
            using (var till = Till.Open(_database, "Restock"))
            {
                // The sale has one service and two of the same product, paid 52.00 in cash, so the
                // product's stock stands at 3 afterwards.
                var sale = till.Ticket();
                till.Tap(sale, till.Service);
                till.Tap(sale, till.Product);
                till.Tap(sale, till.Product);
                till.ChooseCustomer(sale);
                till.PayCash(sale, "52.00");
                var order = till.LastOrder();

                // Each call opens a fresh refund form on the same order, and the name narrows it
                // to the product line. Each 11.00 refund puts one unit back: 3 to 4, then 4 to 5.
                till.PayCash(RefundOne(till, order, till.Product.Name), "11.00");
                Assert.Equal(4, _Di._productService.Find(till.Product.Id).Qualtity);
                till.PayCash(RefundOne(till, order, till.Product.Name), "11.00");
                Assert.Equal(5, _Di._productService.Find(till.Product.Id).Qualtity);
            }
        }

        [Fact]
        public void RefundWithAReceiptPrinterSet_IsSavedAndTheScreenClosed()
        {
            using (var till = Till.Open(_database, "Printer"))
            {
                var order = till.PaidTicket();
                var frm = RefundOne(till, order);
                // The receipt printer is set only around the payment; the refund must still save
                // and close the form.
                Globals.PrinterReceipt = "Refund Printer";
                till.PayCash(frm, "30.00");
                Globals.PrinterReceipt = "";

                Assert.True(frm._isOK);
            }
        }

        [Fact]
        public void RefundPaidAgainAfterASaveThatFailedAtTheDrawer_StoresItsPaymentOnce()
        {
            using (var till = Till.Open(_database, "Resave"))
            {
                var order = till.PaidTicket();
                var frm = RefundOne(till, order);
                // The drawer of a receipt printer that is not there fails after the refund is written.
                Globals.PrinterReceipt = "Resave Printer";
                // With the drawer enabled, the first payment writes the refund and then fails at
                // the drawer, leaving the form open. The second payment, with both settings
                // cleared, must not add a second payment row.
                Globals.CashDrawerDevice = "Enable";
                till.PayCash(frm, "30.00");
                Globals.PrinterReceipt = Globals.CashDrawerDevice = "";
                till.PayCash(frm, "30.00");

                Assert.True(frm._isOK);
                Assert.Single(_Di._refundService.FindByKey("OID", order.Id.ToString()).RefundPayments);
            }
        }

        [Fact]
        public void CardRefundDoneOnTheTerminal_StaysWhenTheLineIsUntickedAndTickedAgain()
        {
            using (var till = Till.Open(_database, "Untick"))
            {
                var order = till.PaidTicket();
                Till.UseTerminal();
                var frm = RefundOne(till, order);
                till.PayCard(frm, "10.00");
                // Finds the first line with the given tick state, so after the untick the test can
                // find an unticked line to tick again.
                Func<bool, Forms.Controls.RefundItem.Item> line = ticked => Screen.Get<FlowLayoutPanel>(frm, "flowLayoutReceipt").Controls.OfType<Forms.Controls.RefundItem.Item>().First(i => i.chkRefund.Checked == ticked);
                Screen.Call(line(true).chkRefund, "set_Checked", false);
                till.Answer<Forms.Tools.frmNumber>(f => Till.Type(f, "txtValue", "1", "sbtnEnter"));
                Screen.Call(line(false).chkRefund, "set_Checked", true);
                Screen.Click(frm, "sbtnRefund_Click");
                till.PayCash(frm, "20.00");

                var payments = _Di._refundService.FindByKey("OID", order.Id.ToString()).RefundPayments;
                // The 10 taken on the terminal survives the untick and re-tick, and the rest of
                // the 30 is paid as 20 in cash.
                Assert.Equal(10m, payments.Single(i => i.Type == "credit").Value);
                Assert.Equal(20m, payments.Single(i => i.Type == "cash").Value);
            }
        }

        /// <summary>The tile of an employee on a technician picker.</summary>
        private static ItemEmployee Tile(Form picker, int employeeID)
        {
            // Tiles are named "Employee_" plus the employee id. First throws if the picker has no
            // tile for that id, so the employee must be in today's list when the picker is built.
            return Screen.Get<TableLayoutPanel>(picker, "tableLayoutEmployee").Controls.OfType<ItemEmployee>().First(i => i.Name == "Employee_" + employeeID);
        }

        [Fact]
        public void WalkInTicket_IsRefundedInCashAndItsCreditMoved()
        {
            using (var till = Till.Open(_database, "WalkIn"))
            {
                var order = till.PaidTicket(walkIn: true);
                var frm = RefundOne(till, order);
                till.PayCash(frm, "30.00");
                Assert.True(frm._isOK);
                Assert.Equal(30m, Assert.Single(_Di._refundService.FindByKey("OID", order.Id.ToString()).RefundPayments).Value);

                // The service left on the ticket goes to another technician on duty.
                var other = new Employee { Type = "", FirstName = "Moved", LastName = "Tech", FullName = "Moved Tech", TurnIn = DateTime.Now, CreatedDate = DateTime.Now };
                _Di._employeeService.Insert(other);
                // The new employee's TurnIn is now, and today's list is reloaded so the technician
                // picker shows a tile for them.
                Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
                var move = Screen.Show(new frmRefund { _orderID = order.Id });
                // The picker's selection handler is called with the tile's button as sender, as a
                // tap on it would do.
                till.Answer<frmTechnician>(f => Screen.Call(f, "OnSelectedEmployee", Tile(f, other.Id).btnItem, EventArgs.Empty));
                Screen.Click(move, "sbtnTransferCredit_Click_1");
                Screen.Click(move, "sbtnSave_Click");

                Assert.True(move._isOK);
                // The move is stored as one refund detail with status transferto on the chosen
                // technician.
                Assert.Single(_Di._refundDetailService.GetList($" WHERE [Status] = 'transferto' AND [EmployeeID] = {other.Id} "));
            }
        }

        [Fact]
        public void RefundWithoutATicket_OnAFreshDatabase_SavesOneCardRefund()
        {
            Screen.Start(_database);
            // The start reads the store's system employee, the first cell of the technician picker.
            Assert.Equal(DialogResult.OK, new frmLoadData().ShowDialog());
            using (var till = Till.Open(_database, "NoTicket"))
            {
                Till.UseTerminal();
                // frmOrderRefund asks for a technician, and the system employee's tile is chosen.
                till.Answer<frmOrderRefund>(f => Screen.Call(f, "OnSelectedEmployee", Tile(f, Globals.SystemID).btnItem, EventArgs.Empty));
                frmRefundNoTicket frm;
                using (Screen.Answer()) frm = Screen.Show(new frmRefundNoTicket());
                till.Tap(frm, till.Product);
                // Messages shown so far are counted, so only those raised by the card payment are
                // compared.
                var shown = Screen.Messages.Count;
                till.PayCard(frm, "11.00");

                // The card payment must raise exactly one message, Refund Complete!, and store one
                // detail on the system employee with one payment.
                Assert.Equal(new[] { "Refund Complete!" }, Screen.Messages.Skip(shown));
                var detail = Assert.Single(_Di._refundDetailService.GetList($" WHERE [PID] = {till.Product.Id} "));
                Assert.Equal(Globals.SystemID, detail.EmployeeID);
                Assert.Single(_Di._refundPaymentService.GetList($" WHERE [RID] = {detail.RID} "));
                // One unit of the product goes back to stock.
                Assert.Equal(6, _Di._productService.Find(till.Product.Id).Qualtity);
            }
        }

        [Fact]
        public void RefundWithoutATicket_ClearAll_KeepsACardRefundDoneOnTheTerminal()
        {
            Screen.Start(_database);
            Assert.Equal(DialogResult.OK, new frmLoadData().ShowDialog());
            using (var till = Till.Open(_database, "ClearAll"))
            {
                Globals.RefundOnOwner = true;
                Till.UseTerminal();
                var frm = Screen.Show(new frmRefundNoTicket());
                till.Tap(frm, till.Product);
                till.PayCard(frm, "5.00");
                // Clear All empties the items, but the 5 already refunded on the terminal must
                // stay on the saved refund alongside the 6 in cash for the item tapped again.
                Screen.Click(frm, "sbtnClearAll_Click");
                till.Tap(frm, till.Product);
                till.PayCash(frm, "6.00");

                var detail = Assert.Single(_Di._refundDetailService.GetList($" WHERE [PID] = {till.Product.Id} "));
                Assert.Equal(5m, _Di._refundPaymentService.GetList($" WHERE [RID] = {detail.RID} ").Single(i => i.Type == "credit").Value);
            }
        }

        [Fact]
        public void RefundWithoutATicket_OnceClosed_LeavesAServiceEditToTheTicketScreen()
        {
            Screen.Start(_database);
            Assert.Equal(DialogResult.OK, new frmLoadData().ShowDialog());
            using (var till = Till.Open(_database, "Closed"))
            {
                // The ticket screen's tiles, built as the program's start builds them.
                var ticket = new frmOrder();
                // The tiles are built before the no-ticket refund is opened from the void screen
                // and exited.
                ticket.InitButtonServices();
                Globals.RefundOnOwner = true;
                till.Answer<frmRefundNoTicket>(f => Screen.Click(f, "sbtnExit_Click"));
                using (var voids = Screen.Show(new frmVoidTicket())) Screen.Click(voids, "sbtnRefundNoTicket_Click");

                using (var list = Screen.Show(new Forms.Modules.SalesItem.frmList()))
                {
                    till.Answer<Forms.Modules.SalesItem.frmTableService>(f =>
                    {
                        var grid = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1");
                        // Finds the grid row whose Id is the till's service and sets its Order
                        // cell to 8 before the form is closed.
                        grid.SetRowCellValue(Enumerable.Range(0, grid.DataRowCount).First(i => (int)grid.GetRowCellValue(i, "Id") == till.Service.Id), "Order", 8);
                        f.Close();
                    });
                    Screen.Click(list, "sbtnTable_Click");
                }
                // A timer's round (3 s) of the screens that take the flag.
                Screen.Pump(3500);

                // The ticket needs a current technician before a tap adds the service.
                ticket._employeeCurrentID = till.Technician.Id;
                till.Tap(Screen.Show(ticket), till.Service);
                var cells = Screen.Get<TableLayoutPanel>(ticket, "tableLayoutService");
                var cell = cells.GetCellPosition(cells.Controls.OfType<ItemProduct>().Single(i => i.Id == till.Service.Id.ToString()));
                // Positions count cells row by row from 1, so row r and column c give r × columns
                // + c + 1. With 4 columns, the eighth tile sits in row 1, column 3.
                Assert.Equal(8, cell.Row * Globals.Grid_SaleItem_Column + cell.Column + 1);
                ticket.Close();
            }
        }

        [Fact]
        public void RefundWithoutATicket_ShowsCategoriesThatHaveNoOrder()
        {
            Screen.Start(_database);
            Assert.Equal(DialogResult.OK, new frmLoadData().ShowDialog());
            using (var till = Till.Open(_database, "NoOrder"))
            {
                // The store's one product category was saved without an Order.
                Globals.ProductCats = Globals.ProductCats.Where(i => i.Id == till.Product.cID).ToList();
                Globals.ProductCats[0].Order = 0;
                Globals.RefundOnOwner = true;
                var frm = Screen.Show(new frmRefundNoTicket());
                Screen.Click(frm, "sbtnProducts_Click");

                // The category whose Order is 0 must still get its one tile.
                Assert.Single(Screen.Get<TableLayoutPanel>(frm, "tableLayoutCategory").Controls.OfType<ItemCategory>());
                Screen.Click(frm, "sbtnExit_Click");
            }
        }

        [Fact]
        public void RefundMoreThanPaid_IsRefused()
        {
            using (var till = Till.Open(_database, "Over"))
            {
                var order = till.PaidTicket();
                var frm = RefundOne(till, order);
                // 40 for a 30 refund is refused and the amount asked again; the cashier gives up.
                till.Answer<frmMoney>(f => Till.Type(f, "txtValue", "40.00", "sbtnEnter"));
                till.Answer<frmMoney>(f => Screen.Get<Button>(f, "sbtnClose").PerformClick());
                Screen.Click(frm, "sbtnPayCash_Click");

                // The refusal names the 30.00 that may be refunded. Because the cashier gave up,
                // no refund is stored for the order.
                Assert.Contains("30.00", Screen.Messages.Last());
                Assert.Null(_Di._refundService.FindByKey("OID", order.Id.ToString()));
                frm.Close();
            }
        }
    }
}
