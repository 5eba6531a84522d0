using System;
using System.Linq;
using System.Windows.Forms;
using Tai;

namespace LanviRix.Forms.Modules.Employees
{
    /// <summary>
    /// Lists the deleted employees as tiles; tapping one returns its id in _employeeID.
    /// </summary>
    public partial class frmRecovery : Base.frmBaseSmall
    {
        /// <summary>
        /// Stays 0 when the form is closed without a pick.
        /// </summary>
        public int _employeeID = 0;

        public frmRecovery()
        {
            InitializeComponent();
            WindownState();
            FormBorderStyle = FormBorderStyle.None;
        }

        private void frmRecovery_Load(object sender, EventArgs e)
        {
            LoadEmployee();
        }

        private void LoadEmployee()
        {
            var employees = _Di._employeeService.GetListFromCache().Where(i => i.Deleted && !"system".Equals(i.Type)).OrderBy(i => i.FullName).ToList();

            SuspendUpdate.SuspendTN(tableLayoutEmployee);
            tableLayoutEmployee.Controls.Clear();
            tableLayoutEmployee.ColumnStyles.Clear();
            tableLayoutEmployee.RowStyles.Clear();
            tableLayoutEmployee.ColumnCount = Globals.Grid_Employee_Column;
            tableLayoutEmployee.RowCount = Globals.Grid_Employee_Row;
            for (int i = 0; i < Globals.Grid_Employee_Row; i++)
            {
                tableLayoutEmployee.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / Globals.Grid_Employee_Row));
            }
            for (int i = 0; i < Globals.Grid_Employee_Column; i++)
            {
                tableLayoutEmployee.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / Globals.Grid_Employee_Column));
            }
            var index = 0;
            foreach (var employee in employees)
            {
                var item = new UControl.ItemEmployee
                {
                    Tag = employee.Id,
                    Name = "Employee_" + employee.Id,
                    Text = employee.FullName,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0),
                    Padding = new Padding(0)
                };
                item.lblTicket.Visible = false;
                item.lblName.Text = DisplayName(employee.FirstName, employee.LastName, employee.NickName, false);
                item.btnItem.BackColor = GetColor(employee.BackgroundColor, "");
                item.btnItem.ForeColor = GetColor(employee.ForeColor, "fore");
                item.Path = employee.Path;
                item.btnItem.BackgroundImage = Tai.Core.Utilities.ImageHelper.ImageFromBase64(employee.Path);
                item.SetEvent(OnSelectedEmployee);
                tableLayoutEmployee.Controls.Add(item, index % Globals.Grid_Employee_Column, index / Globals.Grid_Employee_Column);
                item.SetLocation();
                index++;
            }
            SuspendUpdate.ResumeTN(tableLayoutEmployee, 0);
        }

        private void OnSelectedEmployee(object sender, EventArgs e)
        {
            var source = (Control)sender;
            var button = source is Button ? (Button)source : (Button)source.Parent;
            _employeeID = button.Parent.Tag.GetString().ToInt(0);
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
