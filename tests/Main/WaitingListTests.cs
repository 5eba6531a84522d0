/*
 * Drives the main screen frmMain2 through its waiting list against the shared test database.
 * Customers get on the list in two ways: through the dialogs the screen opens, or by inserting a
 * row straight into the sign-in table and calling the screen's timer handler. They are then handed
 * to a technician, checked out, booked, removed or undone. Each dialog is answered by a handler
 * registered with Desk.Answer before the click that opens it and released when its using block
 * ends. The helpers find a customer's row in myGridView1 by its Id column, and the tests check the
 * stored sign-ins, appointments, messages and turns through the _Di services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using LanviRix.Forms.Main;
using LanviRix.Forms.Modules.Appointments;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Forms.Tools;
using LanviRix.Tests.TaiCore;
using Tai;
using Xunit;
using Screen = LanviRix.Tests.SalesItem.Screen;

namespace LanviRix.Tests.MainScreens
{
    /// <summary>
    /// The waiting list of frmMain2: a walk-in signs in, is handed to a technician, and the hand-off
    /// is undone.
    /// </summary>
    [Collection("Database")]
    public class WaitingListTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so Desk.Start and these three global switches
        /// are applied again before every test. A test that needs a switch off clears it in its own
        /// body, after this constructor has run.
        /// </summary>
        public WaitingListTests(DatabaseFixture database)
        {
            Desk.Start(database);
            // With this set, a sign-in through SignIn completes without the service picker; the
            // tests that clear it answer frmChooseServiceSignIn themselves.
            Globals.QuickSignInNoService = true;
            Globals.QuickSignInNoEmployee = true;
            Globals.SignInStart = true;
        }

        /// <summary>
        /// Signs a customer in the way the desk does: the add button asks for a password, which
        /// gets the owner's, and then opens the customer picker, which selects customerID. The
        /// answers are registered first so they are waiting when the click raises each dialog. The
        /// new sign-in's Id is then read back from the database.
        /// </summary>
        private static int SignIn(frmMain2 screen, int customerID)
        {
            using (Desk.Answer<frmPassword>(pad => Desk.Type(pad, Desk.OwnerPassword)))
            using (Desk.Answer<frmCustomer>(picker =>
            {
                picker._IdCurrent = customerID;
                Screen.Click(picker, "sbtnSelect_Click");
            }))
                Screen.Click(screen, "sbtnAddSignIn_Click");
            // SingleOrDefault returns 0 when the sign-in was abandoned and no row was stored,
            // which the Exit case of the service picker test relies on. It throws if the customer
            // has two sign-ins, so each test uses a customer of its own.
            return _Di._signInService.GetList(string.Format(" WHERE [CustomerID] = {0} ", customerID)).Select(i => i.Id).SingleOrDefault();
        }

        /// <summary>
        /// True when any row of the waiting grid has signInID in its Id cell; an empty grid gives
        /// false.
        /// </summary>
        private static bool Waiting(frmMain2 screen, int signInID)
        {
            var list = Screen.Get<GridView>(screen, "myGridView1");
            return Enumerable.Range(0, list.DataRowCount).Any(i => Equals(list.GetRowCellValue(i, "Id"), signInID));
        }

        /// <summary>
        /// Ticks the waiting customer, then clicks the technician's Status cell; the picked service
        /// and "Working" are answered.
        /// </summary>
        private static void Assign(frmMain2 screen, int signInID, int employeeID, int serviceID)
        {
            // Unlike Waiting, First throws when the customer is not on the list, so Assign fails
            // at once instead of clicking a wrong row.
            var list = Screen.Get<GridView>(screen, "myGridView1");
            var row = Enumerable.Range(0, list.DataRowCount).First(i => Equals(list.GetRowCellValue(i, "Id"), signInID));
            Desk.ClickCell(list, row, "Choose");
            // Both answers are registered before the technician's Status cell is clicked, because
            // that click raises the service chooser and then the status dialog; the using blocks
            // release the answers once the click returns.
            using (Desk.Answer<frmChooseService>(choose =>
            {
                Screen.Call(choose, "OnSelectedSaleItem", new Button { Tag = serviceID.ToString() }, EventArgs.Empty);
                Screen.Click(choose, "sbtnComplete_Click");
            }))
            using (Desk.Answer<frmChangeStatusSignIn>(status => Screen.Click(status, "sbtnWorking_Click")))
                Desk.ClickStatus(Screen.Get<GridView>(screen, "gridViewTurn"), employeeID);
        }

        /// <summary>
        /// Sign-in followed by assignment: the customer leaves the list, the sign-in is marked
        /// working, one working appointment is made for the technician, the sign-in message is
        /// removed and the technician is stored as working.
        /// </summary>
        [Fact]
        public void SignInThenAssignMovesTheCustomerOffTheWaitingList()
        {
            var service = Desk.Service("Main Gel", 30m);
            var tech = Desk.Technician("Sally", DateTime.Now.AddMinutes(-20));
            // PIDs holds the technician's services as a comma-wrapped list, e.g. ",12," for
            // service 12.
            tech.PIDs = "," + service.Id + ",";
            _Di._employeeService.Update(tech);
            // Desk.Reload runs after the employee update and before frmMain2 is built, so the
            // screen starts from the updated technician.
            Desk.Reload();
            var customer = Desk.Customer("Hoa", "Waiting", "5552010001");
            var screen = Screen.Show(new frmMain2());
            // Pumps the message loop for 1500 ms so the new screen can finish loading before it is
            // clicked.
            Screen.Pump(1500);

            var signInID = SignIn(screen, customer.Id);
            Assert.True(Waiting(screen, signInID));
            Assert.Single(_Di._messageService.GetList(string.Format(" WHERE [Url] = 'signin' AND [LinkID] = {0} ", signInID)));

            Assign(screen, signInID, tech.Id, service.Id);

            Assert.False(Waiting(screen, signInID));
            Assert.True(_Di._signInService.Find(signInID).IsWorking);
            // Single also proves that the assignment made exactly one appointment for this
            // customer.
            var appointment = _Di._appointmentService.GetList(string.Format(" WHERE [CustomerID] = {0} ", customer.Id)).Single();
            Assert.Equal(tech.Id, appointment.EmployeeID);
            Assert.True(appointment.Working);
            // The subject is built from the appointment's own Id, e.g. "AP57" for appointment 57.
            Assert.Equal("AP" + appointment.Id, appointment.Subject);
            Assert.Empty(_Di._messageService.GetList(string.Format(" WHERE [Url] = 'signin' AND [LinkID] = {0} ", signInID)));
            Assert.True(Desk.Stored(tech.Id).TurnWork);
            screen.Close();
        }

        /// <summary>
        /// The shared service picker opens maximised for each walk-in, also after it was left with
        /// Exit (Mono reads a shown window's state back as Normal).
        /// </summary>
        [Fact]
        public void EachWalkInOpensTheServicePickerMaximised()
        {
            // Cleared after the constructor set it, so each sign-in below opens
            // frmChooseServiceSignIn.
            Globals.QuickSignInNoService = false;
            var service = Desk.Service("Main Shape", 20m);
            var left = Desk.Customer("Lan", "Left", "5552010005");
            var picked = Desk.Customer("Mai", "Picked", "5552010006");
            var screen = Screen.Show(new frmMain2());
            Screen.Pump(1500);
            var states = new List<FormWindowState>();
            // The Load handler records the picker's WindowState each time the shared instance in
            // _Form loads, giving one entry per sign-in.
            EventHandler opened = (s, e) => states.Add(_Form.frmChooseServiceSignIn.WindowState);
            _Form.frmChooseServiceSignIn.Load += opened;

            // Leaving the picker with Exit abandons the sign-in, so no row is stored and SignIn
            // returns 0.
            using (Desk.Answer<frmChooseServiceSignIn>(picker => Screen.Click(picker, "sbtnExit_Click")))
                Assert.Equal(0, SignIn(screen, left.Id));
            using (Desk.Answer<frmChooseServiceSignIn>(picker =>
            {
                Screen.Call(picker, "OnSelectedSaleItem", new Button { Tag = service.Id.ToString() }, EventArgs.Empty);
                Screen.Click(picker, "sbtnComplete_Click");
            }))
                Assert.Equal(service.Id.ToString(), _Di._signInService.Find(SignIn(screen, picked.Id)).ServiceIDs);

            // The handler is removed before asserting, so a failed assert cannot leave it attached
            // to the shared form for later tests.
            _Form.frmChooseServiceSignIn.Load -= opened;
            // Two entries, one per opening; both must be Maximized, including the one after the
            // Exit.
            Assert.Equal(new[] { FormWindowState.Maximized, FormWindowState.Maximized }, states.ToArray());
            screen.Close();
        }

        [Fact]
        public void TheServicePickerDisposesTheTilesItRedraws()
        {
            Globals.QuickSignInNoService = false;
            var service = Desk.Service("Main Tile", 20m);
            // Placed in the first cell, as the service list saves a tile.
            service.Order = 1;
            _Di._productService.Update(service);
            var customer = Desk.Customer("Nga", "Tiles", "5552010007");
            var screen = Screen.Show(new frmMain2());
            Screen.Pump(1500);
            var tiles = new List<Control>();
            using (Desk.Answer<frmChooseServiceSignIn>(picker =>
            {
                // Pumps the message loop for a second so the picker can draw its tiles before they
                // are read.
                Screen.Pump(1000);
                Screen.Call(picker, "SelectCategory", service.cID.ToString());
                // The tiles of both tables are captured before sbtnServiceItems_Click redraws
                // them, so the list holds the controls that the redraw replaces.
                tiles.AddRange(Screen.Get<TableLayoutPanel>(picker, "tableLayoutCategory").Controls.Cast<Control>());
                tiles.AddRange(Screen.Get<TableLayoutPanel>(picker, "tableLayoutService").Controls.Cast<Control>());
                Screen.Click(picker, "sbtnServiceItems_Click");
                Screen.Click(picker, "sbtnExit_Click");
            }))
                SignIn(screen, customer.Id);

            // Proves the list holds real service tiles; without it, Assert.All on an empty list
            // would pass with nothing checked.
            Assert.Contains(tiles, tile => tile is LanviRix.UControl.ItemProduct);
            Assert.All(tiles, tile => Assert.True(tile.IsDisposed));
            screen.Close();
        }

        [Fact]
        public void UndoPutsTheCustomerBackAndTheTechnicianBackInTurn()
        {
            var service = Desk.Service("Main Dip", 35m);
            // The turn-in time is kept so the undo can be checked to restore it.
            var turnIn = DateTime.Now.AddMinutes(-40);
            var tech = Desk.Technician("Uyen", turnIn);
            tech.PIDs = "," + service.Id + ",";
            _Di._employeeService.Update(tech);
            Desk.Reload();
            var customer = Desk.Customer("Lan", "Undone", "5552010002");
            var screen = Screen.Show(new frmMain2());
            Screen.Pump(1500);
            var signInID = SignIn(screen, customer.Id);
            Assign(screen, signInID, tech.Id, service.Id);
            var appointment = _Di._appointmentService.GetList(string.Format(" WHERE [CustomerID] = {0} ", customer.Id)).Single();

            // The undo dialog must list exactly this customer, by full name, in its one row; the
            // row is ticked and undone inside the answer, before the main screen's click returns.
            using (Desk.Answer<frmTurnUndo>(undo =>
            {
                var rows = Screen.Get<GridView>(undo, "gvUndo");
                Assert.Equal(1, rows.DataRowCount);
                Assert.Equal("Lan Undone", rows.GetRowCellValue(0, "Customer"));
                Desk.ClickCell(rows, 0, "Choose");
                Screen.Click(undo, "sbtnUndo_Click");
            }))
                Screen.Click(screen, "sbtnUndo_Click");

            Assert.True(Waiting(screen, signInID));
            // The undo deletes the appointment and its detail rows.
            Assert.Null(_Di._appointmentService.Find(appointment.Id));
            Assert.Empty(_Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", appointment.Id)));
            var stored = Desk.Stored(tech.Id);
            Assert.False(stored.TurnWork);
            // Both times are compared in the "g" format, which stops at minutes, so seconds and
            // fractions lost or kept by the database do not matter.
            Assert.Equal(turnIn.ToString("g"), stored.TurnIn.Value.ToString("g"));
            // The screen's own undo list is emptied once its only entry is undone.
            Assert.Empty(Screen.Get<System.Collections.Generic.List<Models.Entity.SignInUndoView>>(screen, "_signInUndoList"));
            screen.Close();
        }
        /// <summary>
        /// A sign-in made at another station (or the kiosk), as the waiting list's timer finds it.
        /// </summary>
        private static int SignedInElsewhere(frmMain2 screen, int customerID, int employeeID)
        {
            // EmployeeID carries the technician the customer asks for; 0 is passed for a walk-in
            // who asks for none.
            var signIn = new Tai.Core.Domain.Appointments.SignIn
            {
                CustomerID = customerID, EmployeeID = employeeID, TimeSignin = DateTime.Now, StartDate = DateTime.Now,
                EndDate = DateTime.Now.AddMinutes(15), ServiceIDs = ""
            };
            _Di._signInService.Insert(signIn);
            // Calling the timer handler directly makes the screen read the new row at once instead
            // of waiting for its interval.
            Screen.Call(screen, "timerSignIn_Tick", null, EventArgs.Empty);
            return signIn.Id;
        }

        /// <summary>
        /// Ticks the Choose cell of the customer's row; First throws if the row is missing.
        /// </summary>
        private static void Tick(frmMain2 screen, int signInID)
        {
            var list = Screen.Get<GridView>(screen, "myGridView1");
            Desk.ClickCell(list, Enumerable.Range(0, list.DataRowCount).First(i => Equals(list.GetRowCellValue(i, "Id"), signInID)), "Choose");
        }

        /// <summary>
        /// Ticks the waiting customer, hands it to the technician and checks the ticket out at once.
        /// </summary>
        private static void CheckOut(frmMain2 screen, int signInID, int employeeID, int serviceID)
        {
            // The four answers below are registered in the order the Status click raises their
            // dialogs: service chooser, status dialog (Checkout), ticket (pay cash) and cash pad.
            Tick(screen, signInID);
            using (Desk.Answer<frmChooseService>(choose =>
            {
                Screen.Call(choose, "OnSelectedSaleItem", new Button { Tag = serviceID.ToString() }, EventArgs.Empty);
                Screen.Click(choose, "sbtnComplete_Click");
            }))
            using (Desk.Answer<frmChangeStatusSignIn>(status => Screen.Click(status, "sbtnCheckout_Click")))
            using (Desk.Answer<Forms.Modules.Orders.frmOrder>(ticket => Screen.Click(ticket, "sbtnPayCash_Click")))
            using (Desk.Answer<Forms.Modules.Orders.frmMoney>(cash => Screen.Click(cash, "sbtnExtract_Click")))
                Desk.ClickStatus(Screen.Get<GridView>(screen, "gridViewTurn"), employeeID);
        }

        [Fact]
        public void RequestedPlaceIsGivenBackOnceNotOnTheNextWalkIn()
        {
            // Turns are sorted by time, and TurnRequest 1 is set so a requested customer can give
            // the technician's place back.
            Globals.SortTurn = "time";
            Globals.TurnRequest = 1;
            var service = Desk.Service("Main Polish", 15m);
            // A fixed time today at 07:13, so the stored TurnWorkTime can be compared for exact
            // equality.
            var place = DateTime.Today.AddHours(7).AddMinutes(13);
            var tech = Desk.Technician("Kim", place);
            tech.PIDs = "," + service.Id + ",";
            _Di._employeeService.Update(tech);
            Desk.Reload();
            var screen = Screen.Show(new frmMain2());
            Screen.Pump(1500);

            CheckOut(screen, SignedInElsewhere(screen, Desk.Customer("Ha", "Asked", "5552010011").Id, tech.Id), tech.Id, service.Id);
            // The first customer asked for the technician, so after checkout the technician's
            // TurnWorkTime is still the original place.
            Assert.Equal(place, Desk.Stored(tech.Id).TurnWorkTime);

            CheckOut(screen, SignedInElsewhere(screen, Desk.Customer("Thu", "Walked", "5552010012").Id, 0), tech.Id, service.Id);
            // The second customer is a walk-in (EmployeeID 0), so this checkout moves the
            // technician's place: it is given back once, not again.
            Assert.NotEqual(place, Desk.Stored(tech.Id).TurnWorkTime);
            screen.Close();
        }

        [Fact]
        public void RemovingASignInNeedsTheRole()
        {
            // Created with only role_report and password 14142, so this employee's password is
            // refused for removing a sign-in.
            Desk.Technician("Rosa", null, ",role_report,", "14142");
            var customer = Desk.Customer("Vy", "Removed", "5552010003");
            var screen = Screen.Show(new frmMain2());
            Screen.Pump(1500);
            var signInID = SignedInElsewhere(screen, customer.Id, 0);
            Tick(screen, signInID);

            // The pad is closed by hand after typing, since a password without the role may leave
            // it open.
            using (Desk.Answer<frmPassword>(pad => { Desk.Type(pad, "14142"); pad.Close(); }))
                Screen.Click(screen, "sbtnRemoveSignIn_Click");
            // Still listed: the removal was refused.
            Assert.True(Waiting(screen, signInID));

            using (Desk.Answer<frmPassword>(pad => Desk.Type(pad, Desk.OwnerPassword)))
                Screen.Click(screen, "sbtnRemoveSignIn_Click");
            Assert.False(Waiting(screen, signInID));
            // Removal deletes the sign-in row itself, not just the grid line.
            Assert.Null(_Di._signInService.Find(signInID));
            screen.Close();
        }

        [Fact]
        public void SignInBecomesABookedAppointment()
        {
            var service = Desk.Service("Main Lashes", 45m);
            var tech = Desk.Technician("Bich", DateTime.Now.AddMinutes(-5));
            var customer = Desk.Customer("Thu", "Booked", "5552010004");
            var screen = Screen.Show(new frmMain2());
            Screen.Pump(1500);
            var signInID = SignedInElsewhere(screen, customer.Id, tech.Id);
            Tick(screen, signInID);

            // The service chooser answer is registered together with the booking form's, because
            // sbtnMakeAppointment_Click raises both.
            using (Desk.Answer<frmChooseService>(choose =>
            {
                Screen.Call(choose, "OnSelectedSaleItem", new Button { Tag = service.Id.ToString() }, EventArgs.Empty);
                Screen.Click(choose, "sbtnComplete_Click");
            }))
            using (Desk.Answer<CustomAppointmentForm>(booking =>
            {
                Screen.Click(booking, "sbtnAddService_Click");
                Screen.Call(booking, "OnBtnOkClick", booking, EventArgs.Empty);
            }))
                Screen.Click(screen, "sbtnMakeAppointment_Click");

            var appointment = _Di._appointmentService.GetList(string.Format(" WHERE [CustomerID] = {0} ", customer.Id)).Single();
            Assert.Equal(tech.Id, appointment.EmployeeID);
            // PID is a string, so Contains checks that the service Id appears in it.
            Assert.Contains(_Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", appointment.Id)), d => d.PID.Contains(service.Id.ToString()));
            // Booking consumes the sign-in: its row is deleted and the customer leaves the waiting
            // list.
            Assert.Null(_Di._signInService.Find(signInID));
            Assert.False(Waiting(screen, signInID));
            screen.Close();
        }
    }
}
