using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Tools;
using LanviRix.Tests.TaiCore;
using Tai.Core.Domain.Employees;
using Xunit;

namespace LanviRix.Tests.Employees
{
    [Collection("Database")]
    public class TimesheetTests
    {
        public TimesheetTests(DatabaseFixture database)
        {
            Screen.Start();
        }

        [Fact]
        public void AddedShiftIsListedInQuarterHoursAndInADateRange()
        {
            var employee = new Employee { FirstName = "Hoa", LastName = "Timesheet", Type = "", SalaryHour = 15, ByHour = true };
            _Di._employeeService.Insert(employee);
            var day = DateTime.Today.AddDays(-2);
            var sheet = Screen.Show(new frmClockInOut { _employeeID = employee.Id });

            Screen.Click(sheet, "sbtnAddWork_Click", dialog =>
            {
                if (!(dialog is frmSalaryEdit)) return false;
                Screen.Field<DateEdit>(dialog, "dtWorkDay").DateTime = day;
                Screen.Field<TimeEdit>(dialog, "tmCheckIn").Time = day.AddHours(9).AddMinutes(8);
                Screen.Field<TimeEdit>(dialog, "tmCheckOut").Time = day.AddHours(17).AddMinutes(44);
                Screen.Click(dialog, "sbtnSave_Click");
                return true;
            });
            var shift = _Di._salaryService.GetList(i => i.EmployeeID == employee.Id).Single();
            Assert.Equal(day.AddHours(9).AddMinutes(8), shift.CheckIn);
            Assert.Equal(day.AddHours(17).AddMinutes(44), shift.CheckOut);

            var rows = Screen.Field<GridView>(sheet, "gridView1");
            Assert.Equal(0, rows.DataRowCount);
            Screen.Click(sheet, "sbtnDateRange_Click", dialog =>
            {
                if (!(dialog is frmDateRange)) return false;
                Screen.Set(dialog, "_dateFrom", (DateTime?)day.AddDays(-1));
                Screen.Set(dialog, "_dateTo", (DateTime?)day);
                Screen.Set(dialog, "_IsOK", true);
                dialog.Close();
                return true;
            });
            Assert.Equal(1, rows.DataRowCount);
            // 9:08 counts from 9:15 and 17:44 until 17:45.
            Assert.Equal("8h 30min", rows.GetRowCellValue(0, "Hour"));
            sheet.Close();
        }
    }
}
