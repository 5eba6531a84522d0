/*
 * Queues per-row employee import calls and handles the employee form's bulk role edits, paging and
 * money/percent keypad entry. ExecStore turns one row's values into Dapper parameters and appends
 * a queued 'ImportEmployee' call to the shared procedues list without executing it. The
 * set-options handler writes one role list to every employee row in the database. The
 * add/remove-role handlers first fill _employeePending from Globals.Employees through
 * LoadAllEmployeeToView and then change only those pending views. The KeyPress handlers block
 * normal typing and rebuild the text themselves, shifting digits in from the right with two
 * implied decimals.
 */
using LanviRix.Localization;
using LanviRix.Models.Entity;
using Tai;
using Tai.Core.Domain;
using Tai.Data;
using Tai.Data.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Tai.Core;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Products;
using Tai.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System.Drawing.Imaging;
using System.Net.Http.Headers;
using System.Net.Http;
using Newtonsoft.Json;
using Dapper;

namespace LanviRix.Forms.Modules.Employees
{
    public partial class frmList : Base.frmBaseSmall
    {
        /// <summary>
        /// Builds the parameter set for one employee row and appends it to procedues as a call to
        /// the 'ImportEmployee' procedure. Nothing runs until the caller passes the list to
        /// ExecuteProcedueList. procedues must already exist, which sbtnImport_Click makes sure of
        /// before its loop. Each parameter name maps one-to-one to a procedure parameter name, so
        /// renaming one here changes the call.
        /// </summary>
        void ExecStore(string FirstName, string LastName, string NickName, string SSN, string Password, DateTime? DOB, DateTime? DateStart,
            string Address, string City, string State, string Zip,
                    string Phone, string PIDs, string RoleIDs, int Manager, int ByHour, int Locked,
                    decimal ProductBonusPercent, decimal SalaryPercent, string SalaryByType, decimal SalaryCash, decimal SalaryCheck, decimal SalaryBonus, int SalaryPercentCredit,
                    decimal TipPercent, int TipPercentCash, int TipPercentCheck,
                    decimal SalaryHour, int SalaryHourComisson, decimal SalaryDay, int SalaryDayComission,
                    int WorkMonday, int WorkTuesday, int WorkWednesday, int WorkThursday, int WorkFriday, int WorkSaturday, int WorkSunday,
                    string HourMondayStart, string HourMondayEnd,
                    string HourTuesdayStart, string HourTuesdayEnd,
                    string HourWednesdayStart, string HourWednesdayEnd,
                    string HourThursdayStart, string HourThursdayEnd,
                    string HourFridayStart, string HourFridayEnd,
                    string HourSaturdayStart, string HourSaturdayEnd,
                    string HourSundayStart, string HourSundayEnd,
                    string BackgroundColor, string ForeColor
            )
        {
            DynamicParameters dynamicParameters = new DynamicParameters();
            dynamicParameters.Add("@FirstName", FirstName);
            dynamicParameters.Add("@LastName", LastName);
            dynamicParameters.Add("@NickName", NickName);
            dynamicParameters.Add("@SSN", SSN);
            dynamicParameters.Add("@Password", Password);
            // A missing date is sent as DBNull.Value so the procedure receives SQL NULL. The
            // (object) cast gives both branches of the conditional the same type.
            dynamicParameters.Add("@DOB", DOB.HasValue ? (object)DOB.Value : DBNull.Value);
            dynamicParameters.Add("@DateStart", DateStart.HasValue ? (object)DateStart.Value : DBNull.Value);
            dynamicParameters.Add("@Address", Address);
            dynamicParameters.Add("@City", City);
            dynamicParameters.Add("@State", State);
            dynamicParameters.Add("@Zip", Zip);
            dynamicParameters.Add("@Phone", Phone);
            dynamicParameters.Add("@PIDs", PIDs);
            dynamicParameters.Add("@RoleIDs", RoleIDs);
            dynamicParameters.Add("@Manager", Manager);
            dynamicParameters.Add("@ByHour", ByHour);
            dynamicParameters.Add("@Locked", Locked);
            dynamicParameters.Add("@ProductBonusPercent", ProductBonusPercent);
            dynamicParameters.Add("@SalaryPercent", SalaryPercent);
            dynamicParameters.Add("@SalaryByType", SalaryByType);
            dynamicParameters.Add("@SalaryCash", SalaryCash);
            dynamicParameters.Add("@SalaryCheck", SalaryCheck);
            dynamicParameters.Add("@SalaryBonus", SalaryBonus);
            dynamicParameters.Add("@SalaryPercentCredit", SalaryPercentCredit);
            dynamicParameters.Add("@TipPercent", TipPercent);
            dynamicParameters.Add("@TipPercentCash", TipPercentCash);
            dynamicParameters.Add("@TipPercentCheck", TipPercentCheck);
            dynamicParameters.Add("@SalaryHour", SalaryHour);
            dynamicParameters.Add("@SalaryHourComisson", SalaryHourComisson);
            dynamicParameters.Add("@SalaryDay", SalaryDay);
            dynamicParameters.Add("@SalaryDayComission", SalaryDayComission);
            dynamicParameters.Add("@WorkMonday", WorkMonday);
            dynamicParameters.Add("@WorkTuesday", WorkTuesday);
            dynamicParameters.Add("@WorkWednesday", WorkWednesday);
            dynamicParameters.Add("@WorkThursday", WorkThursday);
            dynamicParameters.Add("@WorkFriday", WorkFriday);
            dynamicParameters.Add("@WorkSaturday", WorkSaturday);
            dynamicParameters.Add("@WorkSunday", WorkSunday);
            dynamicParameters.Add("@HourMondayStart", HourMondayStart);
            dynamicParameters.Add("@HourMondayEnd", HourMondayEnd);
            dynamicParameters.Add("@HourTuesdayStart", HourTuesdayStart);
            dynamicParameters.Add("@HourTuesdayEnd", HourTuesdayEnd);
            dynamicParameters.Add("@HourWednesdayStart", HourWednesdayStart);
            dynamicParameters.Add("@HourWednesdayEnd", HourWednesdayEnd);
            dynamicParameters.Add("@HourThursdayStart", HourThursdayStart);
            dynamicParameters.Add("@HourThursdayEnd", HourThursdayEnd);
            dynamicParameters.Add("@HourFridayStart", HourFridayStart);
            dynamicParameters.Add("@HourFridayEnd", HourFridayEnd);
            dynamicParameters.Add("@HourSaturdayStart", HourSaturdayStart);
            dynamicParameters.Add("@HourSaturdayEnd", HourSaturdayEnd);
            dynamicParameters.Add("@HourSundayStart", HourSundayStart);
            dynamicParameters.Add("@HourSundayEnd", HourSundayEnd);
            dynamicParameters.Add("@BackgroundColor", BackgroundColor);
            dynamicParameters.Add("@ForeColor", ForeColor);
            procedues.Add(new StoreProcedueExecModel { StoreName = "ImportEmployee", Parameters = dynamicParameters });
        }

