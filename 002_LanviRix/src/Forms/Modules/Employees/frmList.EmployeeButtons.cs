using LanviRix.Forms.Base;
using LanviRix.Helpers;
using LanviRix.Models.Entity;
using LanviRix.UControl;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Core.Utilities;

namespace LanviRix.Forms.Modules.Employees
{
    public partial class frmList : frmBaseSmall
    {
        /// <summary>
        /// Id of the employee in the editor: a number for a stored employee, a Guid for one that
        /// is only pending; empty when none is selected.
        /// </summary>
        private string _employeeID = "";
        /// <summary>
        /// Every employee opened in the editor, with its edits, until Save writes them all.
        /// </summary>
        private List<EmployeeView> _employeePending = new List<EmployeeView>();
        private int _TechTotal = 0;
        private int _pageTechTotal = 0;
        private int _pageTechCurrent = 1;
        /// <summary>
        /// Tiles per page: 4 rows of 5.
        /// </summary>
        private int pageSize = 20;
        /// <summary>
        /// Set by Add New; the next LoadEmployee opens the new entry in the editor.
        /// </summary>
        private bool _addNew = false;
        private bool _flagChange = false;
        private bool _isExit = false;
        /// <summary>
        /// True while the editor is being filled, so the fill is not saved back as an edit.
        /// </summary>
        private bool _isLoad = false;

        public frmList()
        {
            InitializeComponent();
            WindownState();
            FormBorderStyle = FormBorderStyle.None;
        }

        private void frmList_Load(object sender, EventArgs e)
        {
            SuspendUpdate.SuspendTN(this);
            InitTableCell();
            _employeePending = new List<EmployeeView>();
            _employeeID = "";
            LoadEmployee();
            SuspendUpdate.ResumeTN(this);
            _flagChange = false;
        }

