/*
 * Drives an employee editor: selecting an employee fills the detail controls from an EmployeeView
 * kept in _employeePending, building that view from the employee service the first time an id is
 * opened. It also shows yearly salary totals from order details and preselects the service and
 * role grids from comma-separated id lists. Adding an employee creates a draft with a GUID id and
 * shop-default hours, gives it every service and role, and refreshes the tile list. _employeeID
 * must name the target employee before SelectEmployee runs, and _isLoad stays true while
 * SelectEmployee fills the controls.
 */
#region using

using Ninject;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tai;
using DevExpress.XtraGrid.Columns;
using LanviRix.Models.Entity;
using Tai.Core;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Products;
using Tai.Core.Utilities;
using DevExpress.XtraPrinting;
using System.IO;
using LanviRix.Forms.Base;
using Tai.Core.Domain.Categories;
using LanviRix.Localization;
using ClosedXML.Excel;

#endregion using

namespace LanviRix.Forms.Modules.Employees
{
    public partial class frmList : frmBaseSmall
    {
        #region Select technican

        /// <summary>
        /// Fills every detail control for the employee named by _employeeID. An id already in
        /// _employeePending is reused as it stands, so unsaved edits and new drafts survive
        /// switching between employees. Otherwise the saved employee is loaded once, converted and
        /// cached in the pending list.
        /// </summary>
        public void SelectEmployee()
        {
            var id = _employeeID.GetString();
            _isLoad = true;
            // The numeric form of the id is used for the service lookup and for the salary totals
            // further down. The totals are only read when it is positive, so a GUID draft id never
            // queries order details.
            var iD = id.ToInt();
            // Pending entries are matched on the string Id, which lets saved employees (numeric
            // text) and drafts (GUID text) share one list.
            var obj = _employeePending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
            if (obj == null)
            {
                var emp = _Di._employeeService.Find(iD);
                if (emp != null)
                {
                    // Builds the view from the stored employee. The password is base64-decoded,
                    // and each stored hour becomes "hh:mm tt" text, e.g. a 14:30 time shows as
                    // "02:30 PM". A null SalaryByType becomes "" so the Equals checks on the radio
                    // buttons below cannot hit a null.
                    obj = new EmployeeView
                    {
                        Id = emp.Id.ToString(),
                        NickName = emp.NickName,
                        FirstName = emp.FirstName,
                        LastName = emp.LastName,
                        Code = emp.Code,
                        Email = emp.Email,
                        Path = emp.Path,
                        IDCard = emp.IDCard,
                        DOB = emp.DOB,
                        DateStart = emp.DateStart,
                        Gender = emp.Gender,
                        Mobile = emp.Mobile,
                        Address = emp.Address,
                        City = emp.City,
                        State = emp.State,
                        Zip = emp.Zip,
                        Phone = emp.Phone,
                        Type = emp.Type,
                        SSN = emp.SSN,
                        Locked = emp.Locked,
                        ByHour = emp.ByHour, Manager = emp.Manager,
                        Password = emp.Password.DecryptBase64(),
                        ProductBonusPercent = emp.ProductBonusPercent,
                        SalaryPercent = emp.SalaryPercent,
                        SalaryPercentCredit = emp.SalaryPercentCredit,
                        SalaryByType = emp.SalaryByType ?? "",
                        SalaryBonus = emp.SalaryBonus,
                        SalaryCash = emp.SalaryCash,
                        SalaryCheck = emp.SalaryCheck,
                        TipPercent = emp.TipPercent,
                        TipPercentCash = emp.TipPercentCash,
                        TipPercentCheck = emp.TipPercentCheck,
                        SalaryHour = emp.SalaryHour,
                        SalaryHourComisson = emp.SalaryHourComisson,
                        SalaryDay = emp.SalaryDay,
                        SalaryDayComission = emp.SalaryDayComission,
                        WorkMonday = emp.WorkMonday,
                        WorkTuesday = emp.WorkTuesday,
                        WorkWednesday = emp.WorkWednesday,
                        WorkThursday = emp.WorkThursday,
                        WorkFriday = emp.WorkFriday,
                        WorkSaturday = emp.WorkSaturday,
                        WorkSunday = emp.WorkSunday,
                        HourMondayStart = "{0:hh:mm tt}".SafeFormat(emp.HourMondayStart.ToTime()),
                        HourMondayEnd = "{0:hh:mm tt}".SafeFormat(emp.HourMondayEnd.ToTime()),
                        HourTuesdayStart = "{0:hh:mm tt}".SafeFormat(emp.HourTuesdayStart.ToTime()),
                        HourTuesdayEnd = "{0:hh:mm tt}".SafeFormat(emp.HourTuesdayEnd.ToTime()),
                        HourWednesdayStart = "{0:hh:mm tt}".SafeFormat(emp.HourWednesdayStart.ToTime()),
                        HourWednesdayEnd = "{0:hh:mm tt}".SafeFormat(emp.HourWednesdayEnd.ToTime()),
                        HourThursdayStart = "{0:hh:mm tt}".SafeFormat(emp.HourThursdayStart.ToTime()),
                        HourThursdayEnd = "{0:hh:mm tt}".SafeFormat(emp.HourThursdayEnd.ToTime()),
                        HourFridayStart = "{0:hh:mm tt}".SafeFormat(emp.HourFridayStart.ToTime()),
                        HourFridayEnd = "{0:hh:mm tt}".SafeFormat(emp.HourFridayEnd.ToTime()),
                        HourSaturdayStart = "{0:hh:mm tt}".SafeFormat(emp.HourSaturdayStart.ToTime()),
                        HourSaturdayEnd = "{0:hh:mm tt}".SafeFormat(emp.HourSaturdayEnd.ToTime()),
                        HourSundayStart = "{0:hh:mm tt}".SafeFormat(emp.HourSundayStart.ToTime()),
                        HourSundayEnd = "{0:hh:mm tt}".SafeFormat(emp.HourSundayEnd.ToTime()),
                        Description = emp.Description,
                        BackgroundColor = emp.BackgroundColor,
                        ForeColor = emp.ForeColor,
                        PIDs = emp.PIDs,
                        RoleIDs = emp.RoleIDs,
                        OrderFirstName = emp.OrderFirstName,
                        OrderNickName = emp.OrderNickName,
                    };
                    if (obj.Password.Contains("=="))
                    {
                        obj.Password = obj.Password.DecryptBase64();
                    }   
                    // Caching the view here means the next selection of this id takes the pending
                    // branch and never calls Find again.
                    _employeePending.Add(obj);
                }
            }
            // Neither the pending list nor the service knows this id, so the controls keep what
            // they showed before.
            if (obj == null) return;

            txtFirstName.Text = obj.FirstName;
            txtLastName.Text = obj.LastName;
            txtNickName.Text = obj.NickName;
            txtAddress.Text = obj.Address;
            txtCity.Text = obj.City;
            txtState.Text = obj.State;
            mTxtZip.Text = obj.Zip;
            mTxtPhone.Text = obj.Phone;
            // "{0:d}" shows the date in the current culture's short date pattern.
            dtDOB.Text = "{0:d}".SafeFormat(obj.DOB);
            dtDateStart.Text = "{0:d}".SafeFormat(obj.DateStart);
            mTxtSSN.Text = obj.SSN;
            txtPassword.Text = obj.Password;
            // Percent fields get two decimals and a literal sign, e.g. 12.5 shows as "12.50%".
            // SalaryCheck is shown as a percent here, while SalaryCash and SalaryBonus are shown
            // as money.
            txtSalaryPercent.Text = "{0:0.00}%".SafeFormat(obj.SalaryPercent);
            txtProductBonus.Text = "{0:0.00}%".SafeFormat(obj.ProductBonusPercent);
            txtSalaryCheck.Text = "{0:0.00}%".SafeFormat(obj.SalaryCheck);
            // Money fields get a dollar sign and thousand separators, e.g. 1234.5 shows as
            // "$1,234.50".
            txtSalaryCash.Text = "${0:#,##0.00}".SafeFormat(obj.SalaryCash);
            txtSalaryBonus.Text = "${0:#,##0.00}".SafeFormat(obj.SalaryBonus);
            chkDisable.Checked = obj.Locked;
            chkByHour.Checked = obj.ByHour;
            chkRoleManager.Checked = obj.Manager;
            chkOwner.Checked = obj.Owner;
            // Only one of the four keys "bycash", "bycheck", "bybonus" and "default" can match, so
            // at most one radio is checked. An empty SalaryByType, as on a new draft, leaves all
            // four unchecked.
            radCash.Checked = obj.SalaryByType.Equals("bycash");
            radCheck.Checked = obj.SalaryByType.Equals("bycheck");
            radBonus.Checked = obj.SalaryByType.Equals("bybonus");
            radSalaryDefault.Checked = obj.SalaryByType.Equals("default");
            // Thiết lập lương theo giờ, ngày và tip
            txtTip.Text = "{0:0.00}%".SafeFormat(obj.TipPercent);
            chkTipCash.Checked = obj.TipPercentCash;
            chkTipCheck.Checked = obj.TipPercentCheck;
            txtHour.Text = "${0:#,##0.00}".SafeFormat(obj.SalaryHour);
            chkHourComission.Checked = obj.SalaryHourComisson;
            txtDay.Text = "${0:#,##0.00}".SafeFormat(obj.SalaryDay);
            chkDayComission.Checked = obj.SalaryDayComission;
            chkWorkDayMon.Checked = obj.WorkMonday;
            chkWorkDayTues.Checked = obj.WorkTuesday;
            chkWorkDayWeb.Checked = obj.WorkWednesday;
            chkWorkDayThur.Checked = obj.WorkThursday;
            chkWorkDayFri.Checked = obj.WorkFriday;
            chkWorkDaySat.Checked = obj.WorkSaturday;
            chkWorkDaySun.Checked = obj.WorkSunday;
            // The hour strings were already formatted when the view was built, so they go straight
            // into the pickers with no further conversion.
            dtMonDayStart.Text = obj.HourMondayStart;
            dtMonDayEnd.Text = obj.HourMondayEnd;
            dtTuesdayStart.Text = obj.HourTuesdayStart;
            dtTuesdayEnd.Text = obj.HourTuesdayEnd;
            dtWedStart.Text = obj.HourWednesdayStart;
            dtWedEnd.Text = obj.HourWednesdayEnd;
            dtThursStart.Text = obj.HourThursdayStart;
            dtThursEnd.Text = obj.HourThursdayEnd;
            dtFriStart.Text = obj.HourFridayStart;
            dtFriEnd.Text = obj.HourFridayEnd;
            dtSatStart.Text = obj.HourSaturdayStart;
            dtSatEnd.Text = obj.HourSaturdayEnd;
            dtSunStart.Text = obj.HourSundayStart;
            dtSunEnd.Text = obj.HourSundayEnd;
            colorBackground.Text = obj.BackgroundColor;
            colorFore.Text = obj.ForeColor;

            // Thiết lập doanh thu lương
            var year = DateTime.Today.Year - 1;
            // With year and year1 set one year apart, the first query below covers last calendar
            // year and the second covers the current one, both filtered on the order detail's
            // CreatedDate and EmployeeID.
            var year1 = DateTime.Today.Year;
            decimal lastYear = 0;
            decimal thisYear = 0;
            // Only saved employees with a positive numeric id have order details to add up. Drafts
            // keep both totals at 0.
            if (iD > 0)
            {
                var lst = _Di._orderDetailService.GetList($" WHERE YEAR([CreatedDate]) = {year} AND [EmployeeID] = {iD} ", "");
                var lst1 = _Di._orderDetailService.GetList($" WHERE YEAR([CreatedDate]) = {year1} AND [EmployeeID] = {iD} ", "");
                lastYear = lst.Any() ? lst.Sum(i => i.Salary) : 0;
                thisYear = lst1.Any() ? lst1.Sum(i => i.Salary) : 0;
            }
            // The totals are shown without a currency sign, e.g. 15230 shows as "15,230.00".
            lblLastYear.Text = "{0:#,##0.00}".SafeFormat(lastYear);
            lblThisYear.Text = "{0:#,##0.00}".SafeFormat(thisYear);

            // Thiết lập hình ảnh
            if (!obj.Path.IsEmpty())
            {
                // Path holds the avatar as a base64 image. An empty Tag marks the stored picture
                // as unchanged.
                ptAvatar.Image = ImageHelper.ImageFromBase64(obj.Path);
                ptAvatar.Tag = "";
            }
            else
            {
                // An employee with no stored picture gets the default avatar, and its Tag is set
                // to "edit", the same mark a newly chosen file gets.
                ptAvatar.Image = ImageHelper.ImageFromBase64(Globals.AVATAR64);
                ptAvatar.Tag = "edit";
            }
            // The service and role grids must be reselected for each employee, because selections
            // left from the previous one would otherwise remain.
            InitListBox(obj.PIDs, obj.RoleIDs);
            txtFirstName.Focus();
            _isLoad = false;
        }

