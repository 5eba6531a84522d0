/*
 * Lets the user pick a technician for a service, or choose "anyone available." LoadEmployee reads
 * today's employees from the employee service. It keeps only unlocked employees whose PIDs match
 * an entry in _sID, sorts them, and lays out tiles. An "ANYONE AVAILABLE" tile comes first.
 * Clicking a tile stores its Tag in _employeeID and closes the form. The close button stores -1
 * instead. The caller reads _employeeID after the form closes, since no event is raised here.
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
using LanviRix.UControl;
using Tai.Core.Utilities;
using Tai;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmTechnicianAnyOne : Forms.Base.frmBaseSmall
    {
        /// <summary>
        /// Result of the form: -1 after the close button, 0 for the anyone tile, otherwise the
        /// picked employee's Id. It starts at -1, so closing by other means also leaves -1.
        /// </summary>
        public int _employeeID = -1;
        /// <summary>
        /// Comma-separated ids, each matched against an employee's PIDs list. When it is empty, the
        /// grid offers every unlocked employee.
        /// </summary>
        public string _sID = "";

        public frmTechnicianAnyOne()
        {
            InitializeComponent();
            WindownState();
            this.FormBorderStyle = FormBorderStyle.None;
        }

        private void frmTechnicianAnyOne_Load(object sender, EventArgs e)
        {
            SuspendUpdate.SuspendTN(this);

            LoadEmployee();

            SuspendUpdate.ResumeTN(this);
        }

        /// <summary>
        /// Row and column counts come from Globals alone, and total is not used. Each cell gets an
        /// equal percentage, for example 100/5 = 20% for 5 columns.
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
            // Each entry is wrapped in commas so matching works on whole ids. For _sID "5" and
            // PIDs "13,5", ",13,5," contains ",5," and matches. For _sID "3", ",3," is not found,
            // although "3" appears inside "13". Entries that HasValue rejects are dropped.
            List<string> sID = _sID.GetString().Split(',').Where(i => i.HasValue()).Select(i => "," + i + ",").ToList();
            List<Employee> employeeToday = _Di._employeeService.GetListToday(true).Where(i => !i.Locked &&
            (sID.Count == 0
            || sID.Any(s => ("," + i.PIDs + ",").Contains(s))
            )).ToList();

            List<Employee> employees = employeeToday;
            // Sorts by nickname when the display setting is "name", otherwise by first name.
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
            ItemEmployee itemEmployee = new ItemEmployee();


            // Tag 0 makes OnSelectedEmployee return 0 for this tile, which keeps it apart from the
            // -1 cancel value.
            itemEmployee.Tag = 0;
            itemEmployee.Text = "ANYONE\nAVAILABLE";
            itemEmployee.Dock = DockStyle.Fill;
            itemEmployee.Margin = new Padding(0);
            itemEmployee.Padding = new Padding(0);
            itemEmployee.lblTicket.Visible = false;
            itemEmployee.lblName.Text = itemEmployee.Text;
            // The anyone tile takes index 0, so employees start at index 1. With 4 columns, the
            // first employee lands at column 1, row 0.
            count++;
            // The background and text colour strings differ, so the black-text fallback in
            // RenderButtonItems does not apply to this tile.
            itemEmployee = RenderButtonItems(itemEmployee, "Green", "White");
            itemEmployee.Path = Globals.AVATAR64;
            itemEmployee.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(Globals.AVATAR64);

            rCurrent = (count - 1) % widthRow;
            cCurrent = (count - 1) / widthRow;
            tableLayoutEmployee.Controls.Add(itemEmployee, rCurrent, cCurrent);

            itemEmployee.SetLocation();

            foreach (var item in employees)
            {

                ItemEmployee button = new ItemEmployee();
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

                // rCurrent is the column and cCurrent the row passed to Controls.Add(control,
                // column, row), filling the grid row by row.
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

            // Identical colour strings would make the text invisible, so the text is switched to
            // black.
            if (backgroundColor == foreColor)
            {
                foreColorItem = Color.Black;
            }
            button.Tag = button.Tag;
            button.Name = "Employee_" + button.Tag;
            button.btnItem.BackColor = bgColor;
            button.btnItem.ForeColor = foreColorItem;
            button.lblTicket.ForeColor = foreColorItem;
            // Wires every tile, including the anyone tile, to OnSelectedEmployee.
            button.SetEvent(OnSelectedEmployee);
            return button;
        }

        private void OnSelectedEmployee(object sender, EventArgs e)
        {
            Control ctr = (Control)sender;
            // The sender can be the inner Button or a child of it, so the Button is found either
            // way before reading its parent tile's Tag.
            Button btn = ctr as Button != null ? (Button)ctr : (Button)ctr.Parent;

            _employeeID = btn.Parent.Tag.GetString().ToInt();

            this.Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            // Sets -1 so a cancel differs from the anyone tile's 0.
            _employeeID = -1;
            this.Close();
        }
    }
}
