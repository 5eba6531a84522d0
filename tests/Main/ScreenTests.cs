/*
 * Drives the main screens (frmMain2 to frmMain5) against the test database. Each test seeds
 * technicians, customers, services, turns or sign-ins through Desk and the services, then shows a
 * screen and calls its handlers by name. Dialogs those handlers open are answered inside
 * Desk.Answer scopes. The outcome is checked on the screen (grid cells, button text, tile objects)
 * and in the stored rows. xUnit builds a new instance for each fact, so Desk.Start reruns before
 * every test and rebuilds the licence list and the global lists. The station-sync tests run
 * frmBase's reload worker directly, and they swap the process's station mark by reflection so that
 * this process acts as a second station.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler.Drawing;
using LanviRix.Forms.Main;
using LanviRix.Forms.Modules.Appointments;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Forms.Modules.Owner;
using LanviRix.Forms.Tools;
using LanviRix.Tests.TaiCore;
using Tai;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Configs;
using Tai.Core.Domain.Employees;
using Xunit;
using Screen = LanviRix.Tests.SalesItem.Screen;

namespace LanviRix.Tests.MainScreens
{
    /// <summary>
    /// The other main screens' jobs: frmMain5's waiting-list log and "Show more" menu, frmMain3's
    /// keypad, frmMain4's manual turn sheet, and what keeps several stations and the screens up to
    /// date.
    /// </summary>
    [Collection("Database")]
    public class ScreenTests
    {
        /// <summary>
        /// All tests in the "Database" collection share one DatabaseFixture, so the tests find
        /// their own rows by id or name rather than by position or count.
        /// </summary>
        public ScreenTests(DatabaseFixture database)
        {
            Desk.Start(database);
            // Both quick sign-in flags are set after Desk.Start, so every test here begins with
            // them on.
            Globals.QuickSignInNoService = true;
            Globals.QuickSignInNoEmployee = true;
        }

        /// <summary>
        /// This helper opens no Answer scope and pumps messages for 2.5 seconds, which gives work
        /// the screen starts on showing time to finish before the test reads it.
        /// </summary>
        private static T Show<T>(T screen) where T : Form
        {
            Screen.Show(screen);
            Screen.Pump(2500);
            return screen;
        }

        [Fact]
        public void WaitingListLogShowsTheSignInsStillWaiting()
        {
            // The cell number is stored encrypted by Desk.Customer, and the name shown in the log
            // is checked later.
            var customer = Desk.Customer("Mai", "Logged", "5553010001");
            var screen = Show(new frmMain5());
            // These scopes nest: the frmCustomer answer is installed last, so it sees each dialog
            // first, and it passes any non-frmCustomer form out to the password answer.
            using (Desk.Answer<frmPassword>(pad => Desk.Type(pad, Desk.OwnerPassword)))
            using (Desk.Answer<frmCustomer>(picker =>
            {
                // The picker's current id is set directly, then its select handler runs, as
                // picking a row and pressing Select would.
                picker._IdCurrent = customer.Id;
                Screen.Click(picker, "sbtnSelect_Click");
            }))
                Screen.Click(screen, "sbtnSignIn_Click");

            // This is filled inside the answer while the click handler runs. It stays null if the
            // log never opens, and then Assert.Contains fails.
            object[] logged = null;
            using (Desk.Answer<frmSignInLog>(log =>
            {
                var rows = Screen.Get<GridView>(log, "gvLog");
                // Reads the Name cell of every data row in the log grid.
                logged = Enumerable.Range(0, rows.DataRowCount).Select(i => rows.GetRowCellValue(i, "Name")).ToArray();
                Screen.Click(log, "sbtnClose_Click");
            }))
                Screen.Click(screen, "sbtnWaitingLog_Click");

            Assert.Contains("Mai Logged", logged);
            // The expected count comes from every stored message with Url 'signin', not just this
            // test's rows. For example, three such rows give "Waiting List\nLogs (3)".
            var count = _Di._messageService.GetList(" WHERE [Url] = 'signin' ").Count;
            Assert.Equal("Waiting List\nLogs (" + count + ")", Screen.Get<Control>(screen, "sbtnWaitingLog").Text);
            screen.Close();
        }

        [Fact]
        public void ShowMoreMenuOffersTheLicensedFunctionsAndOpensTheSettingsForTheOwner()
        {
            // Removes "report" from the list Desk.Start copied from AllFunctions. The next test's
            // Desk.Start builds a fresh list, so the removal lasts for this test only.
            Globals.LisenceRoleFunction.Remove("report");
            var screen = Show(new frmMain5());
            Screen.Click(screen, "sbtnShowMore_Click");
            // Single fails if more than one frmOwner is open, for example if an earlier test left
            // one behind.
            var menu = Application.OpenForms.OfType<frmOwner>().Single();
            // Reports is the function removed above, so it must be disabled, while Expense, still
            // licensed, stays enabled.
            Assert.False(Screen.Get<Control>(menu, "sbtnReports").Enabled);
            Assert.True(Screen.Get<Control>(menu, "sbtnExpense").Enabled);

            frmConfig settings = null;
            // The owner's code answers the pad. The settings form is captured and closed at once,
            // so the click handler can return.
            using (Desk.Answer<frmPassword>(pad => Desk.Type(pad, Desk.OwnerPassword)))
            using (Desk.Answer<frmConfig>(config => { settings = config; config.Close(); }))
                Screen.Click(menu, "sbtnOwner_Click");

            Assert.NotNull(settings);
            // The menu must be closed and disposed once the owner path has opened the settings.
            Assert.True(menu.IsDisposed);
            screen.Close();
        }

        [Fact]
        public void KeypadOpensATicketForTheOwnerOrAnEmployeeAllowedTo()
        {
            // Kim's RoleIDs hold the open-ticket role wrapped in commas, while Kai holds only
            // role_report. Their distinct pass codes let the keypad tell the two apart.
            var allowed = Desk.Technician("Kim", DateTime.Now, "," + CheckRoles.OpenTicket.Value + ",", "55501");
            Desk.Technician("Kai", DateTime.Now, ",role_report,", "55502");
            // frmMain3's own keypad is typed on through Desk.Type, the same EnterInput and
            // sbtnEnter_Click path a pass-code pad uses.
            var screen = Show(new frmMain3());
            var opened = new System.Collections.Generic.List<int>();
            // Cleared so that Messages.Single below sees only the refusal from this test.
            Screen.Messages.Clear();

            // Each ticket records the employee it was opened for and is closed. Closing removes it
            // from the answer's seen set, so a shared order form shown again is answered again.
            using (Desk.Answer<frmOrder>(ticket => { opened.Add(ticket._employeeCurrentID); ticket.Close(); }))
            {
                // The codes are typed in this order: Kai is refused with a message, Kim opens a
                // ticket with her id, and the owner opens one with employee 0. Hence the expected
                // list is [Kim's id, 0].
                Desk.Type(screen, "55502");
                Desk.Type(screen, "55501");
                Desk.Type(screen, Desk.OwnerPassword);
            }

            Assert.Equal(new[] { allowed.Id, 0 }, opened);
            Assert.Equal("You are not authorized to do this.", Screen.Messages.Single());
            screen.Close();
        }

        [Fact]
        public void TurnSheetTicksAndRemovesATurn()
        {
            // This turn-value category is what the tick dialog offers as a button captioned
            // "Full".
            var value = new Tai.Core.Domain.Categories.Category { Name = "Full", Type = "turnvalue", Order = 1, Alias = "", Path = "" };
            _Di._categoryService.Insert(value);
            var tech = Desk.Technician("Sheet", DateTime.Now);
            // A salary row for today, which these sheet tests give every technician they expect to
            // find on frmMain4's sheet.
            _Di._salaryService.Insert(new Salary { EmployeeID = tech.Id, WorkDay = DateTime.Today, CheckIn = DateTime.Now, CreatedDate = DateTime.Now });
            var screen = Show(new frmMain4());
            var sheet = Screen.Get<GridView>(screen, "gridView2");
            // The row index is looked up by ID on each call, because the sheet may rebind after a
            // tick and move the technician's row.
            Func<int> row = () => Enumerable.Range(0, sheet.DataRowCount).First(i => Equals(sheet.GetRowCellValue(i, "ID"), tech.Id));

            // The dialog's button is found by its caption, and the shared sbtnX_Click handler is
            // called with that button as sender, as a click on it would do.
            using (Desk.Answer<frmTickTurn>(pick => Screen.Call(pick, "sbtnX_Click", Desk.All(pick).OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "Full"), EventArgs.Empty)))
                Desk.ClickCell(sheet, row(), "Turn0");

            // Exactly one turn row must exist for the technician after the tick.
            var turn = _Di._turnService.GetList(string.Format(" WHERE [EmployeeID] = {0} ", tech.Id)).Single();
            Assert.Equal(1, turn.ToTurn);
            Assert.Equal(1, turn.TurnValue);
            // The ticked cell shows the chosen value's name.
            Assert.Equal("Full", sheet.GetRowCellValue(row(), "Turn0"));

            // Clicking the now-ticked cell opens the delete dialog instead of the tick dialog.
            using (Desk.Answer<frmTickTurnDelete>(pick => Screen.Click(pick, "sbtnDelete_Click")))
                Desk.ClickCell(sheet, row(), "Turn0");

            Assert.Empty(_Di._turnService.GetList(string.Format(" WHERE [EmployeeID] = {0} ", tech.Id)));
            // After the delete, the cell reads as an empty string, not null.
            Assert.Equal("", sheet.GetRowCellValue(row(), "Turn0"));
            screen.Close();
        }

        [Fact]
        public void RemoveTurnTakesOnlyTodaysTurnsOfTheTechnician()
        {
            var tech = Desk.Technician("Removed", DateTime.Now);
            _Di._salaryService.Insert(new Salary { EmployeeID = tech.Id, WorkDay = DateTime.Today, CheckIn = DateTime.Now, CreatedDate = DateTime.Now });
            // This is 10:00 yesterday, so the row is before today at whatever hour the test runs.
            var yesterday = DateTime.Today.AddDays(-1).AddHours(10);
            _Di._turnService.Insert(new Turn { EmployeeID = tech.Id, ToTurn = 1, TurnValue = 1, CheckIn = yesterday, CreatedDate = yesterday });
            _Di._turnService.Insert(new Turn { EmployeeID = tech.Id, ToTurn = 1, TurnValue = 1, CheckIn = DateTime.Now, CreatedDate = DateTime.Now });
            var screen = Show(new frmMain4());
            var sheet = Screen.Get<GridView>(screen, "gridView2");
            // Clicking the name cell selects the technician that Remove Turn then acts on.
            Desk.ClickCell(sheet, Enumerable.Range(0, sheet.DataRowCount).First(i => Equals(sheet.GetRowCellValue(i, "ID"), tech.Id)), "EmployeeName");

            using (Desk.Answer<frmPassword>(pad => Desk.Type(pad, Desk.OwnerPassword)))
                Screen.Click(screen, "sbtnRemoveTurn_Click");

            // Only yesterday's row survives, matched by its exact CheckIn.
            Assert.Equal(yesterday, _Di._turnService.GetList(string.Format(" WHERE [EmployeeID] = {0} ", tech.Id)).Single().CheckIn);
            screen.Close();
        }

        [Fact]
        public void TurnSheetStillListsTechniciansWhenABiggerPageSizeLeavesFewerPages()
        {
            // Eleven technicians give at least two pages at ten a page.
            for (var i = 0; i < 11; i++)
            {
                var tech = Desk.Technician("Paged" + i, DateTime.Now);
                _Di._salaryService.Insert(new Salary { EmployeeID = tech.Id, WorkDay = DateTime.Today, CheckIn = DateTime.Now, CreatedDate = DateTime.Now });
            }
            var screen = Show(new frmMain4());
            var size = Screen.Get<DevExpress.XtraEditors.ComboBoxEdit>(screen, "cboTurnPageSize");
            size.SelectedIndex = 0; // 10 a page
            while (Screen.Get<Control>(screen, "sbtnTurnNext").Enabled) Screen.Click(screen, "sbtnTurnNext_Click");
            size.SelectedIndex = 2; // 20 a page: the last page of 10 lies beyond the new page count
            // With just these 11 technicians, the current page is page 2 at ten a page but only
            // one page exists at twenty. The grid must still show rows instead of an empty page.
            Assert.NotEqual(0, Screen.Get<GridView>(screen, "gridView2").DataRowCount);
            screen.Close();
        }

        [Fact]
        public void TechnicianReloadDisposesTheTilesItTakesDown()
        {
            var tech = Desk.Technician("Tiled", DateTime.Now);
            var screen = Show(new frmMain4());
            // Desk.Tile turns the technician pages until this tile shows.
            var tile = Desk.Tile(screen, tech.Id);
            // The global counter is bumped and the refresh timer's handler is run once by hand,
            // rather than waiting for the timer.
            Globals.RefreshEmployee++;
            Screen.Call(screen, "timerRefresh_Tick", null, EventArgs.Empty);
            // The rebuilt screen must hold a new tile object, and the old one must be disposed,
            // not just removed.
            Assert.NotSame(tile, Desk.Tile(screen, tech.Id));
            Assert.True(tile.IsDisposed);
            screen.Close();
        }

        [Fact]
        public void AnotherStationsChangesReachThisOneOnce()
        {
            var screen = Show(new frmMain2());
            // Saved so the stored sort can be put back at the end of the test.
            var sort = _Di._configService.GetContent("sort_turn_employee", Globals.Site, Globals.Lang);
            // The stored sort is "complete" while the global says "time". The global can only
            // become "complete" if the screen reloads the config.
            _Di._configService.InsertOrUpdate("sort_turn_employee", Globals.Site, Globals.Lang, "complete", "");
            // The change mark holds a value other than this station's GuidCpuValue, so the screen
            // takes it as another station's change.
            _Di._configService.InsertOrUpdate(new Config { Key = "data_change_config", Site = "all", Lang = "all", Content = "other-station" });
            Globals.SortTurn = "time";
            var refresh = Globals.RefreshConfig;

            Func<string> mark = () => _Di._configService.GetList(" WHERE [Key] = 'data_change_config' ").Single().Content;
            // Polls for up to 100 × 100 ms (10 s) until the mark contains this station's value,
            // which shows the screen has picked up the change.
            for (int i = 0; i < 100 && !mark().Contains(Tai.Services.Globals.GuidCpuValue); i++) Screen.Pump(100);

            Assert.Contains(Tai.Services.Globals.GuidCpuValue, mark());
            Assert.Equal("complete", Globals.SortTurn);
            // The config refresh counter moves by exactly one.
            Assert.Equal(refresh + 1, Globals.RefreshConfig);
            // The global is reset, then the reload is run again. The mark already holds this
            // station's value, so the config is not reloaded and the sort stays "time".
            Globals.SortTurn = "time";
            Reload(screen);
            Assert.Equal("time", Globals.SortTurn);
            // A null stored sort is written back as an empty string.
            _Di._configService.InsertOrUpdate("sort_turn_employee", Globals.Site, Globals.Lang, sort ?? "", "");
            screen.Close();
        }

        [Fact]
        public void AnotherStationsTechnicianChangeReachesTodaysTechnicians()
        {
            // With no turn-in time, this technician starts outside today's technicians.
            var tech = Desk.Technician("Remote");
            var screen = Show(new frmMain2());
            // Another station turns the technician in: the row changes, not this station's cache.
            _Di._configService.ExecuteSQL(string.Format(" UPDATE [ellatra_employee] SET [TurnIn] = NOW() WHERE [Id] = {0} ", tech.Id));
            // Marks an employee change made by another station.
            _Di._configService.InsertOrUpdate(new Config { Key = "data_change_employee", Site = "all", Lang = "all", Content = "other-station" });

            // One run of the reload worker must pick up the changed row.
            Reload(screen);

            Assert.Contains(Globals.EmployeeTodays, i => i.Id == tech.Id);
            screen.Close();
        }

        [Fact]
        public void ATechnicianSavedHereReachesOtherStationsOnly()
        {
            // Saving through the service writes this station's mark into data_change_employee, as
            // the assertion below checks.
            var tech = Desk.Technician("Marked");
            var screen = Show(new frmMain2());
            tech.TurnIn = DateTime.Now;
            _Di._employeeService.Update(tech);
            Assert.Equal(Tai.Services.Globals.GuidCpuValue, _Di._configService.GetList(" WHERE [Key] = 'data_change_employee' ").Single().Content);
            var refresh = Globals.RefreshEmployee;
            Reload(screen);
            // The mark is this station's own, so the reload must not bump RefreshEmployee.
            Assert.Equal(refresh, Globals.RefreshEmployee);

            // The same reload on another station: its mark (Tai.Services.Globals.GuidCpuValue) differs.
            var mark = typeof(Tai.Services.Globals).GetField("_guidCpuValue", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            // Swaps the private static field behind GuidCpuValue. The finally block restores it
            // even if Reload throws, so later tests do not run as "station-two".
            var own = mark.GetValue(null);
            mark.SetValue(null, "station-two");
            try { Reload(screen); }
            finally { mark.SetValue(null, own); }
            // Seen from a station with another mark, the same change is reloaded once and brings
            // the technician into today's list.
            Assert.Equal(refresh + 1, Globals.RefreshEmployee);
            Assert.Contains(Globals.EmployeeTodays, i => i.Id == tech.Id);
            screen.Close();
        }

        /// <summary>
        /// One run of the reload worker that every frmBase screen runs on its timer.
        /// </summary>
        private static void Reload(Form screen)
        {
            // Calls the worker's DoWork handler directly, with a null sender and null arguments,
            // so it runs synchronously on the test thread.
            typeof(LanviRix.Forms.Base.frmBase).GetMethod("bWorkerReload_DoWork", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(screen, new object[] { null, null });
        }

        [Fact]
        public void ScreenPicksUpSignInsAndCustomersAddedElsewhere()
        {
            var screen = Show(new frmMain2());
            // The customer and sign-in are inserted through the services, not through this screen.
            var customer = new Tai.Core.Domain.Customers.Customer { FirstName = "Kiosk", LastName = "Added", FullName = "Kiosk Added", Cell = "5554010001".EncryptPhone() };
            _Di._customerService.Insert(customer);
            var signIn = new SignIn { CustomerID = customer.Id, TimeSignin = DateTime.Now, StartDate = DateTime.Now, EndDate = DateTime.Now.AddMinutes(15), ServiceIDs = "" };
            _Di._signInService.Insert(signIn);

            // Both timer handlers are run once by hand: the refresh tick should pick up the
            // customer and the sign-in tick should pick up the waiting row.
            Screen.Call(screen, "timerRefresh_Tick", null, EventArgs.Empty);
            Screen.Call(screen, "timerSignIn_Tick", null, EventArgs.Empty);

            Assert.Contains(Globals.Customers, i => i.Id == customer.Id);
            var waiting = Screen.Get<GridView>(screen, "myGridView1");
            // The Id cells are cast to int, so the column must hold int values.
            Assert.Contains(signIn.Id, Enumerable.Range(0, waiting.DataRowCount).Select(i => (int)waiting.GetRowCellValue(i, "Id")));
            screen.Close();
        }
        [Fact]
        public void RemovingATechnicianFromTheSheetNeedsTheRole()
        {
            // Sheeter holds only role_report and a known pass code, and is not turned in.
            Desk.Technician("Sheeter", null, ",role_report,", "16180");
            var tech = Desk.Technician("Removed", DateTime.Now);
            _Di._salaryService.Insert(new Salary { EmployeeID = tech.Id, WorkDay = DateTime.Today, CheckIn = DateTime.Now, CreatedDate = DateTime.Now });
            _Di._turnService.Insert(new Turn { EmployeeID = tech.Id, ToTurn = 1, TurnValue = 1, CheckIn = DateTime.Now, CreatedDate = DateTime.Now });
            var screen = Show(new frmMain4());
            var sheet = Screen.Get<GridView>(screen, "gridView2");
            Func<bool> listed = () => Enumerable.Range(0, sheet.DataRowCount).Any(i => Equals(sheet.GetRowCellValue(i, "ID"), tech.Id));
            Desk.ClickCell(sheet, Enumerable.Range(0, sheet.DataRowCount).First(i => Equals(sheet.GetRowCellValue(i, "ID"), tech.Id)), "EmployeeName");

            // The pad is closed after the code is typed, so the click can return even if the pad
            // stays open after the code is refused.
            using (Desk.Answer<frmPassword>(pad => { Desk.Type(pad, "16180"); pad.Close(); }))
                Screen.Click(screen, "sbtnRemoveTurn_Click");
            // A code without the needed role leaves the technician on the sheet.
            Assert.True(listed());

            using (Desk.Answer<frmPassword>(pad => Desk.Type(pad, Desk.OwnerPassword)))
                Screen.Click(screen, "sbtnRemoveTurn_Click");
            // The owner's code removes the technician from the sheet, together with their salary
            // and turn rows.
            Assert.False(listed());
            Assert.Empty(_Di._salaryService.GetList(string.Format(" WHERE [EmployeeID] = {0} ", tech.Id)));
            Assert.Empty(_Di._turnService.GetList(string.Format(" WHERE [EmployeeID] = {0} ", tech.Id)));
            screen.Close();
        }
        [Fact]
        public void BookScreenHandsAWaitingCustomerToATechnicianAndUndoesIt()
        {
            var service = Desk.Service("Main Polish", 12m);
            var tech = Desk.Technician("Quyen", DateTime.Today.AddHours(2));
            // The technician's PIDs list the service id wrapped in commas. Desk.Reload after the
            // update refreshes the global lists the screen reads.
            tech.PIDs = "," + service.Id + ",";
            _Di._employeeService.Update(tech);
            Desk.Reload();
            var customer = Desk.Customer("Nhi", "Fifth", "5555010001");
            var screen = Show(new frmMain5());
            var signIn = new SignIn { CustomerID = customer.Id, TimeSignin = DateTime.Now, StartDate = DateTime.Now, EndDate = DateTime.Now.AddMinutes(15), ServiceIDs = "" };
            _Di._signInService.Insert(signIn);
            // The sign-in timer's handler is run by hand to load the waiting list.
            Screen.Call(screen, "timerSignIn_Tick", null, EventArgs.Empty);
            var waiting = Screen.Get<GridView>(screen, "myGridView1");
            Func<bool> listed = () => Enumerable.Range(0, waiting.DataRowCount).Any(i => Equals(waiting.GetRowCellValue(i, "Id"), signIn.Id));
            Assert.True(listed());

            // Clicking Choose leads to three dialogs, each answered by its own scope: the status
            // cell of the technician in the turn list, the service choice, and Working in the
            // status dialog.
            using (Desk.Answer<frmTurnList5>(turns => Desk.ClickStatus(Screen.Get<GridView>(turns, "gridView1"), tech.Id)))
            using (Desk.Answer<frmChooseService>(choose =>
            {
                // OnSelectedSaleItem is called with a new Button tagged with the service id as
                // sender, then Complete is pressed.
                Screen.Call(choose, "OnSelectedSaleItem", new Button { Tag = service.Id.ToString() }, EventArgs.Empty);
                Screen.Click(choose, "sbtnComplete_Click");
            }))
            using (Desk.Answer<frmChangeStatusSignIn>(status => Screen.Click(status, "sbtnWorking_Click")))
                Desk.ClickCell(waiting, Enumerable.Range(0, waiting.DataRowCount).First(i => Equals(waiting.GetRowCellValue(i, "Id"), signIn.Id)), "Choose");

            // After the hand-off, the sign-in has left the waiting list and the stored technician
            // is marked as working.
            Assert.False(listed());
            Assert.True(Desk.Stored(tech.Id).TurnWork);

            using (Desk.Answer<frmTurnUndo>(undo =>
            {
                // Chooses the first undo row, then presses Undo in the dialog.
                Desk.ClickCell(Screen.Get<GridView>(undo, "gvUndo"), 0, "Choose");
                Screen.Click(undo, "sbtnUndo_Click");
            }))
                Screen.Click(screen, "sbtnUndo_Click");

            Assert.True(listed());
            Assert.False(Desk.Stored(tech.Id).TurnWork);
            // Undo also removes the customer's appointment.
            Assert.Empty(_Di._appointmentService.GetList(string.Format(" WHERE [CustomerID] = {0} ", customer.Id)));
            screen.Close();
        }

        [Fact]
        public void BookScreenCopiesABookingAndPastesItOnAnEmptyCell()
        {
            var service = Desk.Service("Main Copy", 15m);
            var tech = Desk.Technician("Sao", DateTime.Today.AddHours(1));
            var customer = Desk.Customer("Ha", "Copied", "5555020002");
            // The store is open 09:00-19:00 every day.
            Globals.MonHourOpen = Globals.TueHourOpen = Globals.WedHourOpen = Globals.ThurHourOpen =
                Globals.FriHourOpen = Globals.SatHourOpen = Globals.SunHourOpen = DateTime.Today.AddHours(9);
            Globals.MonHourClose = Globals.TueHourClose = Globals.WedHourClose = Globals.ThurHourClose =
                Globals.FriHourClose = Globals.SatHourClose = Globals.SunHourClose = DateTime.Today.AddHours(19);
            // 10:00 today, inside the opening hours set above.
            var start = DateTime.Today.AddHours(10);
            var booked = new Appointment
            {
                CustomerID = customer.Id, FullName = customer.FullName, EmployeeID = tech.Id, StartDate = start, EndDate = start.AddMinutes(30),
                Company = "", Location = "", RecurrenceType = "none", TimeType = "show", Status = 1
            };
            _Di._appointmentService.Insert(booked);
            _Di._appointmentDetailService.Insert(new AppointmentDetail { AppointID = booked.Id, EmployeeID = tech.Id, PID = "," + service.Id + ",", Name = service.Name, StartTime = start, EndTime = start.AddMinutes(30), Type = "S", Qualtity = 1 });
            var screen = Show(new frmMain5());
            // The scheduler control that the book screen holds.
            var book = Screen.Get<DevExpress.XtraScheduler.SchedulerControl>(screen, "schedulerControlV7");
            // An entry is clicked on the menu the right click showed (the one Mono holds open), after the
            // move Mono raises where the button was let go.
            Action<System.Drawing.Point, string> choose = (where, caption) =>
            {
                Screen.Call(book, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, where.X, where.Y, 0));
                // The open context menu is read from Application's non-public KeyboardCapture
                // property. IsAssignableFrom fails the test if no ToolStrip is there.
                var menu = Assert.IsAssignableFrom<ToolStrip>(typeof(Application).GetProperty("KeyboardCapture", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null));
                Screen.Call(menu.Items.Cast<ToolStripItem>().Single(i => i.Text == caption), "PerformClick");
            };

            // Spot returns a point whose hit lands on the booked appointment. The null-conditional
            // gives null off an appointment, and the ids are compared as strings.
            var onBooking = Spot(book, hit => (hit.ViewInfo as AppointmentViewInfo)?.Appointment.Id.ToString() == booked.Id.ToString());
            RightClick(book, onBooking);
            choose(onBooking, "Copy");
            // An empty cell for the same technician starting at 10:30 or later, so a pasted copy
            // cannot overlap the original booking.
            var empty = Spot(book, hit => hit.HitTest == SchedulerHitTest.Cell && Equals(hit.ViewInfo.Resource.Id, tech.Id) && hit.ViewInfo.Interval.Start >= start.AddMinutes(30));
            // The start of the cell's interval is where the copy is expected to begin.
            var at = book.ActiveView.ViewInfo.CalcHitInfo(empty, false).ViewInfo.Interval.Start;
            RightClick(book, empty);
            choose(empty, "Paste");

            // Single requires exactly one appointment for this customer apart from the original.
            var copy = _Di._appointmentService.GetList(string.Format(" WHERE [CustomerID] = {0} AND [Id] <> {1} ", customer.Id, booked.Id)).Single();
            Assert.Equal(at, copy.StartDate);
            Assert.Equal(tech.Id, copy.EmployeeID);
            Assert.Equal(service.Name, _Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", copy.Id)).Single().Name);
            screen.Close();
        }

        /// <summary>
        /// A point of the book where the hit test finds what is asked; the book's scroll bars are moved
        /// as a user does until one shows.
        /// </summary>
        private static System.Drawing.Point Spot(DevExpress.XtraScheduler.SchedulerControl book, Func<SchedulerHitInfo, bool> wanted)
        {
            // Both scroll bars are found among the book's child controls. Single fails if either
            // one is missing or there are several.
            var across = book.Controls.OfType<HScrollBar>().Single();
            var down = book.Controls.OfType<VScrollBar>().Single();
            // A hidden bar's loop runs once, at position 0. The horizontal bar steps by one, while
            // the vertical bar steps by LargeChange - 1, so consecutive views overlap by a line.
            // Math.Max keeps the step at least 1 when LargeChange is 0 or 1, which would otherwise
            // make the loop never advance.
            for (int h = 0; h <= (across.Visible ? across.Maximum : 0); h++)
                for (int v = 0; v <= (down.Visible ? down.Maximum : 0); v += Math.Max(1, down.LargeChange - 1))
                {
                    if (across.Visible) across.Value = h;
                    if (down.Visible) down.Value = v;
                    // Probes the visible area every 20 px across and every 6 px down, and returns
                    // the first point that matches.
                    for (int y = 0; y < book.Height; y += 6)
                        for (int x = 0; x < book.Width; x += 20)
                            if (wanted(book.ActiveView.ViewInfo.CalcHitInfo(new System.Drawing.Point(x, y), false))) return new System.Drawing.Point(x, y);
                }
            // Thrown only after every scroll position has been probed without a match.
            throw new InvalidOperationException("Not in the book");
        }

        /// <summary>The mouse over a point of the book, then a right click there.</summary>
        private static void RightClick(Control book, System.Drawing.Point at)
        {
            // The move is sent with no button and zero clicks, then the down and up are sent with
            // the right button and one click, all at the same point.
            foreach (var step in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
                Screen.Call(book, step, new MouseEventArgs(step == "OnMouseMove" ? MouseButtons.None : MouseButtons.Right, step == "OnMouseMove" ? 0 : 1, at.X, at.Y, 0));
        }
    }
}
