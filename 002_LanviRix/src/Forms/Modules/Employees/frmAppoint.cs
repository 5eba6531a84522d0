/*
 * Shows a full-screen, paged grid of employee tiles, records the id of the tile tapped, then
 * closes. On load, GetList builds the filtered and sorted list once into _list. InitTableCell then
 * sizes the grid from the global row and column counts, and LoadEmployee renders the current page.
 * The arrow buttons move _pageTechCurrent and call LoadEmployee again against the same cached
 * _list. ArrayID and Date must be set before the form loads to narrow the list, and _employeeID is
 * read after it closes.
 */
using LanviRix.UControl;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain.Employees;
using Tai.Core.Utilities;
using Tai.Services;
using Employee = Tai.Core.Domain.Employees.Employee;

namespace LanviRix.Forms.Modules.Employees
{
    public partial class frmAppoint : Base.frmBaseSmall
    {
        /// <summary>
        /// Id of the tapped employee, set only by OnSelectedEmployee; closing with sbtnClose leaves
        /// it at its prior value, 0 by default.
        /// </summary>
        public int _employeeID = 0;
        public bool IsTurnIn = true;
        /// <summary>
        /// Ids to leave out of the list; null or empty means no exclusion. Read only while the list
        /// is built on load, so later changes are not seen.
        /// </summary>
        public List<int> ArrayID;
        /// <summary>
        /// When set, only employees flagged as working on that date's weekday are offered; null
        /// skips the weekday filter.
        /// </summary>
        public DateTime? Date;
        private int _TechTotal = 0;
        private int _pageTechTotal = 0;
        /// <summary>
        /// One-based current page; LoadEmployee clamps it into the range 1 to _pageTechTotal.
        /// </summary>
        private int _pageTechCurrent = 1;
        /// <summary>
        /// Employees per page, used both for the page count and for the Skip/Take slice.
        /// </summary>
        private int pageSize = 20;
        /// <summary>
        /// Filtered, sorted employees, built once on load and sliced per page.
        /// </summary>
        private List<Employee> _list;

        public frmAppoint()
        {
            InitializeComponent();
            WindownState();
            FormBorderStyle = FormBorderStyle.None;
        }

        /// <summary>
        /// Order matters: _list must exist before LoadEmployee reads its count, and the grid needs
        /// its rows and columns before tiles are placed in cells.
        /// </summary>
        private void frmTechnician_Load(object sender, EventArgs e)
        {
            SuspendUpdate.SuspendTN(this);
            _list = GetList();
            InitTableCell();
            LoadEmployee();
            SuspendUpdate.ResumeTN(this);
        }

