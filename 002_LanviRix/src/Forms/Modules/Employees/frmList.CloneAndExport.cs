/*
 * Clones an existing employee into a new, unsaved entry in the employee button grid, and exports
 * the cached employee list to an Excel workbook. Cloning checks the pending list, lets the user
 * pick a source employee in a dialog, saves the current edits and moves paging to the last page.
 * It then copies the source into an EmployeeView with a fresh GUID id, places a button for it in
 * the five-column table layout and selects it for editing. Export confirms, asks for a path, fills
 * a string-only DataTable with one row per employee and writes it with ClosedXML. Both handlers
 * share form state: _employeePending, _TechTotal, the paging fields and _employeeID.
 */
using LanviRix.Forms.Base;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using LanviRix.UControl;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using Tai;
using Tai.Core.Domain.Employees;
using Tai.Core.Utilities;
using Tai.Services;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LanviRix.Forms.Modules.Employees
{
    public partial class frmList : frmBaseSmall
    {
        #region Form load events

        private void sbtnAddNewClone_Click(object sender, EventArgs e)
        {
            // Returns at once when any entry in _employeePending has an Id that ToInt turns into
            // 0, so no clone is started.
            if (_employeePending.Select(i => i.Id.ToInt()).Where(i => i == 0).Any()) return;

            // frmShowAll is modal; after it closes, its _employeeID field holds the chosen source
            // employee.
            frmShowAll frmShowAll = new frmShowAll();
            frmShowAll.ShowDialog();

            // A value of zero or less means no usable pick, and the form is left exactly as it
            // was.
            if (frmShowAll._employeeID <= 0) return;
            // Called before the paging fields or _employeeID change, so AutoSaveItem still works
            // on the employee that was selected before the clone.
            AutoSaveItem();
            ToggleTab(true);
            tabInfo.SelectedTabPageIndex = 0;

            #region create new guessting predict
            // The count grows by one before paging is recomputed, so the page math already
            // includes the clone. Example with pageSize 20 and 40 employees: the count becomes 41,
            // 41 / 20 = 2, and 41 % 20 = 1 > 0 adds one, giving 3 pages.
            _TechTotal++;
            _pageTechTotal = _TechTotal / pageSize + ((_TechTotal % pageSize > 0) ? 1 : 0);
            // Jumps to the last page so that LoadEmployee renders the page where the new button is
            // placed.
            _pageTechCurrent = _pageTechTotal;
            LoadEmployee();

            // The clone's 1-based position on the last page. Continuing the example: 41 - (3 - 1)
            // * 20 = 1. With 40 employees in total the result would be 40 - (2 - 1) * 20 = 20.
            var techRow = _TechTotal - (_pageTechTotal - 1) * pageSize;
            // A new GUID string becomes the clone's Id. Its Name and Tag below are built from it,
            // and _employeeID is set to it.
            var employeeID = Guid.NewGuid().ToString();

            var employee = _Di._employeeService.Find(frmShowAll._employeeID);
            // Most properties are copied as they are. The exceptions: Id is new, FirstName gets "
            // (copy)" appended, SSN and Password are blanked, and a null SalaryByType becomes "".
            EmployeeView newEmployee = new EmployeeView
            {
                Id = employeeID,
                NickName = employee.NickName,
                FirstName = employee.FirstName + " (copy)",
                LastName = employee.LastName,
                Code = employee.Code,
                Email = employee.Email,
                Path = employee.Path,
                IDCard = employee.IDCard,
                DOB = employee.DOB,
                DateStart = employee.DateStart,
                Gender = employee.Gender,
                Mobile = employee.Mobile,
                Address = employee.Address,
                City = employee.City,
                State = employee.State,
                Zip = employee.Zip,
                Phone = employee.Phone,
                Type = employee.Type,
                SSN = "",
                Locked = employee.Locked,
                ByHour = employee.ByHour,
                Password = "",
                ProductBonusPercent = employee.ProductBonusPercent,
                SalaryPercent = employee.SalaryPercent,
                SalaryPercentCredit = employee.SalaryPercentCredit,
                SalaryByType = employee.SalaryByType ?? "",
                SalaryBonus = employee.SalaryBonus,
                SalaryCash = employee.SalaryCash,
                SalaryCheck = employee.SalaryCheck,
                TipPercent = employee.TipPercent,
                TipPercentCash = employee.TipPercentCash,
                TipPercentCheck = employee.TipPercentCheck,
                SalaryHour = employee.SalaryHour,
                SalaryHourComisson = employee.SalaryHourComisson,
                SalaryDay = employee.SalaryDay,
                SalaryDayComission = employee.SalaryDayComission,
                WorkMonday = employee.WorkMonday,
                WorkTuesday = employee.WorkTuesday,
                WorkWednesday = employee.WorkWednesday,
                WorkThursday = employee.WorkThursday,
                WorkFriday = employee.WorkFriday,
                WorkSaturday = employee.WorkSaturday,
                WorkSunday = employee.WorkSunday,
                HourMondayStart = employee.HourMondayStart,
                HourMondayEnd = employee.HourMondayEnd,
                HourTuesdayStart = employee.HourTuesdayStart,
                HourTuesdayEnd = employee.HourTuesdayEnd,
                HourWednesdayStart = employee.HourWednesdayStart,
                HourWednesdayEnd = employee.HourWednesdayEnd,
                HourThursdayStart = employee.HourThursdayStart,
                HourThursdayEnd = employee.HourThursdayEnd,
                HourFridayStart = employee.HourFridayStart,
                HourFridayEnd = employee.HourFridayEnd,
                HourSaturdayStart = employee.HourSaturdayStart,
                HourSaturdayEnd = employee.HourSaturdayEnd,
                HourSundayStart = employee.HourSundayStart,
                HourSundayEnd = employee.HourSundayEnd,
                Description = employee.Description,
                BackgroundColor = employee.BackgroundColor,
                ForeColor = employee.ForeColor,
                PIDs = employee.PIDs,
                RoleIDs = employee.RoleIDs,
                OrderFirstName = employee.OrderFirstName,
                OrderNickName = employee.OrderNickName
            };
            // The clone now counts as pending, which is the list the guard at the top of this
            // handler inspects.
            _employeePending.Add(newEmployee);

            ItemEmployee panel = new ItemEmployee
            {
                Ticket = (newEmployee.Locked) ? "Disable" : "Disable"
            };
            var newPanel = panel;

            // The control name embeds the GUID, which keeps it distinct from other employee
            // buttons in the layout.
            newPanel.Name = @"Employee_" + newEmployee.Id;
            newPanel.Tag = newEmployee.Id;
            newPanel.TabIndex = _TechTotal;
            newPanel.Text = newEmployee.FullName;
            newPanel.Dock = DockStyle.Fill;
            newPanel.Margin = new Padding(0);
            // The ticket label shows only for locked employees.
            newPanel.lblTicket.Visible = newEmployee.Locked;
            newPanel.lblName.Text = DisplayName(newEmployee.FirstName, newEmployee.LastName, newEmployee.NickName);
            // RenderButtonItems returns the control it styles, and the local variable is
            // reassigned to that result.
            newPanel = RenderButtonItems(newPanel, newEmployee.BackgroundColor, newEmployee.ForeColor);
            newPanel.Path = newEmployee.Path;
            // Path is passed to ImageFromBase64, so it is treated as base64-encoded image data for
            // the button background.
            newPanel.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(newEmployee.Path);
            // Splits the position into a row and column of a five-column grid. techRow 1 gives row
            // 0, col 1. techRow 5 gives row 1, col 0. techRow 20 gives row 4, col 0.
            var row = techRow / 5;
            var col = techRow - (row * 5);
            tableLayoutEmployee.Controls.Add(newPanel, col, row);
            newPanel.SetLocation();
            // Marks the new button active, points _employeeID at the clone and loads it through
            // SelectEmployee. Focus and the full on-screen keyboard then go to the first-name box.
            SetActiveProduct(newPanel.btnItem);
            _employeeID = newEmployee.Id.ToString();
            SelectEmployee();
            txtFirstName.Focus();
            this.popupKBFull(txtFirstName, e);

            #endregion
        }

        #endregion Form events

        private void gridView2_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Every selection change in gridView2 triggers the same auto-save used before cloning.
            AutoSaveItem();
        }

        private void sbtnExport_Click(object sender, EventArgs e)
        {
            frmYesNo frm = new frmYesNo(Lang.export_excel_confirm, "");
            frm.ShowDialog();
            // The export stops here unless the confirmation dialog reports _IsOK.
            if (!frm._IsOK) return;

            try
            {
                // The default name stamps the current local time down to the second, for example
                // Employee followed by fourteen digits and .xlsx.
                SaveFileDialog dlg = new SaveFileDialog
                {
                    FileName = string.Format("Employee{0:yyyyMMddHHmmss}.xlsx", DateTime.Now),
                    Filter = "Excel Files|*.xlsx;"
                };
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Reads the employee list from the service cache rather than a fresh query.
                    var employee = _Di._employeeService.GetListFromCache();

                    // Every column is typed string, so every cell is written as formatted text.
                    // Cells below are filled by position with j++, so the order of these columns
                    // must match the order of the assignments.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("No.", typeof(string));
                    dt.Columns.Add("FirstName", typeof(string));
                    dt.Columns.Add("LastName", typeof(string));
                    dt.Columns.Add("DisplayName", typeof(string));
                    dt.Columns.Add("Phone", typeof(string));
                    dt.Columns.Add("Address", typeof(string));
                    dt.Columns.Add("City", typeof(string));
                    dt.Columns.Add("State", typeof(string));
                    dt.Columns.Add("Zip", typeof(string));
                    dt.Columns.Add("Birth", typeof(string));
                    dt.Columns.Add("Password", typeof(string));
                    dt.Columns.Add("Start", typeof(string));
                    dt.Columns.Add("SSN", typeof(string));
                    dt.Columns.Add("Manager", typeof(string));
                    dt.Columns.Add("By Hour", typeof(string));
                    dt.Columns.Add("Disable", typeof(string));
                    dt.Columns.Add("Salary", typeof(string));
                    dt.Columns.Add("Default", typeof(string));
                    dt.Columns.Add("Bonus", typeof(string));
                    dt.Columns.Add("CheckPercent", typeof(string));
                    dt.Columns.Add("CheckAmount", typeof(string));
                    dt.Columns.Add("Tip", typeof(string));
                    dt.Columns.Add("Tip Cash", typeof(string));
                    dt.Columns.Add("Tip Check", typeof(string));
                    dt.Columns.Add("Per Hour", typeof(string));
                    dt.Columns.Add("Hour Comission", typeof(string));
                    dt.Columns.Add("Per Day", typeof(string));
                    dt.Columns.Add("Day Comission", typeof(string));
                    dt.Columns.Add("Product Bonus", typeof(string));
                    dt.Columns.Add("Monday", typeof(string));
                    dt.Columns.Add("MondayTime", typeof(string));
                    dt.Columns.Add("Tuesday", typeof(string));
                    dt.Columns.Add("TuesdayTime", typeof(string));
                    dt.Columns.Add("Wednesday", typeof(string));
                    dt.Columns.Add("WednesdayTime", typeof(string));
                    dt.Columns.Add("Thursday", typeof(string));
                    dt.Columns.Add("ThursdayTime", typeof(string));
                    dt.Columns.Add("Friday", typeof(string));
                    dt.Columns.Add("FridayTime", typeof(string));
                    dt.Columns.Add("Saturday", typeof(string));
                    dt.Columns.Add("SaturdayTime", typeof(string));
                    dt.Columns.Add("Sunday", typeof(string));
                    dt.Columns.Add("SundayTime", typeof(string));
                    dt.Columns.Add("Background", typeof(string));
                    dt.Columns.Add("ForeColor", typeof(string));
                    dt.Columns.Add("Services", typeof(string));
                    dt.Columns.Add("Options", typeof(string));

                    // i is the 1-based value for the "No." column. j2 is the index of the row just
                    // added, which matches dt.Rows.Count - 1 inside the loop.
                    var i = 0;
                    var j2 = 0;
                    foreach (var emp in employee)
                    {
                        int j = 0;
                        var salaryByType = emp.SalaryByType ?? "";

                        // An empty row is appended first, then its cells are filled by index.
                        dt.Rows.Add();
                        dt.Rows[j2][j++] = ++i;
                        dt.Rows[j2][j++] = emp.FirstName;
                        dt.Rows[j2][j++] = emp.LastName;
                        dt.Rows[j2][j++] = emp.NickName;
                        dt.Rows[j2][j++] = emp.Phone;
                        dt.Rows[j2][j++] = emp.Address;
                        dt.Rows[j2][j++] = emp.City;
                        dt.Rows[j2][j++] = emp.State;
                        dt.Rows[j2][j++] = emp.Zip;
                        dt.Rows[j2][j++] = string.Format("{0:MM/dd/yyyy}", emp.DOB);
                        dt.Rows[j2][j++] = emp.Password;
                        dt.Rows[j2][j++] = string.Format("{0:MM/dd/yyyy}", emp.DateStart);
                        dt.Rows[j2][j++] = emp.SSN;
                        dt.Rows[j2][j++] = emp.Manager ? "true" : "false";
                        dt.Rows[j2][j++] = emp.ByHour ? "true" : "false";
                        dt.Rows[j2][j++] = emp.Locked ? "true" : "false";
                        dt.Rows[j2][j++] = emp.SalaryPercent;
                        // salaryByType selects which one of the four salary-mode columns gets a
                        // value; the other three stay empty. Equals here is a case-sensitive
                        // ordinal comparison. For example, "bycheck" writes SalaryCheck as "12.50"
                        // under CheckPercent, and "bycash" writes SalaryCash under CheckAmount.
                        dt.Rows[j2][j++] = salaryByType.Equals("default") ? "true" : "";
                        dt.Rows[j2][j++] = salaryByType.Equals("bybonus") ? string.Format("{0:0.00}", emp.SalaryBonus) : "";
                        dt.Rows[j2][j++] = salaryByType.Equals("bycheck") ? string.Format("{0:0.00}", emp.SalaryCheck) : "";
                        dt.Rows[j2][j++] = salaryByType.Equals("bycash") ? string.Format("{0:0.00}", emp.SalaryCash) : "";
                        dt.Rows[j2][j++] = string.Format("{0:0.00}", emp.TipPercent);
                        dt.Rows[j2][j++] = emp.TipPercentCash ? "true" : "false";
                        dt.Rows[j2][j++] = emp.TipPercentCheck ? "true" : "false";
                        dt.Rows[j2][j++] = string.Format("{0:0.00}", emp.SalaryHour);
                        dt.Rows[j2][j++] = emp.SalaryHourComisson ? "true" : "false";
                        dt.Rows[j2][j++] = string.Format("{0:0.00}", emp.SalaryDay);
                        dt.Rows[j2][j++] = emp.SalaryDayComission ? "true" : "false";
                        dt.Rows[j2][j++] = string.Format("{0:0.00}", emp.ProductBonusPercent);
                        dt.Rows[j2][j++] = emp.WorkMonday ? "true" : "false";
                        // Each day's hours are joined as start-end using the default string form
                        // of both values.
                        dt.Rows[j2][j++] = string.Format("{0}-{1}", emp.HourMondayStart, emp.HourMondayEnd);
                        dt.Rows[j2][j++] = emp.WorkTuesday ? "true" : "false";
                        dt.Rows[j2][j++] = string.Format("{0}-{1}", emp.HourTuesdayStart, emp.HourTuesdayEnd);
                        dt.Rows[j2][j++] = emp.WorkWednesday ? "true" : "false";
                        dt.Rows[j2][j++] = string.Format("{0}-{1}", emp.HourWednesdayStart, emp.HourWednesdayEnd);
                        dt.Rows[j2][j++] = emp.WorkThursday ? "true" : "false";
                        dt.Rows[j2][j++] = string.Format("{0}-{1}", emp.HourThursdayStart, emp.HourThursdayEnd);
                        dt.Rows[j2][j++] = emp.WorkFriday ? "true" : "false";
                        dt.Rows[j2][j++] = string.Format("{0}-{1}", emp.HourFridayStart, emp.HourFridayEnd);
                        dt.Rows[j2][j++] = emp.WorkSaturday ? "true" : "false";
                        dt.Rows[j2][j++] = string.Format("{0}-{1}", emp.HourSaturdayStart, emp.HourSaturdayEnd);
                        dt.Rows[j2][j++] = emp.WorkSunday ? "true" : "false";
                        dt.Rows[j2][j++] = string.Format("{0}-{1}", emp.HourSundayStart, emp.HourSundayEnd);
                        dt.Rows[j2][j++] = emp.BackgroundColor;
                        dt.Rows[j2][j++] = emp.ForeColor;
                        dt.Rows[j2][j++] = emp.PIDs;
                        dt.Rows[j2][j++] = emp.RoleIDs;

                        j2++;
                    }

                    // Worksheets.Add(dt, "Employees") writes the table under a header row taken
                    // from the column names. SaveAs writes to the path picked in the dialog. The
                    // using block disposes the workbook afterwards.
                    using (XLWorkbook wb = new XLWorkbook())
                    {
                        wb.Worksheets.Add(dt, "Employees");
                        wb.SaveAs(dlg.FileName);
                    }

                    // Confirms success with the path that was written.
                    new frmOK(string.Format(Lang.create_file_success, dlg.FileName), "").ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the dialogs, the cache read or the file write ends up here.
                // It is logged twice, once through WriteLog and once through the message service,
                // and then shown to the user.
                WriteLog("Employee/frmList", "Export:1770", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Employee", "Export", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }
    }
}
