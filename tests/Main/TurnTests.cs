/*
 * Runs frmMain2's technician jobs, and frmMain's in one test, through their buttons, tiles and
 * turn grid, then reads the stored employee, turn, salary, appointment and order rows to check the
 * outcome. The constructor sets the Globals every test assumes: the default turn sort by time,
 * turn request 1, checkout not completing appointments, an enabled cash drawer and no receipt
 * printer. Tests change these further where they need to. A dialog that a click opens is answered
 * by a Desk.Answer handler in a using block around that click. ShowMain pumps after showing so the
 * grid and tiles are filled first.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using LanviRix.Forms.Main;
using LanviRix.Forms.Modules.Appointments;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Forms.Tools;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using LanviRix.Tests.TaiCore;
using Tai;
using Xunit;
using Screen = LanviRix.Tests.SalesItem.Screen;

namespace LanviRix.Tests.MainScreens
{
    /// <summary>
    /// The technician jobs of the main screens (frmMain2, the screen a new store starts on), run
    /// through the screen's own buttons, tiles and turn grid.
    /// </summary>
    [Collection("Database")]
    public class TurnTests
    {
        public TurnTests(DatabaseFixture database)
        {
            Desk.Start(database);
            Globals.TechnicianTurnSortDefault = true;
            Globals.SortTurn = "time";
            Globals.TurnRequest = 1;
            Globals.CheckOutAppointmentComplete = false;
            Globals.CashDrawerDevice = "Enable";
            Globals.PrinterReceipt = "";
        }

        /// <summary>
        /// The turn grid, read after each action to check row order and the Status column.
        /// </summary>
        private static GridView Turns(frmMain2 screen)
        {
            return Screen.Get<GridView>(screen, "gridViewTurn");
        }

        /// <summary>
        /// Pumps for 1500 after showing, so the first load fills the turn grid and the tiles before
        /// the test uses them.
        /// </summary>
        private static frmMain2 ShowMain()
        {
            var screen = Screen.Show(new frmMain2());
            Screen.Pump(1500);
            return screen;
        }

        [Fact]
        public void TurnInAndOutWriteTheDaysTurnAndTimesheet()
        {
            var tech = Desk.Technician("Tina");
            var screen = ShowMain();

            // The Turn In picker lists technicians as tiles, and clicking Tina's tile turns her
            // in.
            using (Desk.Answer<frmChangeTurn>(picker => Desk.ClickTile(picker, tech.Id)))
                Screen.Click(screen, "sbtnTurnIn_Click");

            // Turning in also clocks in. It sets TurnIn and ClockIn, writes one employee turn row
            // for today (DateSQL builds the date filter) and starts today's salary row with no
            // CheckOut. Her tile then appears on the screen.
            var stored = Desk.Stored(tech.Id);
            Assert.True(stored.TurnIn.HasValue);
            Assert.True(stored.ClockIn);
            Assert.Single(_Di._employeeTurnService.GetList(string.Format(" WHERE [EmployeeID] = {0} AND {1} ", tech.Id, DateTime.Today.DateSQL("Date"))));
            var salary = _Di._salaryService.GetList(string.Format(" WHERE [EmployeeID] = {0} ", tech.Id)).Single();
            Assert.Equal(DateTime.Today, salary.WorkDay);
            Assert.Null(salary.CheckOut);
            Assert.NotNull(Desk.Tile(screen, tech.Id));

            // Turning out clears TurnIn, gives the same salary row a CheckOut and removes the
            // tile.
            using (Desk.Answer<frmChangeTurn>(picker => Desk.ClickTile(picker, tech.Id)))
                Screen.Click(screen, "sbtnTurnOut_Click");

            Assert.False(Desk.Stored(tech.Id).TurnIn.HasValue);
            Assert.NotNull(_Di._salaryService.Find(salary.Id).CheckOut);
            Assert.Null(Desk.Tile(screen, tech.Id));
            screen.Close();
        }

        [Fact]
        public void AvailableTileOpensATicketAfterTheLoginCode()
        {
            // With this flag on, clicking an available tile first asks for the technician's own
            // code, 60221.
            Globals.ScreenMain_Required_Password = true;
            var tech = Desk.Technician("Tara", DateTime.Now.AddMinutes(-10), "", "60221");
            var screen = ShowMain();
            frmOrder ticket = null;

            using (Desk.Answer<frmPassword>(pad => Desk.Type(pad, "60221")))
            using (Desk.Answer<frmOrder>(order => { ticket = order; order.Close(); }))
            using (Screen.Answer())
                Desk.ClickTile(screen, tech.Id);

            // The ticket records Tara both as the current employee and as the employee who opened
            // it.
            Assert.Equal(tech.Id, ticket._employeeCurrentID);
            Assert.Equal(tech.Id, ticket._employeeIDOpenTicket);
            screen.Close();
        }

        [Fact]
        public void ClockedOutTechnicianTileClocksInAndOpensATicket()
        {
            var tech = Desk.Technician("Olga");
            // Every weekday is marked as a work day, and Desk.Reload refreshes the cached
            // employees so frmMain lists her on any day the test runs.
            tech.WorkMonday = tech.WorkTuesday = tech.WorkWednesday = tech.WorkThursday = tech.WorkFriday = tech.WorkSaturday = tech.WorkSunday = true;
            _Di._employeeService.Update(tech);
            Desk.Reload();
            var screen = Screen.Show(new frmMain());
            Screen.Pump(1500);
            frmOrder ticket = null;

            using (Desk.Answer<frmOrder>(order => { ticket = order; order.Close(); }))
            using (Screen.Answer())
                Desk.ClickTile(screen, tech.Id);

            // One click on a clocked-out tile clocks her in, turns her in, writes exactly one
            // salary row and one turn row, and opens a ticket for her.
            var stored = Desk.Stored(tech.Id);
            Assert.True(stored.ClockIn);
            Assert.True(stored.TurnIn.HasValue);
            Assert.Single(_Di._salaryService.GetList(string.Format(" WHERE [EmployeeID] = {0} ", tech.Id)));
            Assert.Single(_Di._employeeTurnService.GetList(string.Format(" WHERE [EmployeeID] = {0} ", tech.Id)));
            Assert.Equal(tech.Id, ticket._employeeCurrentID);

            // Turn Out and Turn In list the technician as the tile stored them.
            Func<string, bool> listed = button =>
            {
                var found = false;
                using (Desk.Answer<frmChangeTurn>(picker => { found = Desk.Tile(picker, tech.Id) != null; picker.Close(); }))
                    Screen.Click(screen, button);
                return found;
            };
            // After that she is offered by Turn Out but not by Turn In.
            Assert.True(listed("sbtnTurnOut_Click"));
            Assert.False(listed("sbtnTurnIn_Click"));

            // At work (as a saved ticket leaves them) they can't be turned out.
            stored.TurnWork = true;
            _Di._employeeService.Update(stored);
            Screen.Messages.Clear();
            // The tile is clicked after the answering tick, so the message it raises is answered.
            using (Desk.Answer<frmChangeTurn>(picker => picker.BeginInvoke(new Action(() => { Desk.ClickTile(picker, tech.Id); if (picker.Visible) picker.Close(); }))))
                Screen.Click(screen, "sbtnTurnOut_Click");
            // The refusal is raised, and TurnIn stays set.
            Assert.Contains("Technician is working, can't clock out.", Screen.Messages);
            Assert.True(Desk.Stored(tech.Id).TurnIn.HasValue);
            screen.Close();
        }

        [Fact]
        public void StatusChangeWithPassCodesTakesOnlyThatTechniciansCodeThenTurnsOut()
        {
            // Only the ChangeTurn role needs a pass code. Only the clicked technician's own code
            // is accepted, so Other's 70002 never opens the status dialog.
            Globals.RolesPassCode = new System.Collections.Generic.List<string> { CheckRoles.ChangeTurn.Value };
            var tech = Desk.Technician("Pham", DateTime.Now.AddMinutes(-10), "", "70001");
            Desk.Technician("Other", null, "", "70002");
            var screen = ShowMain();
            var opened = 0;

            // pad.Visible is checked because a refused code leaves the pad open, and the pad is
            // closed to end the attempt.
            using (Desk.Answer<frmPassCode>(pad => { Desk.Type(pad, "70002"); if (pad.Visible) pad.Close(); }))
            using (Desk.Answer<frmChangeStatus>(status => { opened++; Screen.Click(status, "sbtnClose_Click"); }))
                Desk.ClickStatus(Turns(screen), tech.Id);
            Assert.Equal(0, opened);

            using (Desk.Answer<frmPassCode>(pad => Desk.Type(pad, "70001")))
            using (Desk.Answer<frmChangeStatus>(status => { opened++; Screen.Click(status, "sbtnTurnOut_Click"); }))
                Desk.ClickStatus(Turns(screen), tech.Id);
            Assert.Equal(1, opened);
            var stored = Desk.Stored(tech.Id);
            // Turning out from the status dialog sets TurnOut and a TurnOutTime.
            Assert.True(stored.TurnOut);
            Assert.NotNull(stored.TurnOutTime);
            screen.Close();
        }

        [Fact]
        public void AnotherTechniciansWorkingTileShowsTheWrongCodeMessageOnce()
        {
            Globals.RolesPassCode = new System.Collections.Generic.List<string> { CheckRoles.ChangeTurn.Value };
            var tech = Desk.Technician("Quan", DateTime.Now.AddMinutes(-10));
            var other = Desk.Technician("Loan", DateTime.Now.AddMinutes(-5));
            // Quan is put to work on a service, and Loan becomes the logged-in employee, so Quan's
            // tile belongs to another technician.
            Desk.Working(tech, Desk.Service("Main Wax", 25m));
            var screen = ShowMain();
            var login = Globals.IsEmployeeLogin;
            Globals.IsEmployeeLogin = other;
            Screen.Messages.Clear();
            var opened = 0;
            // Should the error come back, the login is dropped so that the repeats end in the dialog.
            var stop = new Timer { Interval = 50 };
            stop.Tick += (s, e) => { if (Screen.Messages.Count > 1) Globals.IsEmployeeLogin = null; };
            stop.Start();

            using (Screen.Answer())
            using (Desk.Answer<frmChangeStatus>(status => { opened++; Screen.Click(status, "sbtnClose_Click"); }))
                Desk.ClickTile(screen, tech.Id);
            // The timer is disposed and the saved login is put back before the asserts, so a
            // failing assert does not leave them set for later tests.
            stop.Dispose();
            Globals.IsEmployeeLogin = login;

            // Exactly one message is expected, and no status dialog.
            Assert.Single(Screen.Messages);
            Assert.Equal(0, opened);
            screen.Close();
        }

        [Fact]
        public void WithoutALicenceTheScreenLoadsNothingAndItsFunctionsStayOff()
        {
            Desk.Technician("Lena", DateTime.Now);
            // With an empty licensed-function list and DisableFunction set, the listed buttons and
            // the technician panel are disabled and the grid has no rows, even though Lena is
            // turned in.
            Globals.LisenceRoleFunction = new System.Collections.Generic.List<string>();
            Globals.DisableFunction = true;
            var screen = ShowMain();

            foreach (var button in new[] { "sbtnTurnIn", "sbtnTurnOut", "sbtnAddSignIn", "sbtnOpenDrawer", "sbtnReports" })
                Assert.False(Screen.Get<Control>(screen, button).Enabled, button);
            Assert.False(Screen.Get<Control>(screen, "tableLayoutTechnician").Enabled);
            Assert.Equal(0, Turns(screen).DataRowCount);
            screen.Close();
        }

        [Fact]
        public void RemoteSupportFailsQuietlyWhereTheViewerIsMissing()
        {
            var screen = ShowMain();

            // With no viewer present the click must not throw or close the screen. The 500 pump
            // gives a deferred failure time to surface.
            Screen.Click(screen, "sbtnSupport_Click");
            Screen.Pump(500);

            Assert.False(screen.IsDisposed);
            screen.Close();
        }

        [Fact]
        public void WorkingStatusBooksTheChosenServiceAsAnAppointment()
        {
            var tech = Desk.Technician("Wendy", DateTime.Now.AddMinutes(-30));
            // The third argument, "45", is the length the detail takes: 45 minutes from StartTime
            // to EndTime.
            var service = Desk.Service("Main Pedicure", 25m, "45");
            var screen = ShowMain();
            var turns = Screen.Get<GridView>(screen, "gridViewTurn");

            // Working is chosen in the status dialog. The chooser then gets a button whose Tag is
            // the service id, and Complete books it.
            using (Desk.Answer<frmChangeStatus>(status => Screen.Click(status, "sbtnWorking_Click")))
            using (Desk.Answer<frmChooseService>(choose =>
            {
                Screen.Call(choose, "OnSelectedSaleItem", new Button { Tag = service.Id.ToString() }, EventArgs.Empty);
                Screen.Click(choose, "sbtnComplete_Click");
            }))
                Desk.ClickStatus(turns, tech.Id);

            // Exactly one appointment, marked Working and not Complete. Its single detail holds
            // the comma-wrapped service id, TurnWork is on, one 'turn' history row points at it,
            // and the grid shows "Working".
            var appointment = _Di._appointmentService.GetList(string.Format(" WHERE [EmployeeID] = {0} ", tech.Id)).Single();
            Assert.True(appointment.Working);
            Assert.False(appointment.Complete);
            var detail = _Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", appointment.Id)).Single();
            Assert.Equal("," + service.Id + ",", detail.PID);
            Assert.Equal(45, (int)(detail.EndTime.Value - detail.StartTime.Value).TotalMinutes);
            Assert.True(Desk.Stored(tech.Id).TurnWork);
            Assert.Single(_Di._employeeHistoryService.GetList(string.Format(" WHERE [AppointID] = {0} AND [Module] = 'turn' ", appointment.Id)));
            Assert.Equal("Working", turns.GetRowCellValue(Desk.RowOf(turns, tech.Id), "Status"));
            screen.Close();
        }
        [Fact]
        public void DoneChecksOutTheTicketCompletesTheAppointmentAndFreesTheTechnician()
        {
            var service = Desk.Service("Main Manicure", 20m);
            var tech = Desk.Technician("Dana", DateTime.Now.AddMinutes(-60));
            // Desk.Working leaves the technician at work on the service, with an open appointment.
            var appointment = Desk.Working(tech, service);
            var screen = ShowMain();

            // Turn In on a working technician opens the ticket, and paying cash and pressing
            // Extract in frmMoney saves it.
            using (Desk.Answer<frmChangeStatus>(status => Screen.Click(status, "sbtnTurnIn_Click")))
            using (Desk.Answer<frmOrder>(ticket => Screen.Click(ticket, "sbtnPayCash_Click")))
            using (Desk.Answer<frmMoney>(cash => Screen.Click(cash, "sbtnExtract_Click")))
                Desk.ClickStatus(Turns(screen), tech.Id);

            // The appointment completes and links to its order. The order has Status 4 and one
            // line for this service and this technician, and the technician shows as Available
            // again.
            var done = _Di._appointmentService.Find(appointment.Id);
            Assert.True(done.Complete);
            var order = _Di._orderService.Find(done.OrderID.Value);
            Assert.Equal(4, order.Status);
            var line = _Di._orderDetailService.GetList(string.Format(" WHERE [OID] = {0} ", order.Id)).Single();
            Assert.Equal(service.Id, line.PID);
            Assert.Equal(tech.Id, line.EmployeeID);
            Assert.False(Desk.Stored(tech.Id).TurnWork);
            Assert.Equal("Available", Turns(screen).GetRowCellValue(Desk.RowOf(Turns(screen), tech.Id), "Status"));
            screen.Close();
        }

        [Fact]
        public void RequestedJobGivesTheTechnicianTheirPlaceBackWhenDone()
        {
            // With this flag on, Turn In completes the appointment without any ticket being
            // answered.
            Globals.CheckOutAppointmentComplete = true;
            var service = Desk.Service("Main Facial", 40m);
            // The technician is turned in at 07:13, which is her place in the queue.
            var place = DateTime.Today.AddHours(7).AddMinutes(13);
            var tech = Desk.Technician("Rita", place);
            var screen = ShowMain();

            using (Desk.Answer<frmChangeStatus>(status => Screen.Click(status, "sbtnRequest_Click")))
            using (Desk.Answer<frmChooseService>(choose =>
            {
                Screen.Call(choose, "OnSelectedSaleItem", new Button { Tag = service.Id.ToString() }, EventArgs.Empty);
                Screen.Click(choose, "sbtnComplete_Click");
            }))
                Desk.ClickStatus(Turns(screen), tech.Id);
            // A request keeps her place: TurnKeepTime holds 07:13, and the booked detail is
            // flagged Request.
            var working = Desk.Stored(tech.Id);
            Assert.True(working.TurnRequest);
            Assert.Equal(place, working.TurnKeepTime);
            var appointment = _Di._appointmentService.GetList(string.Format(" WHERE [EmployeeID] = {0} ", tech.Id)).Single();
            Assert.True(_Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", appointment.Id)).Single().Request);

            using (Desk.Answer<frmChangeStatus>(status => Screen.Click(status, "sbtnTurnIn_Click")))
                Desk.ClickStatus(Turns(screen), tech.Id);

            // When the job is done, TurnWorkTime is set back to 07:13 instead of the finish time.
            var done = Desk.Stored(tech.Id);
            Assert.False(done.TurnWork);
            Assert.Equal(place, done.TurnWorkTime);
            Assert.True(_Di._appointmentService.Find(appointment.Id).Complete);
            screen.Close();
        }

        [Fact]
        public void TurnQueueFollowsTheSortSettingWithWorkingTechniciansLast()
        {
            var day = DateTime.Today;
            var a = Desk.Technician("SortA", day.AddHours(6));
            var b = Desk.Technician("SortB", day.AddHours(6).AddMinutes(10));
            var c = Desk.Technician("SortC", day.AddHours(6).AddMinutes(20));
            var d = Desk.Technician("SortD", day.AddHours(5));
            // Work times, turn counts and paid money: a is 06:30, 2 turns, 0; b is 06:05, 3 turns,
            // 50; c is 06:20, 1 turn, 20. d is turned in at 05:00 and is working.
            Set(a, day.AddHours(6).AddMinutes(30), 2, 0m);
            Set(b, day.AddHours(6).AddMinutes(5), 3, 50m);
            Set(c, day.AddHours(6).AddMinutes(20), 1, 20m);
            d.TurnWork = true;
            _Di._employeeService.Update(d);
            Desk.Reload();
            var screen = ShowMain();
            var ids = new[] { a.Id, b.Id, c.Id, d.Id };
            Func<string, bool, int[]> queue = (sort, byDefault) =>
            {
                Globals.SortTurn = sort;
                Globals.TechnicianTurnSortDefault = byDefault;
                Screen.Call(screen, "LoadTurn");
                var turns = Turns(screen);
                // Only the four technicians made here are kept, in grid order, so other rows in
                // the shared database do not affect the check.
                return Enumerable.Range(0, turns.DataRowCount).Select(i => (int)turns.GetRowCellValue(i, "Id")).Where(ids.Contains).ToArray();
            };

            // Sorting by time orders by work time, giving b, c, a. Money gives a (0), c (20), b
            // (50). Complete gives a, b, c, their turn-in order. With the default off, time gives
            // c, a, b, matching 1, 2 and 3 turns. In every case d, who is at work, comes last.
            Assert.Equal(new[] { b.Id, c.Id, a.Id, d.Id }, queue("time", true));
            Assert.Equal(new[] { a.Id, c.Id, b.Id, d.Id }, queue("money", true));
            Assert.Equal(new[] { a.Id, b.Id, c.Id, d.Id }, queue("complete", true));
            Assert.Equal(new[] { c.Id, a.Id, b.Id, d.Id }, queue("time", false));
            screen.Close();
        }

        /// <summary>
        /// Turn work time, today's turn count and today's paid service money of a technician.
        /// </summary>
        private static void Set(Employee tech, DateTime workTime, int turns, decimal money)
        {
            tech.TurnWorkTime = workTime;
            _Di._employeeService.Update(tech);
            _Di._employeeTurnService.Insert(new EmployeeTurn { EmployeeID = tech.Id, Date = DateTime.Today, TotalTurn = turns });
            // A zero amount writes no order, so a has no paid line at all.
            if (money == 0) return;
            // A Status 4 order with one service line of that price for the technician.
            var order = new Order { Status = 4, FullName = "", CreatedDate = DateTime.Now };
            _Di._orderService.Insert(order);
            _Di._orderDetailService.Insert(new OrderDetail { OID = order.Id, Type = "S", Name = "Paid", Price = money, Qualtity = 1, EmployeeID = tech.Id, CreatedDate = DateTime.Now });
        }

        [Fact]
        public void TurnQueueMovesByHandOnlyOnceOpenTurnIsLetIn()
        {
            var clerk = Desk.Technician("Clerk", null, ",role_report,", "31415");
            var first = Desk.Technician("UpA", DateTime.Today.AddHours(4));
            var second = Desk.Technician("UpB", DateTime.Today.AddHours(4).AddMinutes(1));
            var screen = ShowMain();
            var openTurn = Screen.Get<Control>(screen, "sbtnOpenTurn");

            // The clerk's code leaves the button's Tag at "open". The owner's code switches it to
            // "close", and after that the queue can be moved by hand.
            using (Desk.Answer<frmPassword>(pad => { Desk.Type(pad, "31415"); pad.Close(); }))
                Screen.Click(screen, "sbtnOpenTurn_Click");
            Assert.Equal("open", openTurn.Tag);
            using (Desk.Answer<frmPassword>(pad => Desk.Type(pad, Desk.OwnerPassword)))
                Screen.Click(screen, "sbtnOpenTurn_Click");
            Assert.Equal("close", openTurn.Tag);

            // _turnSelected is set to UpB directly. Turn Up must swap the two TurnIn times, 04:00
            // and 04:01.
            Screen.Set(screen, "_turnSelected", second.Id);
            Screen.Click(screen, "sbtnTurnUp_Click");

            Assert.Equal(DateTime.Today.AddHours(4), Desk.Stored(second.Id).TurnIn);
            Assert.Equal(DateTime.Today.AddHours(4).AddMinutes(1), Desk.Stored(first.Id).TurnIn);
            screen.Close();
        }

        [Fact]
        public void UndoLastTurnRemovesTheBookedJobAndRestoresTheTechnician()
        {
            var service = Desk.Service("Main Waxing", 15m);
            var turnIn = DateTime.Today.AddHours(3);
            var tech = Desk.Technician("Ursula", turnIn);
            var screen = ShowMain();
            using (Desk.Answer<frmChangeStatus>(status => Screen.Click(status, "sbtnWorking_Click")))
            using (Desk.Answer<frmChooseService>(choose =>
            {
                Screen.Call(choose, "OnSelectedSaleItem", new Button { Tag = service.Id.ToString() }, EventArgs.Empty);
                Screen.Click(choose, "sbtnComplete_Click");
            }))
                Desk.ClickStatus(Turns(screen), tech.Id);
            var appointment = _Di._appointmentService.GetList(string.Format(" WHERE [EmployeeID] = {0} ", tech.Id)).Single();

            // Undo needs the owner password. It deletes the appointment with its details and
            // history rows, clears TurnWork and keeps TurnIn at 03:00.
            using (Desk.Answer<frmPassword>(pad => Desk.Type(pad, Desk.OwnerPassword)))
                Screen.Click(screen, "sbtnUndoTurn_Click");

            Assert.Null(_Di._appointmentService.Find(appointment.Id));
            Assert.Empty(_Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", appointment.Id)));
            Assert.Empty(_Di._employeeHistoryService.GetList(string.Format(" WHERE [AppointID] = {0} ", appointment.Id)));
            var stored = Desk.Stored(tech.Id);
            Assert.False(stored.TurnWork);
            Assert.Equal(turnIn, stored.TurnIn);
            screen.Close();
        }

        [Fact]
        public void ClockInStartsAnHourlyTimesheetRow()
        {
            var hourly = Desk.Technician("Hana");
            var screen = ShowMain();

            // Clocking in must start a salary row with CheckIn set and CheckOut empty.
            using (Desk.Answer<frmChangeClock>(picker => Desk.ClickTile(picker, hourly.Id)))
                Screen.Click(screen, "sbtnClockIn_Click");

            Assert.True(Desk.Stored(hourly.Id).ClockIn);
            var salary = _Di._salaryService.GetList(string.Format(" WHERE [EmployeeID] = {0} ", hourly.Id)).Single();
            Assert.NotNull(salary.CheckIn);
            Assert.Null(salary.CheckOut);
            screen.Close();
        }

        [Fact]
        public void PendingTicketOpensInTheTicketScreen()
        {
            // Status 0 places the order among the pending tickets of gridView2. Clicking its
            // Customer cell must open frmOrder on that order's id.
            var order = new Order { Status = 0, FullName = "Pending Pat", CreatedDate = DateTime.Now };
            _Di._orderService.Insert(order);
            var screen = ShowMain();
            var pending = Screen.Get<GridView>(screen, "gridView2");
            var row = Enumerable.Range(0, pending.DataRowCount).First(i => Equals(pending.GetRowCellValue(i, "ID"), order.Id));
            int opened = 0;

            using (Desk.Answer<frmOrder>(ticket => { opened = ticket._orderID; ticket.Close(); }))
                Desk.ClickCell(pending, row, "Customer");

            Assert.Equal(order.Id, opened);
            screen.Close();
        }

        [Fact]
        public void CashDrawerOpensOnlyWhenEnabledAndLetIn()
        {
            var clerk = Desk.Technician("Drawer", null, ",role_report,", "27182");
            var screen = ShowMain();
            Screen.Messages.Clear();

            // With the device set to None, the click gives the disabled message, and no password
            // is asked for.
            Globals.CashDrawerDevice = "None";
            Screen.Click(screen, "sbtnOpenDrawer_Click");
            Assert.Equal("cash drawer is disabled!", Screen.Messages.Last());

            Globals.CashDrawerDevice = "Enable";
            Screen.Messages.Clear();
            // The clerk's code is refused, so the printer message does not appear. With the owner
            // password the drawer is tried, and since PrinterReceipt is empty the printer message
            // is raised.
            using (Desk.Answer<frmPassword>(pad => { Desk.Type(pad, "27182"); pad.Close(); }))
                Screen.Click(screen, "sbtnOpenDrawer_Click");
            Assert.DoesNotContain("No receipt printer is set.", Screen.Messages);

            using (Desk.Answer<frmPassword>(pad => Desk.Type(pad, Desk.OwnerPassword)))
                Screen.Click(screen, "sbtnOpenDrawer_Click");
            Assert.Equal("No receipt printer is set.", Screen.Messages.Last());
            screen.Close();
        }
    }
}
