/*
 * Shows the active employees as a grid of buttons and returns the one the user picks. On load,
 * LoadEmployee filters and sorts Globals.Employees, sizes the table from the Globals grid settings
 * and adds one ItemEmployee per employee. RenderButtonItems colours each item and wires its click
 * to OnSelectedEmployee, which stores the chosen Id in _employeeID and closes the form, so a
 * caller reads _employeeID after the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Tai;

namespace LanviRix.Forms.Modules.Employees
{
    public partial class frmShowAll : Base.frmBaseSmall
    {
        #region Var
        /// <summary>
        /// Stays 0 if the form is closed with the close button instead of by picking an employee.
        /// </summary>
        public int _employeeID = 0;
        #endregion

        #region Init
        public frmShowAll()
        {
            InitializeComponent();
            WindownState();
            FormBorderStyle = FormBorderStyle.None;
        }

        private void frmTechnician_Load(object sender, System.EventArgs e)
        {
            this.LoadEmployee();
        }

        #endregion init
        #region Function
        private void InitTableCell(int total)
        {
            SuspendUpdate.SuspendTN(tableLayoutEmployee);
            tableLayoutEmployee.ColumnStyles.Clear();
            tableLayoutEmployee.RowStyles.Clear();

            tableLayoutEmployee.ColumnCount = Globals.Grid_Employee_Column;
            tableLayoutEmployee.RowCount = Globals.Grid_Employee_Row;
            // Every row and column gets an equal percentage share, so 4 columns give 25% each.
            float cellwidth = 100f / Globals.Grid_Employee_Column;
            float cellheight = 100f / Globals.Grid_Employee_Row;
            for (int i = 0; i < Globals.Grid_Employee_Row; i++)
            {
                tableLayoutEmployee.RowStyles.Add(new RowStyle(SizeType.Percent, cellheight));
            }
            for (int i = 0; i < Globals.Grid_Employee_Column; i++)
            {
                tableLayoutEmployee.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, cellwidth));
            }
            tableLayoutEmployee.Dock = DockStyle.Fill;
            // Pairs with the SuspendTN call above; each suspend here is matched by one resume.
            SuspendUpdate.ResumeTN(tableLayoutEmployee, 0);
        }

        private void LoadEmployee()
        {
            // The query is deferred, so Count() below and the foreach each run it.
            var employee = Globals.Employees.Where(i => !i.Locked && !i.Deleted).OrderBy(i => i.FullName);
            if (Globals.Technician_Display != "name")
            {
                // This later OrderBy sets the main order; in memory, LINQ's stable sort keeps
                // FullName as the tiebreak.
                employee = employee.OrderBy(i => i.OrderFirstName);
            }
            else
            {
                employee = employee.OrderBy(i => i.OrderNickName);
            }

            this.InitTableCell(employee.Count());

            var columnSpan = tableLayoutEmployee.ColumnCount;
            var columnIndex = 0;
            var rowSpan = 0;
            var totalItem = 0;
            SuspendUpdate.SuspendTN(tableLayoutEmployee);
            tableLayoutEmployee.Controls.Clear();
            foreach (var i in employee)
            {
                /* Add item */
                var itemControl = new UControl.ItemEmployee();
                itemControl.Tag = i.Id;
                itemControl.Text = i.FullName;
                itemControl.Dock = DockStyle.Fill;
                itemControl.Margin = new Padding(0);
                itemControl.Padding = new Padding(0);
                itemControl.lblTicket.Visible = false;
                itemControl.lblName.Text = DisplayName(i.FirstName, i.LastName, i.NickName, false);
                itemControl = RenderButtonItems(itemControl, i.BackgroundColor, i.ForeColor);
                itemControl.Path = i.Path;
                itemControl.btnItem.BackgroundImage = Tai.Core.Utilities.ImageHelper.ImageFromBase64(i.Path);
                totalItem = totalItem + 1;
                // Fills row by row: with 4 columns, the 6th item gets column (6-1)%4 = 1 and row
                // (6-1)/4 = 1.
                columnIndex = (totalItem - 1) % (columnSpan);
                rowSpan = (totalItem - 1) / (columnSpan);
                this.tableLayoutEmployee.Controls.Add(itemControl, columnIndex, rowSpan);
                itemControl.SetLocation();
            }
            SuspendUpdate.ResumeTN(tableLayoutEmployee, 0);
        }

        private UControl.ItemEmployee RenderButtonItems(UControl.ItemEmployee button, string backgroundColor, string foreColor)
        {
            var backColor = GetColor(backgroundColor, "");
            var foreCol = GetColor(foreColor, "fore");
            // Compares the raw color strings, so equal settings always get black text instead of
            // the configured fore color.
            if (backgroundColor == foreColor)
            {
                foreCol = System.Drawing.Color.Black;
            }
            button.Tag = button.Tag;
            button.Name = "Employee_" + button.Tag;
            button.btnItem.BackColor = backColor;
            button.btnItem.ForeColor = foreCol;
            button.lblTicket.ForeColor = foreCol;
            button.SetEvent(OnSelectedEmployee);
            return button;
        }

        private void OnSelectedEmployee(object sender, EventArgs e)
        {
            var source = (Control)sender;
            // The click may come from the button itself or from a control inside it, so a
            // non-button sender's parent is taken as the button.
            var tableItem = !(source is Button) ? (Button)source.Parent : (Button)source;
            // The button's parent is the ItemEmployee, whose Tag LoadEmployee set to the employee
            // Id.
            _employeeID = tableItem.Parent.Tag.GetString().ToInt(0);
            this.Close();
        }
        #endregion function

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
