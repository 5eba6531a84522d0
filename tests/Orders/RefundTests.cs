using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Tests.TaiCore;
using Tai.Core.Domain.Orders;
using Xunit;
using Screen = LanviRix.Tests.SalesItem.Screen;

namespace LanviRix.Tests.Orders
{
    /// <summary>
    /// Refunds of a paid ticket (issue 16) on frmRefund, opened as the void/edit and recall
    /// screens open it: one of two services ticked for refund, then paid back.
    /// </summary>
    [Collection("Database")]
    public class RefundTests
    {
        private readonly DatabaseFixture _database;

        public RefundTests(DatabaseFixture database)
        {
            _database = database;
        }

        private static frmRefund RefundOne(Till till, Order order)
        {
            var frm = new frmRefund { _orderID = order.Id };
            Screen.Show(frm);
            var line = Screen.Get<FlowLayoutPanel>(frm, "flowLayoutReceipt").Controls.OfType<Forms.Controls.RefundItem.Item>().Single();
            till.Answer<Forms.Tools.frmNumber>(f => Till.Type(f, "txtValue", "1", "sbtnEnter"));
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

                Assert.Contains("30.00", Screen.Messages.Last());
                Assert.Null(_Di._refundService.FindByKey("OID", order.Id.ToString()));
                frm.Close();
            }
        }
    }
}