        /// <summary>
        /// Binds the service and role grids the first time only, when DataSource is still null. On
        /// every call it then clears the selections and selects the rows whose first column matches
        /// an id in the comma-separated lists. The default empty strings select nothing.
        /// </summary>
        private void InitListBox(string serviceIDs = "", string roleIDs = "")
        {
            if (gridService.DataSource == null)
            {
                // Rows are anonymous objects whose first property is id. The selection loops read
                // Columns[0], so they depend on id staying first.
                var lstitems = new List<object>();
                // Thiết lập dịch vụ mà nhân viên được làm 
                var categoriesS = _Di._categoryService.GetListFromCache(Globals.Site, Globals.Lang)
                    .Where(i => i.Type.Equals("service")).OrderBy(i => i.Order).ToList();
                // Products are grouped under their service category, ordered by category Order and
                // then by product Order. Expense products, and products whose cID matches no
                // service category, never appear in the grid.
                var productsS = _Di._productService.GetListFromCache(Globals.Site, Globals.Lang)
                    .Where(i => !i.Type.Equals("expense")).OrderBy(i => i.Order).ToList();
                foreach (var cat in categoriesS)
                {
                    var productss = productsS.Where(i => i.cID.HasValue && i.cID.Value.Equals(cat.Id));
                    foreach (var p in productss)
                    {
                        lstitems.Add(new
                        {
                            id = p.Id,
                            name = p.Name,
                            catname = cat.Name,
                            catid = cat.Id
                        });
                    }
                }
                gridService.DataSource = lstitems;
            }
            // Clearing first means an employee with an empty list ends up with nothing selected,
            // instead of inheriting the previous selection.
            gridVService.ClearSelection();
            // E.g. "3,7" becomes [3, 7], and every row whose first cell reads 3 or 7 is selected.
            var serviceIDss = serviceIDs.SplitSafe(",").Select(i => i.ToInt()).ToList();
            if (serviceIDss.Count > 0)
            {
                for (int i = 0; i < gridVService.DataRowCount; i++)
                {
                    // The cell value is turned into text and then into an int, so it compares like
                    // for like with the parsed ids regardless of the cell's boxed type.
                    var n = ("{0}".SafeFormat(gridVService.GetRowCellValue(i, gridVService.Columns[0]))).ToInt();
                    if (serviceIDss.Contains(n))
                    {
                        gridVService.SelectRow(i);
                    }
                }
            }

            if (gridRole.DataSource == null)
            {
                var roles = LanviRix.Models.Entity.PermissionRole.DropDownPermission();
                gridRole.DataSource = roles;
            }
            gridView2.ClearSelection();
            // Role ids stay strings and are compared by exact, case-sensitive text against the
            // first cell of each role row, e.g. "a,b" selects only rows whose first cell is
            // exactly "a" or "b".
            var roleIds = roleIDs.SplitSafe(",").Select(i => i).ToList();
            if (roleIds.Count > 0)
            {
                for (int i = 0; i < gridView2.DataRowCount; i++)
                {
                    var n = "{0}".SafeFormat(gridView2.GetRowCellValue(i, gridView2.Columns[0]));
                    if (roleIds.Contains(n))
                    {
                        gridView2.SelectRow(i);
                    }
                }
            }
        }

