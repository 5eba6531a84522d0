using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using LanviRix.Tests.TaiCore;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Products;
using Screen = LanviRix.Tests.SalesItem.Screen;

namespace LanviRix.Tests.MainScreens
{
    /// <summary>
    /// What the main-screen tests share: the program started as frmRun does (Screen.Start, the
    /// shared forms of _Form.InitForm), the licence functions a test opens (as a licence would),
    /// technicians and services entered through the services, and the screen's tiles.
    /// </summary>
    internal static class Desk
    {
        public static readonly List<string> AllFunctions = new List<string>
        {
            "turnin", "turnout", "signin", "openturn", "opendrawer", "createticket", "appointment",
            "appointment_employee", "report", "expense", "tracker", "recall", "customer", "service",
            "product", "voidedit", "technician", "checkgiftcard"
        };

        /// <summary>
        /// The owner's password of the tests' store (Globals.OwnerPassword holds it decoded).
        /// </summary>
        public const string OwnerPassword = "8642";

        public static void Start(DatabaseFixture database)
        {
            Screen.Start(database);
            Globals.OwnerPassword = OwnerPassword;
            Globals.LisenceRoleFunction = new List<string>(AllFunctions);
            Globals.DisableFunction = false;
            Globals.RolesPassCode = new List<string>();
            Globals.ScreenMain_Required_Password = false;
            if (_Form.frmChooseService == null) _Form.InitForm();
            Reload();
        }

        /// <summary>
        /// The lists the screens read, fresh from the database.
        /// </summary>
        public static void Reload()
        {
            _Di._employeeService.ClearCache();
            Globals.Employees = _Di._employeeService.GetListFromCache();
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            Globals.Customers = _Di._customerService.GetList("", " ORDER BY [FirstName],[LastName] ").ToList();
            Screen.ReloadLists();
        }

        /// <summary>
        /// A technician; turned in at the given time when one is given.
        /// </summary>
        public static Employee Technician(string name, DateTime? turnIn = null, string roleIDs = "", string passCode = null)
        {
            var employee = new Employee
            {
                FirstName = name, LastName = "Main", Type = "", RoleIDs = roleIDs,
                Password = (passCode ?? Guid.NewGuid().ToString("N")).EncryptBase64(),
                TurnIn = turnIn, TurnWorkTime = turnIn, TurnAvailable = turnIn, ClockIn = turnIn.HasValue,
                ClockInFirst = turnIn
            };
            _Di._employeeService.Insert(employee);
            Reload();
            return employee;
        }

        public static Product Service(string name, decimal price, string workTime = "30")
        {
            // In a category, as the service screen adds them (the Excel export names it).
            var category = _Di._categoryService.GetList(" WHERE [Type] = 'service' AND [Name] = 'Desk' ").FirstOrDefault();
            if (category == null) _Di._categoryService.Insert(category = new Category { Name = "Desk", Alias = "Desk", Type = "service", Status = Status.Active, Site = Globals.Site, Lang = Globals.Lang });
            var product = new Product { cID = category.Id, Name = name, Type = "service", Price = price, WorkTime = workTime };
            _Di._productService.Insert(product);
            Reload();
            return product;
        }

        /// <summary>
        /// A technician at work on a service today, as frmChangeStatus leaves them.
        /// </summary>
        public static Tai.Core.Domain.Appointments.Appointment Working(Employee tech, Product service)
        {
            // Started today: the screens look for today's working appointment.
            var start = DateTime.Now.AddMinutes(-15) < DateTime.Today ? DateTime.Today : DateTime.Now.AddMinutes(-15);
            var appointment = new Tai.Core.Domain.Appointments.Appointment
            {
                RecurrenceType = "none", Location = Guid.NewGuid().ToString(), CheckIn = true, Working = true,
                TimeType = "show", Label = 2, Status = 2, StartDate = start, EndDate = start.AddMinutes(30),
                Description = "", EmployeeID = tech.Id, FullName = ""
            };
            _Di._appointmentService.Insert(appointment);
            _Di._appointmentDetailService.Insert(new Tai.Core.Domain.Appointments.AppointmentDetail
            {
                AppointID = appointment.Id, PID = "," + service.Id + ",", QtyPrice = string.Format("{0}|1|{1:0.00}", service.Id, service.Price),
                Name = service.Name, StartTime = start, EndTime = start.AddMinutes(30), Type = "S", Qualtity = 1, EmployeeID = tech.Id
            });
            tech.TurnWork = true;
            _Di._employeeService.Update(tech);
            _Di._appointmentService.ClearCache();
            Reload();
            return appointment;
        }

