using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Tests.TaiCore;
using Screen = LanviRix.Tests.SalesItem.Screen;

namespace LanviRix.Tests.Employees
{
    /// <summary>
    /// What the employee and customer tests add to Screen: the lists these screens read, a
    /// screen-sized form (without a window manager a maximized form stays small), tile clicks,
    /// and a dialog of the program answered by the test while a handler runs.
    /// </summary>
    internal static class Staff
    {
        public static void Start(DatabaseFixture database)
        {
            Screen.Start(database);
            _Di._employeeService.ClearCache();
            Globals.Employees = _Di._employeeService.GetListFromCache();
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            Globals.Customers = _Di._customerService.GetList("", " ORDER BY [FirstName],[LastName] ").ToList();
        }

        /// <summary>
        /// Drops every cached read, so the tests that read through services of their own (not the
        /// program's) find what these tests wrote.
        /// </summary>
        public static void Leave()
        {
            new Tai.Core.Caching.InMemoryCache().ClearByPrefix("");
        }

        public static T Show<T>(T form) where T : Form
        {
            using (Screen.Answer())
            {
                Screen.Show(form);
                Screen.Pump(300);
            }
            return form;
        }

        /// <summary>
        /// Clicks handler with dialog answering the other dialog it opens; an asynchronous handler
        /// is waited for until done says so.
        /// </summary>
        public static void Click(object form, string handler, Action<Form> dialog, Func<bool> done = null)
        {
            Screen.Dialog = dialog;
            try
            {
                using (Screen.Answer())
                {
                    Screen.Click(form, handler);
                    for (int i = 0; done != null && !done() && i < 150; i++) Screen.Pump(200);
                }
            }
            finally
            {
                Screen.Dialog = null;
                Screen.FileName = null;
            }
        }

        /// <summary>
        /// Calls a dialog's handler from inside an answer (no message loop run there).
        /// </summary>
        public static void Press(Form dialog, string handler)
        {
            dialog.GetType().GetMethod(handler, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(dialog, new object[] { dialog, EventArgs.Empty });
        }

        public static void ClickTile(Control screen, object id)
        {
            var tile = Controls(screen).First(c => c.GetType().Name == "ItemEmployee" && id.ToString().Equals(c.Tag.ToString()));
            Screen.Get<Button>(tile, "btnItem").PerformClick();
        }

        public static IEnumerable<Control> Controls(Control control)
        {
            yield return control;
            foreach (Control child in control.Controls)
                foreach (var inner in Controls(child))
                    yield return inner;
        }
    }
}
