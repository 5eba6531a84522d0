/*
 * Runs the start-up path with real forms and the test database, and checks which screens appear
 * and which licence rules apply. Each test changes process-wide state, such as Globals.dbConfig,
 * Globals.DisableFunction, Globals.LisenceRoleFunction, the _Form screens, the Ninject kernel or
 * settings.txt, and puts it back afterwards. The three Globals are restored through the fields and
 * Dispose; the rest is restored in finally blocks. Forms that load in the background are waited
 * for by pumping messages in bounded loops.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LanviRix.DI;
using LanviRix.Forms.Main;
using LanviRix.Models.Entity;
using LanviRix.Tests.TaiCore;
using Ninject;
using Tai;
using Tai.Core.Domain.License;
using Xunit;
using Screen = LanviRix.Tests.SalesItem.Screen;

namespace LanviRix.Tests.Start
{
    /// <summary>
    /// The program's start: the kernel as Main builds it, frmRun (which resolves _Di, shows
    /// frmLoadData and builds the screens with _Form.InitForm), and the rules frmLoadData applies.
    /// </summary>
    [Collection("Database")]
    public class StartTests : IDisposable
    {
        /// <summary>
        /// These values are read when xUnit builds the instance for a test, before the test changes
        /// them.
        /// </summary>
        private readonly DBConfig _dbConfig = Globals.dbConfig;
        private readonly bool _disableFunction = Globals.DisableFunction;
        private readonly List<string> _functions = Globals.LisenceRoleFunction;

        public StartTests(DatabaseFixture database)
        {
            // Main's kernel and _Di, once for the process, as the other screen tests start them.
            Screen.Start(database);
        }

        /// <summary>
        /// xUnit calls Dispose after each test, so the next test starts with the values captured
        /// above.
        /// </summary>
        public void Dispose()
        {
            Globals.dbConfig = _dbConfig;
            Globals.DisableFunction = _disableFunction;
            Globals.LisenceRoleFunction = _functions;
        }

        [Fact]
        public void StartShowsTheMainScreenOfAFreshDatabase()
        {
            // What a fresh install has: no main screen chosen in the config, no dbconfig.dat.
            _Di._configService.RemoveByKey("Key", "mainscreen");
            // File.Delete does nothing when the file is missing, so the test works whether or not
            // dbconfig.dat exists.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Globals.currentFilePath));
            Globals.dbConfig = new DBConfig();
            Globals.DisableFunction = true;
            Globals.LisenceRoleFunction = new List<string>();
            // frmRun rebuilds these shared screens, so the old ones are kept here and put back in
            // the finally block.
            var shared = new object[] { _Form.frmMainScreen, _Form.frmAppointment, _Form.frmOrder, _Form.frmChooseService, _Form.frmChooseServiceSignIn, _Form.frmConfig };
            // The main screen is cleared so the loop below waits for the one frmRun makes, not an
            // old one.
            _Form.frmMainScreen = null;

            var run = new frmRun();
            try
            {
                run.Show();
                // Waits at most 120 pumps of 500 ms for the main screen to become visible.
                for (int i = 0; i < 120 && !(_Form.frmMainScreen != null && _Form.frmMainScreen.Visible); i++) Screen.Pump(500);

                // With no mainscreen key in the config, the start must pick frmMain2.
                Assert.IsType<frmMain2>(_Form.frmMainScreen);
                Assert.True(_Form.frmMainScreen.Visible);
                Assert.False(run.Visible);
                Assert.NotNull(_Form.frmOrder);
                Assert.NotNull(_Form.frmConfig);
            }
            finally
            {
                run.Dispose();
                if (_Form.frmMainScreen != null) _Form.frmMainScreen.Dispose();
                _Form.frmMainScreen = (DevExpress.XtraEditors.XtraForm)shared[0];
                _Form.frmAppointment = (LanviRix.Forms.Modules.Appointments.frmAppointment)shared[1];
                _Form.frmOrder = (LanviRix.Forms.Modules.Orders.frmOrder)shared[2];
                _Form.frmChooseService = (LanviRix.Forms.Modules.Appointments.frmChooseService)shared[3];
                _Form.frmChooseServiceSignIn = (LanviRix.Forms.Modules.Appointments.frmChooseServiceSignIn)shared[4];
                _Form.frmConfig = (LanviRix.Forms.Modules.Owner.frmConfig)shared[5];
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void WithoutAnUnexpiredLicenceTheFunctionsStayOff(bool expiredRow)
        {
            // Key3 differs between the two cases. With expiredRow the licence row is stored;
            // otherwise no row matches the key.
            var key3 = ("START-" + expiredRow).EncryptBase64();
            // Key2 holds yesterday's date in Globals.Culture's short date format, so a stored row
            // has already expired.
            var license = new License { Key1 = "report,turnin".EncryptBase64(), Key2 = string.Format(Globals.Culture, "{0:d}", DateTime.Today.AddDays(-1)).EncryptBase64(), Key3 = key3, CreatedDate = DateTime.Now };
            if (expiredRow) _Di._licenseService.Insert(license);
            Globals.dbConfig = new DBConfig { LicenseKey = key3 };
            Globals.DisableFunction = true;
            Globals.LisenceRoleFunction = new List<string>();
            try
            {
                var load = new frmLoadData();
                // Loading still ends with OK and a working connection; only the functions stay
                // off.
                Assert.Equal(DialogResult.OK, load.ShowDialog());

                Assert.False(load._connectionFail);
                Assert.True(Globals.DisableFunction);
                Assert.Empty(Globals.LisenceRoleFunction);
            }
            finally
            {
                if (expiredRow) _Di._licenseService.RemoveByID(license.Id);
            }
        }

        [Fact]
        public void ADatabaseThatCannotBeReachedIsReported()
        {
            var settings = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.txt");
            var saved = File.ReadAllText(settings);
            var kernel = PublicVariables.NinjectKernel;
            // Port 0 makes the system pick a free port. Stopping the listener leaves nothing on
            // that port, so a connection to it is refused.
            var closed = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            closed.Start();
            var port = ((System.Net.IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            try
            {
                File.WriteAllText(settings, $"Data Source=127.0.0.1;Port={port};Initial Catalog=dbo;User ID=lanvirix;Password=Lanvirix#2026".EncryptBase64());
                // The kernel is rebuilt after settings.txt is rewritten, and the old one is put
                // back in finally.
                PublicVariables.NinjectKernel = new StandardKernel(new PreBinding());

                var load = new frmLoadData();
                Assert.Equal(DialogResult.OK, load.ShowDialog());
                // The dialog still closes with OK, and _connectionFail reports the failed
                // connection.
                Assert.True(load._connectionFail);
            }
            finally
            {
                PublicVariables.NinjectKernel = kernel;
                File.WriteAllText(settings, saved);
            }
        }
    }
}
