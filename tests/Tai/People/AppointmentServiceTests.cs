/*
 * Tests appointment and customer services on the shared database. One test reads a booking and its
 * details by day, edits it through a copy, then deletes it with its details. Another checks LINQ
 * queries over repeat bookings, and a third covers customer lookup through CustomerFromCache. Book
 * inserts a one-hour appointment for employee 7 and returns it with the Id the insert gave it,
 * which detail rows and later queries key on. Dates are fixed days in 2030 and 2031, and the day
 * filters match only rows on those days.
 */
using System;
using System.Linq;
using LanviRix.Tests.TaiCore;
using Tai;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Customers;
using Tai.Services.Appointments;
using Tai.Services.Customers;
using Xunit;

namespace LanviRix.Tests.People
{
    [Collection("Database")]
    public class AppointmentServiceTests
    {
        private readonly DatabaseFixture _database;
        private readonly IAppointmentService _appointmentService;
        private readonly IAppointmentDetailService _appointmentDetailService;

        public AppointmentServiceTests(DatabaseFixture database)
        {
            _database = database;
            _appointmentService = database.Get<IAppointmentService>();
            _appointmentDetailService = database.Get<IAppointmentDetailService>();
        }

        private Appointment Book(DateTime start, string location = "")
        {
            // Location is the value the LINQ test uses to group repeat bookings; an empty string
            // means no group.
            var appointment = new Appointment { StartDate = start, EndDate = start.AddHours(1), EmployeeID = 7, Location = location, Company = "", Label = 2, Status = 1 };
            _appointmentService.Insert(appointment);
            return appointment;
        }

        [Fact]
        public void BookingWithTwoDetailsIsReadByDayMovedAndDeletedWithItsDetails()
        {
            var day = new DateTime(2030, 3, 4);
            var appointment = Book(day.AddHours(10));
            foreach (var name in new[] { "Manicure", "Pedicure" })
                _appointmentDetailService.Insert(new AppointmentDetail { AppointID = appointment.Id, Name = name, PID = "5", EmployeeID = 7, Qualtity = 1,
                                                                         StartTime = appointment.StartDate, EndTime = appointment.EndDate });

            // DateSQL builds a WHERE condition on StartDate for that day. Assert.Single both
            // checks there is exactly one row and returns it.
            var read = Assert.Single(_appointmentService.GetList($" WHERE {day.DateSQL("StartDate")} "));
            Assert.Equal(appointment.Id, read.Id);
            Assert.Equal(new[] { "Manicure", "Pedicure" }, _appointmentDetailService.GetList($" WHERE [AppointID] = {read.Id} ").Select(i => i.Name).OrderBy(i => i));

            // Dragged to the next day and another technician, through the copy the calendar edits.
            var moved = read.CloneApi();
            moved.StartDate = day.AddDays(1).AddHours(14);
            moved.EndDate = moved.StartDate.AddHours(1);
            moved.EmployeeID = 8;
            _appointmentService.Update(moved);
            // read keeps its old start time, so the edits went into a separate copy rather than
            // into the object read back.
            Assert.Equal(day.AddHours(10), read.StartDate);
            // The old day no longer matches, which shows Update wrote the new start date.
            Assert.Empty(_appointmentService.GetList($" WHERE {day.DateSQL("StartDate")} "));
            var found = _appointmentService.Find(appointment.Id);
            Assert.Equal(moved.StartDate, found.StartDate);
            Assert.Equal(8, found.EmployeeID);

            _appointmentService.Delete(found);
            // Detail rows are removed in a separate call filtered by AppointID, using found.Id,
            // which is still set after Delete.
            _appointmentDetailService.RemoveBySQL(string.Format(" WHERE [AppointID] = {0} ", found.Id));
            Assert.Null(_appointmentService.Find(appointment.Id));
            Assert.Empty(_appointmentDetailService.GetList($" WHERE [AppointID] = {found.Id} "));
        }

        [Fact]
        public void LinqGetListFindsTheOpenRepeatsOfABooking()
        {
            var today = new DateTime(2031, 6, 2);
            var booking = Book(today.AddHours(9), "repeat-1");
            var later = Book(today.AddDays(7).AddHours(9), "repeat-1");
            var done = Book(today.AddDays(14).AddHours(9), "repeat-1");
            done.Complete = true;
            _appointmentService.Update(done);
            Book(today.AddDays(7).AddHours(8), "repeat-2");

            // Only the later repeat matches: the first booking is left out by Id, the completed
            // one by Complete, and the repeat-2 booking by Location.
            var repeats = _appointmentService.GetList(i => !string.IsNullOrEmpty(i.Location) && i.Location.Equals(booking.Location) && i.StartDate >= today && i.Id != booking.Id && !i.Complete);
            Assert.Equal(new[] { later.Id }, repeats.Select(i => i.Id));

            // Sorting by start date descending puts the completed booking, two weeks out, first.
            // .Result blocks until the async call finishes.
            var ordered = _appointmentService.GetListAsync(i => i.StartDate >= today && i.EmployeeID != null, o => o.OrderByDescending(i => i.StartDate)).Result;
            Assert.Equal(done.Id, ordered.First().Id);
        }

        [Fact]
        public void NewCustomerIsFoundThroughCustomerFromCacheWithItsNotes()
        {
            var customerService = _database.Get<ICustomerService>();
            // A null id gives an empty customer with Id 0 rather than null.
            Assert.Equal(0, customerService.CustomerFromCache(null).Id);   // a walk-in: an empty customer
            // Cell is stored in its encrypted form and compared below after DecryptPhone.
            var customer = new Customer { FirstName = "Lan", LastName = "Vi", FullName = "Lan Vi", Cell = "4085551234".EncryptPhone() };
            customerService.Insert(customer);
            _database.Get<ICustomerNoteService>().Insert(new CustomerNote { CustomerID = customer.Id, Note = "likes red" });

            var cached = customerService.CustomerFromCache(customer.Id);
            Assert.Equal("Lan Vi", cached.FullName);
            Assert.Equal("4085551234", cached.Cell.DecryptPhone());
            // The note was inserted separately after the customer, and ordering by Id descending
            // picks the newest one.
            Assert.Equal("likes red", cached.CustomerNotes.OrderByDescending(i => i.Id).First().Note);

            var edit = customerService.Find(customer.Id);
            edit.FirstName = "Lanvi";
            customerService.Update(edit);
            // After an update through the service, CustomerFromCache returns the new first name.
            Assert.Equal("Lanvi", customerService.CustomerFromCache(customer.Id).FirstName);
        }
    }
}
