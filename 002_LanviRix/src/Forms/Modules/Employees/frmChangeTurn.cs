/*
 * Shows a grid with one button per employee and clocks the chosen one in or out. When IsTurnIn is
 * true, it lists employees who are in and clocks out the one picked. When it is false, it lists
 * those not fully in and clocks in the one picked. LoadEmployee fills the grid, and a click feeds
 * OnSelectedEmployee, which sets _employeeID and calls SetClockInOut. SetClockInOut writes the
 * employee, turn and salary rows, updates Globals.Employees and closes the form. A logged-in
 * non-manager holding the passcode role skips the grid and acts on their own record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LanviRix.UControl;
using Tai;
using Tai.Core.Utilities;
using System.Data.SqlTypes;
using Tai.Core.Domain.Employees;
using Tai.Services;
using LanviRix.Forms.Base;
using System.Data.SqlClient;
using Dapper;
using System.Windows.Forms.VisualStyles;

using System.IO;
using Tai.Core;

namespace LanviRix.Forms.Modules.Employees
{
    public partial class frmChangeTurn : frmBaseSmall
    {
        /// <summary>
        /// Set either by a button click or by the self-only branch of LoadEmployee, then read by
        /// SetClockInOut.
        /// </summary>
        public int _employeeID;
        /// <summary>
        /// True means the form lists employees who are in and clocks them out. It is read in Load,
        /// so set it before the form is shown.
        /// </summary>
        public bool IsTurnIn = true;
        public frmChangeTurn()
        {
            InitializeComponent();
            this.WindownState();
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            // Builds the row and column sizing in the constructor so the grid exists before Load
            // adds buttons.
            this.InitTableCell();
        }
        private void frmTechnician_Load(object sender, EventArgs e)
        {
            // Without the clock-in/out role the form closes before any employee is loaded.
            if (!CheckRoles.RolePassCode(CheckRoles.ClockIn_ClockOut, 0)) {
                Close();
                return;
            }
            LoadEmployee();
        }
        private void InitTableCell()
        {
            SuspendUpdate.SuspendTN(tableLayoutEmployee);
            tableLayoutEmployee.ColumnStyles.Clear();
            tableLayoutEmployee.RowStyles.Clear();
            tableLayoutEmployee.ColumnCount = Globals.Grid_Employee_Column;
            tableLayoutEmployee.RowCount = Globals.Grid_Employee_Row;
            // Each cell gets an equal share; for example, 5 columns give 20% each.
            var _width = 100f / Globals.Grid_Employee_Column;
            var _height = 100f / Globals.Grid_Employee_Row;

            for (int i = 0; i < Globals.Grid_Employee_Row; i++) {
                tableLayoutEmployee.RowStyles.Add(new RowStyle(SizeType.Percent, _height));
            }
            for (int i = 0; i < Globals.Grid_Employee_Column; i++) {
                tableLayoutEmployee.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, _width));
            }
            tableLayoutEmployee.Dock = DockStyle.Fill;
            SuspendUpdate.ResumeTN(tableLayoutEmployee);
        }
        private void LoadEmployee()
        {
            var employees = new List<Employee>();
            // Read again from the service's cache, which every save through the service drops, so
            // a technician changed on another screen is listed and checked as stored.
            Globals.Employees = _Di._employeeService.GetListFromCache();
            if (IsTurnIn) {
                // Clock-out mode: shows anyone with a TurnIn time or the ClockIn flag, leaving out
                // system, locked and deleted accounts.
                employees = Globals.Employees.Where(i => !i.Type.Equals("system") && !i.Locked && !i.Deleted && (i.TurnIn.HasValue || i.ClockIn)).ToList();
            }
            else {
                // Clock-in mode: shows anyone missing either a TurnIn time or the ClockIn flag, so
                // a half-set record can be clocked in again.
                employees = Globals.Employees.Where(i => !i.Type.Equals("system") && !i.Locked && !i.Deleted && (!i.TurnIn.HasValue || !i.ClockIn)).ToList();
            }
            #region
            // A non-manager is limited to their own record and acted on at once. If they are not
            // in the filtered list, the list stays empty and so does the grid.
            if (Globals.RolesPassCode.Contains(CheckRoles.ClockIn_ClockOut.Value) && Globals.IsEmployeeLogin != null && !Globals.IsEmployeeLogin.Manager) {
                employees = employees.Where(i => i.Id.Equals(Globals.IsEmployeeLogin.Id)).ToList();
                if (employees.Count == 1) {
                    if (employees[0].Id == Globals.IsEmployeeLogin.Id) {
                        _employeeID = employees[0].Id;
                        SetClockInOut();
                        return;
                    }
                }
            }
            #endregion
            // Any display setting other than "name" sorts by first name.
            if (Globals.Technician_Display != "name") {
                employees = employees.OrderBy(i => i.OrderFirstName).ToList();
            }
            else {
                employees = employees.OrderBy(i => i.OrderNickName).ToList();
            }
            var columnCount = tableLayoutEmployee.ColumnCount;
            var indexLocation = 0;
            var column = 0;
            var row = 0;

            SuspendUpdate.SuspendTN(tableLayoutEmployee);
            tableLayoutEmployee.Controls.Clear();
            foreach (var item in employees) {
                var button = new ItemEmployee();
                button.Tag = item.Id;
                button.Text = item.FullName;
                button.Dock = DockStyle.Fill;
                button.Margin = new Padding(0);
                button.Padding = new Padding(0);

                button.lblTicket.Visible = item.ByHour;
                button.Ticket = item.ByHour ? "(By Hour)" : "";
                button.lblName.Text = DisplayName(item.FirstName, item.LastName, item.NickName);
                button = RenderButtonItems(button, item.BackgroundColor, item.ForeColor);
                button.Path = item.Path;
                button.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(item.Path);

                // Fills the grid row by row; with 5 columns, index 7 lands in column 2, row 1.
                column = indexLocation % columnCount;
                row = indexLocation / columnCount;
                tableLayoutEmployee.Controls.Add(button, column, row);
                button.SetLocation();
                indexLocation++;
            }
            SuspendUpdate.ResumeTN(tableLayoutEmployee);
        }
        private ItemEmployee RenderButtonItems(ItemEmployee button, string backgroundColor, string foreColor)
        {
            var _backgroundColor = GetColor(backgroundColor);
            var _foreColor = GetColor(foreColor, "fore");
            // When both stored colour strings are equal, the text is forced to black so it does
            // not vanish into the background.
            if (backgroundColor == foreColor) {
                _foreColor = Color.Black;
            }
            button.Tag = button.Tag;
            button.Name = "Employee_" + button.Tag;
            button.btnItem.BackColor = _backgroundColor;
            button.btnItem.ForeColor = _foreColor;
            button.lblTicket.ForeColor = _foreColor;
            // Wires every button's click to OnSelectedEmployee.
            button.SetEvent(this.OnSelectedEmployee);
            return button;
        }
        private void OnSelectedEmployee(object sender, EventArgs e)
        {
            Control _sender = (Control)sender;
            // The click may come from the inner button or from a child of it. Either way, the
            // button's parent is the ItemEmployee whose Tag holds the employee Id.
            var _button = _sender is Button ? (Button)_sender : (Button)_sender.Parent;
            this._employeeID = ConversionExtensions.ToInt(StringExtensions.GetString(_button.Parent.Tag));
            SetClockInOut();
        }
        private void SetClockInOut()
        {
            // Looks the Id up in the list LoadEmployee just refreshed. If nothing matches, no data
            // is written and the form simply closes.
            var _employee = Globals.Employees.Where(i => i.Id.Equals(_employeeID)).Take(1).SingleOrDefault();
            if (_employee != null) {
                var currentEmployee = _employee;
                var date = DateTime.Today;
                if (IsTurnIn) {
                    if (_employee.TurnWork) {
                        // Returns without closing, so the form stays open and another employee can
                        // be picked.
                        new frmOK("Technician is working, can't clock out.").ShowDialog();
                        return;
                    }
                    _employee.ClockInFirst = null;
                    _employee.ClockIn = false;
                    _employee.TurnCurrent = 0;
                    _employee.TurnIn = null;
                    _employee.TurnAvailable = null;
                    _employee.TurnOut = true;
                    _employee.TurnOutTime = null;
                    _employee.TurnWork = false;
                    _employee.TurnWorkTime = null;
                    // Closes only today's most recent salary row that has a CheckIn but no
                    // CheckOut. If there is none, no salary row changes.
                    var salary = _Di._salaryService.GetList(string.Format(" WHERE {0} AND [EmployeeID] = {1} AND [CheckIn] IS NOT NULL AND [CheckOut] IS NULL ", StringExtensions.DateSQL(date, "WorkDay"), _employee.Id), " ORDER BY [CheckIn] DESC ", " TOP 1").Take(1).SingleOrDefault();
                    if (salary != null) {
                        salary.CheckOut = DateTime.Now;
                        _Di._salaryService.Update(salary);
                    }
                }
                else {
                    _employee.ClockIn = true;
                    _employee.ClockInFirst = DateTime.Now;
                    _employee.TurnIn = DateTime.Now;
                    _employee.TurnAvailable = DateTime.Now;
                    _employee.TurnWork = false;
                    _employee.TurnWorkTime = DateTime.Now;
                    _employee.TurnOut = false;
                    _employee.TurnOutTime = null;
                    // Gets today's turn rows that have an employee, cloned, and attaches each
                    // employee from the service cache for the TurnWork check below.
                    var _allEmployeeTurn = _Di._employeeTurnService.GetList(string.Format(" WHERE [EmployeeID] IS NOT NULL AND {0} ", StringExtensions.DateSQL(date, "Date"))).Select(i => i.CloneApi()).ToList();
                    _allEmployeeTurn.ForEach(i => {
                        if (i.EmployeeID.HasValue) {
                            i.Employee = _Di._employeeService.EmployeeFromCache(i.EmployeeID);
                        }
                    });
                    var employeeTurnRecorded = _allEmployeeTurn.Where(i => _employee.Id.Equals(i.EmployeeID.Value)).Take(1).SingleOrDefault();
                    if (employeeTurnRecorded == null) {
                        // A first turn row for today starts at the highest TotalTurn among others
                        // not working. For example, others at 3 and 5 give 5, and no such others
                        // give 0.
                        var _allEmployeeTurns = _allEmployeeTurn.Where(i => !_employee.Id.Equals(i.EmployeeID.Value) && i.Employee != null && !i.Employee.TurnWork).ToList();
                        var model = new EmployeeTurn();
                        model.Date = date;
                        model.EmployeeID = _employee.Id;
                        model.TotalService = 0;
                        model.TotalTicket = 0;
                        if (_allEmployeeTurns.Any()) {
                            model.TotalTurn = _allEmployeeTurns.Max(i => i.TotalTurn);
                        }
                        else {
                            model.TotalTurn = 0;
                        }
                        _Di._employeeTurnService.Insert(model);
                    }
                    // add to salary
                    var salary = new Salary();
                    salary.WorkDay = date;
                    salary.CheckIn = DateTime.Now;
                    salary.CreatedDate = DateTime.Now;
                    salary.EmployeeID = _employee.Id;
                    _Di._salaryService.Insert(salary);
                }
                // Saves the employee fields set in either branch before renumbering, so the
                // cleared TurnCurrent of 0 is excluded by the query below.
                _Di._employeeService.Update(_employee);

                if (IsTurnIn) {
                    // Renumbers the stored positive TurnCurrent values into 1..n in their existing
                    // order. For example, 1, 3, 4 become 1, 2, 3. The cached copies are updated to
                    // match.
                    var employees = _Di._employeeService.GetList(" WHERE [Deleted] = 0 AND [TurnCurrent] IS NOT NULL AND [TurnCurrent] > 0 ", " ORDER BY [TurnCurrent] ");
                    int index = 0;
                    foreach (var item in employees) {
                        item.TurnCurrent = ++index;
                        _Di._employeeService.Update(item);
                        var cached = Globals.Employees.FirstOrDefault(i => i.Id.Equals(item.Id));
                        if (cached != null) {
                            cached.TurnCurrent = index;
                        }
                    }
                }

                // currentEmployee and _employee are the same object, so it is removed from the
                // cached list and appended again.
                Globals.Employees.Remove(currentEmployee);
                Globals.Employees.Add(_employee);
            }
            Close();
        }
        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmChangeTurn_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is never cancelled.
            e.Cancel = false;
        }
    }
}
