/*
 * Drives the owner's settings screens and the dialogs they open. Each test shows at least one form
 * through Screen.Show, sets its controls by field name, and fires handlers through Screen.Click,
 * Screen.Call or PerformClick. It then checks the outcome through the _Di services, through
 * Globals after Globals.LoadConfig, or through files and HTTP replies. KeepSettings takes a
 * snapshot of the config rows, the client file and commsetting.ini when it is made, and puts them
 * back on Dispose, so tests that save settings wrap their work in it. Until pumps the message loop
 * while work started by a click finishes. FreePort, StandIn and Open give a test a loopback port
 * with a process from the stubs folder listening on it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using LanviRix.Forms;
using LanviRix.Forms.Modules.Owner;
using LanviRix.Forms.Modules.Owner.Clover;
using LanviRix.Forms.Tools;
using LanviRix.Tests.TaiCore;
using Tai;
using Tai.Core.Domain.Configs;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Products;
using Xunit;
using Screen = LanviRix.Tests.SalesItem.Screen;

namespace LanviRix.Tests.Owner
{
    /// <summary>
    /// The owner's settings screens as the program builds them (frmConfig and the screens its
    /// buttons open), their handlers called as the owner's clicks would, results read back through
    /// the services, Globals.LoadConfig, the files and the stand-ins.
    /// </summary>
    [Collection("Database")]
    public class OwnerTests
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so Screen.Start runs with the shared
        /// DatabaseFixture before each test in the Database collection.
        /// </summary>
        public OwnerTests(DatabaseFixture database)
        {
            Screen.Start(database);
            // Set before every test so the owner-only paths of the screens run; no test here sets
            // it back.
            Globals.IsOwner = true;
        }

        /// <summary>
        /// Pumps the message loop, answering the program's boxes, until done() holds.
        /// </summary>
        private static void Until(Func<bool> done, int seconds = 30)
        {
            // The deadline is wall-clock time, so with the default 30 seconds a slow save or sync
            // gets up to half a minute of pumping in 100 ms steps.
            var end = DateTime.Now.AddSeconds(seconds);
            // The scope from Screen.Answer covers only the pumping loop, so boxes shown outside
            // this wait are not answered by it.
            using (Screen.Answer())
            {
                while (!done() && DateTime.Now < end) Screen.Pump(100);
            }
            // done() is checked once more after the loop, so a condition that came true on the
            // last pump passes. A loop that stopped at the deadline fails the test here rather
            // than returning quietly.
            Assert.True(done(), "timed out");
        }

        /// <summary>
        /// Short alias so the tests read a form's private controls through Screen.Get.
        /// </summary>
        private static T Field<T>(object form, string name) => Screen.Get<T>(form, name);

        private static int FreePort()
        {
            // Port 0 lets the system choose a free loopback port. Reading it from LocalEndpoint
            // and then stopping the listener leaves that port free for the process the caller
            // starts next.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Starts stubs/name/bin/Debug/net48/exe on the port and waits for it.
        /// </summary>
        private static Process StandIn(string name, string exe, int port)
        {
            // Walks up from the test output folder until an ancestor holds stubs/name. If no
            // ancestor does, dir becomes null and the loop throws on dir.FullName.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs", name))) dir = dir.Parent;
            // The exe runs under mono, with the port as its only argument. The path is quoted so
            // that spaces in it stay one argument.
            var process = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(dir.FullName, "stubs", name, "bin", "Debug", "net48", exe)}\" {port}") { UseShellExecute = false });
            // Polls up to 100 times, 100 ms apart (about 10 seconds), for the port to accept a
            // connection. The process is returned even if the port never opens, and the test then
            // fails on its own calls.
            for (var i = 0; i < 100 && !Open(port); i++) Thread.Sleep(100);
            return process;
        }

        private static bool Open(int port)
        {
            try
            {
                // A connect that succeeds means something listens on the port. The client is
                // disposed at once, and only a SocketException counts as closed; any other
                // exception propagates.
                using (var client = new TcpClient()) { client.Connect(IPAddress.Loopback, port); return true; }
            }
            catch (SocketException) { return false; }
        }

        /// <summary>
        /// Puts the settings (config rows, the client file, Globals) back as they were when it was
        /// made, so the saves of a test don't reach the other tests.
        /// </summary>
        private sealed class KeepSettings : IDisposable
        {
            /// <summary>
            /// Field initialisers run when the object is constructed, so every snapshot here is of
            /// the moment the test writes new KeepSettings(), before any of its saves.
            /// </summary>
            private readonly List<Config> _rows = _Di._configService.GetList("", "", "");
            /// <summary>
            /// Static, so the path is resolved from Globals.currentFilePath once, the first time
            /// KeepSettings is used, and is shared by every later instance.
            /// </summary>
            private static readonly string _file = Tai.Core.Utilities.DirFile.GetRootPath(Globals.currentFilePath);
            /// <summary>
            /// A null snapshot records that the file did not exist, so Dispose deletes the file
            /// instead of writing an empty one.
            /// </summary>
            private readonly string _content = File.Exists(_file) ? File.ReadAllText(_file) : null;
            private readonly string _comm = File.Exists("commsetting.ini") ? File.ReadAllText("commsetting.ini") : null;

            public void Dispose()
            {
                // Deletes every current row and reinserts the snapshot. Rows a test added are
                // gone, and rows it changed get their old content back.
                _Di._configService.Deletes(_Di._configService.GetList("", "", ""));
                foreach (var row in _rows) _Di._configService.Insert(row);
                if (_content == null) File.Delete(_file); else File.WriteAllText(_file, _content);
                if (_comm == null) File.Delete("commsetting.ini"); else File.WriteAllText("commsetting.ini", _comm);
                // dbConfig is reread from the restored client file, or set to a fresh DBConfig
                // when there was none, before LoadConfig. This makes the in-memory settings match
                // the files and rows again.
                Globals.dbConfig = _content == null ? new Models.Entity.DBConfig() : Helpers.FileSerializer.Deserialize(Globals.currentFilePath);
                Globals.LoadConfig();
            }
        }

        private static void SaveConfig(frmConfig form)
        {
            // The test takes sbtnSave being enabled again as the sign that the save has finished.
            // Until also keeps answering any box the save shows meanwhile.
            Screen.Click(form, "sbtnSave_Click");
            Until(() => Field<SimpleButton>(form, "sbtnSave").Enabled);
        }

        [Fact]
        public void OwnerPasswordIsRefusedWhenWrongAndLetsTheOwnerInWhenRight()
        {
            using (new KeepSettings())
            {
                // The password is stored through EncryptBase64 under owner_password. LoadConfig
                // then brings it into Globals before frmPassword checks input against it.
                _Di._configService.InsertOrUpdate("owner_password", Globals.Site, Globals.Lang, "2468".EncryptBase64());
                Globals.LoadConfig();
                using (var form = Screen.Show(new frmPassword { _KeyRole = "ownerlogin", _Action = "Login: Store Setting" }))
                {
                    // Counting messages first lets the test check that the wrong code shows
                    // exactly one box.
                    var shown = Screen.Messages.Count;
                    foreach (var digit in "1357") Screen.Call(form, "EnterInput", digit.ToString());
                    Screen.Click(form, "sbtnEnter_Click");
                    Assert.False(form._IsOK);
                    Assert.Equal(shown + 1, Screen.Messages.Count);

                    // The test expects the four right digits alone to set _IsOK, with no Enter
                    // press, so frmPassword checks the value as digits arrive.
                    foreach (var digit in "2468") Screen.Call(form, "EnterInput", digit.ToString());
                    Assert.True(form._IsOK);
                }
            }
        }

        [Fact]
        public void SavedSettingsAreReadBackByLoadConfig()
        {
            using (new KeepSettings())
            {
                using (var form = Screen.Show(new frmConfig()))
                {
                    Field<CheckEdit>(form, "chkReward").Checked = true;
                    // Typed with a leading dollar sign. It must come back as 12.50m in
                    // Globals.OrderMinAmount and unchanged as text when a new frmConfig is shown.
                    Field<TextEdit>(form, "txtOrderMin").Text = "$12.50";
                    Field<TextEdit>(form, "txtOwnerPassword").Text = "8642";
                    Field<MemoEdit>(form, "mmeUrlAPI").Text = "http://127.0.0.1:5080/";
                    SaveConfig(form);
                }
                // The Globals are cleared first, so the assertions can pass only if LoadConfig
                // read the saved rows rather than values left in memory.
                Globals.RewardEnable = false;
                Globals.OrderMinAmount = 0;
                Globals.LoadConfig();

                Assert.True(Globals.RewardEnable);
                Assert.Equal(12.50m, Globals.OrderMinAmount);
                Assert.Equal("8642", Globals.OwnerPassword);
                Assert.Equal("http://127.0.0.1:5080/", Globals.UrlAPI);
                // A second, fresh form shows that frmConfig loads the saved state into its
                // controls, not just into Globals.
                using (var form = Screen.Show(new frmConfig()))
                {
                    Assert.True(Field<CheckEdit>(form, "chkReward").Checked);
                    Assert.Equal("$12.50", Field<TextEdit>(form, "txtOrderMin").Text);
                }
            }
        }

        [Fact]
        public void RequestTurnOptionsStayEditableWithTheDefaultTurnRule()
        {
            // EmployeeTodays is outside what KeepSettings restores, so it is kept here and put
            // back in the finally block.
            var today = Globals.EmployeeTodays;
            using (new KeepSettings())
            {
                try
                {
                    Globals.EmployeeTodays = new List<Employee>();
                    // The starting state the test needs before frmConfig loads:
                    // sort_turn_by_default on and sort_turn_employee set to default.
                    _Di._configService.InsertOrUpdate("sort_turn_by_default", Globals.Site, Globals.Lang, "true");
                    _Di._configService.InsertOrUpdate("sort_turn_employee", Globals.Site, Globals.Lang, "default");
                    Globals.LoadConfig();
                    using (var form = Screen.Show(new frmConfig()))
                    {
                        // The owner switches to point sorting and back.
                        Field<CheckEdit>(form, "chkSortByPoint").Checked = true;
                        // After switching to point sorting and back to default, both request-turn
                        // options must still be enabled.
                        Field<CheckEdit>(form, "chkSortByDefault").Checked = true;
                        Assert.True(Field<CheckEdit>(form, "radTurnRequest").Enabled);
                        Assert.True(Field<CheckEdit>(form, "radTurnRequest12").Enabled);
                    }
                }
                finally
                {
                    Globals.EmployeeTodays = today;
                }
            }
        }

        [Fact]
        public void PrinterAndDrawerSwitchedOffAreKeptInTheClientFile()
        {
            using (new KeepSettings())
            {
                using (var form = Screen.Show(new frmConfig()))
                {
                    Screen.Click(form, "sbtnDisableReceipt_Click");
                    Screen.Click(form, "sbtnTestOpenDrawer_Click");
                    // The test expects these two clicks to switch off the receipt printer and the
                    // drawer, and to leave the cash control code choice disabled.
                    Assert.False(Field<ComboBoxEdit>(form, "cboCodeControlsCash").Enabled);
                    SaveConfig(form);
                }
                // Rereads the client file into dbConfig before LoadConfig, as a restart would. The
                // assertions then see what was written to the file, not what stayed in memory.
                Globals.dbConfig = Helpers.FileSerializer.Deserialize(Globals.currentFilePath);
                Globals.LoadConfig();
                Assert.Equal("None", Globals.PrinterReceipt);
                Assert.Equal("None", Globals.CashDrawerDevice);
            }
        }

        [Fact]
        public void StoreInformationIsPrintedOnTheReceipt()
        {
            using (new KeepSettings())
            {
                // The store_info function is granted while the form is built and cleared
                // afterwards, so later tests do not see it.
                Globals.LisenceRoleFunction = new[] { "store_info" }.ToList();
                using (var form = Screen.Show(new frmStoreInformation()))
                {
                    Field<RichTextBox>(form, "rtxtStoreName").Text = "Lotus Nails";
                    Field<RichTextBox>(form, "rtxtStoreAddress").Text = "12 Main St";
                    Field<RichTextBox>(form, "rtxtPrintFooter").Text = "Thank you!";
                    Screen.Click(form, "sbtnSave_Click");
                }
                Globals.LisenceRoleFunction.Clear();
                // Blanked in memory so the receipt can show these values only if LoadConfig reads
                // them back from storage.
                Globals.StoreName = Globals.StoreAddress = Globals.PrintFooter = "";
                Globals.LoadConfig();

                // A blank order with Id 0 is enough for the receipt's store header and footer to
                // appear in the HTML.
                var receipt = BaseReceiptTicket.ShowReceiptHTML(new Order { Id = 0 });
                Assert.Contains("Lotus Nails", receipt);
                Assert.Contains("12 Main St", receipt);
                Assert.Contains("Thank you!", receipt);
            }
        }

        [Fact]
        public void LicenceCheckEndsInTheRefusalAndLeavesTheFunctionsOff()
        {
            // Functions disabled and no licensed roles: the state the refused check must leave
            // unchanged.
            Globals.DisableFunction = true;
            Globals.LisenceRoleFunction.Clear();
            using (var form = Screen.Show(new frmConfig()))
            {
                Field<TextEdit>(form, "txtLisenceNumber").Text = "LR-2026-0001";
                var shown = Screen.Messages.Count;
                Screen.Click(form, "sbtnCheckLisence_Click");
                // Exactly one box is expected for the refusal.
                Assert.Equal(shown + 1, Screen.Messages.Count);
                // Without the backup function licensed, the backup button stays disabled.
                Assert.False(Field<SimpleButton>(form, "sbtnBackup").Enabled);
            }
            Assert.True(Globals.DisableFunction);
            Assert.Empty(Globals.LisenceRoleFunction);
            // A refused check stores no licence row.
            Assert.Empty(_Di._licenseService.GetList("", "", ""));
        }

        [Fact]
        public void SyncPostsTheStoresEmployeesAndServicesToTheWebApi()
        {
            var port = FreePort();
            var employee = new Employee { FirstName = "Kim", LastName = "Sync", FullName = "Kim Sync", Type = "" };
            var service = new Product { Name = "Pedicure", Type = "Service", Price = 35, Site = Globals.Site, Lang = Globals.Lang };
            using (new KeepSettings())
            using (var api = StandIn("StoreApi", "StoreApiStandIn.exe", port))
            {
                try
                {
                    _Di._employeeService.Insert(employee);
                    _Di._productService.Insert(service);
                    // Refreshed from the database so the in-memory lists include the employee
                    // inserted above.
                    Globals.Employees = _Di._employeeService.GetList("", "", "");
                    Globals.Customers = _Di._customerService.GetList("", "", "");
                    // Points web_url_api at the local port, and LoadConfig moves it into Globals
                    // before the form is built.
                    _Di._configService.InsertOrUpdate("web_url_api", Globals.Site, Globals.Lang, $"http://127.0.0.1:{port}/");
                    Globals.LoadConfig();
                    using (var form = Screen.Show(new frmConfig()))
                    {
                        var shown = Screen.Messages.Count;
                        Screen.Click(form, "sbtnSyncData_Click");
                        // The sync counts as finished only when a new message has appeared and
                        // sbtnSyncData is enabled again.
                        Until(() => Screen.Messages.Count > shown && Field<SimpleButton>(form, "sbtnSyncData").Enabled);
                    }
                    using (var client = new WebClient())
                    {
                        // The test expects a GET on each path of the listening process to return
                        // content that contains the uploaded names.
                        Assert.Contains("Kim Sync", client.DownloadString($"http://127.0.0.1:{port}/api/soft/employee/"));
                        Assert.Contains("Pedicure", client.DownloadString($"http://127.0.0.1:{port}/api/soft/service/"));
                    }
                }
                finally
                {
                    // Runs even when an assertion fails. It ends the process, removes both test
                    // rows, and reloads Globals.Employees without the removed employee.
                    api.Kill();
                    _Di._employeeService.Delete(employee);
                    _Di._productService.Delete(service);
                    Globals.Employees = _Di._employeeService.GetList("", "", "");
                }
            }
        }

        [Fact]
        public void SyncWhoseCustomerUploadTheWebApiRefusesIsNotReportedAsDone()
        {
            var port = FreePort();
            // A web API that takes every upload but the customers'.
            var api = new HttpListener();
            api.Prefixes.Add($"http://127.0.0.1:{port}/");
            api.Start();
            // Declared as null first so the lambda can refer to itself. Each callback queues the
            // next BeginGetContext before replying, which keeps the listener taking one request
            // after another.
            AsyncCallback answer = null;
            answer = result =>
            {
                try
                {
                    var context = api.EndGetContext(result);
                    api.BeginGetContext(answer, null);
                    // Any path that contains /customer/ gets status 500 and every other path gets
                    // 200, each with an empty body.
                    context.Response.StatusCode = context.Request.Url.AbsolutePath.Contains("/customer/") ? 500 : 200;
                    context.Response.Close();
                }
                catch (Exception) { }   // the listener stopped
            };
            // Starts the accept chain before the test points the program at this port.
            api.BeginGetContext(answer, null);
            using (new KeepSettings())
            {
                try
                {
                    Globals.Customers = _Di._customerService.GetList("", "", "");
                    _Di._configService.InsertOrUpdate("web_url_api", Globals.Site, Globals.Lang, $"http://127.0.0.1:{port}/");
                    Globals.LoadConfig();
                    using (var form = Screen.Show(new frmConfig()))
                    {
                        var shown = Screen.Messages.Count;
                        Screen.Click(form, "sbtnSyncData_Click");
                        // Waits on bWorkerSync no longer being busy rather than on a message, so
                        // the wait ends however the sync reports its result.
                        Until(() => !Field<System.ComponentModel.BackgroundWorker>(form, "bWorkerSync").IsBusy);
                        // Skip(shown) limits the check to messages shown after the click.
                        Assert.DoesNotContain("Synchronized successfully.", Screen.Messages.Skip(shown));
                    }
                }
                finally
                {
                    // Stopping the listener ends the accept chain; the callback's empty catch
                    // takes the exception that EndGetContext then throws.
                    api.Stop();
                }
            }
        }

        [Fact]
        public void TurnValueAddedIsOfferedToTheTurnScreens()
        {
            using (var form = Screen.Show(new frmTurnValue()))
            {
                Field<TextEdit>(form, "txtName").Text = "Half";
                Field<TextEdit>(form, "txtValue").Text = "5";
                Screen.Click(form, "sbtnSave_Click");
                // The grid's DataSource is read as a non-generic IList and rows are matched by
                // ToString, so the check depends on the row type's ToString including the name.
                Assert.Contains(((IList)Field<GridControl>(form, "gridTurnValue").DataSource).Cast<object>(), r => r.ToString().Contains("Half"));
            }
            // Single throws if there is no turnvalue named Half or more than one, for example one
            // left by an earlier run.
            var turn = _Di._categoryService.GetList(" WHERE [Type] = 'turnvalue' ", " ORDER BY [Order] ").Single(i => i.Name == "Half");
            // The typed value 5 is stored as the category's Order.
            Assert.Equal(5, turn.Order);
            _Di._categoryService.Delete(turn);
        }

        [Fact]
        public void ActionLogShowsTheDaysLogLines()
        {
            // Writes a known line first so today's log has an entry the grid must show.
            _Di._messageService.WriteLog("Owner", "Login: Store Setting");
            using (var form = Screen.Show(new frmLog()))
            {
                var rows = ((IList)Field<GridControl>(form, "gridLog").DataSource).Cast<object>().Select(r => r.ToString()).ToList();
                Assert.Contains(rows, r => r.Contains("Login: Store Setting"));
            }
        }

        [Fact]
        public void DatabaseSetupShowsAndWritesSettingsTxt()
        {
            var path = Tai.Core.Utilities.DirFile.GetRootPath("\\settings.txt");
            // The raw, encoded content is kept and written back unchanged in finally, whatever the
            // test does.
            var original = File.ReadAllText(path);
            try
            {
                using (var form = Screen.Show(new frmDatabase()))
                {
                    Assert.Equal("127.0.0.1", Field<TextEdit>(form, "txtServer").Text);
                    Assert.Equal("dbo", Field<TextEdit>(form, "txtDatabase").Text);
                    Field<TextEdit>(form, "txtDatabase").Text = "salon2";
                    Screen.Click(form, "sbtnSave_Click");
                }
                var saved = File.ReadAllText(path).DecryptBase64();
                Assert.Contains("Initial Catalog=salon2", saved);
                // The saved string must equal the decoded original with only Catalog=dbo replaced
                // by Catalog=salon2, so no other part of the connection string may change.
                Assert.Equal(original.DecryptBase64().Replace("Catalog=dbo", "Catalog=salon2"), saved);
            }
            finally
            {
                File.WriteAllText(path, original);
            }
        }

        [Fact]
        public void TemplateAndSmtpSettingsAreStoredAsTheMailScreenReadsThem()
        {
            using (new KeepSettings())
            {
                using (var form = Screen.Show(new frmTemplate()))
                {
                    Field<TextEdit>(form, "txtName").Text = "Birthday";
                    Field<TextEdit>(form, "txtSubject").Text = "Happy birthday {first_name}";
                    Field<MemoEdit>(form, "memoBody").Text = "See you soon";
                    Screen.Click(form, "sbtnSave_Click");
                }
                using (var form = Screen.Show(new frmSMTP()))
                {
                    Field<TextEdit>(form, "txtServer").Text = "127.0.0.1";
                    Field<TextEdit>(form, "txtPort").Text = "2525";
                    Field<CheckEdit>(form, "chkSSL").Checked = true;
                    Screen.Click(form, "sbtnSave_Click");
                }
                // The template is stored as a category of type template, with the subject in Alias
                // and the body in Content.
                var template = _Di._categoryService.GetList(" WHERE [Type] = 'template' ").Single(i => i.Name == "Birthday");
                Assert.Equal("Happy birthday {first_name}", template.Alias);
                Assert.Equal("See you soon", template.Content);
                _Di._categoryService.Delete(template);
                // The SMTP port and SSL flag are stored as the strings 2525 and true, under
                // smtp_port and smtp_ssl.
                Assert.Equal("2525", _Di._configService.GetContent("smtp_port", Globals.Site, Globals.Lang));
                Assert.Equal("true", _Di._configService.GetContent("smtp_ssl", Globals.Site, Globals.Lang));
            }
        }

        [Fact]
        public void PrinterJobQueueWithoutWindowsFallsIntoItsMessage()
        {
            using (var form = Screen.Show(new frmPrinterStatusJob()))
            {
                // The test expects an empty job list and some status text in lblStatus.
                Assert.Empty((IList)Field<GridControl>(form, "gridJob").DataSource);
                Assert.NotEqual("", Field<LabelControl>(form, "lblStatus").Text);
            }
        }

        private static void PaxSettings()
        {
            using (var form = Screen.Show(new frmPOSLinkCommSetting()))
            {
                Field<CheckEdit>(form, "chkEnable").Checked = true;
                Field<ComboBoxEdit>(form, "cboCommType").SelectedItem = "TCP";
                Field<TextEdit>(form, "txtIP").Text = "127.0.0.1";
                Field<TextEdit>(form, "txtPort").Text = "10009";
                Screen.Click(form, "sbtnSave_Click");
            }
        }

        [Fact]
        public void PaxConnectionIsWrittenToCommSettingIni()
        {
            using (new KeepSettings())
            {
                // The form starts from what a terminal test before left there.
                File.Delete("commsetting.ini");
                // Deleting the file first makes the form start from its own defaults, not from a
                // file another test wrote.
                PaxSettings();
                // The file must hold exactly these six lines in this order, with the serial and
                // timeout values empty.
                Assert.Equal(new[] { "CommType=TCP", "IP=127.0.0.1", "PORT=10009", "SERIALPORT=", "BAUDRATE=", "TIMEOUT=" }, File.ReadAllLines("commsetting.ini"));
                // Cleared first, so only LoadConfig reading the saved settings can turn it back
                // on.
                Globals.POSLinkEnable = false;
                Globals.LoadConfig();
                Assert.True(Globals.POSLinkEnable);
            }
        }

        [Fact]
        public void BatchCloseThroughTheTerminalStoresAPaxBatchRow()
        {
            using (new KeepSettings())
            {
                // The terminal settings are saved first so that frmBatchRequest has a connection
                // to use.
                PaxSettings();
                using (var form = Screen.Show(new frmBatchRequest()))
                {
                    Screen.Click(form, "sbtnAddTicket_Click");
                }
                // Takes the newest row by Id. The test expects the result code 000000 on it.
                var batch = _Di._paxBathRequestService.GetList("", " ORDER BY [Id] DESC ", "").First();
                Assert.Equal("000000", batch.ResultCode);
                // The one-minute window against DateTime.Now tells this run's row apart from older
                // ones.
                Assert.True(batch.CreatedDate > DateTime.Now.AddMinutes(-1));
            }
        }

        [Fact]
        public void CreditCardHistoryListsTheDaysCardPayments()
        {
            // One credit and one cash payment from today, with different AuthCodes so their rows
            // can be told apart.
            var credit = new OrderPayment { Type = "credit", Value = 30, CardType = "VISA", AuthCode = "CC0123", Complete = true, CreatedDate = DateTime.Now };
            var cash = new OrderPayment { Type = "cash", Value = 10, Complete = true, CreatedDate = DateTime.Now, AuthCode = "CA0123" };
            _Di._orderPaymentService.Insert(credit);
            _Di._orderPaymentService.Insert(cash);
            using (var form = Screen.Show(new frmCreditCardHistory()))
            {
                var rows = ((IList)Field<GridControl>(form, "gridHistory").DataSource).Cast<object>().Select(r => r.ToString()).ToList();
                // The credit row must show its code and the amount formatted as $30.00, and no row
                // may show the cash payment's code.
                Assert.Contains(rows, r => r.Contains("CC0123") && r.Contains("$30.00"));
                Assert.DoesNotContain(rows, r => r.Contains("CA0123"));
            }
            // Removes both payments so later history checks do not see them.
            _Di._orderPaymentService.Deletes(new[] { credit, cash });
        }

        [Fact]
        public void ChangeButtonOpensTheChooserAndButtonsMadeAfterwardsTakeTheChoice()
        {
            using (new KeepSettings())
            {
                Button chosen = null;
                Screen.Dialog = f =>
                {
                    // Acts only on the first frmChangeButton; once chosen is set, later calls for
                    // the same or other forms do nothing.
                    if (!(f is frmChangeButton) || chosen != null) return;
                    chosen = Field<Button>(f, "buttonChoose5");
                    chosen.PerformClick();
                };
                try
                {
                    using (var form = Screen.Show(new frmConfig())) Screen.Click(form, "sbtnChangeButton_Click");
                }
                finally
                {
                    // Reset in finally so the handler cannot reach dialogs in later tests.
                    Screen.Dialog = null;
                }
                using (var clover = Screen.Show(new frmColverConfig()))
                {
                    // Assert.Same compares references, so a form built later must use the very
                    // Image object of the chosen button.
                    Assert.Same(chosen.BackgroundImage, Field<Control>(clover, "btnClose").BackgroundImage);
                }
            }
        }

        [Fact]
        public void ChosenButtonStyleIsUsedAndTheClientFileWritten()
        {
            var file = Tai.Core.Utilities.DirFile.GetRootPath(Globals.currentFilePath);
            // Deleting the client file first means File.Exists afterwards can only pass if
            // choosing a button wrote it.
            File.Delete(file);
            var form = Screen.Show(new frmChangeButton());
            var button = Field<Control>(form, "buttonChoose3");
            Screen.Call(form, "ChooseButton_Click", button, EventArgs.Empty);
            Assert.Same(button.BackgroundImage, Globals.ButtonBackgroundImage);
            Assert.True(File.Exists(file));
            // The choice is expected to close or hide the form itself, which is why no using block
            // disposes it.
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void ChosenButtonStyleComesBackAfterARestart()
        {
            using (new KeepSettings())
            {
                var form = Screen.Show(new frmChangeButton());
                Screen.Call(form, "ChooseButton_Click", Field<Control>(form, "buttonChoose7"), EventArgs.Empty);
                // A restart: frmRun reads the client file, frmLoadData runs LoadConfig.
                Globals.ButtonBackgroundImage = null;
                // Reads the client file into dbConfig, which stands for frmRun's part of a
                // restart.
                Globals.dbConfig = Helpers.FileSerializer.Deserialize(Globals.currentFilePath);
                Globals.LoadConfig();
                // The image was set to null above, so only LoadConfig rebuilding it from the saved
                // choice makes this pass.
                Assert.NotNull(Globals.ButtonBackgroundImage);
            }
        }

        [Fact]
        public void SwitchLanguageTogglesTheCultureKeepsItInTheClientFileAndOffersTheRestart()
        {
            // Starts from en-US, so the first press is expected to switch to vi-VN and the second
            // to switch back.
            Globals.Culture = new System.Globalization.CultureInfo("en-US");
            var asked = new List<string>();
            // The restart is declined: Yes would end the test host.
            var answer = new System.Windows.Forms.Timer { Interval = 50 };
            answer.Tick += (s, e) =>
            {
                // Takes only visible modal frmYesNo boxes. ToList copies them first because Close
                // changes Application.OpenForms during the loop.
                foreach (var box in Application.OpenForms.OfType<frmYesNo>().Where(f => f.Visible && f.Modal).ToList())
                {
                    // The private _message is read so the test can count how many restart prompts
                    // appeared.
                    asked.Add(Field<string>(box, "_message"));
                    box.Close();
                }
            };
            try
            {
                using (new KeepSettings())
                using (var form = Screen.Show(new frmConfig()))
                {
                    // A Windows Forms timer ticks on the UI thread, so it also fires inside the
                    // modal box's message loop and can close the box there.
                    answer.Start();
                    Field<SimpleButton>(form, "sbtnSwitchLanguage").PerformClick();
                    Assert.Equal("vi-VN", Globals.Culture.Name);
                    Assert.Equal("vi-VN", Helpers.FileSerializer.Deserialize(Globals.currentFilePath).Culture);
                    Field<SimpleButton>(form, "sbtnSwitchLanguage").PerformClick();
                    Assert.Equal("en-US", Helpers.FileSerializer.Deserialize(Globals.currentFilePath).Culture);
                    // Two presses must give two prompts that contain restart.
                    Assert.Equal(2, asked.Count(m => m.Contains("restart")));
                }
            }
            finally
            {
                answer.Dispose();
                // Puts the culture and both thread cultures back to en-US, whatever state the test
                // ended in.
                Globals.Culture = new System.Globalization.CultureInfo("en-US");
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = Globals.Culture;
            }
        }

        [Fact]
        public void CloverSetupIsSavedAndPairsWithTheDevice()
        {
            using (new KeepSettings())
            {
                var port = FreePort();
                using (var device = StandIn("Clover", "CloverStandIn.exe", port))
                {
                    try
                    {
                        using (var form = Screen.Show(new frmColverConfig()))
                        {
                            Field<CheckEdit>(form, "chkEnableClover").Checked = true;
                            Field<TextEdit>(form, "txtAccessToken").Text = "token-1";
                            Field<LookUpEdit>(form, "cboDevice").EditValue = "C031UQ000001";
                            Field<TextEdit>(form, "txtWsEndpoint").Text = $"http://127.0.0.1:{port}";
                            Field<TextEdit>(form, "txtWsPosName").Text = "Front desk";
                            Screen.Click(form, "btnSave_Click");
                            // Saving must update Globals.CloverPaymentEnable and
                            // CloverConfig.WsEndpoint straight away, with no LoadConfig call.
                            Assert.True(Globals.CloverPaymentEnable);
                            Assert.Equal($"http://127.0.0.1:{port}", Globals.CloverConfig.WsEndpoint);

                            string state = null;
                            // Watches frmPayment's lblState and ignores text that starts with
                            // Connecting. It records the first other state and closes the form,
                            // which lets the click return.
                            Screen.Dialog = f =>
                            {
                                var label = f is Forms.Modules.Clovers.frmPayment ? Field<LabelControl>(f, "lblState").Text : null;
                                if (label != null && !label.StartsWith("Connecting")) { state = label; f.Close(); }
                            };
                            try
                            {
                                Screen.Click(form, "sbtnWsConnect_Click");
                            }
                            finally
                            {
                                Screen.Dialog = null;
                            }
                            // The recorded state must read Connected: True.
                            Assert.Equal("Connected: True", state);
                        }
                    }
                    finally
                    {
                        // The device process is ended even when an assertion fails.
                        device.Kill();
                    }
                }
            }
        }

        [Fact]
        public void BackupWritesABakThroughTheSqlServer()
        {
            var folder = Tai.Core.Utilities.DirFile.GetRootPath(@"\Bakup\");
            // The folder is cleared first, so Single below can find only this run's backup.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Process server = null;
            // A server already listening on port 1433 is used as it is; otherwise the SqlServer
            // process from stubs is started there.
            if (!Open(1433))
            {
                server = StandIn("SqlServer", "SqlServerStandIn.exe", 1433);
            }
            try
            {
                // Granted only while frmConfig is built and cleared before the click, so the test
                // relies on the form taking the licence state when it is constructed.
                Globals.LisenceRoleFunction = new[] { "backup" }.ToList();
                using (var form = Screen.Show(new frmConfig()))
                {
                    Globals.LisenceRoleFunction.Clear();
                    var shown = Screen.Messages.Count;
                    Screen.Click(form, "sbtnBackup_Click");
                    // The backup counts as done once it shows a new message.
                    Until(() => Screen.Messages.Count > shown);
                }
                // Exactly one dbo_*.bak file must have been written.
                var bak = Directory.GetFiles(folder, "dbo_*.bak").Single();
                // The file is read as text and must contain the name checked here.
                Assert.Contains("ellatra_config", File.ReadAllText(bak));
            }
            finally
            {
                // The null-conditional call is needed because server stays null when port 1433 was
                // already open.
                server?.Kill();
            }
        }
    }
}
