using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LanviRix.DI;

namespace LanviRix.Tests.Employees
{
    /// <summary>
    /// Drives the program's screens as a user would: the program's services started once as
    /// frmLoadData starts them, forms shown, their handlers called as clicks call them, and the
    /// modal dialogs they open answered (a screen's own answer first, then OK/Yes on the message
    /// boxes).
    /// </summary>
    internal static class Screen
    {
        private static readonly object Gate = new object();

        public static readonly List<string> Messages = new List<string>();

        public static void Start()
        {
            lock (Gate)
            {
                if (_Di._employeeService != null) return;
                PublicVariables.NinjectKernel.Load(new PreBinding());
                _Di.initAllService();
                Globals.LoadConfig();
                Globals.Employees = _Di._employeeService.GetListFromCache();
                Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
                Globals.Customers = _Di._customerService.GetList("", " ORDER BY [FirstName],[LastName] ").ToList();
                Globals.DisableKeyboard = true;
            }
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            form.WindowState = FormWindowState.Normal;
            form.Bounds = new System.Drawing.Rectangle(0, 0, 1400, 1000);
            Pump(300);
            return form;
        }

        /// <summary>
        /// Calls the handler as its click would; answer gets each modal dialog first and says
        /// whether it dealt with it. An asynchronous handler is waited for until done says so.
        /// </summary>
        public static void Click(object form, string handler, Func<Form, bool> answer = null, Func<bool> done = null)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (answer != null && answer(dialog)) continue;
                    if (dialog.GetType().Name != "frmOK" && dialog.GetType().Name != "frmYesNo") continue;
                    Messages.Add(string.Join(" ", Controls(dialog).Select(c => c.Text)));
                    Set(dialog, "_IsOK", true);
                    dialog.Close();
                }
            };
            timer.Start();
            try
            {
                var method = form.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    .First(m => m.Name == handler && m.GetParameters().Length == 2);
                method.Invoke(form, new object[] { null, EventArgs.Empty });
                for (int i = 0; done != null && !done() && i < 150; i++) Pump(200);
                Pump(600);
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// Clicks the tile of this id in a tile screen.
        /// </summary>
        public static void ClickTile(Control screen, object id)
        {
            var tile = Controls(screen).First(c => c.GetType().Name == "ItemEmployee" && Equals(c.Tag.ToString(), id.ToString()));
            Field<Button>(tile, "btnItem").PerformClick();
        }

        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Set(object owner, string name, object value)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null) { field.SetValue(owner, value); return; }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static IEnumerable<Control> Controls(Control control)
        {
            yield return control;
            foreach (Control child in control.Controls)
                foreach (var inner in Controls(child))
                    yield return inner;
        }

        public static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