        /// <summary>
        /// Draws a silver border on every employee tile button and then a red one on the given
        /// button, so exactly one tile looks active. Other controls in the layout are left alone.
        /// </summary>
        private void SetActiveProduct(Button controlActive)
        {
            foreach (Control item in tableLayoutEmployee.Controls)
            {
                if (item is UControl.ItemEmployee)
                {
                    ((UControl.ItemEmployee)item).btnItem.FlatAppearance.BorderColor = Color.Silver;
                }
            }
            controlActive.FlatAppearance.BorderColor = Color.Red;
        }
        #endregion Select technican

        #region Function

        /// <summary>
        /// Resets only the fourteen time pickers to the shop's opening and closing hours per
        /// weekday, using the same "hh:mm tt" format as new drafts. The work-day checkboxes keep
        /// their state.
        /// </summary>
        private void SetHourDefault()
        {
            dtMonDayStart.Text = "{0:hh:mm tt}".SafeFormat(Globals.MonHourOpen);
            dtMonDayEnd.Text = "{0:hh:mm tt}".SafeFormat(Globals.MonHourClose);
            dtTuesdayStart.Text = "{0:hh:mm tt}".SafeFormat(Globals.TueHourOpen);
            dtTuesdayEnd.Text = "{0:hh:mm tt}".SafeFormat(Globals.TueHourClose);
            dtWedStart.Text = "{0:hh:mm tt}".SafeFormat(Globals.WedHourOpen);
            dtWedEnd.Text = "{0:hh:mm tt}".SafeFormat(Globals.WedHourClose);
            dtThursStart.Text = "{0:hh:mm tt}".SafeFormat(Globals.ThurHourOpen);
            dtThursEnd.Text = "{0:hh:mm tt}".SafeFormat(Globals.ThurHourClose);
            dtFriStart.Text = "{0:hh:mm tt}".SafeFormat(Globals.FriHourOpen);
            dtFriEnd.Text = "{0:hh:mm tt}".SafeFormat(Globals.FriHourClose);
            dtSatStart.Text = "{0:hh:mm tt}".SafeFormat(Globals.SatHourOpen);
            dtSatEnd.Text = "{0:hh:mm tt}".SafeFormat(Globals.SatHourClose);
            dtSunStart.Text = "{0:hh:mm tt}".SafeFormat(Globals.SunHourOpen);
            dtSunEnd.Text = "{0:hh:mm tt}".SafeFormat(Globals.SunHourClose);
        }

