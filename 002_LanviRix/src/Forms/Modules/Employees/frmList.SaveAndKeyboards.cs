/*
 * Saves the employee editor and drives the touch-input popups for its fields. On save, each
 * pending EmployeeView in _employeePending is copied into an Employee entity, inserted or updated,
 * mirrored into Globals.Employees and its ItemEmployee tile, and then every employee gets fresh
 * sort positions by first name and nick name in one SQL batch before the cache and the list
 * reload. The popup handlers close any open keyboard or numpad form, show one modal input form,
 * and write its result back into the sender's Text and sometimes Tag. _employeeID is shared state
 * holding the selected item's id, and both save and delete clear it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Forms.Tools;
using LanviRix.Helpers;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using Tai.Core.Domain.Employees;
using Tai.Core.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Tai;
using LanviRix.Forms.Modules;
using LanviRix.UControl;
namespace  LanviRix.Forms.Modules.Employees
{
    public partial class frmList : frmBaseSmall
    {
        /// <summary>
        /// Lưu thông tin
        /// </summary>
        private void sbtnSave_Click(object sender, EventArgs e)
        {
            // The name checks run only when an item is selected; with nothing selected the save
            // proceeds, and empty names in pending items become a single space below.
            if(_employeeID.HasValue()){
                if(txtFirstName.Text.IsEmpty()){
                    MessageBox.Show(Lang.please_enter_firstname,"",MessageBoxButtons.OK);
                    txtFirstName.Focus();
                    return;
                }
                if(txtLastName.Text.IsEmpty()){
                    MessageBox.Show(Lang.please_enter_lastname, "", MessageBoxButtons.OK);
                    txtLastName.Focus();
                    return;
                }
            }
           
            // The wait form opens before the try, so both the success path and the catch must
            // close it.
            SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", "Saving...");
            try
            {

                // AutoSaveItem is called before the loop reads _employeePending; the loop writes
                // only what that list holds afterwards.
                AutoSaveItem();
                foreach (EmployeeView item in _employeePending)
                {
                    Employee entity = new Employee();
                    // A numeric Id loads the stored entity, so fields not copied below keep their
                    // saved values; a non-numeric Id starts from a blank Employee.
                    if (item.Id.IsNumeric()) entity = _Di._employeeService.Find(item.Id.ToInt());
                    entity.NickName = item.NickName;
                    // Blank names become a single space, so FullName is never empty: first "Anna"
                    // with no last name gives FullName "Anna  " (the name, the joining space, then
                    // the placeholder space).
                    entity.FirstName = item.FirstName.HasValue() ? item.FirstName : " ";
                    entity.LastName = item.LastName.HasValue() ? item.LastName : " ";
                    entity.FullName = entity.FirstName + " " + entity.LastName;
                    // The Number fields are derived from the final names, so they must be set
                    // after the blank-name substitution above.
                    entity.FirstNameNumber = entity.FirstName.ReplaceTextToNumber();
                    entity.LastNameNumber = entity.LastName.ReplaceTextToNumber();
                    entity.FullNameNumber = entity.FullName.ReplaceTextToNumber();
                    // Without a nick name, NickNameNumber falls back to FullNameNumber, so it
                    // always holds a value.
                    if (entity.NickName.HasValue())
                    {
                        entity.NickNameNumber = entity.NickName.ReplaceTextToNumber();
                    }
                    else
                    {
                        entity.NickNameNumber = entity.FullNameNumber;
                    }
                    entity.Code = item.Code;
                    entity.Email = item.Email;
                    entity.Path = item.Path;
                    entity.IDCard = item.IDCard;
                    entity.DOB = item.DOB;
                    entity.DateStart = item.DateStart;
                    entity.Gender = item.Gender;
                    entity.Mobile = item.Mobile;
                    entity.Address = item.Address;
                    entity.City = item.City;
                    entity.State = item.State;
                    entity.Zip = item.Zip;
                    entity.Phone = item.Phone;
                    entity.Type = item.Type;
                    entity.SSN = item.SSN;
                    entity.Locked = item.Locked;
                    entity.ByHour = item.ByHour;
                    entity.Manager = item.Manager;
                    entity.ProductBonusPercent = item.ProductBonusPercent;
                    entity.SalaryPercent = item.SalaryPercent;
                    entity.SalaryPercentCredit = item.SalaryPercentCredit;
                    entity.SalaryByType = item.SalaryByType;
                    entity.SalaryCash = item.SalaryCash;
                    entity.SalaryBonus = item.SalaryBonus;
                    entity.SalaryCheck = item.SalaryCheck;
                    entity.TipPercent = item.TipPercent;
                    entity.TipPercentCash = item.TipPercentCash;
                    entity.TipPercentCheck = item.TipPercentCheck;
                    entity.SalaryHour = item.SalaryHour;
                    entity.SalaryHourComisson = item.SalaryHourComisson;
                    entity.SalaryDay = item.SalaryDay;
                    entity.SalaryDayComission = item.SalaryDayComission;
                    // The password is stored after EncryptBase64; popupKBNumPad runs the same call
                    // before querying for duplicates, so the two must change together.
                    entity.Password = EncryptionExtensions.EncryptBase64(item.Password);
                    entity.WorkMonday = item.WorkMonday;
                    entity.WorkTuesday = item.WorkTuesday;
                    entity.WorkWednesday = item.WorkWednesday;
                    entity.WorkThursday = item.WorkThursday;
                    entity.WorkFriday = item.WorkFriday;
                    entity.WorkSaturday = item.WorkSaturday;
                    entity.WorkSunday = item.WorkSunday;
                    // The time editors show "hh:mm tt" text (set by popupKBTime), and here each
                    // value goes through ToTime into 24-hour "HH:mm"; a value read as 2:30 PM is
                    // stored as "14:30".
                    entity.HourMondayStart = string.Format("{0:HH:mm}", item.HourMondayStart.ToTime());
                    entity.HourMondayEnd = string.Format("{0:HH:mm}", item.HourMondayEnd.ToTime());
                    entity.HourTuesdayStart = string.Format("{0:HH:mm}", item.HourTuesdayStart.ToTime());
                    entity.HourTuesdayEnd = string.Format("{0:HH:mm}", item.HourTuesdayEnd.ToTime());
                    entity.HourWednesdayStart = string.Format("{0:HH:mm}", item.HourWednesdayStart.ToTime());
                    entity.HourWednesdayEnd = string.Format("{0:HH:mm}", item.HourWednesdayEnd.ToTime());
                    entity.HourThursdayStart = string.Format("{0:HH:mm}", item.HourThursdayStart.ToTime());
                    entity.HourThursdayEnd = string.Format("{0:HH:mm}", item.HourThursdayEnd.ToTime());
                    entity.HourFridayStart = string.Format("{0:HH:mm}", item.HourFridayStart.ToTime());
                    entity.HourFridayEnd = string.Format("{0:HH:mm}", item.HourFridayEnd.ToTime());
                    entity.HourSaturdayStart = string.Format("{0:HH:mm}", item.HourSaturdayStart.ToTime());
                    entity.HourSaturdayEnd = string.Format("{0:HH:mm}", item.HourSaturdayEnd.ToTime());
                    entity.HourSundayStart = string.Format("{0:HH:mm}", item.HourSundayStart.ToTime());
                    entity.HourSundayEnd = string.Format("{0:HH:mm}", item.HourSundayEnd.ToTime());
                    entity.Description = item.Description;
                    entity.BackgroundColor = item.BackgroundColor;
                    entity.ForeColor = item.ForeColor;
                    // Both id lists are wrapped in commas, so "3,7" is stored as ",3,7,", with
                    // every id, including the first and the last, between two commas.
                    entity.PIDs = "," + item.PIDs + ",";
                    entity.RoleIDs = "," + item.RoleIDs + ",";
                    // Only a numeric Id above zero is treated as existing and updated; any other
                    // Id, including "0", is inserted with creation stamps.
                    if (item.Id.IsNumeric() && item.Id.ToInt() > 0)
                    {
                        entity.UpdatedByID = Globals.UserID;
                        entity.UpdatedDate = DateTime.Now;
                        _Di._employeeService.Update(entity);
                        // The old instance is removed here and the saved one re-added below, while
                        // an insert is only added.
                        Globals.Employees.Remove(entity);
                    }
                    else
                    {
                        entity.CreatedByID = Globals.UserID;
                        entity.CreatedDate = DateTime.Now;
                        _Di._employeeService.Insert(entity);
                    }
                    Globals.Employees.Add(entity);
                    if (_employeeID == item.Id)
                    {
                        _employeeID = entity.Id.ToString();
                    }


                    // The tile is looked up by its old name, built from the view's Id, and then
                    // renamed with the entity Id, so a tile made for a new item takes the stored
                    // record's Id for later lookups.
                    ItemEmployee uc = Helper.FindControl<ItemEmployee>(this, "Employee_" + item.Id);
                    if (uc != null)
                    {
                        uc.Name = "Employee_" + entity.Id;
                        uc.Tag = entity.Id.ToString();
                        uc.Text = entity.FirstName + " " + entity.LastName;
                        uc.lblTicket.Visible = entity.Locked;
                        // The tile's label, ticket flag (shown when Locked), colours and
                        // background image are refreshed from the saved entity, so the tile
                        // matches without a reload.
                        uc.lblName.Text = DisplayName(entity.FirstName, entity.LastName, entity.NickName, false);

                        uc.Path = entity.Path;
                        Color colorDefaulGrid = GetColor(entity.BackgroundColor, "");
                        Color colorDefaulText = GetColor(entity.ForeColor, "fore");
                        uc.btnItem.BackColor = colorDefaulGrid;
                        uc.btnItem.ForeColor = colorDefaulText;
                        uc.lblTicket.ForeColor = colorDefaulText;
                        uc.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(entity.Path);
                    }
                }
                // The pending list and the selection are reset only after every item is saved; if
                // an exception stops the loop, both stay as they were, even though earlier items
                // are already written.
                _employeePending = new List<EmployeeView>();
                _employeeID = "";
                var arrEmployee = _Di._employeeService.GetList().ToList();

                // All stored employees are ranked, not only the saved ones; first-name order
                // breaks ties by last name, while nick-name order has no tie-breaker.
                var orderFirstName = arrEmployee.OrderBy(x => x.FirstName, new SemiNumericComparer()).ThenBy(x => x.LastName, new SemiNumericComparer()).ToList();
                var orderNickName = arrEmployee.OrderBy(x => x.NickName, new SemiNumericComparer()).ToList();
                var qOrderFirstName = 0;
                var qOrderNickName = 0;

                var arrSQLString = "";

                foreach (var em in orderFirstName)
                {
                    // The pre-increment makes positions start at 1, so three sorted employees get
                    // 1, 2 and 3; with n employees the batch holds 2n UPDATE statements, run once
                    // at the ExecuteSQL call.
                    arrSQLString += "UPDATE [dbo].[ellatra_employee] SET [OrderFirstName] = " + ++qOrderFirstName + " WHERE [Id] = " + em.Id + "; ";
                }
                foreach (var em in orderNickName)
                {
                    arrSQLString += "UPDATE [dbo].[ellatra_employee] SET [OrderNickName] = " + ++qOrderNickName + " WHERE [Id] = " + em.Id + "; ";
                }
                _Di._employeeService.ExecuteSQL(arrSQLString);

                // The cache is cleared before reading from it, so Globals.Employees is rebuilt
                // from storage and replaces the per-item Add and Remove done in the loop.
                _Di._employeeService.ClearCache();
                Globals.Employees = _Di._employeeService.GetListFromCache();
                // The list is redrawn only when _isExit is not set.
                if(!_isExit){
                    LoadEmployee();
                }

                _flagChange = false;
                // The change flag is cleared and today's employee list is refreshed only after the
                // whole save, renumbering and reload succeed.
                Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
                  
                SplashScreenManager.CloseForm(false);
                (new frmOK(string.Format(Lang.update_success, Lang.technician), "")).ShowDialog();
            }
            catch (Exception ex)
            {
                // On any failure the wait form closes, the full message is logged through both
                // WriteLog and the message service, and then it is shown to the user.
                SplashScreenManager.CloseForm(false);
                WriteLog("Employee/frmList", "Save:1219",ex.ToAllMessages());
                _Di._messageService.WriteLogError("Employee", "Save",ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }


        private void btnEveryDay_Click(object sender, EventArgs e)
        {
            // Only sets all seven day checkboxes; the start and end hour editors are left
            // unchanged.
            chkWorkDaySat.Checked = chkWorkDayFri.Checked = chkWorkDayThur.Checked = chkWorkDayWeb.Checked = chkWorkDayTues.Checked = chkWorkDayMon.Checked = chkWorkDaySun.Checked = true;
        }
      
        #region Keyboard
        /// <summary>
        /// Each popup closes the keyboard and numpad forms first, so only one input form is open.
        /// ToggleModal wraps ShowDialog. A value of 12.5 shows as "12.50%" in Text while Tag keeps
        /// the bare "12.50".
        /// </summary>
        public void popupKBPercent(object sender, EventArgs e)
        {
            ToggleModal(false, this);
            IsCloseForm("frmKeyBoard");
            IsCloseForm("frmNumPad");
            frmPercent frm = new frmPercent();
            frm.ShowDialog();
            ToggleModal(true, this);
            if (frm._IsOK)
            {
                TextEdit txt = (TextEdit)sender;
                txt.Text = string.Format("{0:0.00}%", frm._Value);
                txt.Tag =  string.Format("{0:0.00}", frm._Value);

            }
        }
        /// <summary>
        /// Text gets grouping, so 1234.5 shows as "1,234.50", while Tag keeps the ungrouped
        /// "1234.50"; both use the current culture's separators.
        /// </summary>
        public void popupKBMoney(object sender, EventArgs e)
        {
            ToggleModal(false, this);
            IsCloseForm("frmKeyBoard");
            IsCloseForm("frmNumPad");
            frmMoney frm = new frmMoney()
            {
                _Title = Lang.enter_your_money
            };
            frm.ShowDialog();
            ToggleModal(true, this);
            if (frm._IsOK)
            {
                TextEdit txt = (TextEdit)sender;
                txt.Text = string.Format("{0:#,##0.00}", frm._Value);
                txt.Tag =  string.Format("{0:0.00}", frm._Value);
               
            }
        }
        /// <summary>
        /// Parsable text is normalised to invariant "HH:mm:ss", e.g. "02:30 PM" gives "14:30:00";
        /// unparsable text only gets ":00" appended, and empty text gives "00:00:00".
        /// </summary>
        private static string TimeText(string text)
        {
            DateTime t;
            if (text.HasValue() && DateTime.TryParse(text, out t)) return t.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
            return text.HasValue() ? text + ":00" : "00:00:00";
        }
        public void popupKBTime(object sender, EventArgs e)
        {
            Control txt = (Control)sender;
            ToggleModal(false, this);
            IsCloseForm("frmKeyBoard");
            IsCloseForm("frmNumPad");
            // The time picker opens on the control's current time, normalised by TimeText.
            frmTime frm = new frmTime() { _Value = TimeText(txt.Text).ToTime() };
            frm.ShowDialog();
            ToggleModal(true, this);
            if (frm._IsOK) {
                var result = frm._Value;
                // The branch depends on whether the control name contains "End" or "Start", and
                // the switch needs exact names; an End name not listed keeps start at today's
                // midnight.
                if (txt.Name.Contains("End")) {
                    DateTime? start = DateTime.Today;
                    switch (txt.Name) {
                        case "dtMonDayEnd":
                            start = TimeText(dtMonDayStart.Text).ToTime();
                            break;
                        case "dtTuesdayEnd":
                            start = TimeText(dtTuesdayStart.Text).ToTime();
                            break;
                        case "dtWedEnd":
                            start = TimeText(dtWedStart.Text).ToTime();
                            break;
                        case "dtThursEnd":
                            start = TimeText(dtThursStart.Text).ToTime();
                            break;
                        case "dtFriEnd":
                            start = TimeText(dtFriStart.Text).ToTime();
                            break;
                        case "dtSatEnd":
                            start = TimeText(dtSatStart.Text).ToTime();
                            break;
                        case "dtSunEnd":
                            start = TimeText(dtSunStart.Text).ToTime();
                            break;
                    }
                    // An end equal to or before its start is rejected, e.g. start 09:00 with end
                    // 09:00 shows the error and returns without changing the text.
                    if (result <= start) { new frmOK(Lang.daterange_error, "").ShowDialog(); return; }
                }
                else if (txt.Name.Contains("Start")) {
                    // A Start is never rejected; if its day's end is earlier, the end is moved to
                    // the new start, e.g. end 08:00 with new start 10:00 sets the end to "10:00
                    // AM".
                    DateTime? end = DateTime.Today;
                    switch (txt.Name) {
                        case "dtMonDayStart":
                            end = TimeText(dtMonDayEnd.Text).ToTime();
                            if (end < result) dtMonDayEnd.Text = string.Format("{0:hh:mm tt}", result);
                            break;
                        case "dtTuesdayStart":
                            end = TimeText(dtTuesdayEnd.Text).ToTime();
                            if (end < result) dtTuesdayEnd.Text = string.Format("{0:hh:mm tt}", result);
                            break;
                        case "dtWedStart":
                            end = TimeText(dtWedEnd.Text).ToTime();
                            if (end < result) dtWedEnd.Text = string.Format("{0:hh:mm tt}", result);
                            break;
                        case "dtThursStart":
                            end = TimeText(dtThursEnd.Text).ToTime();
                            if (end < result) dtThursEnd.Text = string.Format("{0:hh:mm tt}", result);
                            break;
                        case "dtFriStart":
                            end = TimeText(dtFriEnd.Text).ToTime();
                            if (end < result) dtFriEnd.Text = string.Format("{0:hh:mm tt}", result);
                            break;
                        case "dtSatStart":
                            end = TimeText(dtSatEnd.Text).ToTime();
                            if (end < result) dtSatEnd.Text = string.Format("{0:hh:mm tt}", result);
                            break;
                        case "dtSunStart":
                            end = TimeText(dtSunEnd.Text).ToTime();
                            if (end < result) dtSunEnd.Text = string.Format("{0:hh:mm tt}", result);
                            break;
                    }
                }
                // The chosen time is written in 12-hour "hh:mm tt" form, which sbtnSave_Click
                // converts to "HH:mm" when saving.
                txt.Text = string.Format("{0:hh:mm tt}", frm._Value);
            }
        }
        /// <summary>
        /// Only the keyboard and numpad forms are closed first; the picked date is written as the
        /// current culture's short date pattern.
        /// </summary>
        public void popupKBCalendar(object sender, EventArgs e)
        {
            ToggleModal(false, this);
            IsCloseForm("frmKeyBoard");
            IsCloseForm("frmNumPad");
            frmCalendar frm = new frmCalendar();
            frm.ShowDialog();
            ToggleModal(true, this);
            if (frm._isOK)
            {
                ((TextEdit)sender).Text = string.Format("{0:d}", frm._resultValue);
            }
        }
        /// <summary>
        /// The 200 ms wait runs on a new thread, and Invoke brings KeyboardText and all control
        /// access back to the UI thread.
        /// </summary>
        public void popupKBFull(object sender, EventArgs e)
        {
            IsCloseForm("frmNumPad");
            new Thread(() =>
            {
                Thread.Sleep(200);
                Invoke(new MethodInvoker(() =>
                {
                    string textOld = ((TextEdit)sender).Text;
                    string title = ((TextEdit)sender).ToolTip;
                    ((TextEdit)sender).Text = KeyboardText((Control)sender, textOld, title,"");
                    ((TextEdit)sender).Focus();
                    // The ToolTip is both the keyboard title and the key for the follow-up step,
                    // so its text must equal these Lang strings. After a first name is entered,
                    // AutoSaveItem runs, and an empty last name opens the keyboard again on
                    // txtLastName.
                    if (title == Lang.firtname)
                    {
                        if (txtFirstName.Text.HasValue())
                        {
                            AutoSaveItem();
                            if (txtLastName.Text.IsEmpty())
                            {
                                popupKBFull(txtLastName, e);
                            }
                        }
                    }
                    else if (title == Lang.displayname)
                    {
                        if (txtNickName.Text.HasValue())
                        {
                            AutoSaveItem();
                        }
                    }
                    else if (title == Lang.lastname)
                    {
                        if (txtLastName.Text.HasValue())
                        {
                            AutoSaveItem();
                        }
                    }
                }));
            }).Start();

          
        }
        public void popupKBNumPad(object sender, EventArgs e)
        {
            IsCloseForm("frmKeyBoard");
            Control txt = (Control)sender;
            // KeyboardNumber receives the control's Tag as a string along with its current text.
            var result = KeyboardNumber(txt.Tag.GetString(), txt.Text);
            if (txt.Name == "mTxtPhone")
            {
                // Non-digits are stripped only to test the result: input with no digits at all
                // clears the field, while any other input is kept unstripped, mask characters
                // included.
                var newPhone = Regex.Replace(result, @"\D", string.Empty, RegexOptions.Compiled);
                if (newPhone.HasValue())
                {
                    txt.Text = result;
                }
                else
                {
                    txt.Text ="";
                }
            }
            else if (txt.Name == "txtPassword")
            {
                if (result.HasValue())
                {
                    var pass = result;
                    // Uniqueness is checked twice: first as plain text against pending views other
                    // than the selected one, then after EncryptBase64 against stored rows. On a
                    // clash the numpad reopens on txtPassword and the return leaves the text
                    // unchanged.
                    bool isExist = _employeePending.Where(i=>i.Password.Equals(pass) && !i.Id.Equals(_employeeID)).Any();
                    if(isExist){
                        new frmOK(Lang.password_not_available).ShowDialog();
                        popupKBNumPad(this.txtPassword,e);
                        return;
                    }
                    {
                        pass = EncryptionExtensions.EncryptBase64(pass);
                        // The Id exclusion is added only for a numeric selection; otherwise every
                        // stored row is checked. Single quotes are doubled before the value goes
                        // into the WHERE text.
                        var idFilter = _employeeID.IsNumeric() ? string.Format(" AND [Id] != {0} ", _employeeID.ToInt()) : " ";
                        isExist = _Di._employeeService.GetList(string.Format(" WHERE [Password] = '{0}'{1}", (pass ?? "").Replace("'", "''"), idFilter)).Any();
                        if(isExist){
                            new frmOK(Lang.password_not_available).ShowDialog();
                            popupKBNumPad(this.txtPassword,e);
                            return;
                        }
                    }
                }
                // An empty result skips both checks and clears the password field.
                txt.Text =  result;
            }
            else if (txt.Name == "mTxtSSN")
            {
                // "___-__-____" is the mask with no digits entered, so EditValue is set to null
                // instead of keeping the placeholder.
                if (result != "___-__-____")
                    txt.Text = result;
                else
                    ((TextEdit)txt).EditValue = null;
            }
            else
            {
                txt.Text = result;
            }
            // Focus returns to the edited control on every path except the password clash, which
            // returns earlier.
            txt.Focus();
        }
        #endregion
        private void radSalaryDefault_CheckedChanged(object sender, EventArgs e)
        {
            // The default choice leaves all three salary boxes disabled, while each of the other
            // handlers enables just one.
            txtSalaryBonus.Enabled = false;
            txtSalaryCheck.Enabled = false;
            txtSalaryCash.Enabled = false;
        }

        private void radCheck_CheckedChanged(object sender, EventArgs e)
        {
            txtSalaryCheck.Enabled = true;
            txtSalaryCash.Enabled = false;
            txtSalaryBonus.Enabled = false;
        }

        private void radCash_CheckedChanged(object sender, EventArgs e)
        {
            txtSalaryCash.Enabled = true;
            txtSalaryCheck.Enabled = false;
            txtSalaryBonus.Enabled = false;
        }

        private void radBonus_CheckedChanged(object sender, EventArgs e)
        {
            txtSalaryBonus.Enabled = true;
            txtSalaryCheck.Enabled = false;
            txtSalaryCash.Enabled = false;
        }
        #region 
        private void dtDOB_EditValueChanged(object sender, EventArgs e)
        {
        }
        #endregion
        private void sbtnDelete_Click(object sender, EventArgs e)
        {
            // Only a stored employee (numeric Id above zero) needs confirmation, and it is
            // soft-deleted by setting Deleted and calling Update; an unsaved item is dropped
            // without asking. Cancelling returns before the pending view or tile is touched.
            if (!string.IsNullOrEmpty(_employeeID))
            {
                var id = _employeeID;
                if (id.IsNumeric() && id.ToInt() > 0)
                {
                    var frm = new frmYesNo(Lang.technician_delete_confirm);
                    frm.ShowDialog();
                    if (!frm._IsOK) return;
                    var employee = _Di._employeeService.Find(id.ToInt());
                    if (employee != null)
                    {
                        employee.Deleted = true;
                        _Di._employeeService.Update(employee);
                        Globals.Employees.Remove(employee);
                    }
                }
                // Take(1) before SingleOrDefault yields the first match or null, so duplicate ids
                // in the pending list do not throw.
                var itemView = _employeePending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
                if (itemView != null)
                {
                    // The tile is removed by the same "Employee_" plus Id key that the save uses,
                    // and then the view leaves the pending list so it is not saved again.
                    tableLayoutEmployee.Controls.RemoveByKey("Employee_" + itemView.Id);
                    _employeePending.Remove(itemView);
                }
                _employeeID = "";
                LoadEmployee();
            }
        }
        #region XemLai
        private void chkRoleManager_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the clock-in and clock-out form for the selected employee, passing _employeeID
        /// converted with ToInt.
        /// </summary>
        private void sbtnManager_Click(object sender, EventArgs e)
        {
            var frm = new frmClockInOut()
            {
                _employeeID = _employeeID.ToInt()
            };
            frm.ShowDialog();
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
          
        }
        #endregion 
    }
}
