/*
 * Tests for sending mail to customers. One test runs a local SMTP receiver, points the config at
 * it and sends a template through frmSendMail. It then reads the received files to check that the
 * recipients got their placeholders filled. The others check which customers the mail screen lists
 * after a name search or after the three-month button. Globals.LisenceRoleFunction is set only for
 * the tests that need the send-mail button, and it is cleared in finally.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Tests.TaiCore;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Orders;
using Xunit;
using Screen = LanviRix.Tests.SalesItem.Screen;

namespace LanviRix.Tests.Employees
{
    [Collection("Database")]
    public class SendMailTests : IDisposable
    {
        public SendMailTests(DatabaseFixture database)
        {
            Staff.Start(database);
        }

        public void Dispose()
        {
            Staff.Leave();
        }

        [Fact]
        public void MailFromTheCustomerScreenReachesTheSearchedCustomersWithThePlaceholdersFilled()
        {
            // Binding to port 0 lets the OS choose a free loopback port. The listener is stopped
            // so the aiosmtpd receiver can bind that port instead.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // A unique mailbox directory per run, so the files counted in mailbox/new are only
            // this test's messages.
            var mailbox = Path.Combine(Path.GetTempPath(), "mail-" + Guid.NewGuid().ToString("N"));
            var inbox = Path.Combine(mailbox, "new");
            // Debian's python3-aiosmtpd keeps each message it receives as a file in mailbox/new.
            var receiver = Process.Start(new ProcessStartInfo("/usr/bin/python3",
                $"-m aiosmtpd -n -l 127.0.0.1:{port} -c aiosmtpd.handlers.Mailbox {mailbox}") { UseShellExecute = false });
            try
            {
                var customers = Staff.Show(new frmCustomer());
                CustomerScreenTests.AddCustomer(customers, "Mailan", "Pham", "(555) 201-0001", "mailan@example.com");
                CustomerScreenTests.AddCustomer(customers, "Mailinh", "Do", "(555) 201-0002", "mailinh@example.com");
                // The send-mail button stays disabled until LisenceRoleFunction holds
                // "customer_sendmail", which is set further down.
                Assert.False(Screen.Get<SimpleButton>(customers, "sbtnSendMail").Enabled);
                customers.Close();
                // Each "key=value" is split at '=' and stored for Globals.Site and Globals.Lang.
                // None of the values contains '=', so index 1 is the whole value.
                foreach (var setting in new[] { "smtp_server=127.0.0.1", "smtp_port=" + port, "smtp_email=salon@example.com", "smtp_displayname=Salon", "smtp_ssl=false" })
                    _Di._configService.InsertOrUpdate(setting.Split('=')[0], Globals.Site, Globals.Lang, setting.Split('=')[1]);
                // Alias becomes the subject and Content the body. {first_name}, {last_name} and
                // {email} are filled per customer.
                var template = new Category { Type = "template", Name = "Thanks", Alias = "Hello {first_name}", Content = "Dear {first_name} {last_name},\nsee you soon at {email}" };
                _Di._categoryService.Insert(template);

                Globals.LisenceRoleFunction = new[] { "customer_sendmail" }.ToList();
                customers = Staff.Show(new frmCustomer());
                Screen.Get<TextEdit>(customers, "txtSearchName").Text = "Mail";
                // MaxValue means nothing has been sent yet. The handler below runs more than once
                // while the mail screen is open.
                var sent = DateTime.MaxValue;
                // The mail screen opens on the searched customers, all selected: the template is sent
                // to them, then the screen is closed once both messages are in (or half a minute on).
                Staff.Click(customers, "sbtnSendMail_Click", dialog =>
                {
                    // Any dialog other than the mail screen is ignored.
                    if (!(dialog is frmSendMail mail)) return;
                    if (sent == DateTime.MaxValue)
                    {
                        sent = DateTime.Now;
                        Screen.Get<LookUpEdit>(mail, "lueTemplate").EditValue = template.Id;
                        Screen.Click(mail, "sbtnSendMail_Click");
                    }
                    else if (Directory.Exists(inbox) && Directory.GetFiles(inbox).Length >= 2 || DateTime.Now > sent.AddSeconds(30)) mail.Close();
                });
                customers.Close();

                var received = Directory.GetFiles(inbox).Select(File.ReadAllText).ToList();
                Assert.Equal(2, received.Count);
                var lan = received.Single(m => m.Contains("To: mailan@example.com"));
                Assert.Contains("Subject: Hello Mailan", lan);
                // The newline in Content arrives as "<br>" in the decoded body.
                Assert.Contains("Dear Mailan Pham,<br>see you soon at mailan@example.com", Body(lan));
                Assert.Contains("Subject: Hello Mailinh", received.Single(m => m.Contains("To: mailinh@example.com")));
            }
            finally
            {
                // Clearing the license list and killing the receiver run even when an assertion
                // fails.
                Globals.LisenceRoleFunction.Clear();
                receiver.Kill();
            }
        }

        [Fact]
        public void MailScreenListsTheCustomersANameSearchShowed()
        {
            Globals.LisenceRoleFunction = new[] { "customer_sendmail" }.ToList();
            try
            {
                var customers = Staff.Show(new frmCustomer());
                CustomerScreenTests.AddCustomer(customers, "Mia", "Park", "(555) 601-0001", "mia@example.com");
                Screen.Get<TextEdit>(customers, "txtSearchName").Text = "park";
                // KeyUp applies the "park" search before the mail screen opens, which must then
                // list only "Mia Park".
                Screen.Call(customers, "txtSearch_KeyUp", null, null);
                var listed = new List<string>();
                Staff.Click(customers, "sbtnSendMail_Click", dialog =>
                {
                    if (!(dialog is frmSendMail mail)) return;
                    var rows = Screen.Get<GridView>(mail, "gridView1");
                    for (int i = 0; i < rows.DataRowCount; i++) listed.Add(rows.GetRowCellValue(i, "FirstName") + " " + rows.GetRowCellValue(i, "LastName"));
                    mail.Close();
                });
                customers.Close();
                Assert.Equal(new[] { "Mia Park" }, listed);
            }
            finally
            {
                Globals.LisenceRoleFunction.Clear();
            }
        }

        [Fact]
        public void ThreeMonthButtonListsOnlyCustomersWithNoVisitInThreeMonths()
        {
            var customers = Staff.Show(new frmCustomer());
            CustomerScreenTests.AddCustomer(customers, "Quyen", "Away", "(555) 701-0001", "quyen@example.com");
            var back = CustomerScreenTests.AddCustomer(customers, "Quynh", "Back", "(555) 701-0002", "quynh@example.com");
            customers.Close();
            // The order dated now ties Quynh to a recent visit. Quyen has no order, so only she
            // stays on the three-month list.
            _Di._orderService.Insert(new Order { Status = 4, FullName = "Quynh Back", CustomerID = back, CreatedDate = DateTime.Now });

            var mail = Staff.Show(new frmSendMail());
            Screen.Click(mail, "sbtn3Month_Click");
            var rows = Screen.Get<GridView>(mail, "gridView1");
            var listed = Enumerable.Range(0, rows.DataRowCount).Select(i => rows.GetRowCellValue(i, "FirstName") + " " + rows.GetRowCellValue(i, "LastName")).ToList();
            mail.Close();
            Assert.Contains("Quyen Away", listed);
            Assert.DoesNotContain("Quynh Back", listed);
        }

        /// <summary>
        /// Normalises CRLF to LF and splits once at the first blank line, so parts[1] is the body.
        /// The trimmed body lines are joined into one base64 string and decoded as UTF-8. For
        /// example, a body of "RGVh\ncg==" joins to "RGVhcg==" and decodes to "Dear".
        /// </summary>
        private static string Body(string message)
        {
            var parts = message.Replace("\r\n", "\n").Split(new[] { "\n\n" }, 2, StringSplitOptions.None);
            return Encoding.UTF8.GetString(Convert.FromBase64String(string.Concat(parts[1].Split('\n').Select(l => l.Trim()))));
        }
    }
}