        #endregion Function

        #region Event

        /// <summary>
        /// Creates a blank draft employee, makes it current, reloads the tile list and points the
        /// editor at it. Any earlier draft left without a first or last name is discarded first.
        /// </summary>
        private void sbtnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                // A non-numeric current id means the current employee is an unsaved GUID draft. If
                // its first or last name is still empty, the draft is dropped entirely: its tile
                // (keyed "Employee_" plus the id) and its pending entry are removed and the list
                // is reloaded.
                if (_employeeID.HasValue() && !_employeeID.IsNumber())
                {
                    if (txtFirstName.Text.IsEmpty() || txtLastName.Text.IsEmpty())
                    {
                        var id = _employeeID;
                        var emp = _employeePending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
                        if (emp != null)
                        {
                            tableLayoutEmployee.Controls.RemoveByKey("Employee_" + emp.Id);
                            _employeePending.Remove(emp);
                        }
                        _employeeID = "";
                        LoadEmployee();
                    }
                }
                // The current employee is saved via AutoSaveItem before the editor switches to the
                // new draft.
                AutoSaveItem();

                ToggleTab(true);
                tabInfo.SelectedTabPageIndex = 0;
                _TechTotal++;
                // The page count is a ceiling division. E.g. with pageSize 10, a new total of 21
                // gives 21 / 10 = 2 plus 1 for the remainder, so 3 pages.
                _pageTechTotal = _TechTotal / pageSize + (_TechTotal % pageSize > 0 ? 1 : 0);
                _pageTechCurrent = _pageTechTotal;
                // This is the new item's slot on the last page. With the same numbers, 21 - (3 -
                // 1) * 10 = 1, the first slot of page 3.
                int position = _TechTotal - ((_pageTechTotal - 1) * pageSize);
                var lst = _Di._productService.GetListFromCache(Globals.Site, Globals.Lang).Where(i => !i.Type.Equals("expense")).OrderBy(i => i.Order).ToList();
                _addNew = true;
                // A GUID id keeps the draft apart from saved numeric ids. SelectEmployee skips the
                // salary queries for it, and the add-new check above recognises it as a draft.
                var newId = Guid.NewGuid().ToString();
                // Defaults: every weekday worked with the shop's hours, grey background with black
                // text, every non-expense product in PIDs and every permission role in RoleIDs.
                var obj = new EmployeeView
                {
                    Id = newId,
                    FullName = "",
                    FirstName = "",
                    LastName = "",
                    NickName = "",
                    Code = "",
                    Email = "",
                    Path = Globals.AVATAR64,
                    IDCard = "",
                    DOB = null,
                    DateStart = null,
                    Gender = 1,
                    Mobile = "",
                    Address = "",
                    City = "",
                    State = "",
                    Zip = "",
                    Phone = "",
                    Type = "",
                    SSN = "",
                    Locked = false,
                    ByHour = false,
                    Password = "",
                    ProductBonusPercent = 0,
                    SalaryPercent = 0,
                    SalaryPercentCredit = false,
                    SalaryByType = "",
                    SalaryBonus = 0,
                    SalaryCash = 0,
                    SalaryCheck = 0,
                    TipPercent = 0,
                    TipPercentCash = false,
                    TipPercentCheck = false,
                    SalaryHour = 0,
                    SalaryHourComisson = false,
                    SalaryDay = 0,
                    SalaryDayComission = false,
                    WorkMonday = true,
                    WorkTuesday = true,
                    WorkWednesday = true,
                    WorkThursday = true,
                    WorkFriday = true,
                    WorkSaturday = true,
                    WorkSunday = true,
                    HourMondayStart = "{0:hh:mm tt}".SafeFormat(Globals.MonHourOpen),
                    HourMondayEnd = "{0:hh:mm tt}".SafeFormat(Globals.MonHourClose),
                    HourTuesdayStart = "{0:hh:mm tt}".SafeFormat(Globals.TueHourOpen),
                    HourTuesdayEnd = "{0:hh:mm tt}".SafeFormat(Globals.TueHourClose),
                    HourWednesdayStart = "{0:hh:mm tt}".SafeFormat(Globals.WedHourOpen),
                    HourWednesdayEnd = "{0:hh:mm tt}".SafeFormat(Globals.WedHourClose),
                    HourThursdayStart = "{0:hh:mm tt}".SafeFormat(Globals.ThurHourOpen),
                    HourThursdayEnd = "{0:hh:mm tt}".SafeFormat(Globals.ThurHourClose),
                    HourFridayStart = "{0:hh:mm tt}".SafeFormat(Globals.FriHourOpen),
                    HourFridayEnd = "{0:hh:mm tt}".SafeFormat(Globals.FriHourClose),
                    HourSaturdayStart = "{0:hh:mm tt}".SafeFormat(Globals.SatHourOpen),
                    HourSaturdayEnd = "{0:hh:mm tt}".SafeFormat(Globals.SatHourClose),
                    HourSundayStart = "{0:hh:mm tt}".SafeFormat(Globals.SunHourOpen),
                    HourSundayEnd = "{0:hh:mm tt}".SafeFormat(Globals.SunHourClose),
                    Description = "",
                    BackgroundColor = "#cccccc",
                    ForeColor = "#000000",
                    PIDs = string.Join(",", lst.Select(i => i.Id)),
                    RoleIDs = string.Join(",", LanviRix.Models.Entity.PermissionRole.DropDownPermission().Select(i => i.Value)),
                    OrderNickName = 0,
                    OrderFirstName = 0,
                };
                // The draft must be in the pending list before _employeeID points at it, because
                // selection looks ids up there first.
                _employeePending.Add(obj);
                _employeeID = obj.Id;

