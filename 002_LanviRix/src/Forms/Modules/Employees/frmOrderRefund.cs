/*
 * Shows employees as a grid of clickable tiles and lets the user pick one, much like a popup
 * chooser. On load, LoadEmployee sizes the table from the grid settings in Globals, adds a tile
 * for the system account first, then one tile for each employee who is neither locked nor deleted.
 * Clicking a tile stores that tile's Tag in _employeeID and closes the form, so the caller reads
 * _employeeID after the form closes. The close button closes without changing it.
 */
namespace LanviRix.Forms.Modules.Employees
{
    using System;
    using System.ComponentModel;
    using UControl;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Tai;
    using Tai.Core.Domain.Employees;
    using Base;
    using Tai.Core.Utilities;
    using DevExpress.XtraEditors;

    public partial class frmOrderRefund : frmBaseSmall
    {
        /// <summary>
        /// Holds the chosen id; it stays 0 if the form is closed without picking a tile.
        /// </summary>
        public int _employeeID = 0;
        public frmOrderRefund()
        {
            InitializeComponent();
            this.WindownState();
            FormBorderStyle = FormBorderStyle.None;
        }

        private void frmTechnician_Load(object sender, EventArgs e)
        {
            LoadEmployee();
        }

        /// <summary>
        /// The grid size comes from Globals.Grid_Employee_Column and Grid_Employee_Row, not from
        /// the count passed in, so tiles beyond columns times rows fall past the styled rows.
        /// </summary>
        private void InitTableCell(int total)
        {
            this.tableLayoutEmployee.SuspendTN();

            tableLayoutEmployee.ColumnStyles.Clear();
            tableLayoutEmployee.RowStyles.Clear();

            //jum kolom
            tableLayoutEmployee.ColumnCount = Globals.Grid_Employee_Column;

            //jml row
            tableLayoutEmployee.RowCount = Globals.Grid_Employee_Row;

            float percentC; float percentR;

            // Each column and row gets an equal percentage share, e.g. 4 columns gives 25 percent
            // each.
            percentC = (float)100 / Globals.Grid_Employee_Column;
            percentR = (float)100 / Globals.Grid_Employee_Row;

            for (int i = 0; i < Globals.Grid_Employee_Row; i++)
                tableLayoutEmployee.RowStyles.Add(new RowStyle(SizeType.Percent, percentR));

            for (int i = 0; i < Globals.Grid_Employee_Column; i++)
                tableLayoutEmployee.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, percentC));

            tableLayoutEmployee.Dock = DockStyle.Fill;
            this.tableLayoutEmployee.ResumeTN();
        }

        //load employee popup
        private void LoadEmployee()
        {
            var l = Globals.Employees.Where(i => i.Locked == false && i.Deleted == false).OrderBy(i => DisplayName(i, true));

            InitTableCell(l.Count());

            // OrderBy is a stable sort, so this becomes the main key and the earlier display-name
            // order only breaks ties.
            if (Globals.Technician_Display != "name") l = l.OrderBy(i => i.OrderFirstName);
            else l = l.OrderBy(i => i.OrderNickName);

            // The column count must be nonzero, because the cell position below is taken modulo
            // and divided by it.
            int jmlKolom = tableLayoutEmployee.ColumnCount;

            int m = 0; int o = 0; int n = 0;

            this.tableLayoutEmployee.SuspendTN();
            tableLayoutEmployee.Controls.Clear();

            // m is the 1-based tile number; cell index m-1 maps to column (m-1) % jmlKolom and row
            // (m-1) / jmlKolom, e.g. tile 6 with 4 columns lands at column 1, row 1.
            m++;

            // The system account tile always takes the first cell, column 0, row 0.
            var b = new ItemEmployee()
            {
                Tag = Globals.System.Id,
                Text = Globals.System.FullName,
                Dock = DockStyle.Fill,
                Margin = new Padding(0),
                Padding = new Padding(0),
            };

            b.lblTicket.Visible = false;
            b.lblName.Text = DisplayName(Globals.System.FirstName, Globals.System.LastName, Globals.System.NickName, false);
            b = RenderButtonItems(b, Globals.System.BackgroundColor, Globals.System.ForeColor);
            b.Path = Globals.System.Path;
            b.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(Globals.System.Path);
            o = (m - 1) % jmlKolom;
            n = (m - 1) / jmlKolom;
            tableLayoutEmployee.Controls.Add(b, o, n);
            b.SetLocation();

            foreach (var employee in l)
            {
                m++;

                b = new ItemEmployee()
                {
                    Tag = employee.Id,
                    Text = employee.FullName,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0),
                    Padding = new Padding(0),
                };

                // Only by-hour employees show the ticket label, which carries the "(By Hour)"
                // text.
                b.lblTicket.Visible = employee.ByHour;
                b.Ticket = employee.ByHour ? "(By Hour)" : "";
                b.lblName.Text = DisplayName(employee.FirstName, employee.LastName, employee.NickName, false);
                b = RenderButtonItems(b, employee.BackgroundColor, employee.ForeColor);
                b.Path = employee.Path;
                b.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(employee.Path);
                o = (m - 1) % jmlKolom;
                n = (m - 1) / jmlKolom;
                tableLayoutEmployee.Controls.Add(b, o, n);
                b.SetLocation();
            }
            this.tableLayoutEmployee.ResumeTN();
        }

        //style item employee
        private ItemEmployee RenderButtonItems(ItemEmployee button, string backgroundColor, string foreColor)
        {
            var back = GetColor(backgroundColor, "");
            var forec = GetColor(foreColor, "fore");

            // When both color strings are equal the text would blend into the tile, so the
            // foreground falls back to black.
            if (backgroundColor == foreColor) forec = Color.Black;

            button.Tag = button.Tag;
            // The control name is built from the Tag, so an id of 7 gives "Employee_7".
            button.Name = "Employee_" + button.Tag;
            button.btnItem.BackColor = back;
            button.btnItem.ForeColor = forec;
            button.lblTicket.ForeColor = forec;
            // Every tile routes its selection to OnSelectedEmployee.
            button.SetEvent(OnSelectedEmployee);
            return button;
        }

        //selected item employee
        private void OnSelectedEmployee(object sender, EventArgs e)
        {
            // The sender may be the tile's button or a control inside it; either way this walks up
            // to the button.
            var item = (Control)sender;
            var button = item as Button;
            if (button == null)
                button = (Button)item.Parent;

            // The id lives in the Tag of the button's parent, which is the ItemEmployee tile.
            _employeeID = button.Parent.Tag.GetString().ToInt(0);
            
            this.Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