        private void InitTableCell()
        {
            SuspendUpdate.SuspendTN(tableLayoutEmployee);
            tableLayoutEmployee.ColumnStyles.Clear();
            tableLayoutEmployee.RowStyles.Clear();
            tableLayoutEmployee.ColumnCount = Globals.Grid_Employee_Column;
            tableLayoutEmployee.RowCount = Globals.Grid_Employee_Row;
            // Equal percentage shares, e.g. 4 columns give 25 percent each.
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

        /// <summary>
        /// The query is deferred, so every Where and OrderBy added below is composed and runs only
        /// at the final ToList.
        /// </summary>
        private List<Employee> GetList()
        {
            var emp = Globals.Employees.OrderBy(i => DisplayName(i, true)).Where(i => !i.Locked && !i.Deleted);
            if (ArrayID != null && ArrayID.Count > 0)
            {
                emp = emp.Where(i => !ArrayID.Contains(i.Id));
            }

            // OrderBy is stable, so this sort by the configured name key keeps the DisplayName
            // order among equal keys, and the final sort keeps both as tie-breakers.
            if (Globals.Technician_Display != "name")
            {
                emp = emp.OrderBy(i => i.OrderFirstName);
            }
            else
            {
                emp = emp.OrderBy(i => i.OrderNickName);
            }

            if (Date != null)
            {
                DateTime dateWorking = (DateTime)Date;
                if (dateWorking.DayOfWeek == DayOfWeek.Monday)
                {
                    emp = emp.Where(i => i.WorkMonday);
                }
                else if (dateWorking.DayOfWeek == DayOfWeek.Tuesday)
                {
                    emp = emp.Where(i => i.WorkTuesday);
                }
                else if (dateWorking.DayOfWeek == DayOfWeek.Wednesday)
                {
                    emp = emp.Where(i => i.WorkWednesday);
                }
                else if (dateWorking.DayOfWeek == DayOfWeek.Thursday)
                {
                    emp = emp.Where(i => i.WorkThursday);
                }
                else if (dateWorking.DayOfWeek == DayOfWeek.Friday)
                {
                    emp = emp.Where(i => i.WorkFriday);
                }
                else if (dateWorking.DayOfWeek == DayOfWeek.Saturday)
                {
                    emp = emp.Where(i => i.WorkSaturday);
                }
                else if (dateWorking.DayOfWeek == DayOfWeek.Sunday)
                {
                    emp = emp.Where(i => i.WorkSunday);
                }
            }

            // Employees with a positive TurnNo come first, because true sorts ahead under
            // descending order, in ascending TurnNo order; the rest follow with null before 0. For
            // example, 3, null, 1, 0 becomes 1, 3, null, 0.
            return emp.OrderByDescending(i => i.TurnNo.HasValue && i.TurnNo.Value > 0).ThenBy(i => i.TurnNo).ToList();
        }

        private void LoadEmployee()
        {
            _TechTotal = _list.Count;
            // Ceiling division: 45 employees at 20 per page give 2 + 1 = 3 pages, while 40 give
            // exactly 2.
            _pageTechTotal = (_TechTotal / pageSize + (_TechTotal % pageSize > 0 ? 1 : 0));
            // The next button increments without a bound, so an overshoot is pulled back to the
            // last page. With an empty list the page count is 0, so this clamp sets 0 and the next
            // one restores 1, giving an empty page.
            if (_pageTechCurrent > _pageTechTotal)
            {
                _pageTechCurrent = _pageTechTotal;
            }
            if (_pageTechCurrent < 1)
            {
                _pageTechCurrent = 1;
            }
            // Next gets true only when a later page exists, and Prev only when past the first
            // page.
            ButtonArrow(ref sbtnTechNext, _pageTechCurrent < _pageTechTotal);
            ButtonArrow(ref sbtnTechPrev, _pageTechCurrent > 1);
            // Page 3 of 45 employees skips 40 and takes the last 5.
            IEnumerable<Employee> items =
                _list.Skip((_pageTechCurrent - 1) * pageSize).Take(pageSize);

            int col = 0;
            int countCol = 0;
            int countRow = 0;
            int columnCount = tableLayoutEmployee.ColumnCount;
            SuspendUpdate.SuspendTN(tableLayoutEmployee);
            // Tiles from the previous page are removed before the new ones are added.
            tableLayoutEmployee.Controls.Clear();
            List<ItemEmployee> listButton = new List<ItemEmployee>();
            foreach (Employee item in items)
            {
                col++;
                ItemEmployee btn = new ItemEmployee();
                // OnSelectedEmployee reads the employee id back from this Tag.
                btn.Tag = item.Id;
                btn.Text = item.FullName;
                btn.Dock = System.Windows.Forms.DockStyle.Fill;
                btn.Margin = new Padding(0);
                btn.Padding = new Padding(0);
                btn.lblTicket.Visible = false;
                btn.lblName.Text = DisplayName(item.FirstName, item.LastName, item.NickName, false);
                btn.Path = item.Path;
                btn = RenderButtonItems(btn, item.BackgroundColor, item.ForeColor);
                btn.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(item.Path);
                // Cells fill left to right; when countCol reaches the configured column count it
                // wraps to column 0 of the next row.
                tableLayoutEmployee.Controls.Add(btn, countCol++, countRow);
                btn.SetLocation();
                if (countCol == Globals.Grid_Employee_Column)
                {
                    countCol = 0;
                    countRow++;
                }
            }
            SuspendUpdate.ResumeTN(tableLayoutEmployee);
        }

        private ItemEmployee RenderButtonItems(ItemEmployee button, string backgroundColor, string foreColor)
        {
            Color backColor = GetColor(backgroundColor, "");
            Color ForeColor = GetColor(foreColor, "fore");
            // When the stored color strings are identical, the text would vanish into the
            // background, so it falls back to black.
            if (backgroundColor == foreColor)
            {
                ForeColor = Color.Black;
            }

            button.Tag = button.Tag;
            // Each tile gets a distinct name derived from its employee id.
            button.Name = "Employee_" + button.Tag;
            button.btnItem.BackColor = backColor;
            button.btnItem.ForeColor = ForeColor;
            button.lblTicket.ForeColor = ForeColor;
            button.BorderStyle = BorderStyle.FixedSingle;
            // Routes tile clicks to OnSelectedEmployee.
            button.SetEvent(OnSelectedEmployee);
            return button;
        }

        private void OnSelectedEmployee(object sender, EventArgs e)
        {
            var control = (System.Windows.Forms.Control)sender;
            // The click may come from the inner Button or from a child whose parent is that
            // Button. In both cases the Button's parent is the tile whose Tag holds the id.
            var button = control is Button ? (Button)control : (Button)control.Parent;
            _employeeID = Tai.ConversionExtensions.ToInt(button.Parent.Tag.GetString());
            Close();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void sbtnTechNext_Click(object sender, EventArgs e)
        {
            // No upper bound here; LoadEmployee clamps an overshoot back to the last page.
            _pageTechCurrent++;
            LoadEmployee();
        }

        private void sbtnTechPrev_Click(object sender, EventArgs e)
        {
            // Guarded so the page never drops below 1.
            if (_pageTechCurrent > 1)
            {
                _pageTechCurrent--;
                LoadEmployee();
            }
        }
    }
}
