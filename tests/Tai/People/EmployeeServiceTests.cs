/*
 * Tests employee services on the shared database. It covers which staff count as working today,
 * salary check-in and check-out rows, writing a swapped turn order, the ImportEmployee stored
 * procedure, and the employee cache. Add inserts an employee after an optional setup callback, and
 * queries then filter on distinctive first names or ids so rows from other tests do not interfere.
 * The constructor clears the 'Employees_All' cache entry before each test so lists are read from
 * the database again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using LanviRix.Tests.TaiCore;
using Tai;
using Tai.Core.Caching;
using Tai.Core.Domain.Employees;
using Tai.Data.Models;
using Tai.Repositories.Employees;
using Tai.Services.Employees;
using Xunit;

namespace LanviRix.Tests.People
{
    [Collection("Database")]
    public class EmployeeServiceTests
    {
        private readonly DatabaseFixture _database;
        private readonly IEmployeeService _employeeService;

        public EmployeeServiceTests(DatabaseFixture database)
        {
            _database = database;
            _employeeService = database.Get<IEmployeeService>();
            // The program's own EmployeeService shares this cache; its list may predate this test's rows.
            new InMemoryCache().Clear("Employees_All");
        }

        private Employee Add(string name, Action<Employee> set = null)
        {
            // Type is an empty string for ordinary staff; the today test shows an employee with
            // type 'system' is left out.
            var employee = new Employee { FirstName = name, LastName = "T", Type = "" };
            if (set != null) set(employee);
            _employeeService.Insert(employee);
            return employee;
        }

        private static void WorkOn(Employee employee, DayOfWeek day)
        {
            // Sets the WorkMonday..WorkSunday flag by name. DayOfWeek.Tuesday turns into
            // 'Tuesday', so the property set is WorkTuesday.
            typeof(Employee).GetProperty("Work" + day).SetValue(employee, true);
        }

        [Fact]
        public void TodayListHoldsScheduledCheckedInAndClockedInStaffOnly()
        {
            // Expected in the list: one employee scheduled on today's weekday, one with a TurnIn
            // time, and one paid by hour and clocked in. Those scheduled on another day, deleted,
            // or of type 'system' must be left out.
            var today = DateTime.Today.DayOfWeek;
            var scheduled = Add("today-scheduled", e => WorkOn(e, today));
            var checkedIn = Add("today-turnin", e => e.TurnIn = DateTime.Now);
            var clockedIn = Add("today-clockin", e => { e.ByHour = true; e.ClockIn = true; });
            // Tomorrow's weekday never equals today's, so this employee is scheduled, but not for
            // today.
            Add("today-otherday", e => WorkOn(e, DateTime.Today.AddDays(1).DayOfWeek));
            Add("today-deleted", e => { WorkOn(e, today); e.Deleted = true; });
            Add("today-system", e => { WorkOn(e, today); e.Type = "system"; });

            // Filtering on the 'today-' prefix drops employees from other tests.
            var ids = _employeeService.GetListToday(true).Where(i => i.FirstName.StartsWith("today-")).Select(i => i.Id);

            // The expected array is in insert order, so this relies on ids increasing with each
            // insert.
            Assert.Equal(new[] { scheduled.Id, checkedIn.Id, clockedIn.Id }, ids.OrderBy(i => i));
        }

        [Fact]
        public void ClockInThenClockOutCloseOneSalaryRow()
        {
            var salaryService = _database.Get<ISalaryService>();
            var employee = Add("clock");
            var today = DateTime.Today;
            // An open shift is today's row for this employee with a check-in and no check-out.
            // After CheckOut is set, none should remain.
            var open = $" WHERE {today.DateSQL("WorkDay")} AND [EmployeeID] = {employee.Id} AND [CheckIn] IS NOT NULL AND [CheckOut] IS NULL ";

            salaryService.Insert(new Salary { WorkDay = today, CheckIn = DateTime.Now.AddHours(-2), CreatedDate = DateTime.Now, EmployeeID = employee.Id });
            // GetList takes a where clause, an order clause and a TOP clause.
            // Take(1).SingleOrDefault then gives the newest open row, or null.
            var salary = salaryService.GetList(open, " ORDER BY [CheckIn] DESC ", " TOP 1").Take(1).SingleOrDefault();
            Assert.NotNull(salary);
            salary.CheckOut = DateTime.Now;
            salaryService.Update(salary);

            Assert.Empty(salaryService.GetList(open));
            var row = Assert.Single(salaryService.GetList($" WHERE [EmployeeID] = {employee.Id} "));
            // Check-in was set two hours before now, so it precedes the check-out written above.
            Assert.True(row.CheckIn < row.CheckOut);
        }

        [Fact]
        public void UpdatesWritesTheSwappedTurnOrder()
        {
            var first = new DateTime(2024, 5, 6, 9, 0, 0);
            var second = first.AddMinutes(5);
            var a = Add("turn-a", e => { e.TurnIn = first; e.TurnWorkTime = first; });
            var b = Add("turn-b", e => { e.TurnIn = second; e.TurnWorkTime = second; });
            // Ordered by TurnIn, a (09:00) comes first and b (09:05) second.
            var queue = _employeeService.GetListToday(true).Where(i => i.Id == a.Id || i.Id == b.Id).OrderBy(i => i.TurnIn).ToList();

            // The turn-up button: the second takes the first's place and times, and back.
            queue[1].TurnIn = first; queue[1].TurnWorkTime = first;
            queue[0].TurnIn = second; queue[0].TurnWorkTime = second;
            // Both rows go to Updates in one call, each carrying the other's TurnIn and
            // TurnWorkTime.
            _employeeService.Updates(queue);

            // Read back by TurnIn, b now comes before a.
            Assert.Equal(new[] { b.Id, a.Id }, _employeeService.GetListToday(true).Where(i => i.Id == a.Id || i.Id == b.Id).OrderBy(i => i.TurnIn).Select(i => i.Id));
            Assert.Equal(second, _employeeService.Find(a.Id).TurnWorkTime);
            Assert.Equal(first, _employeeService.Find(b.Id).TurnWorkTime);
        }

        [Fact]
        public void ImportEmployeeProcedureAddsTheTechnician()
        {
            var parameters = new DynamicParameters();
            var values = new Dictionary<string, object>
            {
                { "FirstName", "Imported" }, { "LastName", "Tech" }, { "NickName", "Imp" }, { "SSN", "123" },
                { "Password", "1234".EncryptBase64() }, { "DOB", DBNull.Value }, { "DateStart", new DateTime(2024, 1, 2) },
                { "Address", "" }, { "City", "" }, { "State", "" }, { "Zip", "" }, { "Phone", "" }, { "PIDs", ",1,2," }, { "RoleIDs", ",3," },
                { "Manager", 0 }, { "ByHour", 0 }, { "Locked", 0 }, { "ProductBonusPercent", 1m }, { "SalaryPercent", 60m },
                { "SalaryByType", "percent" }, { "SalaryCash", 0m }, { "SalaryCheck", 100m }, { "SalaryBonus", 0m }, { "SalaryPercentCredit", 1 },
                { "TipPercent", 0m }, { "TipPercentCash", 0 }, { "TipPercentCheck", 1 }, { "SalaryHour", 0m }, { "SalaryHourComisson", 0 },
                { "SalaryDay", 0m }, { "SalaryDayComission", 0 }, { "BackgroundColor", "#FFFFFF" }, { "ForeColor", "#000000" }
            };
            // Each weekday adds WorkX, HourXStart and HourXEnd parameters. Only Sunday gets 0, so
            // the imported employee works Monday to Saturday, 09:00 to 19:00.
            foreach (var day in new[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" })
            {
                values.Add("Work" + day, day == "Sunday" ? 0 : 1);
                values.Add("Hour" + day + "Start", "09:00");
                values.Add("Hour" + day + "End", "19:00");
            }
            // Every key becomes a parameter of the same name with an @ prefix, for example
            // FirstName as @FirstName.
            foreach (var value in values) parameters.Add("@" + value.Key, value.Value);

            _employeeService.ExecuteProcedueList(new List<StoreProcedueExecModel> { new StoreProcedueExecModel { StoreName = "ImportEmployee", Parameters = parameters } });

            var employee = Assert.Single(_employeeService.GetList(" WHERE [FirstName] = 'Imported' "));
            // FullName comes out as the first and last name joined by a space, although no
            // FullName parameter is passed.
            Assert.Equal("Imported Tech", employee.FullName);
            Assert.Equal("", employee.Type);
            // The password is stored exactly as given, already Base64-encoded.
            Assert.Equal("1234".EncryptBase64(), employee.Password);
            // TipPercentCheck was passed as 1 and reads back as true.
            Assert.True(employee.WorkMonday && !employee.WorkSunday && employee.TipPercentCheck);
            Assert.Equal("19:00", employee.HourFridayEnd);
            Assert.Equal(60m, employee.SalaryPercent);
            // The cache lookup also finds a row added by the procedure.
            Assert.Equal("Imported", _employeeService.EmployeeFromCache(employee.Id).FirstName);
        }

        [Fact]
        public void EmployeeFromCacheKeepsTheReadRowUntilClearCache()
        {
            var employee = Add("cached");
            Assert.Equal("cached", _employeeService.EmployeeFromCache(employee.Id).FirstName);

            // A change that does not go through the service leaves its cache as it was.
            var changed = _database.Get<IEmployeeRepository>().Find(employee.Id);
            changed.FirstName = "renamed";
            _database.Get<IEmployeeRepository>().Update(changed);
            // The repository write reached the database, yet the service still returns the cached
            // name 'cached'.
            Assert.Equal("cached", _employeeService.EmployeeFromCache(employee.Id).FirstName);

            // ClearCache drops the cached row, so the next lookup reads 'renamed' from the
            // database.
            _employeeService.ClearCache();
            Assert.Equal("renamed", _employeeService.EmployeeFromCache(employee.Id).FirstName);
            // A null id gives null here, whereas the customer cache gives an empty customer.
            Assert.Null(_employeeService.EmployeeFromCache(null));
        }
    }
}
