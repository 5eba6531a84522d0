/*
 * Clocks an employee in or out by tapping a tile. IsClockIn must be set before the form loads and
 * picks the direction: true lists employees currently clocked in and a tap clocks them out, while
 * false lists those clocked out and a tap clocks them in. LoadEmployee fills a single unpaged grid
 * from the employee service cache. OnSelectedEmployee then updates the employee, writes the
 * matching Salary record with CheckIn or CheckOut, refreshes Globals.EmployeeTodays and closes the
 * form.
 */
using LanviRix.UControl;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain.Employees;
using Tai.Core.Utilities;
using Tai.Services;
using Employee = Tai.Core.Domain.Employees.Employee;

namespace LanviRix.Forms.Modules.Employees
{
    public partial class frmChangeClock : Base.frmBaseSmall
    {
        /// <summary>
        /// Id of the tapped employee, filled in by OnSelectedEmployee before the form closes.
        /// </summary>
        public int _employeeID = 0;
        /// <summary>
        /// Direction of the change; read when the list is loaded and again on each tap.
        /// </summary>
        public bool IsClockIn = true;

        public frmChangeClock()
        {
            InitializeComponent();
            WindownState();
            FormBorderStyle = FormBorderStyle.None;
        }

        private void frmTechnician_Load(object sender, EventArgs e)
        {
            SuspendUpdate.SuspendTN(this);
            LoadEmployee();
            SuspendUpdate.ResumeTN(this);
        }

        /// <summary>
        /// Splits the grid into equal percentage rows and columns from the global counts, e.g. 5
        /// columns give 20 percent each.
        /// </summary>
        private void InitTableCell(int total)
        {
            SuspendUpdate.SuspendTN(tableLayoutEmployee);
            tableLayoutEmployee.ColumnStyles.Clear();
            tableLayoutEmployee.RowStyles.Clear();
            tableLayoutEmployee.ColumnCount = Globals.Grid_Employee_Column;
            tableLayoutEmployee.RowCount = Globals.Grid_Employee_Row;
            float col = 100 / (float)Globals.Grid_Employee_Column;
            float row = 100 / (float)Globals.Grid_Employee_Row;
            for (int i = 0; i < Globals.Grid_Employee_Row; i++)
            {
                tableLayoutEmployee.RowStyles.Add(new RowStyle(SizeType.Percent, row));
            }

            for (int i = 0; i < Globals.Grid_Employee_Column; i++)
            {
                tableLayoutEmployee.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, col));
            }

