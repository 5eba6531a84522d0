/*
 * Dialog for creating, editing and deleting an employee's time off, which is stored as Appointment
 * rows marked with Company "off" and a TypeOff code: 0 for a date range, 1 for a span within one
 * day, 2 for a weekly series. Each time editor shows a 12-hour Text and keeps a 24-hour "HH:mm:00"
 * string in its Tag, and the save paths parse that Tag. On OK the employee id is read from the
 * label's Tag and SaveFormData runs. It validates the span, lists overlapping rows for the user to
 * confirm, then inserts or updates. The weekly mode goes to TimeOffEveryDay and inserts a whole
 * series instead. _appNew and _isOK carry the saved or deleted rows back to the caller.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Customers;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Employees;
using Tai.Services;
using LanviRix.Forms.Tools;
using Tai.Core.Domain.Employees;
using LanviRix.Localization;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class CustomOff : frmBaseSmall
    {
        /// <summary>
        /// Id of the row being edited; 0 means a new entry. It decides whether rows are loaded,
        /// whether Update or Insert runs, and whether the delete buttons do anything.
        /// </summary>
        private int _appID = 0;
        /// <summary>
        /// Set to true only after a save has written to the service.
        /// </summary>
        public bool _isOK = false;
        /// <summary>
        /// Taken from the loaded row, then overwritten from the label's Tag on OK. It filters the
        /// overlap queries and is stored on every saved row.
        /// </summary>
        int _employeeID = 0;
        /// <summary>
        /// Rows written or deleted by this dialog, for the caller to refresh its view. The weekly
        /// path replaces the list instead of appending to it.
        /// </summary>
        public List<Appointment> _appNew = new List<Appointment>();

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public CustomOff()
        {
            // This constructor never calls LoadFormData, so InitForm's default texts and Tags are
            // not set here.
            InitializeComponent();
            this.WindownState();
        }

        /// <summary>
        /// _appID must be assigned before LoadFormData, which branches on it. Passing 0 opens a
        /// blank entry in Today mode.
        /// </summary>
        public CustomOff(int aptID)
        {
            _appID = aptID;
            InitializeComponent();

            this.LoadFormData();
        }

        /// <summary>
        /// InitForm runs first so every editor has a Text and a parsable Tag. An existing row then
        /// overwrites the fields of its own mode only, and the other modes keep their defaults.
        /// </summary>
        public virtual void LoadFormData()
        {
            InitForm();

            var _appRef = new Appointment();
            if (_appID > 0)
            {
                _appRef = _Di._appointmentService.Find(_appID);
                _appRef.EveryDayOff = _appRef.EveryDayOff.GetString();

                if (_appRef.TypeOff == 0)
                {
                    chkDateRange.Checked = true;
                    // The date text uses MM/dd/yyyy, which the ToDateEn calls parse back. The Tag
                    // keeps the 24-hour time, so 14:30 becomes "14:30:00". Save splits this on ':'
                    // and reads parts 0 and 1.
                    txtDateStartRange.Text = string.Format("{0:MM/dd/yyyy}", _appRef.StartDate);
                    txtStartDateRange.Text = string.Format("{0:hh:mm ttt}", _appRef.StartDate);
                    txtStartDateRange.Tag = string.Format("{0:HH:mm}:00", _appRef.StartDate);

                    txtDateEndRange.Text = string.Format("{0:MM/dd/yyyy}", _appRef.EndDate);
                    txtEndDateRange.Text = string.Format("{0:hh:mm ttt}", _appRef.EndDate);
                    txtEndDateRange.Tag = string.Format("{0:HH:mm}:00", _appRef.EndDate);
                }
                else if (_appRef.TypeOff == 1)
                {
                    chkToday.Checked = true;
                    txtStartToday.Text = string.Format("{0:hh:mm ttt}", _appRef.StartDate);
                    txtStartToday.Tag = string.Format("{0:HH:mm}:00", _appRef.StartDate);

                    txtEndToday.Text = string.Format("{0:hh:mm ttt}", _appRef.EndDate);
                    txtEndToday.Tag = string.Format("{0:HH:mm}:00", _appRef.EndDate);
                }
                else if (_appRef.TypeOff == 2)
                {
                    // The delete-all button is shown only for weekly series rows, because only
                    // those share a Location value.
                    layoutControlItemDeleteAll.Visibility = LayoutVisibility.Always;
                    chkEveryday.Checked = true;
                    // EveryDayOff is stored comma-wrapped, such as ",mo,we,". Matching ",mo,"
                    // therefore hits whole codes only, the same shape TimeOffEveryDay writes.
                    chkSu.Checked = _appRef.EveryDayOff.Contains(",su,");
                    chkMo.Checked = _appRef.EveryDayOff.Contains(",mo,");
                    chkTu.Checked = _appRef.EveryDayOff.Contains(",tu,");
                    chkWe.Checked = _appRef.EveryDayOff.Contains(",we,");
                    chkTh.Checked = _appRef.EveryDayOff.Contains(",th,");
                    chkFr.Checked = _appRef.EveryDayOff.Contains(",fr,");
                    chkSa.Checked = _appRef.EveryDayOff.Contains(",sa,");
                    txtStartEveryDay.Text = string.Format("{0:hh:mm ttt}", _appRef.StartDate);
                    txtStartEveryDay.Tag = string.Format("{0:HH:mm}:00", _appRef.StartDate);

                    txtEndEveryDay.Text = string.Format("{0:hh:mm ttt}", _appRef.EndDate);
                    txtEndEveryDay.Tag = string.Format("{0:HH:mm}:00", _appRef.EndDate);
                }

                // When editing, the mode, the weekdays and the employee are locked, and only times
                // and dates can change.
                chkToday.Enabled = sbtnSelectEmployee.Enabled = chkDateRange.Enabled = chkEveryday.Enabled = chkMo.Enabled = chkTu.Enabled = chkWe.Enabled = chkTh.Enabled = chkFr.Enabled = chkSa.Enabled = chkSu.Enabled = false;
            }
            else
                chkToday.Checked = true;

            #region set Employee
            // Sets the label only when the row has an employee. The label's Tag holds the id as
            // text, and OnBtnOkClick reads it back into _employeeID.
            if (_appRef.EmployeeID.HasValue)
            {
                var emp = _Di._employeeService.EmployeeFromCache(_appRef.EmployeeID);
                lblEmployee.Text = DisplayName(emp);
                lblEmployee.Tag = _appRef.EmployeeID.GetValueOrDefault().GetString();
                _employeeID = _appRef.EmployeeID.Value;
            }
            #endregion
        }

        /// <summary>
        /// Returns false when validation fails or the user declines to overlap existing rows.
        /// OnBtnOkClick sets DialogResult only on true, so the dialog stays open otherwise. Weekly
        /// mode hands the whole save to TimeOffEveryDay.
        /// </summary>
        public virtual bool SaveFormData()
        {
            var _appRef = new Appointment();
            if (_appID > 0)
            {
                _appRef = _Di._appointmentService.Find(_appID);
            }

            #region Valid Time
            // Start and end default to midnight today and are replaced by whichever mode is
            // checked.
            DateTime day0 = DateTime.Today, rStart = day0, rEnd = day0;
            if (chkToday.Checked) // Today
            {
                // These TypeOff codes must match the branches in LoadFormData and the indexes used
                // by SelectedType.
                _appRef.TypeOff = 1;
                _appRef.EveryDayOff = "";

                // Start
                int _hSart = txtStartToday.Tag.GetString().Split(':')[0].ToInt();
                // Tag "09:15:00" splits into hour 9 and minute 15.
                int _mStart = txtStartToday.Tag.GetString().Split(':')[1].ToInt();

                // End
                int _hEnd = txtEndToday.Tag.GetString().Split(':')[0].ToInt();
                int _mEnd = txtEndToday.Tag.GetString().Split(':')[1].ToInt();

                // A new entry is placed on today's date. An edited one keeps its original date and
                // only its hours change, so with hour 9 and minute 15 a row dated the 3rd becomes
                // 09:15 on the 3rd.
                if (_appID == 0)
                {
                    rStart = day0.AddHours(_hSart).AddMinutes(_mStart);
                    rEnd = day0.AddHours(_hEnd).AddMinutes(_mEnd);
                }
                else
                {
                    rStart = _appRef.StartDate.Date.AddHours(_hSart).AddMinutes(_mStart);
                    rEnd = _appRef.StartDate.Date.AddHours(_hEnd).AddMinutes(_mEnd);
                }
            }
            else if (chkDateRange.Checked)// Date Range
            {
                _appRef.TypeOff = 0;
                _appRef.EveryDayOff = "";

                // The date text is combined with the time Tag. If either result has no value, the
                // save stops with the failure message.
                var dateS = txtDateStartRange.Text.ToDateEn(txtStartDateRange.Tag.GetString());
                var dateE = txtDateEndRange.Text.ToDateEn(txtEndDateRange.Tag.GetString());
                if (!dateS.HasValue || !dateE.HasValue)
                {
                    new frmOK(Lang.timeoff_fail).ShowDialog();
                    return false;
                }

                rStart = dateS.Value;
                rEnd = dateE.Value;
            }
            else // Every day
            {
                return TimeOffEveryDay();
            }

            // The end must be strictly after the start. Equal times fail, and so does a range
            // whose end date comes before its start date.
            if (rEnd <= rStart)
            {
                new frmOK(Lang.timeoff_fail).ShowDialog();
                return false;
            }

            // Matches this employee's other rows whose span contains the new start, which start
            // before and end at or after the new end, or which lie inside the new span. The row
            // being edited is excluded by Id; a new row has Id 0.
            var _rqappInDay = _Di._appointmentService.GetList($@" WHERE [Id] != {_appID}
                                                            AND [EmployeeID] = {_employeeID} 
                                                            AND (
                                                                ([StartDate] <= '{rStart.DateTimeSQL()}' AND [EndDate] >= '{rStart.DateTimeSQL()}') 
                                                                OR ([StartDate] < '{rEnd.DateTimeSQL()}' AND [EndDate] >= '{rEnd.DateTimeSQL()}')
                                                                OR ([StartDate] >= '{rStart.DateTimeSQL()}' AND [EndDate] <= '{rEnd.DateTimeSQL()}')
                                                            )").ToList();
            // Overlaps do not block the save. They are listed in a yes/no prompt, and answering
            // yes continues to the write.
            if (_rqappInDay.Any())
            {
                var exist = new List<string>();
                foreach (var apt in _rqappInDay)
                {
                    var cus = _Di._customerService.CustomerFromCache(apt.CustomerID);
                    // Other time-off rows are labelled "Off", and appointments show the customer's
                    // name or "Appointment". Times use the general "G" date/time format.
                    if (apt.Company.GetString().Equals("off"))
                    {
                        exist.Add($"{"Off"}: {apt.StartDate:G} - {apt.EndDate:G}");
                    }
                    else
                    {
                        exist.Add($"{(apt.CustomerID.HasValue ? cus.FullName : "Appointment")}: {apt.StartDate:G} - {apt.EndDate:G}");
                    }
                }

                var frm = new frmYesNo(string.Format(Lang.appointment_exist, string.Join("\n", exist)));
                frm.ShowDialog();
                if (!frm._IsOK)
                {
                    return false;
                }
            }
            _appRef.StartDate = rStart;
            _appRef.EndDate = rEnd;
            _appRef.Company = "off";
            _appRef.Subject = $"Off-{_appRef.Id}";
            _appRef.EmployeeID = _employeeID;
            // A row loaded by Find keeps its Id and is updated, and a fresh Appointment is
            // inserted. The service cache is cleared after the write.
            if (_appRef.Id > 0)
            {
                _Di._appointmentService.Update(_appRef);
            }
            else
            {
                _Di._appointmentService.Insert(_appRef);
            }
            _Di._appointmentService.ClearCache();

            // Only the single row is reported, unlike the weekly path, which reloads every
            // inserted row.
            _appNew.Add(_appRef);
            _isOK = true;
            return true;
            #endregion
        }

        /// <summary>
        /// Builds the weekly series for a new entry. When editing, it instead retimes only the one
        /// row being edited, on its own date.
        /// </summary>
        public virtual bool TimeOffEveryDay()
        {
            // Valid Days
            var _arrDay = new List<string>();
            _arrDay.Add(this.chkSu.Checked ? "su" : "");
            _arrDay.Add(this.chkMo.Checked ? "mo" : "");
            _arrDay.Add(this.chkTu.Checked ? "tu" : "");
            _arrDay.Add(this.chkWe.Checked ? "we" : "");
            _arrDay.Add(this.chkTh.Checked ? "th" : "");
            _arrDay.Add(this.chkFr.Checked ? "fr" : "");
            _arrDay.Add(this.chkSa.Checked ? "sa" : "");
            // Unchecked days are dropped, so Monday and Friday leave ["mo","fr"], which becomes
            // ",mo,fr," below.
            _arrDay = _arrDay.Where(i => i.HasValue()).ToList();
            if (!_arrDay.Any())
            {
                new frmOK(Lang.timeoff_select_dayofweek).ShowDialog();
                return false;
            }

            string _arrDayString = string.Format(",{0},", string.Join(",", _arrDay));

            // Start
            int _hSart = txtStartEveryDay.Tag.GetString().Split(':')[0].ToInt();
            int _mStart = txtStartEveryDay.Tag.GetString().Split(':')[1].ToInt();

            // End
            int _hEnd = txtEndEveryDay.Tag.GetString().Split(':')[0].ToInt();
            int _mEnd = txtEndEveryDay.Tag.GetString().Split(':')[1].ToInt();

            // The span must end later on the same day, so 22:00 to 02:00 is rejected and no weekly
            // entry crosses midnight.
            if (_hEnd < _hSart || (_hEnd == _hSart && _mEnd <= _mStart))
            {
                new frmOK(Lang.timeoff_fail).ShowDialog();
                return false;
            }

            // The weekday checkboxes are locked while editing, so EveryDayOff and TypeOff are left
            // as loaded. Other rows of the same series are untouched.
            if (_appID > 0)// Edit
            {
                var _appRef = _Di._appointmentService.Find(_appID);
                var rStart = _appRef.StartDate.Date.AddHours(_hSart).AddMinutes(_mStart);
                var rEnd = _appRef.StartDate.Date.AddHours(_hEnd).AddMinutes(_mEnd);
                var _rqappInDay = _Di._appointmentService.GetList($@" WHERE [Id] != {_appID}
                                                            AND [EmployeeID] = {_employeeID} 
                                                            AND (
                                                                ([StartDate] <= '{rStart.DateTimeSQL()}' AND [EndDate] >= '{rStart.DateTimeSQL()}') 
                                                                OR ([StartDate] < '{rEnd.DateTimeSQL()}' AND [EndDate] >= '{rEnd.DateTimeSQL()}')
                                                                OR ([StartDate] >= '{rStart.DateTimeSQL()}' AND [EndDate] <= '{rEnd.DateTimeSQL()}')
                                                            )").ToList();
                if (_rqappInDay.Any())
                {
                    var exist = new List<string>();
                    foreach (var apt in _rqappInDay)
                    {
                        if (apt.Company.GetString().Equals("off"))
                        {
                            exist.Add($"{"Off"}: {apt.StartDate:G} - {apt.EndDate:G}");
                        }
                        else
                        {
                            var cus = _Di._customerService.CustomerFromCache(apt.CustomerID);
                            exist.Add($"{(apt.CustomerID.HasValue ? cus.FullName : "Appointment")}: {apt.StartDate:G} - {apt.EndDate:G}");
                        }
                    }

                    var frm = new frmYesNo(string.Format(Lang.appointment_exist, string.Join("\n", exist)));
                    frm.ShowDialog();
                    if (!frm._IsOK)
                    {
                        return false;
                    }
                }
                _appRef.StartDate = rStart;
                _appRef.EndDate = rEnd;

                _appRef.Company = "off";
                _appRef.Subject = $"Off-{_appRef.Id}";
                _appRef.EmployeeID = _employeeID;
                _Di._appointmentService.Update(_appRef);
                _Di._appointmentService.ClearCache();

                _appNew.Add(_appRef);
                _isOK = true;
                return true;

            }


            // A new GUID string in Location ties every row of this series together.
            // btnDeleteAll_Click finds the series by that value.
            var randomString = $"{Guid.NewGuid()}";
            var today = DateTime.Today;
            // 700 days starting today is exactly 100 weeks, so each checked weekday gives 100
            // rows. Monday plus Wednesday inserts 200. Rows are added weekday by weekday, not in
            // date order.
            var dates = Enumerable.Range(0, 700).Select(day => today.AddDays(day).Date).ToList();
            var daySels = new List<DateTime>();
            if (chkSu.Checked) daySels.AddRange(dates.Where(day => day.DayOfWeek == DayOfWeek.Sunday));
            if (chkMo.Checked) daySels.AddRange(dates.Where(day => day.DayOfWeek == DayOfWeek.Monday));
            if (chkTu.Checked) daySels.AddRange(dates.Where(day => day.DayOfWeek == DayOfWeek.Tuesday));
            if (chkWe.Checked) daySels.AddRange(dates.Where(day => day.DayOfWeek == DayOfWeek.Wednesday));
            if (chkTh.Checked) daySels.AddRange(dates.Where(day => day.DayOfWeek == DayOfWeek.Thursday));
            if (chkFr.Checked) daySels.AddRange(dates.Where(day => day.DayOfWeek == DayOfWeek.Friday));
            if (chkSa.Checked) daySels.AddRange(dates.Where(day => day.DayOfWeek == DayOfWeek.Saturday));
            // Notes the highest Id before inserting. Afterwards every row with a larger Id is
            // reloaded into _appNew, and 0 is the threshold when the table is empty.
            var _idMax = _Di._appointmentService.GetList("", " ORDER BY [Id] DESC ", " TOP 1 ").Take(1).SingleOrDefault();
            // The loader splash covers the insert loop and the reload, and it is closed before
            // returning.
            SplashScreenManager.ShowForm(this, typeof(LoaderScreen), true, true, false);
            foreach (var dt in daySels)
            {
                var appInsert = new Appointment()
                {
                    TypeOff = 2,
                    EveryDayOff = _arrDayString,
                    RecurrenceType = "1week",
                    Location = randomString,
                    StartDate = dt.AddHours(_hSart).AddMinutes(_mStart),
                    EndDate = dt.AddHours(_hEnd).AddMinutes(_mEnd),
                    Company = "off",
                    EmployeeID = _employeeID
                };
                appInsert.Subject = $"Off-{appInsert.Id}";
                _Di._appointmentService.Insert(appInsert);
            }
            _Di._appointmentService.ClearCache();
            
            if (_idMax != null)
            {
                _appNew = _Di._appointmentService.GetList($" WHERE [Id] > {_idMax.Id} ").ToList();
            }
            else
            {
                _appNew = _Di._appointmentService.GetList($" WHERE [Id] > {0} ").ToList();
            }
            
            // This path shows no overlap prompt and always reports success once the inserts
            // finish.
            SplashScreenManager.CloseForm(false);
            _isOK = true;
            return true;
        }

        /// <summary>
        /// Returns the 500 days after today, each keeping today's time of day. The year argument is
        /// not read.
        /// </summary>
        public static List<DateTime> GetDates(DateTime today, int year)
        {
            return Enumerable.Range(1, 500).Select(day => today.AddDays(day)).ToList();
        }
        #region Controls Event

        /// <summary>
        /// The Tag may hold a string from LoadFormData or an int from the picker, and both are read
        /// through GetString and ToInt. With no valid employee the picker opens and the click ends
        /// without saving, so OK must be pressed again.
        /// </summary>
        private void OnBtnOkClick(object sender, EventArgs e)
        {
            _employeeID = lblEmployee.Tag.GetString().ToInt();
            if (_employeeID == 0)
            {
                new frmOK(Lang.technician_select).ShowDialog();
                sbtnSelectEmployee_Click(sender, e);
                return;
            }

            var _emp = _Di._employeeService.Find(_employeeID);
            if (_emp == null)
            {
                new frmOK(Lang.technician_select).ShowDialog();
                sbtnSelectEmployee_Click(sender, e);
                return;
            }

            // DialogResult OK closes the modal dialog only after a successful save.
            if (this.SaveFormData()) { this.DialogResult = DialogResult.OK; }

        }

        /// <summary>
        /// Deletes only the row being edited and does nothing for a new entry. DialogResult Abort
        /// tells the caller a deletion happened, as distinct from OK or Cancel.
        /// </summary>
        private void OnBtnDeleteClick(object sender, EventArgs e)
        {
            if (_appID > 0)
            {
                var frm = new frmYesNo(Lang.are_you_sure);
                frm.ShowDialog();
                if (!frm._IsOK) { return; }

                var _id = _appID;
                var obj = _Di._appointmentService.Find(_id);
                if (obj != null)
                {
                    _Di._appointmentService.Delete(obj);
                    this.DialogResult = DialogResult.Abort;
                    // The deleted row is still reported so the caller can remove it from its view.
                    _appNew.Add(obj);
                    Close();
                }
                else
                {
                    new frmOK(Lang.appointment_not_exist).ShowDialog();
                }
            }
        }

        #endregion Controls Event

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The caption is fixed here on Load and replaces any title applied from resources.
        /// </summary>
        private void CustomOff_Load(object sender, EventArgs e)
        {
            this.Text = "Employee Time Off";
        }

        /// <summary>
        /// Every mode defaults to now through now plus one hour, with both dates set to today. Near
        /// midnight the end wraps: 23:30 gives an end Tag of "00:30:00", which the end-after-start
        /// checks reject until it is changed.
        /// </summary>
        private void InitForm()
        {
            layoutControlItemDeleteAll.Visibility = LayoutVisibility.Never;
            var dateNow = DateTime.Now;

            txtStartToday.Text = string.Format("{0:hh:mm ttt}", dateNow);
            txtStartToday.Tag = string.Format("{0:HH:mm}:00", dateNow);

            txtEndToday.Text = string.Format("{0:hh:mm ttt}", dateNow.AddHours(1));
            txtEndToday.Tag = string.Format("{0:HH:mm}:00", dateNow.AddHours(1));

            //---------------------------------------------------------------------------------
            txtStartDateRange.Text = string.Format("{0:hh:mm ttt}", dateNow);
            txtStartDateRange.Tag = string.Format("{0:HH:mm}:00", dateNow);

            txtEndDateRange.Text = string.Format("{0:hh:mm ttt}", dateNow.AddHours(1));
            txtEndDateRange.Tag = string.Format("{0:HH:mm}:00", dateNow.AddHours(1));

            //---------------------------------------------------------------------------------
            txtStartEveryDay.Text = string.Format("{0:hh:mm ttt}", dateNow);
            txtStartEveryDay.Tag = string.Format("{0:HH:mm}:00", dateNow);

            txtEndEveryDay.Text = string.Format("{0:hh:mm ttt}", dateNow.AddHours(1));
            txtEndEveryDay.Tag = string.Format("{0:HH:mm}:00", dateNow.AddHours(1));
            //---------------------------------------------------------------------------------
            txtDateStartRange.Text = string.Format("{0:MM/dd/yyyy}", DateTime.Now);
            txtDateEndRange.Text = string.Format("{0:MM/dd/yyyy}", DateTime.Now);
        }

        /// <summary>
        /// Enables only the group matching the code, with 0 for range, 1 for today and 2 for
        /// weekly, the same codes as TypeOff.
        /// </summary>
        private void SelectedType(int type = 0)
        {
            layoutControlGroupRange.Enabled = type == 0;
            layoutControlGroupToday.Enabled = type == 1;
            layoutControlGroupEveryDay.Enabled = type == 2;
        }

        /// <summary>
        /// The picker returns an id in _employeeID. Zero clears the label and Tag, so the next OK
        /// prompts again. A positive id that Find cannot resolve leaves the label as it was.
        /// </summary>
        private void sbtnSelectEmployee_Click(object sender, EventArgs e)
        {
            var frm = new frmAppoint() { ArrayID = new List<int>() };
            frm.ShowDialog();
            var _mid = frm._employeeID;
            if (_mid > 0)
            {
                var obj = _Di._employeeService.Find(_mid);
                if (obj != null)
                {
                    lblEmployee.Text = DisplayName(obj);
                    lblEmployee.Tag = obj.Id;
                }
            }
            else
            {
                lblEmployee.Text = "";
                lblEmployee.Tag = 0;
            }
        }

        /// <summary>
        /// Each radio handler calls SelectedType, so the enabled group follows the chosen time-off
        /// mode.
        /// </summary>
        private void chkToday_CheckedChanged(object sender, EventArgs e)
        {
            SelectedType(1);
        }

        private void chkDateRange_CheckedChanged(object sender, EventArgs e)
        {
            SelectedType(0);
        }

        private void chkEveryday_CheckedChanged(object sender, EventArgs e)
        {
            SelectedType(2);
        }

        /// <summary>
        /// The calendar opens on the current text's date, or today if that text does not parse. The
        /// pick is applied only when the calendar reports _isOK.
        /// </summary>
        private void txtDateStartRange_Click(object sender, EventArgs e)
        {
            var frm = new frmCalendar();
            frm._resultValue = txtDateStartRange.Text.ToDateEn() ?? DateTime.Today;
            frm.ShowDialog();
            if (!frm._isOK) { return; }
            txtDateStartRange.Text = string.Format("{0:MM/dd/yyyy}", frm._resultValue);
        }

        private void txtDateEndRange_Click(object sender, EventArgs e)
        {
            var frm = new frmCalendar();
            frm._resultValue = txtDateEndRange.Text.ToDateEn() ?? DateTime.Today;
            frm.ShowDialog();
            if (!frm._isOK) { return; }
            txtDateEndRange.Text = string.Format("{0:MM/dd/yyyy}", frm._resultValue);
        }

        /// <summary>
        /// For a series, it deletes every row sharing this row's Location from this row's start
        /// onward, so earlier occurrences stay. Single quotes are doubled for the SQL literal. A
        /// row without a Location is deleted alone.
        /// </summary>
        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            if (_appID > 0)
            {
                var frm = new frmYesNo(Lang.are_you_sure);
                frm.ShowDialog();
                if (!frm._IsOK) { return; }

                var _id = _appID;
                var obj = _Di._appointmentService.Find(_id);
                if (obj != null)
                {
                    SplashScreenManager.ShowForm(this, typeof(LoaderScreen), true, true, false);
                    if (obj.Location.GetString().HasValue())
                    {
                        var _apts= _Di._appointmentService.GetList($" WHERE [Location] = '{obj.Location.GetString().Replace("'", "''")}' AND [StartDate] >= '{obj.StartDate.DateTimeSQL()}' ").ToList();
                        foreach (var aptr in _apts)
                        {
                            _Di._appointmentService.Delete(aptr);
                        }
                        // All deleted rows are reported, and DialogResult Abort marks the close as
                        // a deletion.
                        _appNew.AddRange(_apts);
                    }
                    else
                    {
                        _Di._appointmentService.Delete(obj);
                        _appNew.Add(obj);
                    }

                    SplashScreenManager.CloseForm(false);
                    this.DialogResult = DialogResult.Abort;
                    Close();
                }
                else
                {
                    new frmOK(Lang.appointment_not_exist).ShowDialog();
                }
            }
        }

        /// <summary>
        /// Shared by all six time editors and told apart by control Name. Range editors pass their
        /// own date to the hour picker, and the rest pass today. The range case returns early when
        /// the date text is empty.
        /// </summary>
        private void txtSelectedHour_Click(object sender, EventArgs e)
        {
            var txt = (TextEdit)sender;
            var frm = new frmHour();
            switch (txt.Name)
            {
                case "txtStartDateRange":
                    if (txtDateStartRange.Text.IsEmpty()) { return; }
                    frm.Date = txtDateStartRange.Text.ToDateEn().Value;
                    break;
                case "txtEndDateRange":
                    if (txtDateEndRange.Text.IsEmpty()) { return; }
                    frm.Date = txtDateEndRange.Text.ToDateEn().Value;
                    break;
                default:
                    frm.Date = DateTime.Today;
                    break;
            }
            frm.ShowDialog();
            // Text and Tag change only when the picker returns a value. HourValue must keep the
            // "HH:mm" prefix that the save paths split on ':'.
            if (frm.HourValue.HasValue())
            {
                txt.Text = frm.HourText;
                txt.Tag = frm.HourValue;
            }
        }
    }
}
