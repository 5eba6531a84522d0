/*
 * Tests three services of the shared test database, each built through the fixture's Get: the
 * message service's error log, the license lookup by Base64-encoded key, and mail sending to a
 * throwaway SMTP server on a loopback port. In the mail test that server runs on a background
 * task. It answers each command, collects the DATA lines and returns them when QUIT arrives or the
 * stream ends. The test then checks the recipient command and decodes the body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Tai;
using Tai.Core.Domain.License;
using Tai.Services.Email;
using Tai.Services.Licenses;
using Tai.Services.Messages;
using Xunit;

namespace LanviRix.Tests.TaiCore
{
    [Collection("Database")]
    public class MessageLicenseMailTests
    {
        private readonly DatabaseFixture _database;

        public MessageLicenseMailTests(DatabaseFixture database)
        {
            _database = database;
        }

        [Fact]
        public void WriteLogErrorIsStored()
        {
            var messages = _database.Get<IMessageService>();
            messages.WriteLogError("Refund", "Save", new InvalidOperationException("outer", new Exception("inner")).ToAllMessages());

            // Filtering on "outer" picks this test's row among any others logged under
            // "Refund/Save", and "inner" in its content shows that ToAllMessages kept the inner
            // exception's message.
            var error = messages.GetList(" WHERE [Url] = 'error' AND [Name] = 'Refund/Save' ").Single(i => i.Content.Contains("outer"));
            Assert.Contains("inner", error.Content);
        }

        [Fact]
        public void LicenseIsFoundByItsEncodedKey()
        {
            var licenses = _database.Get<ILicenseService>();
            var key3 = "ABCD-1234".EncryptBase64();
            licenses.Insert(new License { Key1 = "appointment,report".EncryptBase64(), Key3 = key3, CreatedDate = DateTime.Now });
            licenses.Save();

            var found = licenses.Find(key3);
            Assert.NotNull(found);
            Assert.Equal("ABCD-1234", found.Key3.DecryptBase64());
            Assert.Equal("appointment,report", found.Key1.DecryptBase64());
            // A key that was never inserted gives null, not an exception.
            Assert.Null(licenses.Find("WXYZ-0000".EncryptBase64()));
        }

        [Fact]
        public async Task SendMailDeliversTheFilledMessageOverSmtp()
        {
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint and
            // handed to DoConfig.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var commands = new List<string>();
            var received = Task.Run(() =>
            {
                using (var client = listener.AcceptTcpClient())
                using (var stream = client.GetStream())
                using (var reader = new StreamReader(stream, Encoding.ASCII))
                using (var writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                {
                    var data = new StringBuilder();
                    bool inData = false;
                    writer.WriteLine("220 localhost");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (inData)
                        {
                            // A line holding only "." ends the DATA part, and the lines before it
                            // are the message.
                            if (line == ".") { inData = false; writer.WriteLine("250 queued"); }
                            else data.AppendLine(line);
                            continue;
                        }
                        // Only lines outside DATA go into commands, so the recipient check sees
                        // envelope commands and never body text.
                        commands.Add(line);
                        if (line.StartsWith("DATA", StringComparison.OrdinalIgnoreCase)) { inData = true; writer.WriteLine("354 go on"); }
                        else if (line.StartsWith("QUIT", StringComparison.OrdinalIgnoreCase)) { writer.WriteLine("221 bye"); break; }
                        else writer.WriteLine("250 ok");
                    }
                    return data.ToString();
                }
            });

            var mail = _database.Get<ISendMailService>();
            var smtp = mail.DoConfig("127.0.0.1", port, false, "", "", false);
            var parameters = new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("{first_name}", "Anna") };
            var sent = mail.SendMail("salon@example.test", "Salon", "anna@example.test", "Hello {first_name}",
                                     "<p>Dear {first_name}, see you tomorrow.</p>", parameters, smtp);
            // SendMail has returned by now, so stopping the listener frees the port without
            // touching the connection already accepted.
            listener.Stop();

            Assert.True(sent);
            // The 20-second delay bounds the wait: if the server task never ends, the delay wins
            // and Assert.Same fails instead of the test hanging.
            Assert.Same(received, await Task.WhenAny(received, Task.Delay(TimeSpan.FromSeconds(20))));
            Assert.Contains(commands, c => c.StartsWith("RCPT TO:", StringComparison.OrdinalIgnoreCase) && c.Contains("anna@example.test"));
            Assert.Contains("Dear Anna, see you tomorrow.", Decode(await received));
        }

        // The message text of the DATA part: its body, Base64 or quoted-printable as the client sent it.
        private static string Decode(string data)
        {
            // With a limit of 2, the split is made only at the first blank line, giving headers
            // and body. For example, "Subject: x\n\nDear Anna" gives "Subject: x" and "Dear Anna".
            var parts = data.Replace("\r\n", "\n").Split(new[] { "\n\n" }, 2, StringSplitOptions.None);
            var body = parts.Length > 1 ? parts[1] : data;
            if (parts[0].IndexOf("Content-Transfer-Encoding: base64", StringComparison.OrdinalIgnoreCase) >= 0)
                return Encoding.UTF8.GetString(Convert.FromBase64String(string.Concat(body.Split('\n').Select(l => l.Trim()))));
            // Quoted-printable soft breaks "=\n" join wrapped lines, and "=3D" turns back into
            // "="; other escapes stay as sent.
            return body.Replace("=\n", "").Replace("=3D", "=");
        }
    }
}
