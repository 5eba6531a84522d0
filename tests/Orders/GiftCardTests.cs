/*
 * Exercises gift cards against the shared test database through the forms that use them. Each test
 * seeds cards through the gift card service, with the code passed through EncryptBase64. It then
 * shows a form, clicks its handlers and answers each dialog a click will open. Finally it reads
 * back the stored card, payment and history rows. The import test instead writes a one-row
 * workbook to a temporary file and hands its path to the import form through Screen.FileName.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;
using LanviRix.Forms.Modules.GiftCards;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Tests.TaiCore;
using Tai;
using Tai.Core.Domain.Orders;
using Xunit;
using Screen = LanviRix.Tests.SalesItem.Screen;

namespace LanviRix.Tests.Orders
{
    /// <summary>
    /// Gift cards: import from Excel, balance check, a card with nothing left, and a
    /// walk-in ticket's payment changed to a card.
    /// </summary>
    [Collection("Database")]
    public class GiftCardTests
    {
        private readonly DatabaseFixture _database;

        public GiftCardTests(DatabaseFixture database)
        {
            _database = database;
        }

        /// <summary>
        /// Stores Code in its EncryptBase64 form because every lookup by code here compares against
        /// that form. The returned entity carries the Id that the tests later pass to Find.
        /// </summary>
        private static GiftCard Card(string code, decimal amount, decimal used)
        {
            var card = new GiftCard { Code = code.EncryptBase64(), Amount = amount, Used = used, LastUsed = DateTime.Now, CreatedDate = DateTime.Now };
            _Di._giftCardService.Insert(card);
            return card;
        }

        [Fact]
        public void ImportFromExcel_WritesTheCards()
        {
            Screen.Start(_database);
            Globals.IsOwner = true;
            // The GUID in the name keeps each run's workbook apart from others in the shared temp
            // folder.
            var file = Path.Combine(Path.GetTempPath(), "giftcards-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var book = new XLWorkbook())
            {
                var sheet = book.AddWorksheet("GiftCards");
                // Header in column order No., GiftCard, Amount, Used, Date. Row 2 is card IMP-500
                // with Amount 25 and Used 5, written as text, and its Date cell is left empty.
                sheet.Cell(1, 1).Value = "No."; sheet.Cell(1, 2).Value = "GiftCard"; sheet.Cell(1, 3).Value = "Amount";
                sheet.Cell(1, 4).Value = "Used"; sheet.Cell(1, 5).Value = "Date";
                sheet.Cell(2, 1).Value = "1"; sheet.Cell(2, 2).Value = "IMP-500"; sheet.Cell(2, 3).Value = "25"; sheet.Cell(2, 4).Value = "5";
                book.SaveAs(file);
            }
            var frm = Screen.Show(new frmImport());
            // The path is set after the form is shown and before the click, and cleared right
            // after, so only this click's import reads this workbook.
            Screen.FileName = file;
            Screen.Click(frm, "sbtnImport_Click");
            Screen.FileName = null;
            frm.Close();

            // The plain code is looked up in its EncryptBase64 form, so the import must store
            // codes that way. The text cells "25" and "5" must come back as decimal 25 and 5.
            var card = _Di._giftCardService.FindByKey("Code", "IMP-500".EncryptBase64());
            Assert.Equal(25m, card.Amount);
            Assert.Equal(5m, card.Used);
        }

        [Fact]
        public void BalanceCheck_ShowsWhatIsLeft()
        {
            using (Till.Open(_database, "Balance"))
            {
                Card("BAL-42", 50, 12.5m);
                var frm = Screen.Show(new frmCheckGift());
                Screen.Get<Control>(frm, "txtCode").Text = "BAL-42";
                Screen.Click(frm, "sbtnCheck_Click");

                // The balance is what the card has left: Amount 50 less Used 12.5 gives $37.50,
                // shown with a dollar sign and two decimals.
                Assert.Contains("Balance: $37.50", Screen.Get<Control>(frm, "lblBalance").Text);
                frm.Close();
            }
        }

        [Fact]
        public void WalkInPaymentChangedToGiftCard_SavesOnceWithItsHistory()
        {
            using (var till = Till.Open(_database, "Swap"))
            {
                var order = till.PaidTicket(walkIn: true);
                var card = Card("SWAP-60", 100, 0);
                var frm = Screen.Show(new frmChangePaymentType { OrderID = order.Id });
                // The answer is queued before the click that opens frmPayGiftCard; it types the
                // code and presses Enter on that dialog.
                till.Answer<frmPayGiftCard>(f => Till.Type(f, "txtCode", "SWAP-60", "sbtnEnter"));
                Screen.Click(frm, "sbtnPayGift_Click");
                Screen.Click(frm, "sbtnOK_Click");

                Assert.True(frm._IsOK);
                // Only one payment row may remain on the order, and it is the gift card, so the
                // change replaces the earlier payment instead of adding to it.
                Assert.Equal("giftcard", Assert.Single(_Di._orderPaymentService.GetList($" WHERE [OID] = {order.Id} ")).Type);
                Assert.Equal(60m, _Di._giftCardService.Find(card.Id).Used);
                Assert.Equal(60m, Assert.Single(_Di._giftCardHistoryService.GetList($" WHERE [OrderID] = {order.Id} ")).Spent);
            }
        }

        [Fact]
        public void GiftPaymentSavedAgain_TakesBackItsSpendButKeepsTheCardSoldOnTheTicket()
        {
            using (var till = Till.Open(_database, "Again"))
            {
                var order = till.PaidTicket(walkIn: true);
                var card = Card("AGAIN-60", 200, 0);
                var sold = Card("SOLD-25", 25, 0);
                // Tying SOLD-25 to this order gives the second save a card sold on the ticket,
                // which must survive when the earlier spend is taken back.
                sold.OrderID = order.Id;
                _Di._giftCardService.Update(sold);
                // Saving the same change twice must not double the spend: Used ends at 60, not
                // 120, and one history row of 60 remains.
                for (var pass = 0; pass < 2; pass++)
                {
                    var frm = Screen.Show(new frmChangePaymentType { OrderID = order.Id });
                    till.Answer<frmPayGiftCard>(f => Till.Type(f, "txtCode", "AGAIN-60", "sbtnEnter"));
                    Screen.Click(frm, "sbtnPayGift_Click");
                    Screen.Click(frm, "sbtnOK_Click");
                }

                Assert.Equal(60m, _Di._giftCardService.Find(card.Id).Used);
                Assert.NotNull(_Di._giftCardService.Find(sold.Id));
                Assert.Equal(60m, Assert.Single(_Di._giftCardHistoryService.GetList($" WHERE [OrderID] = {order.Id} ")).Spent);
            }
        }

        [Fact]
        public void CardWithNothingLeft_IsRefused()
        {
            using (var till = Till.Open(_database, "Empty"))
            {
                Card("EMPTY-1", 10, 10);
                var frm = till.Ticket();
                till.Tap(frm, till.Service);
                // The dialog is closed if it is still visible after Enter, because a card with
                // Amount 10 and Used 10 is refused and the dialog is left open.
                till.Answer<frmPayGiftCard>(f => { Till.Type(f, "txtCode", "EMPTY-1", "sbtnEnter"); if (f.Visible) f.Close(); });
                Screen.Click(frm, "sbtnPayGift_Click");

                // Nothing is put on the gift line, and the ticket is not completed.
                Assert.Equal("0.00", Screen.Get<Control>(frm, "lblGift").Text);
                Assert.False(frm._isOK);
                frm.Close();
            }
        }
    }
}
