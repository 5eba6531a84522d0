/*
 * Drives the employee list form end to end against the shared test database. Each test builds an
 * employee through the form's add and save handlers, then reads the stored row back through the
 * employee service. It then checks how the employee is saved, whether it shows in the list, and
 * login, cloning, the Excel round trip, bulk role changes and delete with recovery. The
 * constructor's Staff.Start and Dispose's Staff.Leave bracket every test, and controls and
 * handlers are reached by their names through Screen and Staff.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Tools;
using LanviRix.Tests.TaiCore;
using Tai;
using Tai.Core.Domain.Employees;
using Xunit;
using Screen = LanviRix.Tests.SalesItem.Screen;

namespace LanviRix.Tests.Employees
{
    /// <summary>
    /// In xUnit, tests in one collection share the DatabaseFixture instance and do not run in
    /// parallel with each other.
    /// </summary>
    [Collection("Database")]
    public class EmployeeScreenTests : IDisposable
    {
        public EmployeeScreenTests(DatabaseFixture database)
        {
            Staff.Start(database);
        }

        public void Dispose()
        {
            Staff.Leave();
        }

        /// <summary>
        /// Callers get back the still-open form, so they can keep working with it, and they must
        /// close it themselves.
        /// </summary>
        private static frmList AddEmployee(string first, string last, string password, Action<frmList> edit = null)
        {
            var list = Staff.Show(new frmList());
            Screen.Click(list, "sbtnAddNew_Click");
            Screen.Get<TextEdit>(list, "txtFirstName").Text = first;
            Screen.Get<TextEdit>(list, "txtLastName").Text = last;
            Screen.Get<TextEdit>(list, "txtPassword").Text = password;
            // The edit callback runs before the save click, so any fields it sets are stored with
            // the new employee.
            edit?.Invoke(list);
            Screen.Click(list, "sbtnSave_Click");
            return list;
        }

        private static Employee Stored(string last)
        {
            // Single throws if no employee, or more than one, has this last name, so each test
            // uses a last name no other row carries.
            return _Di._employeeService.GetList().Single(i => i.LastName == last);
        }

        private static bool Listed(frmList list, Employee employee)
        {
            // The list shows each employee as a control named "Employee_" plus its Id, so finding
            // that name means the employee is listed.
            return Staff.Controls(list).Any(c => c.Name == "Employee_" + employee.Id);
        }

        [Fact]
        public void EmployeeSavedWithRolesAndHoursIsListedAndCanLogIn()
        {
            // Hours are typed as 12-hour text and stored as 24-hour strings, for example "05:30
            // PM" is stored as "17:30", and "$120.00" is stored as 120.
            var list = AddEmployee("Tam", "Job90", "739104", l =>
            {
                Screen.Get<TextEdit>(l, "dtMonDayStart").Text = "09:00 AM";
                Screen.Get<TextEdit>(l, "dtMonDayEnd").Text = "05:30 PM";
                Screen.Get<CheckEdit>(l, "chkWorkDaySun").Checked = false;
                Screen.Get<RadioButton>(l, "radCash").Checked = true;
                Screen.Get<TextEdit>(l, "txtSalaryCash").Text = "$120.00";
                var roles = Screen.Get<GridView>(l, "gridView2");
                // The selection is cleared first so that role_report ends up as the only selected
                // role, which is what the RoleIDs check at 75 expects.
                roles.ClearSelection();
                for (int i = 0; i < roles.DataRowCount; i++)
                    if ("role_report".Equals(roles.GetRowCellValue(i, "Value"))) roles.SelectRow(i);
            });

            var saved = Stored("Job90");
            Assert.Equal("09:00", saved.HourMondayStart);
            Assert.Equal("17:30", saved.HourMondayEnd);
            Assert.False(saved.WorkSunday);
            Assert.Equal("bycash", saved.SalaryByType);
            Assert.Equal(120m, saved.SalaryCash);
            Assert.Equal(new[] { "role_report" }, saved.RoleIDs.SplitSafe(",").ToArray());
            Assert.True(Listed(list, saved));

            // The right password plus a role the employee holds sets _IsOK and records the
            // employee in Globals.IsEmployeeLogin.
            var login = Staff.Show(new frmPassword { _KeyRole = "role_report" });
            Screen.Get<TextEdit>(login, "txtValue").Text = "739104";
            Screen.Click(login, "sbtnEnter_Click");
            Assert.True(login._IsOK);
            Assert.Equal(saved.Id, Globals.IsEmployeeLogin.Id);

            // The same password is refused for a role the employee was not given.
            var refused = Staff.Show(new frmPassword { _KeyRole = "role_expense" });
            Screen.Get<TextEdit>(refused, "txtValue").Text = "739104";
            Screen.Click(refused, "sbtnEnter_Click");
            Assert.False(refused._IsOK);
            list.Close();
            refused.Close();
        }

        [Fact]
        public void EditingAManagerKeepsTheManagerFlag()
        {
            var list = AddEmployee("Uyen", "Manager", "739105", l => Screen.Get<CheckEdit>(l, "chkRoleManager").Checked = true);
            var saved = Stored("Manager");
            Assert.True(saved.Manager);

            // Clicking the tile loads the employee into the editor. The checkbox check shows the
            // flag was loaded back, and the save after a nickname change must keep it.
            Staff.ClickTile(list, saved.Id);
            Assert.True(Screen.Get<CheckEdit>(list, "chkRoleManager").Checked);
            Screen.Get<TextEdit>(list, "txtNickName").Text = "U";
            Screen.Click(list, "sbtnSave_Click");
            Assert.True(Stored("Manager").Manager);
            Assert.Equal("U", Stored("Manager").NickName);
            list.Close();
        }

        [Fact]
        public void CloneCopiesTheChosenEmployeeWithoutItsPassword()
        {
            var list = AddEmployee("Vy", "Clone", "739106", l => Screen.Get<TextEdit>(l, "txtHour").Text = "$18.00");
            var source = Stored("Clone");

            // Clone opens a chooser dialog, and the callback picks the source tile in it. The copy
            // keeps the last name "Clone", so Stored("Clone") would now find two rows.
            Staff.Click(list, "sbtnAddNewClone_Click", dialog => Staff.ClickTile(dialog, source.Id));
            Screen.Click(list, "sbtnSave_Click");

            var copy = _Di._employeeService.GetList().Single(i => i.FirstName == "Vy (copy)");
            Assert.Equal("Clone", copy.LastName);
            Assert.Equal(18m, copy.SalaryHour);
            Assert.Equal(source.RoleIDs, copy.RoleIDs);
            Assert.Equal("", copy.Password.DecryptBase64());
            list.Close();
        }

        [Fact]
        public void ExportedEmployeesAreImportedAgain()
        {
            var list = AddEmployee("Xuan", "Excel", "739107", l =>
            {
                Screen.Get<TextEdit>(l, "dtTuesdayStart").Text = "10:00 AM";
                Screen.Get<TextEdit>(l, "txtTip").Text = "5.00%";
            });
            // The "N" format gives 32 hex digits with no hyphens, so the name is unique and
            // contains no odd characters.
            var file = Path.Combine(Path.GetTempPath(), "employees-" + Guid.NewGuid().ToString("N") + ".xlsx");
            Screen.FileName = file;
            Staff.Click(list, "sbtnExport_Click", null);
            Assert.True(File.Exists(file));

            var source = Stored("Excel");
            // The highest Id before the import lets rows created by the import be found afterwards
            // as those with a higher Id.
            var last = _Di._employeeService.GetList().Max(i => i.Id);
            Screen.FileName = file;
            Staff.Click(list, "sbtnImport_Click", null);
            var imported = _Di._employeeService.GetList().Single(i => i.LastName == "Excel" && i.Id != source.Id);
            Assert.Equal("Xuan", imported.FirstName);
            Assert.Equal("10:00", imported.HourTuesdayStart);
            Assert.Equal(5m, imported.TipPercent);
            // Commas at the ends are trimmed because stored RoleIDs may be wrapped in commas, as
            // the SQL at 158 writes them.
            Assert.Equal(source.RoleIDs.Trim(','), imported.RoleIDs.Trim(','));
            Assert.True(Listed(list, imported));
            list.Close();
            File.Delete(file);
            // The file held every employee: the copies of the others' go again.
            _Di._employeeService.Deletes(_Di._employeeService.GetList().Where(i => i.Id > last && i.Id != imported.Id).ToList());
        }

        [Fact]
        public void AllOptionsThenRemovingAndAddingRolesChangesEveryEmployee()
        {
            var list = AddEmployee("Yen", "Roles", "739108");
            // With no WHERE clause, every employee row is given only role_report, which fixes a
            // known starting state.
            _Di._employeeService.ExecuteSQL("UPDATE [dbo].[ellatra_employee] SET [RoleIDs] = ',role_report,'");
            // Set Options gives every employee all permission values, in the order
            // DropDownPermission returns them.
            Screen.Click(list, "sbtnSetOptions_Click");
            var all = Models.Entity.PermissionRole.DropDownPermission().Select(i => i.Value).ToList();
            Assert.All(_Di._employeeService.GetList(), e => Assert.Equal(all, e.RoleIDs.SplitSafe(",").ToList()));

            // The same picker is used for both removing and adding: it selects the role_report row
            // in the dialog grid and confirms with OK.
            Action<Form> pickReport = dialog =>
            {
                var roles = Screen.Get<GridView>(dialog, "gridView1");
                for (int i = 0; i < roles.DataRowCount; i++)
                    if ("role_report".Equals(roles.GetRowCellValue(i, "Value"))) roles.SelectRow(i);
                Staff.Press(dialog, "sbtnOK_Click");
            };
            Staff.Click(list, "btnRemoveRole_Click", pickReport);
            Screen.Click(list, "sbtnSave_Click");
            // Deleted employees and those of type "system" are left out, so these checks cover
            // only the remaining rows.
            Assert.All(_Di._employeeService.GetList().Where(i => !i.Deleted && !"system".Equals(i.Type)), e => Assert.DoesNotContain("role_report", e.RoleIDs.SplitSafe(",")));

            Staff.Click(list, "btnAddRole_Click", pickReport);
            Screen.Click(list, "sbtnSave_Click");
            Assert.All(_Di._employeeService.GetList().Where(i => !i.Deleted && !"system".Equals(i.Type)), e => Assert.Contains("role_report", e.RoleIDs.SplitSafe(",")));
            list.Close();
        }

        [Fact]
        public void DeletedEmployeeLeavesTheListUntilRecovered()
        {
            var list = AddEmployee("Ai", "Recover", "739109");
            var employee = Stored("Recover");
            Staff.ClickTile(list, employee.Id);
            // Delete keeps the row but sets Deleted, and the employee's tile leaves the list.
            Screen.Click(list, "sbtnDelete_Click");
            Assert.True(Stored("Recover").Deleted);
            Assert.False(Listed(list, employee));

            // Choosing the tile in the recovery dialog clears the flag and brings the tile back.
            Staff.Click(list, "sbtnRecovery_Click", dialog => Staff.ClickTile(dialog, employee.Id));
            Assert.False(Stored("Recover").Deleted);
            Assert.True(Listed(list, employee));
            list.Close();
        }
    }
}
