/*
 * Exercises backup and restore end to end against the SqlServerStandIn process. Each test inserts
 * an order ticket. WithSqlServer then starts the process on a free loopback port, points
 * settings.txt at it and installs Answer as the dialog handler before the job drives frmConfig or
 * frmRestore through Screen. Answer records every message box into _boxes, which the tests compare
 * afterwards, and it fills folder dialogs with _folder. WithSqlServer's finally block puts back
 * settings.txt, the current directory and Screen's handlers. RunRestore keeps Application.Exit
 * from closing the forms already open while frmRestore runs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LanviRix.Forms.Modules.Owner;
using LanviRix.Tests.TaiCore;
using SELTARIX.Restore;
using Tai;
using Tai.Core.Domain.Orders;
using Tai.Core.Utilities;
using Xunit;
using Screen = LanviRix.Tests.SalesItem.Screen;

namespace LanviRix.Tests.Restore
{
    /// <summary>
    /// Backup and restore as the owner runs them: frmConfig's backup writes the .bak into the chosen
    /// folder through the SQL Server stand-in, and VD.Restore's frmRestore loads a chosen file back,
    /// their dialogs (Mono's managed ones) answered as the owner would.
    /// </summary>
    [Collection("Database")]
    public class RestoreTests : IDisposable
    {
        /// <summary>
        /// Each test instance gets its own folder, so backups and scratch files from different
        /// tests never meet. Dispose deletes it recursively.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "lanvirix-restore-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Holds the message boxes seen by Answer, as "caption: text", in the order they were
        /// shown. The tests assert on this exact sequence.
        /// </summary>
        private readonly List<string> _boxes = new List<string>();

        public RestoreTests(DatabaseFixture database)
        {
            Screen.Start(database);
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            // The recursive delete removes the .bak written by the backup and any file a test
            // placed in the folder.
            Directory.Delete(_folder, true);
        }

        private static Order NewTicket()
        {
            // TicketNo and FullName are fixed values. The tests find the ticket by its Id and
            // check FullName after the restore.
            var ticket = new Order { TicketNo = 7301, FullName = "Kept Ticket", Total = 42.50m, CreatedDate = DateTime.Now };
            _Di._orderService.Insert(ticket);
            return ticket;
        }

        /// <summary>
        /// Runs job with the SQL Server stand-in on a free port and settings.txt in SqlClient's form
        /// (Data Source=host,port) as frmConfig and VD.Restore read it, VD.Restore's folder as the
        /// current one; the program's dialogs are answered (folder, message boxes) meanwhile.
        /// </summary>
        private void WithSqlServer(Action job)
        {
            // Port 0 lets the OS pick a free port. The listener is stopped right away so the child
            // process can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs", "SqlServer"))) dir = dir.Parent;
            var info = new ProcessStartInfo("mono", $"\"{Path.Combine(dir.FullName, "stubs", "SqlServer", "bin", "Debug", "net48", "SqlServerStandIn.exe")}\" {port}") { UseShellExecute = false };
            // MARIADB_PORT in the child's environment comes from LANVIRIX_DB_PORT, or 3306 when
            // that is unset.
            info.EnvironmentVariables["MARIADB_PORT"] = Environment.GetEnvironmentVariable("LANVIRIX_DB_PORT") ?? "3306";
            var server = Process.Start(info);
            var settings = DirFile.GetRootPath(@"\settings.txt");
            // The file's content is kept verbatim so the finally block can write it back even if
            // the job throws.
            var saved = File.ReadAllText(settings);
            var directory = Environment.CurrentDirectory;
            try
            {
                // Polls up to 100 times at 100 ms each, about ten seconds, for the process to
                // accept connections. If it never does, the loop simply ends and the job runs
                // anyway.
                for (var i = 0; i < 100 && !Listening(port); i++) Thread.Sleep(100);
                // Splits the decoded connection string on ';', drops any Port= part and appends
                // the port to Data Source in host,port form. For example, "Data
                // Source=localhost;Port=1433" with port 50123 becomes "Data
                // Source=localhost,50123".
                var parts = saved.DecryptBase64().Split(';').Where(p => !p.StartsWith("Port="))
                    .Select(p => p.StartsWith("Data Source=") ? p + "," + port : p);
                File.WriteAllText(settings, string.Join(";", parts).EncryptBase64());
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
                // From here on, every dialog that Screen intercepts is handed to Answer.
                Screen.Dialog = Answer;
                job();
            }
            finally
            {
                Screen.Dialog = null;
                Screen.FileName = null;
                Environment.CurrentDirectory = directory;
                File.WriteAllText(settings, saved);
                // The process is killed only after settings.txt is restored, so later tests see
                // the original connection string.
                server.Kill();
            }
        }

        private static bool Listening(int port)
        {
            try
            {
                // A successful connect means the process is listening. A refused connection raises
                // SocketException, which counts as not ready yet.
                using (var client = new TcpClient()) { client.Connect(IPAddress.Loopback, port); return true; }
            }
            catch (SocketException) { return false; }
        }

        /// <summary>
        /// The folder dialog is given the test's folder; a message box is noted ("caption: text")
        /// and answered Yes / OK.
        /// </summary>
        private void Answer(Form form)
        {
            // Reads the dialog form's private owner field through reflection. When the owner is a
            // FolderBrowserDialog, its SelectedPath is set and the form is answered OK.
            var owner = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
            if (owner is FolderBrowserDialog folder)
            {
                folder.SelectedPath = _folder;
                form.DialogResult = DialogResult.OK;
            }
            var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
            // Only forms still at DialogResult.None are recorded, so a folder dialog answered
            // above is never counted as a message box.
            if (text != null && form.DialogResult == DialogResult.None)
            {
                _boxes.Add(form.Text + ": " + text);
                // A box captioned Confirm gets Yes and any other caption gets OK, so the restore
                // question is always accepted.
                form.DialogResult = form.Text == "Confirm" ? DialogResult.Yes : DialogResult.OK;
            }
        }

        /// <summary>
        /// The processes running the LanviRix.exe of the test's folder.
        /// </summary>
        private static List<int> LanviRixRunning()
        {
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LanviRix.exe");
            return Process.GetProcesses().Where(p =>
            {
                // /proc/<pid>/cmdline holds NUL-separated arguments, and one of them must equal
                // the full exe path. An IOException, for example from a process that has already
                // exited, excludes that process.
                try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").Split('\0').Contains(exe); }
                catch (IOException) { return false; }
            }).Select(p => p.Id).ToList();
        }

        /// <summary>
        /// VD.Restore as it starts: its form's Load opens the file dialog, which is given file. The
        /// Application.Exit it ends with is refused by the open forms (its own included), so the
        /// other tests' forms stay open.
        /// </summary>
        private static frmRestore RunRestore(string file)
        {
            Screen.FileName = file;
            var form = new frmRestore();
            // The handler ORs into e.Cancel, so a cancel set by another handler is kept. Only
            // ApplicationExitCall is refused, so ordinary closes still work.
            FormClosingEventHandler refuse = (s, e) => e.Cancel |= e.CloseReason == CloseReason.ApplicationExitCall;
            // The list is taken before Show and includes form itself. The same list is used later
            // to detach the handler.
            var open = Application.OpenForms.Cast<Form>().Concat(new[] { form }).ToList();
            open.ForEach(f => f.FormClosing += refuse);
            try
            {
                using (Screen.Answer())
                {
                    form.Show();
                    // Messages are pumped for 300 ms while Screen.Answer is active, so the file
                    // dialog and the boxes frmRestore raises are handled inside this window.
                    Screen.Pump(300);
                }
            }
            finally
            {
                // Detaching in finally stops the handler from blocking later Application.Exit
                // calls, even if the run throws.
                open.ForEach(f => f.FormClosing -= refuse);
            }
            return form;
        }

        [Fact]
        public void BackupThenRestoreBringsADeletedTicketBackAndStartsLanviRixAgain()
        {
            var ticket = NewTicket();
            WithSqlServer(() =>
            {
                using (var config = Screen.Show(new frmConfig()))
                {
                    Screen.Get<CheckBox>(config, "chkBak").Checked = true;
                    // The message count is taken before the click. The loop below then pumps up to
                    // 300 times at 100 ms until a new message appears, because the backup's result
                    // message arrives later.
                    var shown = Screen.Messages.Count;
                    Screen.Click(config, "sbtnBackup_Click");
                    using (Screen.Answer())
                    {
                        for (var i = 0; i < 300 && Screen.Messages.Count == shown; i++) Screen.Pump(100);
                    }
                    Assert.StartsWith("Backup completed successfully.", Screen.Messages.Last());
                }
                // Single fails the test unless exactly one dbo_*.bak was written to the folder the
                // dialog was given.
                var bak = Directory.GetFiles(_folder, "dbo_*.bak").Single();

                // The ticket is deleted after the backup, so only the restore can bring it back.
                _Di._orderService.Delete(ticket);
                Assert.Null(_Di._orderService.Find(ticket.Id));

                // Records the LanviRix.exe processes before the restore. Any new one afterwards
                // was launched by frmRestore; it is killed at once and must be the only one.
                var before = LanviRixRunning();
                RunRestore(bak).Dispose();
                var started = LanviRixRunning().Except(before).ToList();
                started.ForEach(id => Process.GetProcessById(id).Kill());

                // Expects exactly two boxes: the confirmation naming the file, then the success
                // message.
                Assert.Equal(new[] { "Confirm: Are you sure you restore database from file '" + bak + "'?", "Restore: Restore database successful!" }, _boxes);
                Assert.Single(started);
            });
            // Read after WithSqlServer returns, through the normal order service.
            Assert.Equal("Kept Ticket", _Di._orderService.Find(ticket.Id).FullName);
        }

        [Fact]
        public void RestoreOfAFileThatIsNoBackupShowsTheServersErrorAndKeepsTheData()
        {
            var ticket = NewTicket();
            var file = Path.Combine(_folder, "notes.bak");
            // A plain-text file with a .bak name, which the server rejects as media.
            File.WriteAllText(file, "not a backup");
            WithSqlServer(() =>
            {
                using (var form = RunRestore(file))
                {
                    // The form stays visible after a failed restore.
                    Assert.True(form.Visible);
                }
            });

            // Expects two boxes: the Confirm answered Yes, then the error carrying the SQL text
            // and the server message.
            Assert.Equal(2, _boxes.Count);
            Assert.StartsWith("Error:   ALTER DATABASE [dbo] SET OFFLINE WITH ROLLBACK IMMEDIATE;", _boxes[1]);
            Assert.Contains("The media family on device '" + file + "' is incorrectly formed.", _boxes[1]);
            Assert.Equal("Kept Ticket", _Di._orderService.Find(ticket.Id).FullName);
        }
    }
}
