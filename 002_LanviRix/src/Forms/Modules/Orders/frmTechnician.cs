/*
 * Shows the technicians available for an order as a grid of tiles and reports the one picked. On
 * load, LoadEmployee builds a list of employees, sorts it, sizes the grid through InitTableCell
 * and adds one ItemEmployee tile per employee. RenderButtonItems colours each tile and wires its
 * click to OnSelectedEmployee, which stores the chosen id in _employeeID, raises OnDataAvailable
 * and closes the form. A caller reads _employeeID from the OnDataAvailable handler or after the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tai.Core.Domain.Employees;
using Tai;
using LanviRix.UControl;
using Tai.Core.Utilities;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmTechnician : Forms.Base.frmBaseSmall
    {
        public event EventHandler OnDataAvailable;
        /// <summary>
        /// When positive before load, this employee is left out of the grid and the field is reset
        /// to 0. After a tile click it holds the chosen employee's id.
        /// </summary>
        public int _employeeID = 0;
        /// <summary>
        /// When true, the list comes from the employee service (not deleted, not locked) instead of
        /// the cached Globals.EmployeeTodays.
        /// </summary>
        public bool ShowAllEmployee = false;
        public frmTechnician()
        {
            InitializeComponent();
            WindownState();
            this.FormBorderStyle = FormBorderStyle.None;
        }

        private void frmTechnician_Load(object sender, EventArgs e)
        {
            SuspendUpdate.SuspendTN(this);

            LoadEmployee();

            SuspendUpdate.ResumeTN(this);
        }

        /// <summary>
        /// The grid size comes only from Globals, not from total. For example, 4 columns and 3 rows
        /// give each column 25% and each row about 33.3%.
        /// </summary>
        private void InitTableCell(int total)
        {
            SuspendUpdate.SuspendTN(tableLayoutEmployee);


            tableLayoutEmployee.ColumnStyles.Clear();
            tableLayoutEmployee.RowStyles.Clear();

            tableLayoutEmployee.ColumnCount = Globals.Grid_Employee_Column;
            tableLayoutEmployee.RowCount = Globals.Grid_Employee_Row;
            float width = 100f / Globals.Grid_Employee_Column;
            float height = 100f / Globals.Grid_Employee_Row;

            for (int i = 0; i < Globals.Grid_Employee_Row; i++)
            {
                tableLayoutEmployee.RowStyles.Add(new RowStyle(SizeType.Percent, height));
            }
            for (int i = 0; i < Globals.Grid_Employee_Column; i++)
            {
                tableLayoutEmployee.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, width));
            }

            tableLayoutEmployee.Dock = DockStyle.Fill;

            SuspendUpdate.ResumeTN(tableLayoutEmployee);
        }


        private void LoadEmployee()
        {
            List<Employee> employeeToday = new List<Employee>();

            if (!ShowAllEmployee)
            {
                // Keeps only employees with a TurnIn value who are neither locked nor deleted.
                employeeToday = Globals.EmployeeTodays.Where(i => i.TurnIn != null && !i.Locked && !i.Deleted).ToList();
            }
            else
            {

                employeeToday = _Di._employeeService.GetList(" WHERE [Deleted] = 0 AND [Locked] = 0 ", "").ToList();
            }


            if (_employeeID > 0)
            {
                // Resetting to 0 here means _employeeID never still holds the excluded id once a
                // new selection is made or the form is cancelled.
                employeeToday = employeeToday.Where(i => i.Id != _employeeID).ToList();
                _employeeID = 0;
            }

            List<Employee> employees = employeeToday;
            // The sort key follows the display setting: nicknames when it is "name", first names
            // otherwise.
            if (Globals.Technician_Display != "name")
            {
                employees = employees.OrderBy(i => i.OrderFirstName).ToList();
            }
            else
            {
                employees = employees.OrderBy(i => i.OrderNickName).ToList();
            }
            InitTableCell(employees.Count());

            int widthRow = tableLayoutEmployee.ColumnCount;
            int count = 0;
            int rCurrent = 0;
            int cCurrent = 0;
            SuspendUpdate.SuspendTN(tableLayoutEmployee);
            tableLayoutEmployee.Controls.Clear();
            foreach (var item in employees)
            {

                ItemEmployee button = new ItemEmployee();
                // The employee Id stored in Tag is what OnSelectedEmployee later reads back
                // through the inner button's parent.
                button.Tag = item.Id;
                button.Text = item.FullName;
                button.Dock = DockStyle.Fill;
                button.Margin = new Padding(0);
                button.Padding = new Padding(0);
                button.lblTicket.Visible = false;
                button.lblName.Text = DisplayName(item.FirstName, item.LastName, item.NickName);
                count++;

                button = RenderButtonItems(button, item.BackgroundColor, item.ForeColor);

                button.Path = item.Path;
                button.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(item.Path);

                // Fills the grid row by row. rCurrent holds the column and cCurrent the row,
                // matching Controls.Add(control, column, row). With 4 columns, the 6th employee
                // (index 5) goes to column 1, row 1.
                rCurrent = (count - 1) % widthRow;
                cCurrent = (count - 1) / widthRow;
                tableLayoutEmployee.Controls.Add(button, rCurrent, cCurrent);

                button.SetLocation();
            }

            SuspendUpdate.ResumeTN(tableLayoutEmployee);

        }


        private ItemEmployee RenderButtonItems(ItemEmployee button, string backgroundColor, string foreColor)
        {
            Color bgColor = GetColor(backgroundColor);
            Color foreColorItem = GetColor(foreColor, "fore");

            // When the stored colour strings are the same, black text is used so the label stays
            // readable against the background.
            if (backgroundColor == foreColor)
            {
                foreColorItem = Color.Black;
            }
            button.Tag = button.Tag;
            button.Name = "Employee_" + button.Tag;
            button.btnItem.BackColor = bgColor;
            button.btnItem.ForeColor = foreColorItem;
            button.lblTicket.ForeColor = foreColorItem;
            button.SetEvent(OnSelectedEmployee);
            return button;
        }

        private void OnSelectedEmployee(object sender, EventArgs e)
        {
            Control ctr = (Control)sender;
            // A click may come from the inner Button or from a child control on it, so the parent
            // is used when the sender is not the Button itself.
            Button btn = ctr as Button != null ? (Button)ctr : (Button)ctr.Parent;

            // The Button's parent is the ItemEmployee tile, whose Tag holds the employee Id.
            _employeeID = btn.Parent.Tag.GetString().ToInt();
            if (OnDataAvailable != null) OnDataAvailable(sender, e);

            this.Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            // Closes without setting _employeeID, so a cancel leaves whatever value load left
            // behind.
            this.Close();
        }
    }
}
