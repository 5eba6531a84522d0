/*
 * Drives the appointment book form against the test database. Each test seeds technicians,
 * bookings, sign-ins or tickets through the _Di services and opens frmAppointment. It then
 * triggers one step, such as a slot double-click, a move, a button handler or a timer tick,
 * through Do, whose 50 ms timer answers modal dialogs as they appear. A test's answer callback
 * picks dialogs out by type, uses IsTop to act only on the topmost modal, and queues its clicks
 * with Later so each dialog is handled once. Assertions read the rows back from the services and
 * the scheduler's storage. Messages, Posted and the Globals settings are static and shared between
 * tests. Two tests start an external web API process and point Globals.UrlAPI at it, resetting it
 * to empty afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using LanviRix.Forms;
using LanviRix.Forms.Modules.Appointments;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Forms.Tools;
using LanviRix.Models.Entity;
using LanviRix.Tests.MainScreens;
using LanviRix.Tests.TaiCore;
using Tai;
using Tai.Core.Domain.Appointments;
using Appointment = Tai.Core.Domain.Appointments.Appointment;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Products;
using Xunit;
using Screen = LanviRix.Tests.SalesItem.Screen;

namespace LanviRix.Tests.Appointments
{
    /// <summary>
    /// The appointment book (frmAppointment) as the program builds it, driven through its scheduler
    /// and handlers; the dialogs it opens are answered as a user would.
    /// </summary>
    [Collection("Database")]
    public class AppointmentBookTests
    {
        /// <summary>
        /// Read once, when the class is first used, so every test builds its times from the same
        /// date. Most times are Today plus a few hours, inside the 09:00-19:00 store day the
        /// constructor sets; a few tests deliberately go past the technician's or the store's end.
        /// </summary>
        private static readonly DateTime Today = DateTime.Today;
        /// <summary>
        /// The one service that every seeded and booked line uses. A booking made from a 30-minute
        /// slot is asserted to end 45 minutes after its start, the same as the "45" given here.
        /// </summary>
        private readonly Product _service;

        /// <summary>
        /// xUnit builds a new instance for each test and passes the shared DatabaseFixture of the
        /// "Database" collection, so this setup runs again before every test and each test gets its
        /// own service row.
        /// </summary>
        public AppointmentBookTests(DatabaseFixture database)
        {
            Desk.Start(database);
            Globals.IsOwner = true;
            // The store is open 09:00-19:00 every day.
            Globals.MonHourClose = Globals.TueHourClose = Globals.WedHourClose = Globals.ThurHourClose =
                Globals.FriHourClose = Globals.SatHourClose = Globals.SunHourClose = Today.AddHours(19);
            // All seven days get the same hours, so the day of the week the suite runs on does not
            // change what the book allows.
            Globals.MonHourOpen = Globals.TueHourOpen = Globals.WedHourOpen = Globals.ThurHourOpen =
                Globals.FriHourOpen = Globals.SatHourOpen = Globals.SunHourOpen = Today.AddHours(9);
            _service = Desk.Service("Book Manicure", 20m, "45");
        }

        /// <summary>
        /// A technician working 09:00-18:00 every day.
        /// </summary>
        private static Employee Technician(string name, string initials = "")
        {
            // Works all seven days from 09:00 to 18:00, an hour before the store closes at 19:00.
            // The slot test relies on that gap to reach the technician's limit and the store's
            // limit separately. The password is a random value, encrypted.
            var employee = new Employee
            {
                FirstName = name, LastName = "Book", FullName = name + " Book", Type = "", Initials = initials, RoleIDs = "", Password = Guid.NewGuid().ToString("N").EncryptBase64(),
                WorkMonday = true, WorkTuesday = true, WorkWednesday = true, WorkThursday = true, WorkFriday = true, WorkSaturday = true, WorkSunday = true,
                HourMondayStart = "09:00", HourMondayEnd = "18:00", HourTuesdayStart = "09:00", HourTuesdayEnd = "18:00",
                HourWednesdayStart = "09:00", HourWednesdayEnd = "18:00", HourThursdayStart = "09:00", HourThursdayEnd = "18:00",
                HourFridayStart = "09:00", HourFridayEnd = "18:00", HourSaturdayStart = "09:00", HourSaturdayEnd = "18:00",
                HourSundayStart = "09:00", HourSundayEnd = "18:00"
            };
            // Insert fills employee.Id, which callers use as the scheduler resource id and in
            // their queries.
            _Di._employeeService.Insert(employee);
            Desk.Reload();
            return employee;
        }

        /// <summary>
        /// A booking made earlier: the appointment and its one service line.
        /// </summary>
        private Appointment Booked(Employee technician, DateTime start, bool request = false)
        {
            // The name and phone derive from the technician's id so that each booking's customer
            // is unique. For id 42 this gives last name "Booked42" and phone "5550000042". The
            // delete and time-off tests search for the matching "Lan Booked42".
            var customer = Desk.Customer("Lan", "Booked" + technician.Id, "555" + technician.Id.ToString("D7"));
            var appointment = new Appointment
            {
                CustomerID = customer.Id, FullName = customer.FullName, EmployeeID = technician.Id, StartDate = start, EndDate = start.AddMinutes(45),
                Company = "", Location = "", RecurrenceType = "none", TimeType = "show", Status = 1
            };
            // The appointment is inserted first so that its Id exists for the detail row's
            // AppointID.
            _Di._appointmentService.Insert(appointment);
            // PID is stored as text here. Request marks the line as asking for this technician,
            // which the move test uses to trigger its question.
            _Di._appointmentDetailService.Insert(new AppointmentDetail
            {
                AppointID = appointment.Id, EmployeeID = technician.Id, PID = _service.Id.ToString(), Name = _service.Name,
                Request = request, StartTime = start, EndTime = start.AddMinutes(45), Type = "S", Qualtity = 1
            });
            return appointment;
        }

        private static frmAppointment Open()
        {
            // The pump of 1.5 seconds gives the form time to load its technicians and bookings
            // before a test touches the scheduler.
            var book = Screen.Show(new frmAppointment());
            Screen.Pump(1500);
            return book;
        }

        private static SchedulerControl Scheduler(frmAppointment book)
        {
            // Reads the book's scheduler field by its name.
            return Screen.Get<SchedulerControl>(book, "schedulerControlV7");
        }

        private static List<AppointmentDetail> Details(int appointmentID)
        {
            // The id is an int, so it is concatenated straight into the WHERE text.
            return _Di._appointmentDetailService.GetList(" WHERE [AppointID] = " + appointmentID).ToList();
        }

        /// <summary>
        /// Collects the text of each frmOK or frmYesNo that Do answers with its default. Tests
        /// clear it before a step whose warnings they check.
        /// </summary>
        private static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Runs a step (a click, a drop) while the dialogs it opens are answered: answer first, then
        /// OK / Yes on the message boxes (Screen.Answer says Yes to every question, so it can't
        /// decline one).
        /// </summary>
        private static void Do(Action step, Func<Form, bool> answer = null, Func<bool> done = null)
        {
            // Cleared so that dialogs queued in an earlier step do not block Later in this one.
            Posted.Clear();
            // A Windows Forms timer ticks on the UI thread even while step sits inside a modal
            // dialog's loop, so it can reach the dialogs that step opens.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first, because closing a dialog changes Application.OpenForms
                // during the loop.
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // An answer that returns true has taken the dialog. Returning false falls
                    // through to the default below.
                    if (answer != null && answer(dialog)) continue;
                    // Only frmOK and frmYesNo get the default answer. Any other modal the answer
                    // did not take stays open, and the step waits on it.
                    if (!(dialog is frmOK) && !(dialog is frmYesNo)) continue;
                    Messages.Add(Text(dialog));
                    // _IsOK is set before Close, so a yes/no question counts as answered Yes
                    // rather than declined.
                    Screen.Set(dialog, "_IsOK", true);
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                step();
                // With done given, polling runs at most 100 times 200 ms, that is 20 seconds. The
                // trailing 600 ms pump runs in every case, so handlers queued by Later can finish.
                for (int i = 0; done != null && !done() && i < 100; i++) Screen.Pump(200);
                Screen.Pump(600);
            }
            finally
            {
                // Disposed in finally, so a failing step leaves no timer answering dialogs during
                // later tests.
                timer.Dispose();
            }
        }

        /// <summary>
        /// Does an answer's clicks once the dialog's timer tick is over (a dialog they open is
        /// then answered too).
        /// </summary>
        private static void Later(Form dialog, Action clicks)
        {
            // HashSet.Add is false for a dialog already queued, so a dialog that stays open across
            // many ticks gets its clicks only once. BeginInvoke runs them after the current tick
            // handler returns, and the timer can then answer any dialog they open.
            if (Posted.Add(dialog)) dialog.BeginInvoke(clicks);
        }

        private static readonly HashSet<Form> Posted = new HashSet<Form>();

        /// <summary>
        /// Calls a handler as its click does.
        /// </summary>
        private static void Press(object form, string handler)
        {
            // Looks up the instance handler by name, public or not, and invokes it with the form
            // as sender. An unknown name makes GetMethod return null, and the call then throws.
            form.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, EventArgs.Empty });
        }

        private static bool IsTop(Form dialog)
        {
            // The last visible modal in OpenForms is the one opened most recently. Answers use
            // this so they leave a dialog alone while one of its own dialogs is open above it.
            return Application.OpenForms.Cast<Form>().Last(f => f.Visible && f.Modal) == dialog;
        }

        private static string Text(Form dialog)
        {
            // All the dialog's control texts are joined with spaces, which lets assertions match
            // words of the message.
            return string.Join(" ", Desk.All(dialog).Select(c => c.Text));
        }

        /// <summary>
        /// Double-clicks the technician's empty slot and books it: the customer is added in the
        /// customer picker, the service picked in the service picker, then OK. A booking form still
        /// open after OK (nothing saved) is cancelled.
        /// </summary>
        private void Book(frmAppointment book, Employee technician, DateTime start, string lastName, Func<Form, bool> answer = null)
        {
            var scheduler = Scheduler(book);
            // The slot is 30 minutes long; the saved booking's length comes from the service
            // picked, not from the slot.
            var slot = scheduler.Storage.CreateAppointment(AppointmentType.Normal);
            slot.Start = start;
            slot.End = start.AddMinutes(30);
            slot.ResourceId = technician.Id;
            // Tracks which dialogs this booking has already acted on. A dialog seen again after
            // its action is still open.
            var handled = new HashSet<Form>();
            Do(() => scheduler.ShowEditAppointmentForm(slot), dialog =>
            {
                // The caller's answer is asked first, so it can decline a yes/no before the
                // default Yes is given.
                if (answer != null && answer(dialog)) return true;
                if (dialog is frmCustomer || dialog is frmChooseService || dialog is CustomAppointmentForm)
                {
                    // The booking form is answered once its service is picked.
                    if (!IsTop(dialog) || dialog is CustomAppointmentForm && !Screen.Get<List<AppointmentDetailView>>(dialog, "_appointmentDetail")
                        .Any(d => d.PID.SplitSafe(",").Any(p => p.ToInt() > 0))) return true;
                    // A second sighting at the top means the earlier action did not end the
                    // dialog. A booking form still open after OK saved nothing and is closed; a
                    // picker is just left to finish.
                    if (!handled.Add(dialog))
                    {
                        if (dialog is CustomAppointmentForm) dialog.Close();
                        return true;
                    }
                }
                if (dialog is frmCustomer picker)
                {
                    Later(picker, () =>
                    {
                        Press(picker, "sbtnAddNew_Click");
                        Screen.Get<TextEdit>(picker, "txtFirstName").Text = "Mai";
                        Screen.Get<TextEdit>(picker, "txtLastName").Text = lastName;
                        // The last four digits run from 1000 to 9999. For technician id 42, the
                        // cell is "(555) 610-1042".
                        Screen.Get<TextEdit>(picker, "mTxtCell").Text = "(555) 610-" + (1000 + technician.Id % 9000);
                        Press(picker, "sbtnSelect_Click");
                    });
                    return true;
                }
                if (dialog is frmChooseService services)
                {
                    Later(services, () =>
                    {
                        // A button tagged with the service id stands in for a click on that
                        // service's tile; Complete then closes the picker.
                        Screen.Call(services, "OnSelectedSaleItem", new Button { Tag = _service.Id.ToString() }, EventArgs.Empty);
                        Press(services, "sbtnComplete_Click");
                    });
                    return true;
                }
                if (dialog is CustomAppointmentForm form)
                {
                    Later(form, () => Press(form, "OnBtnOkClick"));
                    return true;
                }
                // Any other dialog, such as frmOK or frmYesNo, is left to Do's default answer.
                return false;
            });
        }

        [Fact]
        public void BookingWritesTheAppointmentItsServiceAndTheCustomer()
        {
            var technician = Technician("Anh");
            var book = Open();
            try
            {
                Book(book, technician, Today.AddHours(10), "Booking");

                // Single works because the last name "Booking" is used only by this test.
                var customer = _Di._customerService.GetList(i => i.LastName == "Booking").Single();
                var appointment = _Di._appointmentService.GetList(" WHERE [EmployeeID] = " + technician.Id).Single();
                Assert.Equal(customer.Id, appointment.CustomerID);
                Assert.Equal(Today.AddHours(10), appointment.StartDate);
                // The end is 45 minutes after the start although the slot was 30, matching the
                // service's "45".
                Assert.Equal(Today.AddHours(10).AddMinutes(45), appointment.EndDate);
                var detail = Details(appointment.Id).Single();
                // PID is a comma list; for one service it holds exactly that service's id.
                Assert.Equal(_service.Id, detail.PID.SplitSafe(",").Single().ToInt());
                Assert.Equal(_service.Name, detail.Name);
                Assert.Equal(technician.Id, detail.EmployeeID);
                // The saved booking is also present in the scheduler's own storage under the
                // database id.
                Assert.NotNull(Scheduler(book).Storage.Appointments.GetAppointmentById(appointment.Id));
            }
            finally
            {
                book.Close();
            }
        }

        [Fact]
        public void DropMovesTheBookingToTheOtherTechnicianAndTime()
        {
            var first = Technician("Bich");
            var second = Technician("Cuc");
            var booked = Booked(first, Today.AddHours(10));
            var book = Open();
            try
            {
                var scheduler = Scheduler(book);
                // The move changes both the resource and the start together. The 45-minute length
                // is kept, as the end assertion checks.
                Do(() => scheduler.MoveAppointment(scheduler.Storage.Appointments.GetAppointmentById(booked.Id), Today.AddHours(14), second.Id));

                var moved = _Di._appointmentService.Find(booked.Id);
                Assert.Equal(second.Id, moved.EmployeeID);
                Assert.Equal(Today.AddHours(14), moved.StartDate);
                Assert.Equal(Today.AddHours(14).AddMinutes(45), moved.EndDate);
                // Every detail line follows the booking to the new technician.
                Assert.All(Details(booked.Id), d => Assert.Equal(second.Id, d.EmployeeID));
            }
            finally
            {
                book.Close();
            }
        }

        [Fact]
        public void DeletingABookingRemovesItsDetailsAndKeepsTheHistory()
        {
            var technician = Technician("Dao");
            var booked = Booked(technician, Today.AddHours(11));
            var book = Open();
            try
            {
                var scheduler = Scheduler(book);
                var handled = new HashSet<Form>();
                Do(() => scheduler.ShowEditAppointmentForm(scheduler.Storage.Appointments.GetAppointmentById(booked.Id)), dialog =>
                {
                    // Editing an existing booking first asks for a password, which is typed as the
                    // owner.
                    if (dialog is frmPassword pad) { Later(pad, () => Desk.Type(pad, Desk.OwnerPassword)); return true; }
                    if (!(dialog is CustomAppointmentForm)) return false;
                    // Delete is queued only once, and only when the booking form is the topmost
                    // modal.
                    if (IsTop(dialog) && handled.Add(dialog)) Later(dialog, () => Press(dialog, "OnBtnDeleteClick"));
                    return true;
                });

                Assert.Null(_Di._appointmentService.Find(booked.Id));
                Assert.Empty(Details(booked.Id));
                Assert.Null(scheduler.Storage.Appointments.GetAppointmentById(booked.Id));
                // The history row is found through the unique customer name. It keeps the service
                // name and the original start after the booking itself is gone.
                var history = _Di._appointmentHistoryService.GetList(i => i.CustomerName == "Lan Booked" + technician.Id).Single();
                Assert.Equal(_service.Name, history.ServiceNames);
                Assert.Equal(Today.AddHours(11), history.StartDate);
            }
            finally
            {
                book.Close();
            }
        }

        [Fact]
        public void ABookingDeletedFromThePhoneSearchLeavesTheBook()
        {
            var booked = Booked(Technician("Duong"), Today.AddHours(12));
            var book = Open();
            try
            {
                // The password is asked first. In the picker the booked customer is shown and
                // selected, and in the filter list that customer's booking is deleted before the
                // list is closed.
                Do(() => Press(book, "sbtnSearchPhone_Click"), dialog =>
                {
                    if (dialog is frmPassword pad) { Later(pad, () => Desk.Type(pad, Desk.OwnerPassword)); return true; }
                    if (dialog is frmCustomer picker) Later(picker, () => { Screen.Call(picker, "ShowCustomer", booked.CustomerID.Value); Press(picker, "sbtnSelect_Click"); });
                    else if (dialog is frmFilterAppointment filter) Later(filter, () => { Press(filter, "sbtnDelete_Click"); filter.Close(); });
                    else return false;
                    return true;
                });

                Assert.Null(_Di._appointmentService.Find(booked.Id));
                // The deletion also removes the booking from the open book's scheduler, not only
                // from the database.
                Assert.Null(Scheduler(book).Storage.Appointments.GetAppointmentById(booked.Id));
            }
            finally
            {
                book.Close();
            }
        }

        [Fact]
        public void TimeOffBlocksTheTechniciansSlot()
        {
            var technician = Technician("Em");
            var book = Open();
            try
            {
                // The times are given as "HH:mm:ss" text.
                TakeTimeOff(book, technician, "13:00:00", "15:00:00");
                var timeOff = _Di._appointmentService.GetList(" WHERE [EmployeeID] = " + technician.Id).Single();
                // Time off is stored as an appointment whose Company is "off". The scheduler shows
                // it with StatusApp "offline".
                Assert.Equal("off", timeOff.Company);
                Assert.Equal(Today.AddHours(13), timeOff.StartDate);
                Assert.Equal(Today.AddHours(15), timeOff.EndDate);
                Assert.Equal("offline", Scheduler(book).Storage.Appointments.GetAppointmentById(timeOff.Id).CustomFields["StatusApp"]);

                Messages.Clear();
                // Tries to book 14:00, inside the 13:00-15:00 time off.
                Book(book, technician, Today.AddHours(14), "Blocked");
                Assert.Contains(Messages, m => m.Contains("is off"));
                // Only the time-off row remains, so the refused booking was not saved.
                Assert.Single(_Di._appointmentService.GetList(" WHERE [EmployeeID] = " + technician.Id));
            }
            finally
            {
                book.Close();
            }
        }

        [Fact]
        public void TimeOffAroundABookingWarnsOfIt()
        {
            var technician = Technician("Zuong");
            Booked(technician, Today.AddHours(14));
            var book = Open();
            try
            {
                Messages.Clear();
                // The 13:00-16:00 range covers the 14:00 booking, so the message shown names that
                // booking's customer.
                TakeTimeOff(book, technician, "13:00:00", "16:00:00");
                Assert.Contains(Messages, m => m.Contains("Lan Booked" + technician.Id));
            }
            finally
            {
                book.Close();
            }
        }

        /// <summary>Takes the technician's time off today from start to end through the book's Off button.</summary>
        private void TakeTimeOff(frmAppointment book, Employee technician, string start, string end)
        {
            var handled = new HashSet<Form>();
            Do(() => Press(book, "sbtnOff_Click"), dialog =>
            {
                // The technician picker is answered by clicking the tile with the technician's id.
                if (dialog is frmAppoint picker) { Later(picker, () => Desk.ClickTile(picker, technician.Id)); return true; }
                if (!(dialog is CustomOff off)) return false;
                if (IsTop(dialog) && handled.Add(dialog)) Later(off, () =>
                {
                    // The technician is selected first. The times then go into Tag, not Text,
                    // before OK is pressed.
                    Press(off, "sbtnSelectEmployee_Click");
                    Screen.Get<TextEdit>(off, "txtStartToday").Tag = start;
                    Screen.Get<TextEdit>(off, "txtEndToday").Tag = end;
                    Press(off, "OnBtnOkClick");
                });
                return true;
            });
        }

        /// <summary>
        /// Ticks "every 2 weeks" on the booking form once its service is picked; with an end
        /// date, the series ends by that date.
        /// </summary>
        private static Func<Form, bool> EveryTwoWeeks(DateTime? endDate = null)
        {
            // The result always returns false, so the normal booking answers still run. It only
            // ticks the boxes while the form is the topmost modal, and it does so on every tick.
            return dialog =>
            {
                if (dialog is CustomAppointmentForm form && IsTop(form))
                {
                    Screen.Get<CheckEdit>(form, "radScheduleNone").Checked = false;
                    Screen.Get<CheckEdit>(form, "radSchedule2Week").Checked = true;
                    if (endDate.HasValue)
                    {
                        Screen.Get<CheckEdit>(form, "chkEndByDate").Checked = true;
                        Screen.Get<DateEdit>(form, "deEndDate").DateTime = endDate.Value;
                    }
                }
                return false;
            };
        }

        [Fact]
        public void ABookingEveryTwoWeeksEndsByItsEndDate()
        {
            var technician = Technician("Zuyen");
            var book = Open();
            try
            {
                // The end date is 28 days after the first booking.
                Book(book, technician, Today.AddHours(10), "Fortnight", EveryTwoWeeks(Today.AddDays(28)));

                var starts = _Di._appointmentService.GetList(" WHERE [EmployeeID] = " + technician.Id).Select(a => a.StartDate).OrderBy(d => d);
                // Starts on day 0, 14 and 28 show the series stepping every 14 days, with a repeat
                // that falls on the end date still included.
                Assert.Equal(new[] { Today.AddHours(10), Today.AddDays(14).AddHours(10), Today.AddDays(28).AddHours(10) }, starts);
            }
            finally
            {
                book.Close();
            }
        }

        [Fact]
        public void SavingABookingOfASeriesAgainAddsNoRepeats()
        {
            var technician = Technician("Zuy");
            var booked = Booked(technician, Today.AddHours(11));
            // The booking is turned into a two-week series, and a random Location marks this exact
            // row.
            booked.RecurrenceType = "2week";
            booked.Location = Guid.NewGuid().ToString();
            _Di._appointmentService.Update(booked);
            var book = Open();
            try
            {
                var scheduler = Scheduler(book);
                var twoWeeks = EveryTwoWeeks();
                var handled = new HashSet<Form>();
                Do(() => scheduler.ShowEditAppointmentForm(scheduler.Storage.Appointments.GetAppointmentById(booked.Id)), dialog =>
                {
                    if (dialog is frmPassword pad) { Later(pad, () => Desk.Type(pad, Desk.OwnerPassword)); return true; }
                    if (!(dialog is CustomAppointmentForm)) return false;
                    // Called only for its checkbox side effect; its false result is ignored here.
                    twoWeeks(dialog);
                    if (IsTop(dialog) && handled.Add(dialog)) Later(dialog, () => Press(dialog, "OnBtnOkClick"));
                    return true;
                });

                var saved = _Di._appointmentService.GetList(" WHERE [EmployeeID] = " + technician.Id).Single();
                // Still a single row with the same Location, so saving again created no repeats
                // and kept the original booking.
                Assert.Equal(booked.Location, saved.Location);
            }
            finally
            {
                book.Close();
            }
        }

        /// <summary>
        /// An open ticket with one service line of the given price and tax.
        /// </summary>
        private Tai.Core.Domain.Orders.Order Ticket(decimal price, decimal tax)
        {
            // The total includes tax. For 20 + 1.5 the total is 21.5, and for 35 + 2 it is 37.
            var ticket = new Tai.Core.Domain.Orders.Order { Status = 1, FullName = "", Type = "", Tax = tax, Total = price + tax, CreatedDate = DateTime.Now };
            _Di._orderService.Insert(ticket);
            _Di._orderDetailService.Insert(new Tai.Core.Domain.Orders.OrderDetail
            {
                OID = ticket.Id, Type = "S", PID = _service.Id, Name = _service.Name, Price = price, Tax = tax, Qualtity = 1, CreatedDate = DateTime.Now
            });
            return ticket;
        }

        [Fact]
        public void CombinedTicketsKeepTheTotalAndTaxOfAll()
        {
            var first = Ticket(20m, 1.5m);
            var second = Ticket(35m, 2m);
            var book = Open();
            try
            {
                // The ids are passed to the book's private CombineTicket, as its own caller would
                // pass them.
                Do(() => Screen.Call(book, "CombineTicket", new List<int> { first.Id, second.Id }));

                // The combined ticket is the only order created after the second one, relying on
                // ids that rise.
                var combined = _Di._orderService.GetList(" WHERE [Id] > " + second.Id).Single();
                Assert.Equal(2, _Di._orderDetailService.GetList(" WHERE [OID] = " + combined.Id).Count);
                // The combined total is 21.5 + 37 = 58.5 and the tax is 1.5 + 2 = 3.5, so both the
                // total and the tax are kept whole.
                Assert.Equal(58.5m, combined.Total);
                Assert.Equal(3.5m, combined.Tax);
            }
            finally
            {
                book.Close();
            }
        }

        [Fact]
        public void TickingASignInOfTheSortedWaitingListOpensThatSignIn()
        {
            // Each sign-in gets its own customer, and the second insert gets the larger id.
            var ids = new[] { "5552030001", "5552030002" }.Select(cell =>
            {
                var signIn = new Tai.Core.Domain.Appointments.SignIn
                {
                    CustomerID = Desk.Customer("Tam", "Waiting" + cell, cell).Id, EmployeeID = 0, TimeSignin = DateTime.Now,
                    StartDate = DateTime.Now, EndDate = DateTime.Now.AddMinutes(15), ServiceIDs = ""
                };
                _Di._signInService.Insert(signIn);
                return signIn.Id;
            }).ToList();
            var book = Open();
            try
            {
                // Newest first: the top row is the second sign-in.
                var list = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(book, "myGridView1");
                // Sorting by Id descending puts the larger id in row 0, so the click must follow
                // the sorted row, not the data order.
                list.SortInfo.AddRange(new[] { new DevExpress.XtraGrid.Columns.GridColumnSortInfo(list.Columns["Id"], DevExpress.Data.ColumnSortOrder.Descending) });
                var opened = new List<int>();
                Do(() => Desk.ClickCell(list, 0, "Choose"), dialog =>
                {
                    if (!(dialog is frmTurnList turns)) return false;
                    // Posted records the dialog the first time it is seen, so its sign-in id is
                    // recorded once even if it stays open for several ticks.
                    if (Posted.Add(turns)) opened.Add(turns._checkSignInID);
                    turns.Close();
                    return true;
                });
                Assert.Equal(new[] { ids.Max() }, opened);
            }
            finally
            {
                book.Close();
            }
        }

        [Fact]
        public void ASlotOutsideWorkingHoursIsBookedOnlyWhenConfirmed()
        {
            var technician = Technician("Giang");
            var book = Open();
            try
            {
                // Past the technician's 18:00: declined, no customer is asked for.
                var asked = new List<string>();
                // 18:30 is past the technician's 18:00. The question is closed without OK, which
                // declines it.
                Book(book, technician, Today.AddHours(18).AddMinutes(30), "Late", dialog =>
                {
                    if (!(dialog is frmYesNo)) return false;
                    asked.Add(Text(dialog));
                    dialog.Close();
                    return true;
                });
                Assert.Single(asked);
                // No customer named "Late" exists, so declining stopped the booking before the
                // customer picker was used.
                Assert.Empty(_Di._customerService.GetList(i => i.LastName == "Late"));

                // Confirmed, but past the store's 19:00 the booking form asks again; declined, the
                // customer added for the booking is removed again.
                Book(book, technician, Today.AddHours(19).AddMinutes(30), "Closing", dialog =>
                {
                    if (!(dialog is frmYesNo)) return false;
                    asked.Add(Text(dialog));
                    // asked already holds one question from the first booking, so count 2 is this
                    // call's first question, left to the default Yes. The next question, count 3,
                    // is the store-hours one and is declined by closing it.
                    if (asked.Count == 2) return false;
                    dialog.Close();
                    return true;
                });
                Assert.Equal(3, asked.Count);
                // Neither booking was saved, and the customer added for the second one is gone
                // again.
                Assert.Empty(_Di._appointmentService.GetList(" WHERE [EmployeeID] = " + technician.Id));
                Assert.Empty(_Di._customerService.GetList(i => i.LastName == "Closing"));
            }
            finally
            {
                book.Close();
            }
        }

        [Fact]
        public void MovingARequestedBookingToAnotherTechnicianAsksFirst()
        {
            var requested = Technician("Hoa");
            var other = Technician("Khanh");
            var booked = Booked(requested, Today.AddHours(12), request: true);
            var book = Open();
            try
            {
                var scheduler = Scheduler(book);
                var asked = new List<string>();
                // Starts true, so the false assertion shows the value MoveAppointment actually
                // returned.
                var moved = true;
                // The question names the requested technician. Declining it stops the move.
                Do(() => moved = scheduler.MoveAppointment(scheduler.Storage.Appointments.GetAppointmentById(booked.Id), Today.AddHours(12), other.Id), dialog =>
                {
                    if (!(dialog is frmYesNo)) return false;
                    asked.Add(Text(dialog));
                    dialog.Close();
                    return true;
                });
                Assert.False(moved);
                Assert.Contains("Hoa", Assert.Single(asked));
                // The database row keeps the requested technician after the declined move.
                Assert.Equal(requested.Id, _Di._appointmentService.Find(booked.Id).EmployeeID);

                // Without an answer, Do's default says Yes, and the same move goes through.
                Do(() => scheduler.MoveAppointment(scheduler.Storage.Appointments.GetAppointmentById(booked.Id), Today.AddHours(12), other.Id));
                Assert.Equal(other.Id, _Di._appointmentService.Find(booked.Id).EmployeeID);
            }
            finally
            {
                book.Close();
            }
        }

        /// <summary>
        /// The store's web API stand-in (stubs/StoreApi) on a port of its own, once it answers at url.
        /// </summary>
        private static System.Diagnostics.Process Website(out string url)
        {
            // Walks up from the test output folder until a parent holds stubs/StoreApi. Parent
            // becomes null at the root, and the loop then throws.
            var folder = new System.IO.DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!System.IO.Directory.Exists(System.IO.Path.Combine(folder.FullName, "stubs", "StoreApi"))) folder = folder.Parent;
            // The port is random in 5100-5899, so tests running at once are unlikely to pick the
            // same one.
            var port = 5100 + new Random().Next(800);
            url = "http://127.0.0.1:" + port + "/";
            // The server is started with mono and the port as its argument; its output is
            // redirected rather than shown.
            var website = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono",
                "\"" + System.IO.Path.Combine(folder.FullName, "stubs/StoreApi/bin/Debug/net48/StoreApiStandIn.exe") + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true });
            // Polls up to 50 times at 200 ms, about 10 seconds. A WebException means the server is
            // not listening yet. After the last try the process is returned anyway.
            using (var web = new System.Net.WebClient())
                for (int i = 0; i < 50; i++)
                {
                    try { web.DownloadString(url + "api/soft/appointments/"); break; }
                    catch (System.Net.WebException) { System.Threading.Thread.Sleep(200); }
                }
            return website;
        }

        [Fact]
        public void UpcomingBookingsWithAWalkInTurnArePushedToTheStore()
        {
            var technician = Technician("Thu");
            // A turn with no customer and an empty name, booked at 16:00 for today.
            var turn = new Appointment
            {
                EmployeeID = technician.Id, FullName = "", StartDate = Today.AddHours(16), EndDate = Today.AddHours(16).AddMinutes(45),
                Company = "", Location = "", RecurrenceType = "none", TimeType = "show", Status = 1
            };
            _Di._appointmentService.Insert(turn);
            string url;
            var website = Website(out url);
            var run = new LanviRix.Forms.Main.frmRun();
            try
            {
                // UrlAPI is static, so it is reset in finally for the tests that follow.
                Globals.UrlAPI = url;
                // Reading Handle creates the window handle without showing the form.
                GC.KeepAlive(run.Handle);   // the push Invokes back on frmRun's window
                // The push of the 5-minute timer, as its tick starts it.
                Func<string> held = () => new System.Net.WebClient().DownloadString(url + "api/soft/syncappointment/");
                // The tick handler is called directly, and Do polls up to 20 seconds until the
                // server holds a push.
                Do(() => Press(run, "timerSyncAll_Tick"), done: () => held() != "[]");
                // The trailing comma keeps the match to this id. Turn id 12 must not match
                // "Id":123.
                Assert.Contains("\"Id\":" + turn.Id + ",", held());
            }
            finally
            {
                run.Dispose();
                website.Kill();
                Globals.UrlAPI = "";
            }
        }

        [Fact]
        public void ASignInStartedWithATechnicianIsMarkedNewOnlyForACustomerWithoutTickets()
        {
            var technician = _Di._employeeService.GetListFromCache().First();
            var returning = Desk.Customer("Lan", "Returning", "5556200002");
            // A ticket from a week earlier makes this customer a returning one.
            _Di._orderService.Insert(new Tai.Core.Domain.Orders.Order { CustomerID = returning.Id, TicketNo = 7303, FullName = "Lan Returning", Total = 20m, CreatedDate = DateTime.Now.AddDays(-7) });
            var first = Desk.Customer("Mai", "First", "5556200003");
            // The tool base form is built without being shown and is disposed after the two
            // checks.
            using (var turns = new Forms.Base.frmBaseTool())
            {
                // CreateAppointmentFromSignIn returns the new appointment's id, which is then read
                // back for its NewCustomer flag.
                Func<int, bool> isNew = customerID => _Di._appointmentService.GetList(" WHERE [Id] = " + turns.CreateAppointmentFromSignIn(new SignIn { CustomerID = customerID, ServiceIDs = _service.Id.ToString() }, technician.Id)).Single().NewCustomer;
                Assert.False(isNew(returning.Id));
                Assert.True(isNew(first.Id));
            }
        }

        [Fact]
        public void ASignInMadeABookingChecksOutEachServiceAtItsPrice()
        {
            var technician = Technician("Mai");
            var pedicure = Desk.Service("Book Pedicure", 35m, "30");
            var customer = Desk.Customer("Lan", "Signed", "5556200001");
            var signIn = new SignIn
            {
                // Picked Pedicure, then Manicure: not the order the product query returns them in.
                CustomerID = customer.Id, EmployeeID = technician.Id, ServiceIDs = pedicure.Id + "," + _service.Id,
                TimeSignin = DateTime.Now, StartDate = DateTime.Now, EndDate = DateTime.Now.AddMinutes(15)
            };
            _Di._signInService.Insert(signIn);
            // Receipt printing and POSLink are turned off for the checkout below; both settings
            // are static and stay off for later tests.
            Globals.PrinterReceiptEnable = false;
            Globals.POSLinkEnable = false;
            var book = Open();
            try
            {
                // The waiting list's tick, then Make Appointment and OK on the booking form.
                var waiting = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(book, "myGridView1");
                // The row is found by Id, because other sign-ins may sit in the list.
                var row = Enumerable.Range(0, waiting.DataRowCount).Single(i => Equals(waiting.GetRowCellValue(i, "Id"), signIn.Id));
                var handled = new HashSet<Form>();
                Do(() => Desk.ClickCell(waiting, row, "Choose"), dialog =>
                {
                    if (!(dialog is frmTurnList) && !(dialog is CustomAppointmentForm)) return false;
                    // The turn list is answered with Make Appointment, and the booking form that
                    // opens from it with OK.
                    if (IsTop(dialog) && handled.Add(dialog)) Later(dialog, () => Press(dialog, dialog is frmTurnList ? "sbtnMakeAppointment_Click" : "OnBtnOkClick"));
                    return true;
                });
                // Single shows the sign-in became exactly one booking for the customer.
                var appointment = _Di._appointmentService.GetList(" WHERE [CustomerID] = " + customer.Id).Single();

                // The booking marked Working (which offers Check Out), then Check Out, paid in cash.
                var scheduler = Scheduler(book);
                Do(() => scheduler.ShowEditAppointmentForm(scheduler.Storage.Appointments.GetAppointmentById(appointment.Id)), dialog =>
                {
                    if (!(dialog is CustomAppointmentForm)) return false;
                    if (IsTop(dialog) && handled.Add(dialog)) Later(dialog, () =>
                    {
                        // Checking Working and saving first is what makes the next edit offer
                        // Check Out.
                        Screen.Get<CheckEdit>(dialog, "chkWorking").Checked = true;
                        Press(dialog, "OnBtnOkClick");
                    });
                    return true;
                });
                Do(() => scheduler.ShowEditAppointmentForm(scheduler.Storage.Appointments.GetAppointmentById(appointment.Id)), dialog =>
                {
                    if (!(dialog is CustomAppointmentForm) && !(dialog is frmOrder) && !(dialog is frmMoney)) return false;
                    if (!IsTop(dialog)) return true;
                    // A ticket still open once its payment was asked for took none (nothing to pay).
                    if (!handled.Add(dialog)) { if (!(dialog is CustomAppointmentForm)) dialog.Close(); return true; }
                    Later(dialog, () =>
                    {
                        // The booking form checks out, the payment pad is paid 55.00 in cash and
                        // confirmed with Enter, and the ticket is paid in cash.
                        if (dialog is CustomAppointmentForm) Screen.Get<SimpleButton>(dialog, "sbtnCheckIn").PerformClick();
                        else if (dialog is frmMoney) Orders.Till.Type(dialog, "txtValue", "55.00", "sbtnEnter");
                        else Press(dialog, "sbtnPayCash_Click");
                    });
                    return true;
                }, () => _Di._orderService.GetList(" WHERE [CustomerID] = " + customer.Id).Any());

                var order = _Di._orderService.GetList(" WHERE [CustomerID] = " + customer.Id).Single();
                // PID is numeric here, and _service was created first, so it sorts first. Each
                // line keeps its own price: 20.00 and 35.00.
                Assert.Equal(new[] { _service.Id + " 20.00", pedicure.Id + " 35.00" }, order.OrderDetails.Where(i => i.Type == "S").OrderBy(i => i.PID).Select(i => i.PID + " " + i.Price.ToString("0.00")));
                // 20 + 35 = 55, the sum of the two service prices.
                Assert.Equal(55m, order.Total);
            }
            finally
            {
                book.Close();
            }
        }

        [Fact]
        public void AnOnlineBookingFromTheWebsiteBecomesOneAppointment()
        {
            // The initials "LQ" are sent in the posted booking, which is then asserted to land on
            // this technician.
            var technician = Technician("Linh", "LQ");
            string url;
            var website = Website(out url);
            try
            {
                var start = Today.AddHours(15).ToString("yyyy-MM-ddTHH:mm:ss");
                var end = Today.AddHours(15).AddMinutes(45).ToString("yyyy-MM-ddTHH:mm:ss");
                using (var web = new System.Net.WebClient())
                {
                    web.Headers[System.Net.HttpRequestHeader.ContentType] = "application/json";
                    // The body posts one booking with one detail line marked Request, for today
                    // from 15:00 to 15:45.
                    web.UploadString(url + "api/soft/appointments/", "{\"FirstName\":\"Web\",\"LastName\":\"Guest\",\"FullName\":\"Guest\",\"Cell\":\"5559990001\",\"Initials\":\"LQ\"," +
                        "\"TimeType\":\"show\",\"RecurrenceType\":\"none\",\"Status\":1,\"StartDate\":\"" + start + "\",\"EndDate\":\"" + end + "\",\"AppointmentDetails\":[{\"PID\":\"" + _service.Id +
                        "\",\"Name\":\"Book Manicure\",\"Request\":true,\"StartTime\":\"" + start + "\",\"EndTime\":\"" + end + "\"}]}");
                }
                var book = Open();
                try
                {
                    // The timer is stopped before each pass, so only the passes pressed here run.
                    var timer = Screen.Get<Timer>(book, "timerAutoSync");
                    Globals.UrlAPI = url;
                    // Two passes of the book's sync timer: the second finds nothing new.
                    timer.Stop();
                    // The first pass is waited on until the server's UpdateSyncAppoint list is no
                    // longer "[]".
                    Do(() => Press(book, "timerAutoSync_Tick"), done: () => new System.Net.WebClient().DownloadString(url + "api/soft/UpdateSyncAppoint/") != "[]");
                    timer.Stop();
                    // The second pass is waited on until timer.Enabled is true again.
                    Do(() => Press(book, "timerAutoSync_Tick"), done: () => timer.Enabled);

                    // Single after two passes shows the second pass added no copy of the booking.
                    var appointment = _Di._appointmentService.GetList(" WHERE [EmployeeID] = " + technician.Id).Single();
                    Assert.True(appointment.OnlineCustomer);
                    Assert.Equal(Today.AddHours(15), appointment.StartDate);
                    // The customer is built from the posted first and last names, not from
                    // FullName "Guest".
                    Assert.Equal("Web Guest", _Di._customerService.Find(appointment.CustomerID.Value).FullName);
                    var detail = Details(appointment.Id).Single();
                    Assert.True(detail.Request);
                    Assert.Equal(technician.Id, detail.EmployeeID);

                    // Review: the synced booking is listed.
                    var listed = new List<string>();
                    Do(() => Press(book, "sbtnSync_Click"), dialog =>
                    {
                        if (!(dialog is frmSync sync)) return false;
                        var rows = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(sync, "gvSync");
                        // Each row's Content text of the sync list is collected before the list is
                        // closed.
                        listed.AddRange(Enumerable.Range(0, rows.DataRowCount).Select(i => rows.GetRowCellValue(i, "Content").ToString()));
                        Later(sync, sync.Close);
                        return true;
                    });
                    Assert.Contains(listed, i => i.Contains("Customer Web Guest") && i.Contains("Technician Linh Book"));
                }
                finally
                {
                    book.Close();
                }
            }
            finally
            {
                // The server process is killed and UrlAPI is cleared even if the book could not be
                // opened.
                website.Kill();
                Globals.UrlAPI = "";
            }
        }
    }
}