        /// <summary>
        /// Requires two confirmations. Then every role value from PermissionRole.DropDownPermission
        /// is joined with commas and assigned to all pending views in memory. An UPDATE with no
        /// WHERE clause writes the same list to every row of the employee table, so existing
        /// per-employee roles are replaced, not merged.
        /// </summary>
        void sbtnSetOptions_Click(object sender, EventArgs e)
        {
            var isOK = new frmYesNo(Lang.technician_set_option_default, "");
            isOK.ShowDialog();
            if (isOK._IsOK)
            {
                isOK = new frmYesNo(Lang.are_you_sure, "");
                isOK.ShowDialog();
                if (isOK._IsOK)
                {
                    SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", Lang.data_processing);
                    var roles = string.Join(",", PermissionRole.DropDownPermission().Select(i => i.Value));
                    // Updating the pending views keeps the in-memory copies equal to the value
                    // just written to the database.
                    _employeePending.ForEach(i => i.RoleIDs = roles);
                    _Di._employeeService.ExecuteSQL("UPDATE [dbo].[ellatra_employee] SET [RoleIDs] = '" + roles + "'");
                    ReloadEmployee();
                    LoadEmployee();
                    // If an employee was selected, it is selected again and its tab reopened after
                    // the reload. The wait form closes before the success message appears.
                    if (_employeeID.HasValue())
                    {
                        SelectEmployee();
                        ToggleTab(true);
                    }
                    SplashScreenManager.CloseDefaultWaitForm();
                    new frmOK(Lang.technician_set_option_default_success, "").ShowDialog();
                }
            }
        }