        public static Customer Customer(string first, string last, string cell)
        {
            var customer = new Customer { FirstName = first, LastName = last, FullName = first + " " + last, Cell = cell.EncryptPhone() };
            _Di._customerService.Insert(customer);
            Reload();
            return customer;
        }

        /// <summary>
        /// Types a code on a pass-code pad (frmPassword, frmPassCode) key by key, then Enter if the
        /// pad is still open.
        /// </summary>
        public static void Type(Form pad, string code)
        {
            var key = pad.GetType().GetMethod("EnterInput", BindingFlags.Instance | BindingFlags.NonPublic);
            using (Screen.Answer())
            {
                foreach (var c in code)
                {
                    if (pad.IsDisposed || !pad.Visible) return;
                    key.Invoke(pad, new object[] { c.ToString() });
                }
                if (!pad.IsDisposed && pad.Visible)
                    pad.GetType().GetMethod("sbtnEnter_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pad, new object[] { pad, EventArgs.Empty });
            }
        }

        public static Employee Stored(int id)
        {
            _Di._employeeService.ClearCache();
            return _Di._employeeService.Find(id);
        }

        /// <summary>
        /// The technician's tile; a main screen shows its technicians a page at a time, so its
        /// pages are turned (sbtnTechNext) until the tile shows.
        /// </summary>
        public static Control Tile(Control screen, int employeeID)
        {
            var next = screen.GetType().GetMethod("sbtnTechNext_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            for (int page = 0; ; page++)
            {
                var tile = All(screen).FirstOrDefault(c => c.Name == "Employee_" + employeeID);
                if (tile != null || next == null || page > 50) return tile;
                var before = Screen.Get<int>(screen, "_pageTechCurrent");
                next.Invoke(screen, new object[] { screen, EventArgs.Empty });
                if (Screen.Get<int>(screen, "_pageTechCurrent") == before) return null;
            }
        }

        /// <summary>
        /// Clicks a technician tile (in the main screen or a picker dialog) as the user does.
        /// </summary>
        public static void ClickTile(Control screen, int employeeID)
        {
            var tile = Tile(screen, employeeID);
            All(tile).OfType<Button>().First().PerformClick();
        }

        /// <summary>
        /// Clicks a cell of a grid as the user does: the row is selected, then the grid
        /// raises RowClick and RowCellClick. Modal dialogs opened meanwhile are answered.
        /// </summary>
        public static void ClickCell(GridView view, int row, string fieldName)
        {
            var column = view.Columns[fieldName];
            view.ClearSelection();
            view.SelectRow(row);
            var inner = (DataGridView)typeof(GridControl).GetProperty("Inner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(view.GridControl);
            int index = inner.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == column).Index;
            var clicked = typeof(GridView).GetMethod("CellClicked", BindingFlags.Instance | BindingFlags.NonPublic);
            using (Screen.Answer())
            {
                try
                {
                    clicked.Invoke(view, new object[] { row, index, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                }
                catch (TargetInvocationException ex)
                {
                    throw ex.InnerException;
                }
                Screen.Pump(300);
            }
        }

        /// <summary>
        /// Clicks the Status cell of a technician in a turn grid (the grid of TechnicianGridView rows).
        /// </summary>
        public static void ClickStatus(GridView turns, int employeeID)
        {
            ClickCell(turns, RowOf(turns, employeeID), "Status");
        }

        public static int RowOf(GridView turns, int employeeID)
        {
            for (int i = 0; i < turns.DataRowCount; i++)
                if (Equals(turns.GetRowCellValue(i, "Id"), employeeID)) return i;
            return -1;
        }

        public static IEnumerable<Control> All(Control control)
        {
            yield return control;
            foreach (Control child in control.Controls)
                foreach (var inner in All(child))
                    yield return inner;
        }

        /// <summary>
        /// Screen.Dialog for the length of a test step: each showing of a dialog of type T is answered once.
        /// </summary>
        public static IDisposable Answer<T>(Action<T> answer) where T : Form
        {
            var seen = new HashSet<Form>();
            Action<Form> previous = Screen.Dialog;
            Screen.Dialog = form =>
            {
                var dialog = form as T;
                if (dialog != null && seen.Add(dialog))
                {
                    // A shared form (_Form.frmOrder ...) is shown again later: answered again then.
                    FormClosedEventHandler closed = null;
                    closed = (s, e) => { seen.Remove(dialog); dialog.FormClosed -= closed; };
                    dialog.FormClosed += closed;
                    answer(dialog);
                }
                else if (dialog == null && previous != null) previous(form);
            };
            return new Undo(() => Screen.Dialog = previous);
        }

        private class Undo : IDisposable
        {
            private readonly Action _undo;

            public Undo(Action undo) { _undo = undo; }

            public void Dispose() { _undo(); }
        }
    }
}
