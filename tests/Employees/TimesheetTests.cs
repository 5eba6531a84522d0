/*
 * Checks that a shift entered through the timesheet's add-work dialog is stored with the exact
 * check-in and check-out times, and that the sheet lists it only after a date range that covers
 * its day is chosen. Staff.Start in the constructor and Staff.Leave in Dispose bracket each test
 * that runs on the shared database collection.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Tools;
using LanviRix.Tests.TaiCore;
using Tai.Core.Domain.Employees;
using Xunit;
using Screen = LanviRix.Tests.SalesItem.Screen;

namespace LanviRix.Tests.Employees
{
    [Collection("Database")]
    public class TimesheetTests : IDisposable
    {
        public TimesheetTests(DatabaseFixture database)
        {
            Staff.Start(database);
        }

        public void Dispose()
        {
            Staff.Leave();
        }

        [Fact]
        public void AddedShiftIsListedInQuarterHoursAndInADateRange()
        {
            var employee = new Employee { FirstName = "Hoa", LastName = "Timesheet", Type = "", SalaryHour = 15, ByHour = true };
            _Di._employeeService.Insert(employee);
            // The shift is dated two days back, which is why the grid is expected to hold no rows
            // when the sheet first opens.
            var day = DateTime.Today.AddDays(-2);
            var sheet = Staff.Show(new frmClockInOut { _employeeID = employee.Id });

            Staff.Click(sheet, "sbtnAddWork_Click", dialog =>
            {
                Screen.Get<DateEdit>(dialog, "dtWorkDay").DateTime = day;
                Screen.Get<TimeEdit>(dialog, "tmCheckIn").Time = day.AddHours(9).AddMinutes(8);
                Screen.Get<TimeEdit>(dialog, "tmCheckOut").Time = day.AddHours(17).AddMinutes(44);
                Staff.Press(dialog, "sbtnSave_Click");
            });
            // Single fails if the save wrote no salary row or more than one, so one press of Save
            // must store exactly one row, with the times unrounded.
            var shift = _Di._salaryService.GetList(i => i.EmployeeID == employee.Id).Single();
            Assert.Equal(day.AddHours(9).AddMinutes(8), shift.CheckIn);
            Assert.Equal(day.AddHours(17).AddMinutes(44), shift.CheckOut);

            var rows = Screen.Get<GridView>(sheet, "gridView1");
            Assert.Equal(0, rows.DataRowCount);
            // The range runs from the day before the shift to its own day. The dialog's fields are
            // set directly, and _IsOK marks the choice as accepted before the dialog closes, so
            // the sheet reloads with that range.
            Staff.Click(sheet, "sbtnDateRange_Click", dialog =>
            {
                Screen.Set(dialog, "_dateFrom", (DateTime?)day.AddDays(-1));
                Screen.Set(dialog, "_dateTo", (DateTime?)day);
                Screen.Set(dialog, "_IsOK", true);
                dialog.Close();
            });
            Assert.Equal(1, rows.DataRowCount);
            // 9:08 counts from 9:15 and 17:44 until 17:45.
            Assert.Equal("8h 30min", rows.GetRowCellValue(0, "Hour"));
            sheet.Close();
        }
    }
}
