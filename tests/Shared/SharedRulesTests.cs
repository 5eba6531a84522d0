using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanviRix.Forms;
using LanviRix.Forms.Tools;
using LanviRix.Helpers;
using LanviRix.Models.Entity;
using Screen = LanviRix.Tests.SalesItem.Screen;
using LanviRix.Tests.TaiCore;
using Tai;
using Tai.Core.Domain.Employees;
using Xunit;

namespace LanviRix.Tests.Shared
{
    /// <summary>
    /// Rules of the shared helpers that the screens rest on: the role check before an action, and
    /// the order of the technician list.
    /// </summary>
    [Collection("Database")]
    public class SharedRulesTests
    {
        public SharedRulesTests(DatabaseFixture database)
        {
            Screen.Start(database);
        }

        [Fact]
        public void RoleCheckLetsInOnlyAnEmployeeHoldingTheRole()
        {
            var reporter = AddEmployee("role-report", "47110", CheckRoles.Report.Value);
            AddEmployee("role-expense", "47120", CheckRoles.Expense.Value);

            Assert.True(AskRole(CheckRoles.Report, "47110"));
            Assert.Equal(reporter.Id, Globals.IsEmployeeLogin.Id);
            Assert.False(AskRole(CheckRoles.Report, "47120"));
            Assert.False(AskRole(CheckRoles.Report, "47199"));
        }

        [Fact]
        public void TechnicianNamesSortWithTheirNumbersByValue()
        {
            var names = new[] { "Tech 10", "tech 2", null, "Bob", "anna", "Tech 1" };

            Assert.Equal(new[] { null, "anna", "Bob", "Tech 1", "tech 2", "Tech 10" }, names.OrderBy(i => i, new SemiNumericComparer()));
        }

        private static Employee AddEmployee(string name, string passCode, string roleIDs)
        {
            var employee = new Employee { FirstName = name, LastName = "T", Type = "", Password = passCode.EncryptBase64(), RoleIDs = "," + roleIDs + "," };
            _Di._employeeService.Insert(employee);
            return employee;
        }

        /// <summary>
        /// Runs CheckRoles.RoleName and types the pass code into the password box it opens. A
        /// refused code leaves the box open (after the program's message, answered OK), so it is
        /// then closed the way a user gives up.
        /// </summary>
        private static bool AskRole(PermisionView role, string passCode)
        {
            bool entered = false;
            Screen.Dialog = form =>
            {
                var password = form as frmPassword;
                if (password == null || Application.OpenForms.OfType<frmOK>().Any()) return;
                if (entered)
                {
                    password.Close();
                    return;
                }
                entered = true;
                Screen.Get<DevExpress.XtraEditors.TextEdit>(password, "txtValue").Text = passCode;
                var enter = typeof(frmPassword).GetMethod("sbtnEnter_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                password.BeginInvoke((MethodInvoker)(() => enter.Invoke(password, new object[] { password, System.EventArgs.Empty })));
            };
            try
            {
                using (Screen.Answer())
                {
                    return CheckRoles.RoleName(role);
                }
            }
            finally
            {
                Screen.Dialog = null;
            }
        }
    }
}