        /// <summary>
        /// Five columns, pageSize / 5 rows, equal shares.
        /// </summary>
        private void InitTableCell()
        {
            SuspendUpdate.SuspendTN(tableLayoutEmployee);
            tableLayoutEmployee.ColumnStyles.Clear();
            tableLayoutEmployee.RowStyles.Clear();
            tableLayoutEmployee.ColumnCount = 5;
            tableLayoutEmployee.RowCount = pageSize / 5;
            for (int i = 0; i < tableLayoutEmployee.RowCount; i++)
            {
                tableLayoutEmployee.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / tableLayoutEmployee.RowCount));
            }
            for (int i = 0; i < tableLayoutEmployee.ColumnCount; i++)
            {
                tableLayoutEmployee.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / tableLayoutEmployee.ColumnCount));
            }
            SuspendUpdate.ResumeTN(tableLayoutEmployee);
        }

        /// <summary>
        /// Reads the employees again from the database (after an import or a change made in SQL).
        /// Pending edits are kept.
        /// </summary>
        private void ReloadEmployee()
        {
            _Di._employeeService.ClearCache();
            Globals.Employees = _Di._employeeService.GetListFromCache();
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
        }

        /// <summary>
        /// Shows one page of tiles: entries not saved yet first, then the stored employees that
        /// are not deleted (system user left out), read through the service so a delete or a
        /// restore shows at once, in the order the technician display setting names. A pending
        /// entry shows its edited name and colours.
        /// </summary>
        private void LoadEmployee()
        {
            var items = _employeePending.Where(i => !i.Id.IsNumber()).ToList();
            IEnumerable<Tai.Core.Domain.Employees.Employee> employees = _Di._employeeService.GetListFromCache().Where(i => !i.Deleted && !"system".Equals(i.Type));
            employees = Globals.Technician_Display != "name" ? employees.OrderBy(i => i.OrderFirstName) : employees.OrderBy(i => i.OrderNickName);
            foreach (var employee in employees)
            {
                var id = employee.Id.ToString();
                var view = _employeePending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
                items.Add(view ?? new EmployeeView
                {
                    Id = id,
                    FirstName = employee.FirstName,
                    LastName = employee.LastName,
                    NickName = employee.NickName,
                    FullName = employee.FullName,
                    Path = employee.Path,
                    Locked = employee.Locked,
                    BackgroundColor = employee.BackgroundColor,
                    ForeColor = employee.ForeColor
                });
            }

            _TechTotal = items.Count;
            _pageTechTotal = _TechTotal / pageSize + (_TechTotal % pageSize > 0 ? 1 : 0);
            if (_pageTechCurrent > _pageTechTotal)
            {
                _pageTechCurrent = _pageTechTotal;
            }
            if (_pageTechCurrent < 1)
            {
                _pageTechCurrent = 1;
            }
            ButtonArrow(ref sbtnTechNext, _pageTechCurrent < _pageTechTotal);
            ButtonArrow(ref sbtnTechPrev, _pageTechCurrent > 1);

            SuspendUpdate.SuspendTN(tableLayoutEmployee);
            tableLayoutEmployee.Controls.Clear();
            int countCol = 0;
            int countRow = 0;
            foreach (var item in items.Skip((_pageTechCurrent - 1) * pageSize).Take(pageSize))
            {
                var btn = new ItemEmployee
                {
                    Tag = item.Id,
                    Text = item.FirstName + " " + item.LastName,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0),
                    Padding = new Padding(0),
                    Ticket = "Disable"
                };
                btn.lblTicket.Visible = item.Locked;
                btn.lblName.Text = DisplayName(item.FirstName, item.LastName, item.NickName, false);
                btn = RenderButtonItems(btn, item.BackgroundColor, item.ForeColor);
                btn.Path = item.Path;
                btn.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(item.Path);
                tableLayoutEmployee.Controls.Add(btn, countCol++, countRow);
                btn.SetLocation();
                if (item.Id == _employeeID)
                {
                    SetActiveProduct(btn.btnItem);
                }
                if (countCol == tableLayoutEmployee.ColumnCount)
                {
                    countCol = 0;
                    countRow++;
                }
            }
            SuspendUpdate.ResumeTN(tableLayoutEmployee);

            if (_addNew)
            {
                _addNew = false;
                SelectEmployee();
            }
            if (_employeeID.IsEmpty())
            {
                ToggleTab(false);
            }
        }

        private ItemEmployee RenderButtonItems(ItemEmployee button, string backgroundColor, string foreColor)
        {
            Color backColor = GetColor(backgroundColor, "");
            Color ForeColor = GetColor(foreColor, "fore");
            // Same colour strings: black text keeps the name readable.
            if (backgroundColor == foreColor)
            {
                ForeColor = Color.Black;
            }
            button.Name = "Employee_" + button.Tag;
            button.btnItem.BackColor = backColor;
            button.btnItem.ForeColor = ForeColor;
            button.lblTicket.ForeColor = ForeColor;
            button.BorderStyle = BorderStyle.FixedSingle;
            button.SetEvent(OnSelectedEmployee);
            return button;
        }

        /// <summary>
        /// A tile was clicked: the edits of the employee in the editor are kept, then the clicked
        /// one is opened.
        /// </summary>
        private void OnSelectedEmployee(object sender, EventArgs e)
        {
            var control = (Control)sender;
            var button = control is Button ? (Button)control : (Button)control.Parent;
            AutoSaveItem();
            _employeeID = button.Parent.Tag.GetString();
            SetActiveProduct(button);
            ptAvatar.ImageLocation = null;
            SelectEmployee();
            ToggleTab(true);
        }

        /// <summary>
        /// Shows the editor tabs while an employee is open and hides them when none is.
        /// </summary>
        private void ToggleTab(bool status)
        {
            var visibility = status ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            tabInfo.Visibility = visibility;
            tabContract.Visibility = visibility;
            sbtnDelete.Enabled = status;
        }

        /// <summary>
        /// Copies the editor into the pending entry of the open employee and updates its tile.
        /// </summary>
        private void AutoSaveItem()
        {
            if (_isLoad || _employeeID.IsEmpty())
                return;
            var id = _employeeID;
            var item = _employeePending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
            if (item == null)
                return;

            item.FirstName = txtFirstName.Text;
            item.LastName = txtLastName.Text;
            item.NickName = txtNickName.Text;
            item.FullName = item.FirstName + " " + item.LastName;
            item.Address = txtAddress.Text;
            item.City = txtCity.Text;
            item.State = txtState.Text;
            item.Zip = mTxtZip.Text;
            item.Phone = mTxtPhone.Text;
            item.DOB = dtDOB.Text.HasValue() ? (DateTime?)dtDOB.DateTime : null;
            item.DateStart = dtDateStart.Text.HasValue() ? (DateTime?)dtDateStart.DateTime : null;
            item.SSN = mTxtSSN.Text;
            item.Password = txtPassword.Text;
            item.SalaryPercent = txtSalaryPercent.Text.GetString().Replace("%", "").ToDecimal();
            item.ProductBonusPercent = txtProductBonus.Text.GetString().Replace("%", "").ToDecimal();
            item.SalaryCheck = txtSalaryCheck.Text.GetString().Replace("%", "").ToDecimal();
            item.SalaryCash = txtSalaryCash.Text.GetString().Replace("$", "").ToDecimal();
            item.SalaryBonus = txtSalaryBonus.Text.GetString().Replace("$", "").ToDecimal();
            item.Locked = chkDisable.Checked;
            item.ByHour = chkByHour.Checked;
            item.Manager = chkRoleManager.Checked;
            item.Owner = chkOwner.Checked;
            item.SalaryByType = radCash.Checked ? "bycash" : radCheck.Checked ? "bycheck" : radBonus.Checked ? "bybonus" : radSalaryDefault.Checked ? "default" : "";
            item.TipPercent = txtTip.Text.GetString().Replace("%", "").ToDecimal();
            item.TipPercentCash = chkTipCash.Checked;
            item.TipPercentCheck = chkTipCheck.Checked;
            item.SalaryHour = txtHour.Text.GetString().Replace("$", "").ToDecimal();
            item.SalaryHourComisson = chkHourComission.Checked;
            item.SalaryDay = txtDay.Text.GetString().Replace("$", "").ToDecimal();
            item.SalaryDayComission = chkDayComission.Checked;
            item.WorkMonday = chkWorkDayMon.Checked;
            item.WorkTuesday = chkWorkDayTues.Checked;
            item.WorkWednesday = chkWorkDayWeb.Checked;
            item.WorkThursday = chkWorkDayThur.Checked;
            item.WorkFriday = chkWorkDayFri.Checked;
            item.WorkSaturday = chkWorkDaySat.Checked;
            item.WorkSunday = chkWorkDaySun.Checked;
            item.HourMondayStart = dtMonDayStart.Text;
            item.HourMondayEnd = dtMonDayEnd.Text;
            item.HourTuesdayStart = dtTuesdayStart.Text;
            item.HourTuesdayEnd = dtTuesdayEnd.Text;
            item.HourWednesdayStart = dtWedStart.Text;
            item.HourWednesdayEnd = dtWedEnd.Text;
            item.HourThursdayStart = dtThursStart.Text;
            item.HourThursdayEnd = dtThursEnd.Text;
            item.HourFridayStart = dtFriStart.Text;
            item.HourFridayEnd = dtFriEnd.Text;
            item.HourSaturdayStart = dtSatStart.Text;
            item.HourSaturdayEnd = dtSatEnd.Text;
            item.HourSundayStart = dtSunStart.Text;
            item.HourSundayEnd = dtSunEnd.Text;
            item.BackgroundColor = colorBackground.Text;
            item.ForeColor = colorFore.Text;
            // A picture chosen with the avatar button is scaled and kept as Base64, once.
            if (ptAvatar.Tag.GetString() == "edit" && ptAvatar.ImageLocation.HasValue())
            {
                item.Path = ImageHelper.ImageToBase64(ImageHelper.ResizeImage(ptAvatar.Image, 200, 150));
                ptAvatar.Tag = "";
            }
            // Only when the grids are filled (InitListBox), so an empty grid clears nothing.
            if (gridService.DataSource != null)
            {
                item.PIDs = string.Join(",", gridVService.GetSelectedRows().Where(i => i >= 0)
                    .Select(i => "{0}".SafeFormat(gridVService.GetRowCellValue(i, gridVService.Columns[0]))));
            }
            if (gridRole.DataSource != null)
            {
                item.RoleIDs = string.Join(",", gridView2.GetSelectedRows().Where(i => i >= 0)
                    .Select(i => "{0}".SafeFormat(gridView2.GetRowCellValue(i, gridView2.Columns[0]))));
            }
            _flagChange = true;

            var uc = Helper.FindControl<ItemEmployee>(this, "Employee_" + item.Id);
            if (uc == null)
                return;
            uc.Text = item.FullName;
            uc.lblTicket.Visible = item.Locked;
            uc.lblName.Text = DisplayName(item.FirstName, item.LastName, item.NickName, false);
            uc.Path = item.Path;
            uc.btnItem.BackColor = GetColor(item.BackgroundColor, "");
            uc.btnItem.ForeColor = GetColor(item.ForeColor, "fore");
            uc.lblTicket.ForeColor = uc.btnItem.ForeColor;
            uc.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(item.Path);
        }
    }
}