        void txtPassword_KeyUp(object sender, KeyEventArgs e)
        {

        }

        void sbtnTechNext_Click(object sender, EventArgs e)
        {
            // The page number lives in _pageTechCurrent. Next only increments it and reloads; this
            // method checks no upper bound.
            _pageTechCurrent++;
            LoadEmployee();
        }

        void sbtnTechPrev_Click(object sender, EventArgs e)
        {
            // Keeps the page number at 1 or above, so on the first page the click does nothing.
            if (_pageTechCurrent > 1)
            {
                _pageTechCurrent--;
                LoadEmployee();
            }
        }

        /// <summary>
        /// Adds a view to _employeePending for every non-system employee that lacks one. Views
        /// already pending are left untouched, so any edits in them survive. The add/remove-role
        /// handlers call this first so their loops cover every employee, not only those already
        /// opened.
        /// </summary>
        void LoadAllEmployeeToView()
        {
            var employeeNewAll = Globals.Employees.Where(i => !i.Type.Equals("system"));
            foreach (var employee in employeeNewAll)
            {
                // Take(1) before SingleOrDefault means duplicate Ids in the pending list return
                // the first match instead of throwing.
                var employeeView = _employeePending
                    .Where(i => i.Id.Equals(employee.Id.ToString())).Take(1)
                    .SingleOrDefault();
                if (employeeView == null)
                {
                    employeeView = new EmployeeView
                    {
                        Id = employee.Id.ToString(),
                        NickName = employee.NickName,
                        FirstName = employee.FirstName,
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
                        SSN = employee.SSN,
                        Locked = employee.Locked,
                        ByHour = employee.ByHour, Manager = employee.Manager,
                        Password = employee.Password.DecryptBase64(),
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
                    // A password that still contains '==' after one decode is treated as still
                    // Base64-encoded and decoded a second time.
                    if (employeeView.Password.Contains("=="))
                    {
                        employeeView.Password = employeeView.Password.DecryptBase64();
                    }
                    _employeePending.Add(employeeView);
                }
            }
        }

        void btnAddRole_Click(object sender, EventArgs e)
        {
            var frm = new frmRole();
            frm.ShowDialog();
            // Roles are picked in frmRole; closing it with none selected does nothing.
            if (frm.RoleIDs.Count > 0)
            {
                var isOK = new frmOK("Are you sure add seleted roles to all employee?", "");
                isOK.ShowDialog();
                if (isOK._IsOK)
                {
                    LoadAllEmployeeToView();
                    foreach (var i in _employeePending)
                    {
                        // Existing ids are split on commas and empty entries are dropped. They are
                        // then merged with the picked ids through Union, which keeps the existing
                        // order, appends new ids and removes duplicates: '1,3' plus {3,5} gives
                        // '1,3,5', and an empty RoleIDs plus {5} gives '5'.
                        var roleIDs = i.RoleIDs.Split(',').Where(id => id.HasValue()).ToList();
                        i.RoleIDs = string.Join(",", roleIDs.Union(frm.RoleIDs).ToList());
                        // The selected employee's list box is rebuilt so the screen shows the new
                        // roles. The changes live only in _employeePending; this method makes no
                        // database call.
                        if (i.Id == _employeeID)
                        {
                            InitListBox(i.PIDs, i.RoleIDs);
                        }
                    }
                    new frmOK("Add roles to all employee successfull!", "").ShowDialog();
                }
            }
        }

        void btnRemoveRole_Click(object sender, EventArgs e)
        {
            var frm = new frmRole();
            frm.ShowDialog();
            if (frm.RoleIDs.Count > 0)
            {
                var isOK = new frmOK("Are you sure remove seleted roles to all employee?", "");
                isOK.ShowDialog();
                if (isOK._IsOK)
                {
                    LoadAllEmployeeToView();
                    foreach (var i in _employeePending)
                    {
                        // Keeps every id that is not in the picked set: '1,3,5' minus {3} gives
                        // '1,5'. Empty entries are not filtered here, so an empty RoleIDs stays
                        // empty.
                        var roleIDs = i.RoleIDs.Split(',').Where(id => !frm.RoleIDs.Contains(id)).ToList();
                        i.RoleIDs = string.Join(",", roleIDs);
                        if (i.Id == _employeeID)
                        {
                            InitListBox(i.PIDs, i.RoleIDs);
                        }
                    }
                    new frmOK("Remove roles to all employee successfull!", "").ShowDialog();
                }
            }
        }

        /// <summary>
        /// Accepts only control characters, digits and '.'. Because e.Handled is always set, the
        /// control never inserts the key itself; the text is rebuilt by EnterInput or, for
        /// backspace, by sbtnClear_Click. Other control keys such as Enter also reach EnterInput,
        /// where they match no case and only reformat the current value.
        /// </summary>
        void txtValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            var txtValue = (TextEdit)sender;
            var isIllegalAction = false;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                isIllegalAction = true;
            }
            if (e.KeyChar == '.' && (txtValue.Text.IndexOf('.') > -1))
            {
                isIllegalAction = true;
            }
            if (!isIllegalAction)
            {
                var actionChar = e.KeyChar.ToString();
                if (actionChar.Equals("\b"))
                {
                    sbtnClear_Click(txtValue);
                }
                else
                {
                    EnterInput(actionChar, txtValue);
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Works like a cash-register keypad: digits shift in from the right and the last two are
        /// always cents. The text loses its '$' and '.', is reset to empty if it is worth zero, and
        /// gets the key's digits appended. It is then left-padded to three characters, one leading
        /// zero is dropped when it is longer, and '.' goes before the last two digits. Trace from
        /// '$0.00': '5' gives '005' and '$0.05'; then '2' gives '0052', '052' and '$0.52'; then '7'
        /// gives '$5.27'.
        /// </summary>
        void EnterInput(string textValue, TextEdit txtValue)
        {
            var value = txtValue.Text.Replace("$", "");
            if (value.ToDouble() == 0) value = "";
            if (value.Contains("."))
            {
                value = value.Replace(".", "");
            }
            switch (textValue)
            {
                case "1":
                    {
                        value += "1";
                        break;
                    }
                case "2":
                    {
                        value += "2";
                        break;
                    }
                case "3":
                    {
                        value += "3";
                        break;
                    }
                case "4":
                    {
                        value += "4";
                        break;
                    }
                case "5":
                    {
                        value += "5";
                        break;
                    }
                case "6":
                    {
                        value += "6";
                        break;
                    }
                case "7":
                    {
                        value += "7";
                        break;
                    }
                case "8":
                    {
                        value += "8";
                        break;
                    }
                case "9":
                    {
                        value += "9";
                        break;
                    }
                case "0":
                    {
                        value += "0";
                        break;
                    }
                case "00":
                    {
                        value += "00";
                        break;
                    }
            }
            if (value.Length < 3)
            {
                var numZero = value.Length;
                for (var i = 0; i < 3 - numZero; i++)
                {
                    value = "0" + value;
                }
            }
            if (value.StartsWith("0") && value.Length > 3)
                value = value.Remove(0, 1);
            if (value.Length > 2)
                value = value.Insert(value.Length - 2, ".");
            txtValue.Text = "$" + value;
            txtValue.Focus();
            // Focus plus a selection that starts at the end of the text puts the caret after the
            // last character, so the next key continues the entry.
            txtValue.Select(txtValue.Text.Length, 1);
        }

        /// <summary>
        /// Backspace for the money box. It removes the last digit of the unformatted value and
        /// reformats, so the digits shift right: '$5.27' becomes '527', '52', '052' and then
        /// '$0.52', and '$0.05' becomes '$0.00'. An empty value becomes '0' first, so the box never
        /// goes blank.
        /// </summary>
        void sbtnClear_Click(TextEdit txtValue)
        {
            var value = txtValue.Text.Replace("$", "");
            if (value.Contains("."))
            {
                value = value.Replace(".", "");
            }
            var length = value.Length;
            if (length > 0) value = value.Remove(length - 1, 1);
            if (value.Length == 0)
            {
                value = "0";
            }          
            if (value.Length < 3)
            {
                length = value.Length;
                for (var i = 0; i < 3 - length; i++)
                {
                    value = "0" + value;
                }
            }
            if (value.Length > 2)
                value = value.Insert(value.Length - 2, ".");
            txtValue.Text = "$" + value;
            txtValue.Focus();
            txtValue.Select(txtValue.Text.Length, 1);
        }

        /// <summary>
        /// Percent version of EnterInput, with a '%' suffix and a ceiling: after formatting, any
        /// value above 100 is replaced by '100.00'. Trace: '99.50%' plus '1' gives '99501' and then
        /// '995.01', which is clamped to '100.00%'. '0.00%' plus '5' gives '0.05%'.
        /// </summary>
        void EnterInputPercent(string textValue, TextEdit txtPercent)
        {
            var value = txtPercent.Text.Replace("%", "").Replace(".", "");
            if (value.ToDouble() == 0) value = "";
            if (value.Contains("."))
            {
                value = value.Replace(".", "");
            }
            switch (textValue)
            {
                case "1":
                    {
                        value += "1";
                        break;
                    }
                case "2":
                    {
                        value += "2";
                        break;
                    }
                case "3":
                    {
                        value += "3";
                        break;
                    }
                case "4":
                    {
                        value += "4";
                        break;
                    }
                case "5":
                    {
                        value += "5";
                        break;
                    }
                case "6":
                    {
                        value += "6";
                        break;
                    }
                case "7":
                    {
                        value += "7";
                        break;
                    }
                case "8":
                    {
                        value += "8";
                        break;
                    }
                case "9":
                    {
                        value += "9";
                        break;
                    }
                case "0":
                    {
                        value += "0";
                        break;
                    }
                case "00":
                    {
                        value += "00";
                        break;
                    }
            }
            if (value.Length < 3)
            {
                var numZero = value.Length;
                for (var i = 0; i < 3 - numZero; i++)
                {
                    value = "0" + value;
                }
            }
            if (value.StartsWith("0") && value.Length > 3)
                value = value.Remove(0, 1);
            if (value.Length > 2)
                value = value.Insert(value.Length - 2, ".");
            if (value.ToDouble() > 100) value = "100.00";
            txtPercent.Text = value + "%";
            txtPercent.Focus();
            txtPercent.Select(txtPercent.Text.Length, 1);
        }

        /// <summary>
        /// Backspace for a percent box, with the same steps as sbtnClear_Click but '%' in place of
        /// '$': '12.34%' becomes '1234', '123' and then '1.23%'. No ceiling is applied because
        /// removing a digit never raises the value.
        /// </summary>
        void sbtnClearPercent_Click(TextEdit txtPercent)
        {
            var value = txtPercent.Text.Replace("%", "").Replace(".", "");
            var length = value.Length;
            if (length > 0) value = value.Remove(length - 1, 1);
            if (value.Length == 0)
            {
                value = "0";
            }
            if (value.Length < 3)
            {
                length = value.Length;
                for (var i = 0; i < 3 - length; i++)
                {
                    value = "0" + value;
                }
            }
            if (value.Length > 2)
                value = value.Insert(value.Length - 2, ".");
            txtPercent.Text = value + "%";
            txtPercent.Focus();
            txtPercent.Select(txtPercent.Text.Length, 1);
        }

        /// <summary>
        /// Same filtering as txtValue_KeyPress. Backspace goes to sbtnClearPercent_Click and other
        /// accepted keys go to EnterInputPercent; e.Handled is always set, so only those methods
        /// change the text.
        /// </summary>
        void txtPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
            var txtPercent = (TextEdit)sender;
            var isIllegalAction = false;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                isIllegalAction = true;
            }
            if (e.KeyChar == '.' && (txtPercent.Text.IndexOf('.') > -1))
            {
                isIllegalAction = true;
            }
            if (!isIllegalAction)
            {
                var actionChar = e.KeyChar.ToString();
                if (actionChar.Equals("\b"))
                {
                    sbtnClearPercent_Click(txtPercent);
                }
                else
                {
                    EnterInputPercent(actionChar, txtPercent);
                }
            }
            e.Handled = true;
        }
    }
}