            tableLayoutEmployee.Dock = DockStyle.Fill;
            SuspendUpdate.ResumeTN(tableLayoutEmployee);
        }

        private void LoadEmployee()
        {
            var emp = _Di._employeeService.GetListFromCache().Where(i => !i.Deleted && !i.Locked);
            // Deleted and locked employees are dropped first. The remaining employees are then
            // kept only if their ClockIn flag matches the mode, so each tap flips that flag.
            var items = IsClockIn ? emp.Where(i => i.ClockIn).ToList() : emp.Where(i => !i.ClockIn).ToList();
            // Sorts by the first-name or nickname order key, depending on the Technician_Display
            // setting.
            if (Globals.Technician_Display != "name")
            {
                items = items.OrderBy(i => i.OrderFirstName).ToList();
            }
            else
            {
                items = items.OrderBy(i => i.OrderNickName).ToList();
            }
            // No paging here: every matching employee gets a tile, and the layout is rebuilt on
            // each load before tiles are placed.
            InitTableCell(items.Count());
            int col = 0;
            int countCol = 0;
            int countRow = 0;
            int columnCount = tableLayoutEmployee.ColumnCount;
            SuspendUpdate.SuspendTN(tableLayoutEmployee);
            tableLayoutEmployee.Controls.Clear();
            foreach (Employee item in items)
            {
                col++;
                ItemEmployee btn = new ItemEmployee();
                btn.Tag = item.Id;
                btn.Text = item.FullName;
                btn.Dock = System.Windows.Forms.DockStyle.Fill;
                btn.Margin = new Padding(0);
                btn.Padding = new Padding(0);
                btn.lblTicket.Visible = false;
                btn.lblName.Text = DisplayName(item.FirstName, item.LastName, item.NickName, false);
                btn = RenderButtonItems(btn, item.BackgroundColor, item.ForeColor);
                btn.Path = item.Path;
                btn.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(item.Path);
                // The cell comes from the one-based running count: with 5 columns, the 7th tile
                // goes to column 6 % 5 = 1 and row 6 / 5 = 1.
                countCol = (col - 1) % columnCount;
                countRow = (col - 1) / columnCount;
                tableLayoutEmployee.Controls.Add(btn, countCol, countRow);
                btn.SetLocation();
            }
            SuspendUpdate.ResumeTN(tableLayoutEmployee);
        }

        private ItemEmployee RenderButtonItems(ItemEmployee button, string backgroundColor, string foreColor)
        {
            Color backColor = GetColor(backgroundColor, "");
            Color ForeColor = GetColor(foreColor, "fore");
            if (backgroundColor == foreColor)
            {
                ForeColor = Color.Black;
            }

            button.Tag = button.Tag;
            button.Name = "Employee_" + button.Tag;
            button.btnItem.BackColor = backColor;
            button.btnItem.ForeColor = ForeColor;
            button.lblTicket.ForeColor = ForeColor;
            // Routes tile clicks to OnSelectedEmployee.
            button.SetEvent(OnSelectedEmployee);
            return button;
        }

        private void OnSelectedEmployee(object sender, EventArgs e)
        {
            var control = (System.Windows.Forms.Control)sender;
            // The click may come from the inner Button or a child of it; the Button's parent is
            // the tile carrying the employee id in Tag.
            var button = control is Button ? (Button)control : (Button)control.Parent;
            _employeeID = button.Parent.Tag.GetString().ToInt();
            // If the id is not found, nothing is written, but the today list is still refreshed
            // and the form still closes.
            var employee = _Di._employeeService.Find(_employeeID);
            if (employee != null)
            {
                var today = DateTime.Today;
                if (IsClockIn)
                {
                    // Clocking out clears all turn state and marks the employee as turned out.
                    employee.ClockIn = false;
                    employee.TurnIn = null;
                    employee.TurnOut = true;
                    employee.TurnOutTime = null;
                    employee.TurnWork = false;
                    employee.TurnWorkTime = null;
                    // Finds today's newest open record, one with CheckIn set and CheckOut empty,
                    // so it can be closed. If none exists, only the employee row changes.
                    Tai.Core.Domain.Employees.Salary _salary = _Di._salaryService.GetList($" WHERE {today.DateSQL("WorkDay")} AND [EmployeeID] = {employee.Id} AND [CheckIn] IS NOT NULL AND [CheckOut] IS NULL ", " ORDER BY [CheckIn] DESC ", " TOP 1").Take(1).SingleOrDefault();
                    if (_salary != null)
                    {
                        _salary.CheckOut = DateTime.Now;
                        _Di._salaryService.Update(_salary);
                    }
                }
                else
                {
                    // Clocking in stamps TurnIn with the current time and resets the work and out
                    // state.
                    employee.ClockIn = true;
                    employee.TurnIn = DateTime.Now;
                    employee.TurnWork = false;
                    employee.TurnWorkTime = null;
                    employee.TurnOut = false;
                    employee.TurnOutTime = null;
                    // Each clock-in opens a new record for today, and a later clock-out closes it
                    // by setting CheckOut.
                    Tai.Core.Domain.Employees.Salary _salary = new Tai.Core.Domain.Employees.Salary
                    {
                        WorkDay = today,
                        CheckIn = DateTime.Now,
                        CreatedDate = DateTime.Now,
                        EmployeeID = employee.Id
                    };
                    _Di._salaryService.Insert(_salary);
                }
                // In both branches the employee is saved after the Salary write.
                _Di._employeeService.Update(employee);
            }
            // Reloads the global today list so that Globals.EmployeeTodays reflects the clock
            // change made here.
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