                _pageTechCurrent = 1;
                LoadEmployee();

                // The grids are preselected with the draft's full service and role lists, so the
                // new employee starts with everything allowed.
                InitListBox(obj.PIDs, obj.RoleIDs);
                txtFirstName.Focus();
                popupKBFull(txtFirstName, e);
            }
            catch (Exception ex)
            {
                // The error is written both to the local log and to the message service, then
                // shown in frmOK. Changes made before the failure, such as the incremented total
                // or the added draft, are not rolled back.
                WriteLog("Employee/frmList", "Add New:1044", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Employee", "Add New", ex.ToAllMessages());
                new frmOK(ex.Message.ToString(), "");
            }
        }

        /// <summary>
        /// Sets _isExit before anything else. If edits are flagged, it asks whether to save, and
        /// only a Yes answer runs the save handler. The form closes whatever the answer.
        /// </summary>
        private void sbtnClose_Click(object sender, EventArgs e)
        {
            _isExit = true;
            if (_flagChange)
            {
                var frm = new frmYesNo("You want to save changes before exit?", "Warning");
                frm.ShowDialog();
                if (frm._IsOK == true)
                {
                    sbtnSave_Click(sender, e);
                }
            }
            Close();
        }

        private void btnSetDefaultHours_Click(object sender, EventArgs e)
        {
            SetHourDefault();
        }

        private void btnXAvatar_Click(object sender, EventArgs e)
        {
            // Lets the user pick a picture file for the current employee's avatar.
            OpenFileDialog ofd = new OpenFileDialog()
            {
                Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png, *.gif) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png",
                FilterIndex = 2,
                RestoreDirectory = true
            };
            ImageFormat defaultExt = ImageFormat.Png;
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // A file that cannot be read or is not an image throws here and is reported in
                    // the catch, leaving the old picture and Tag in place. On success the picture
                    // is marked "edit", its path is kept in ImageLocation, and the item is saved
                    // at once through AutoSaveItem.
                    ptAvatar.Image = new Bitmap(ofd.FileName);
                    ptAvatar.Tag = "edit";
                    ptAvatar.ImageLocation = ofd.FileName;
                    AutoSaveItem();
                }
                catch (Exception ioe)
                {
                    MessageBox.Show(Lang.cannot_read_file + ioe.ToAllMessages());
                }
            }
        }
        #endregion Event
    }
}
