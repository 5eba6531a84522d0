/*
 * Shows a touch-style screen where an employee picked from a paged column of buttons has their
 * clock-in and clock-out records listed for a chosen period. The records sit in an editable grid
 * and can be edited, added or removed. The form's fields are the shared state: _employeeID,
 * _viewMode (period kind plus its first day), _dateFrom/_dateTo and two page counters. Each
 * navigation or selection handler updates some of that state and then calls LoadSalary, which
 * derives the date range, queries records, rounds times to quarter hours, totals hours and rebinds
 * the grid. Load runs LoadEmployee before LoadSalary, and grid edits write back through the salary
 * service before reloading.
 */
using LanviRix.Forms.Base;
using LanviRix.Forms.Tools;
using LanviRix.Helpers;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using LanviRix.Properties;
using LanviRix.UControl;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

using Tai;

using Tai.Core.Domain.Employees;

using Tai.Core.Utilities;
using Tai.Data;
using Tai.Repositories;

using Tai.Services;



using System.Windows.Forms;

namespace LanviRix.Forms.Modules.Employees
{
    /// <summary>
    /// _Di, ButtonArrow, DisplayName and GetColor are used below but not declared in this class, so
    /// they come from frmBaseReport.
    /// </summary>
    public class frmClockInOut : LanviRix.Forms.Base.frmBaseReport
    {
        /// <summary>
        /// Number of employees that pass the filter in LoadEmployee, before paging.
        /// </summary>
        private int _TechTotal;
        /// <summary>
        /// Page count for the employee column, 7 buttons per page; 0 when no employee qualifies.
        /// </summary>
        private int _pageTechTotal;
        /// <summary>
        /// Page count for the grid, derived from record count and grid height in LoadSalary.
        /// </summary>
        private int _pageTurnTotal;

        /// <summary>
        /// Bounds chosen in the date range dialog; LoadSalary reads them only while _viewMode.Key
        /// is "daterange".
        /// </summary>
        private DateTime _dateFrom;
        private DateTime _dateTo;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Grid bound to a BindingList of CheckInView rows rebuilt on every LoadSalary call.
        /// </summary>
        private LanviRix.Helpers.MyGridControl gcCheckIn;
        private LanviRix.Helpers.MyGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn Date;
        private DevExpress.XtraGrid.Columns.GridColumn CheckIn;
        private DevExpress.XtraGrid.Columns.GridColumn CheckOut;
        private DevExpress.XtraGrid.Columns.GridColumn Hour;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton sbtnPrev;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton sbtnNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        /// <summary>
        /// Container that LoadEmployee empties and refills with one ItemEmployee per listed
        /// employee.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutTechnician;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton sbtnTechPrev;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton sbtnTechNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        /// <summary>
        /// Ticks every second once Load starts it and only refreshes lblClock.
        /// </summary>
        private System.Windows.Forms.Timer timerClock;
        private DevExpress.XtraGrid.Columns.GridColumn Day;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label lblClock;
        private System.Windows.Forms.Label lblToday;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton sbtnDateRange;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMonth;
        private DevExpress.XtraEditors.SimpleButton sbtnMonthPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnMonthNext;
        private DevExpress.XtraEditors.SimpleButton sbtnMonth;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSemi;
        private DevExpress.XtraEditors.SimpleButton sbtnSemiPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnSemiNext;
        private DevExpress.XtraEditors.SimpleButton sbtnSemi;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBiWeek;
        private DevExpress.XtraEditors.SimpleButton sbtnBiWeekPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnBiWeekNext;
        private DevExpress.XtraEditors.SimpleButton sbtnBiWeek;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWeek;
        private DevExpress.XtraEditors.SimpleButton sbtnWeekPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnWeek;
        private DevExpress.XtraEditors.SimpleButton sbtnWeekNext;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDay;
        private DevExpress.XtraEditors.SimpleButton sbtnDayPrev;
        private DevExpress.XtraEditors.SimpleButton sbtnDay;
        private DevExpress.XtraEditors.SimpleButton sbtnDayNext;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton sbtnAddWork;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditRemove;

        /// <summary>
        /// Queries the employee service on every read; nothing is cached.
        /// </summary>
        private Employee EmployeeCurrent
        {
            get
            {
                return _Di._employeeService.Find(_employeeID);
            }
        }

        /// <summary>
        /// Key names the period kind ("day", "week", "biweek", "semimonth", "month" or "daterange")
        /// and Value is the period's first day, which LoadSalary turns into a range. For
        /// "daterange", Value is ignored and _dateFrom/_dateTo are used.
        /// </summary>
        public KeyValuePair<string, DateTime> _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);

        /// <summary>
        /// 1-based page of the employee column; LoadEmployee clamps it into 1.._pageTechTotal, or 0
        /// when there are no pages.
        /// </summary>
        private int _pageTechCurrent = 1;
        /// <summary>
        /// 1-based grid page, reset to 1 whenever the employee or the period kind changes.
        /// </summary>
        private int _pageCurrent = 1;
        /// <summary>
        /// 0 means no employee is selected; LoadSalary still runs its query with EmployeeID = 0.
        /// Being public, it can be set by the opener before the form loads.
        /// </summary>
        public int _employeeID = 0;

        /// <summary>
        /// Owns timerClock, so Dispose releases the timer through this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// All period panels except the day one start hidden; Load later reveals at most one of
        /// them, based on the payroll setting.
        /// </summary>
        public frmClockInOut()
        {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.None;

            tableLayoutPanelWeek.Visible = false;
            tableLayoutPanelBiWeek.Visible = false;
            tableLayoutPanelSemi.Visible = false;
            tableLayoutPanelMonth.Visible = false;
        }

        /// <summary>
        /// Suspends redraw for the whole rebuild and resumes it only after the grid is loaded, so
        /// the form appears once fully filled.
        /// </summary>
        private void frmSalary_Load(object sender, EventArgs e)
        {
            SuspendUpdate.SuspendTN(this);
            timerClock.Start();

            LoadEmployee();

            // ToggleButton disables every arrow and resets every highlight, and the next three
            // lines then re-enable and highlight only the day group. This resets the screen to
            // today's single-day view.
            ToggleButton();
            sbtnDayPrev.Enabled = true;
            sbtnDayNext.Enabled = true;
            sbtnDay.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            _pageCurrent = 1;
            _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);
            lblToday.Text = "";

            // Only one payroll panel is shown. An unmatched value leaves all four hidden, leaving
            // only the day and date-range controls.
            switch (Globals.Technician_Payroll)
            {
                case "week":
                    tableLayoutPanelWeek.Visible = true;
                    break;

                case "biweek":
                    tableLayoutPanelBiWeek.Visible = true;
                    break;

                case "semimonth":
                    tableLayoutPanelSemi.Visible = true;
                    break;

                case "month":
                    tableLayoutPanelMonth.Visible = true;
                    break;
            }

            // Loads records for whatever _employeeID holds at this point, which is 0 unless the
            // opener set the public field.
            LoadSalary();
            SuspendUpdate.ResumeTN(this);
        }

        /// <summary>
        /// Filters cached employees to those not deleted and having a positive hourly or daily
        /// rate. It then pages them 7 at a time into a one-column table, each entry being an
        /// ItemEmployee whose click runs OnSelectedEmployee.
        /// </summary>
        private void LoadEmployee()
        {
            // With COL = 1 every item lands in column 0 and advances to the next row.
            int COL = 1;
            int ROW = 7;
            int PAGEMAX = 7;

            #region Get List

            var technicians = _Di._employeeService.GetListFromCache().Where(i =>
                                  (i.SalaryHour > (decimal)0 || i.SalaryDay > (decimal)0) && !i.Deleted);

            _TechTotal = technicians.Count();
            // Ceiling division: 15 employees give 15 / 7 = 2 plus 1 for the remainder, so 3 pages;
            // 14 give exactly 2.
            _pageTechTotal = _TechTotal == 0 ? 0 : (_TechTotal) / PAGEMAX + ((_TechTotal) % PAGEMAX > 0 ? 1 : 0);

            // With zero employees the page becomes 0. The Skip below then gets -7, which Skip
            // treats as skipping nothing, so the empty list still works.
            if (_pageTechCurrent > _pageTechTotal)
                _pageTechCurrent = _pageTechTotal;
            else if (_pageTechCurrent < 1)
            {
                _pageTechCurrent = 1;
            }

            // The conditions say whether a later or earlier page exists, so the arrows follow the
            // clamped page.
            ButtonArrow(ref sbtnTechNext, (_pageTechCurrent < _pageTechTotal));
            ButtonArrow(ref sbtnTechPrev, (_pageTechCurrent > 1));

            #endregion Get List

            #region Fill Technician to Form

            // Layout is suspended while the old items are removed and the new ones added, to avoid
            // repeated relayout.
            SuspendUpdate.SuspendTN(tableLayoutTechnician);
            this.tableLayoutTechnician.Controls.Clear();

            // Page 2 skips 7 and takes the next 7 employees.
            var TechnicianItems = technicians.Skip((_pageTechCurrent - 1) * PAGEMAX).Take(PAGEMAX);

            int j = 0;
            int k = 0;
            foreach (var itm in TechnicianItems)
            {
                string lbl = "";
                // A daily rate takes precedence in the caption when both rates are set.
                if (itm.SalaryDay > 0)
                {
                    lbl = "\n(By Day)";
                }
                else if (itm.SalaryHour > 0)
                {
                    lbl = "\n(By Hour)";
                }
                else if (itm.ByHour)
                    lbl = "\n(By Hour)";

                ItemEmployee item = new ItemEmployee() { Ticket = "Disable" };
                item.Margin = new Padding(0);
                item.Dock = DockStyle.Fill;
                // The employee Id travels in Tag; OnSelectedEmployee reads it back from the
                // clicked button's parent.
                item.Tag = itm.Id;
                item.Text = itm.FullName;

                item.Dock = DockStyle.Fill;
                item.Margin = new Padding(0);
                item.lblTicket.Visible = false;
                item.lblName.Text = DisplayName(itm.FirstName, itm.LastName, itm.NickName) + lbl;
                item.Path = itm.Path;

                Color colorTmp = GetColor(itm.BackgroundColor);
                Color foreTmp = GetColor(itm.ForeColor, "fore");

                item.btnItem.BackColor = colorTmp;
                item.btnItem.ForeColor = foreTmp;
                item.lblTicket.ForeColor = foreTmp;
                item.Path = itm.Path;
                // The button image is decoded from the base64 text held in Path.
                item.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(itm.Path);

                item.SetEvent(OnSelectedEmployee);

                // j++ places the item in the current column before advancing; with COL = 1 the
                // reset below runs each time, so items stack in rows 0 to 6.
                this.tableLayoutTechnician.Controls.Add(item, j++, k);

                item.SetLocation();

                if (j == COL)
                {
                    j = 0;
                    k++;
                }
            }

            SuspendUpdate.ResumeTN(this.tableLayoutTechnician);

            #endregion Fill Technician to Form
        }

        /// <summary>
        /// Stops at page 1; going past the last page is left to LoadEmployee's clamp.
        /// </summary>
        private void sbtnTechPrev_Click(object sender, EventArgs e)
        {
            if (_pageTechCurrent > 1)
            {
                _pageTechCurrent--;
                LoadEmployee();
            }
        }

        /// <summary>
        /// Increments without bound because LoadEmployee pulls the page back to _pageTechTotal.
        /// </summary>
        private void sbtnTechNext_Click(object sender, EventArgs e)
        {
            _pageTechCurrent++;
            LoadEmployee();
        }

        #region Selected Employee

        /// <summary>
        /// The sender can be the inner button or a control inside it, so the code climbs to the
        /// Button. The Button's parent is the ItemEmployee holding the Id. An unreadable Tag
        /// converts to 0, which acts as no selection.
        /// </summary>
        private void OnSelectedEmployee(object sender, EventArgs e)
        {
            Control c = (Control)sender;
            Button btn = (Button)(c is Button ? c : c.Parent);

            _employeeID = Tai.ConversionExtensions.ToInt(Tai.StringExtensions.GetString(btn.Parent.Tag), 0);
            SetActiveEmployee(btn);

            // A new employee starts on the first grid page but keeps the current period.
            _pageCurrent = 1;

            LoadSalary();
        }

        /// <summary>
        /// Returns the screen to no selection and today's day view, then reloads the now-empty
        /// grid.
        /// </summary>
        private void sbtnTechClear_Click(object sender, EventArgs e)
        {
            foreach (Control c in tableLayoutTechnician.Controls)
            {
                if (c is SimpleButton)
                    ((SimpleButton)c).ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            }

            _employeeID = 0;
            gcCheckIn.DataSource = null;

            ToggleButton();
            sbtnDayPrev.Enabled = true;
            sbtnDayNext.Enabled = true;
            sbtnDay.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            _pageCurrent = 1;
            _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);

            LoadSalary();
        }

        /// <summary>
        /// Gives every item a silver border first, so that only the clicked button keeps the red
        /// one.
        /// </summary>
        private void SetActiveEmployee(Button controlActive)
        {
            foreach (Control ctl in tableLayoutTechnician.Controls)
            {
                if (ctl is ItemEmployee)
                {
                    ((ItemEmployee)ctl).btnItem.FlatAppearance.BorderColor = Color.Silver;
                }
            }
            controlActive.FlatAppearance.BorderColor = Color.Red;
        }

        #endregion Selected Employee

        #region Get Salary

        /// <summary>
        /// Rebuilds the grid from the current _viewMode, _employeeID and _pageCurrent; every
        /// handler that changes these calls it.
        /// </summary>
        private void LoadSalary()
        {
            // Unbinds first so the grid shows nothing stale while the range and query are
            // recomputed.
            gcCheckIn.DataSource = null;

            // Default range is today, used for any key not matched below.
            DateTime dateFrom = DateTime.Today;
            DateTime dateTo = dateFrom.ToEndOfTheDay();

            if (_viewMode.Key == "daterange")
            {
                dateFrom = _dateFrom;
                dateTo = _dateTo.ToEndOfTheDay();
            }
            else if (_viewMode.Key == "day") //day
            {
                dateFrom = _viewMode.Value;
                dateTo = _viewMode.Value.ToEndOfTheDay();
            }
            else if (_viewMode.Key == "week") //week
            {
                dateFrom = _viewMode.Value;
                // Value is the week's first day, and the range runs through the last day of that
                // week.
                dateTo = _viewMode.Value.GetLastDayOfWeek().ToEndOfTheDay();
            }
            else if (_viewMode.Key == "biweek") //Bi-Week
            {
                dateFrom = _viewMode.Value;
                // Fourteen days inclusive: a start on the 1st ends at the end of the 14th.
                dateTo = _viewMode.Value.AddDays(13).ToEndOfTheDay();
            }
            else if (_viewMode.Key == "semimonth") // semi-month
            {
                dateFrom = _viewMode.Value;
                // Semi-month halves: a start on the 1st ends on the 15th (1 + 14), while a start
                // on the 16th runs to the month's last day, e.g. 16th to 28th or 29th in February.
                if (dateFrom.Day == 1)
                    dateTo = _viewMode.Value.AddDays(14).ToEndOfTheDay();
                else
                    dateTo = _viewMode.Value.GetLastDayOfMonth().ToEndOfTheDay();
            }
            else if (_viewMode.Key == "month") //month
            {
                dateFrom = _viewMode.Value;
                dateTo = _viewMode.Value.GetLastDayOfMonth().ToEndOfTheDay();
            }

            // Single-day views show weekday and date; ranges show both ends.
            if (_viewMode.Key.Equals("today") || _viewMode.Key.Equals("day"))
                lblToday.Text = string.Format("{0:dddd}, {0:d}", _viewMode.Value);
            else if (_viewMode.Key.Equals("daterange"))
            {
                lblToday.Text = string.Format(Lang.daterange_display, dateFrom, dateTo);
            }
            else
                lblToday.Text = string.Format("{0:d} - {1:d}", dateFrom, dateTo);

            //---------Load List---------

            var employeeCurrent = _Di._employeeService.Find(_employeeID);

            // Selects the employee's records whose WorkDay falls inside the range, with newest
            // check-in first; later steps rely on this order.
            var lstCheckIn = _Di._salaryService.GetList(string.Format(
                                 " WHERE [WorkDay] >= '{0}' AND [WorkDay] <= '{1}' AND [EmployeeID] = {2} ",
                                 dateFrom.DateTimeSQL(), dateTo.DateTimeSQL(), _employeeID),
                                 " ORDER BY [CheckIn] DESC ").ToList();


            var lstOpen = _Di._salaryService.GetList(string.Format(
                                 " WHERE [EmployeeID]  = {0} ", _employeeID),
                                 " ORDER BY [Id] DESC ").ToList();

            int allItem = lstCheckIn.Count;

            // Rows per page come from grid height, at 50 pixels per row after 50 for the header: a
            // 657-pixel grid gives 607 / 50 = 12.
            int pageItem = (gcCheckIn.Height - 50) / 50;

            // Ceiling again: 25 records at 12 per page give 2 plus 1 = 3 pages; with no records
            // the page clamps to 0.
            _pageTurnTotal = allItem / pageItem + ((allItem % pageItem) > 0 ? 1 : 0);
            if (_pageCurrent > _pageTurnTotal)
            {
                _pageCurrent = _pageTurnTotal;
            }
            else if (_pageCurrent < 1)
            {
                _pageCurrent = 1;
            }

            ButtonArrow(ref sbtnNext, (_pageCurrent < _pageTurnTotal));
            ButtonArrow(ref sbtnPrev, (_pageCurrent > 1));

            var ys = lstCheckIn;

            List<CheckInView> dataCheckIn = new List<CheckInView>();
            BindingList<CheckInView> dataView = new BindingList<CheckInView>();

            foreach (var l in ys)
            {
                // CheckIn is cast as non-null. An open record with no CheckOut is measured up to
                // the current time.
                DateTime cIn = (DateTime)l.CheckIn;
                DateTime cOut = l.CheckOut.HasValue ? (DateTime)l.CheckOut : DateTime.Now;

                // Rounds each time to the nearest quarter hour, with 7 minutes past a quarter
                // rounding down. Minute 37 gives 37 / 15 = 2 and 37 % 15 = 7, so :30. Minute 38
                // gives 2 + 1, so :45. Minute 53 gives 4 × 15 = 60, which rolls into the next
                // hour.
                int minIn = cIn.Minute;
                cIn = cIn.ToStartOfHour().AddMinutes((minIn / 15 + (minIn % 15 > 7 ? 1 : 0)) * 15);
                int minOut = cOut.Minute;
                cOut = cOut.ToStartOfHour().AddMinutes((minOut / 15 + (minOut % 15 > 7 ? 1 : 0)) * 15);

                // Splits the rounded span into whole hours and leftover minutes, as DateDiff
                // reports them.
                var hour = cIn.DateDiff(cOut, DateInterval.Hour);
                var min = cIn.DateDiff(cOut, DateInterval.Minute) - hour * 60;

                // The displayed times are the unrounded originals in 12-hour form, and a null
                // CheckOut formats to an empty string. The "#" format of 0 also yields an empty
                // Day. TotalHour keeps whole hours only, so the day total below ignores the
                // leftover minutes.
                dataCheckIn.Add(new CheckInView
                {
                    ID = l.Id,
                    EmployeeID = l.EmployeeID ?? 0,
                    Date = l.WorkDay,
                    CheckIn = string.Format("{0:hh:mm:ss tt}", l.CheckIn),
                    CheckOut = string.Format("{0:hh:mm:ss tt}", l.CheckOut),
                    Hour = string.Format("{0}h", hour) + (min > 0 ? string.Format(" {0}min", min) : ""),
                    Day = string.Format("{0:#}", 0),
                    TotalHour = hour
                });
            }

            // Rows are grouped by employee and exact WorkDay value. Only the first row of each
            // group to be added gets a Day text, which is the newest by check-in given the query
            // order. That text is 1 when the group's whole hours reach Globals.HourPerDay: 5h and
            // 4h against 8 give 9, so the first row shows "1".
            foreach (CheckInView item in dataCheckIn)
            {
                if (!(from i in dataView
                      where item.EmployeeID.Equals(i.EmployeeID)
                      && item.Date.Value.Equals(i.Date.Value)
                      select i).Any())
                {
                    List<CheckInView> chk = (from i in dataCheckIn
                                             where item.EmployeeID.Equals(i.EmployeeID)
                                             && item.Date.Value.Equals(i.Date.Value)
                                             select i).ToList();

                    var sum = (from i in chk
                               select i.TotalHour).Sum();

                    if (sum >= Globals.HourPerDay)
                    {
                        item.TotalDay = 1;
                    }
                    item.Day = Tai.StringExtensions.GetString(item.TotalDay);
                }

                dataView.Add(item);
            }

            // A BindingList lets the grid push cell edits back into the CheckInView rows, which
            // raises CellValueChanged.
            gcCheckIn.DataSource = dataView;
        }

        /// <summary>
        /// Clears the arrows and highlight of the day, week and bi-week groups. The semi-month and
        /// month controls are not touched here.
        /// </summary>
        private void ToggleButton()
        {
            sbtnDayNext.Enabled = false;
            sbtnDayPrev.Enabled = false;
            sbtnDay.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;

            sbtnWeekNext.Enabled = false;
            sbtnWeekPrev.Enabled = false;
            sbtnWeek.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;

            sbtnBiWeekNext.Enabled = false;
            sbtnBiWeekPrev.Enabled = false;
            sbtnBiWeek.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        }

        #endregion Get Salary

        #region Button Commands

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion Button Commands

        /// <summary>
        /// Writes an edited CheckIn or CheckOut cell back to the stored record. It then reloads the
        /// grid so the hours and the day flag are recomputed. Header and filter rows, whose handles
        /// are negative, are ignored.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            if (e.RowHandle < 0) return;

            int _id = Tai.ConversionExtensions.ToInt(Tai.StringExtensions.GetString(view.GetRowCellValue(e.RowHandle, view.Columns["ID"])), 0);
            var salary = _Di._salaryService.Find(_id);

            if (salary != null)
            {
                view.BeginUpdate();

                if (e.Column.FieldName == "CheckIn")
                {
                    // Only the time of day is taken from the parsed cell; the date comes from
                    // WorkDay, so an edit never moves a record to another day.
                    DateTime timeIn = DateTime.Parse(Tai.StringExtensions.GetString(view.GetRowCellValue(e.RowHandle, view.Columns["CheckIn"])));
                    var dateIn = Tai.StringExtensions.ToDateEn(string.Format("{0:MM/dd/yyyy}", salary.WorkDay), string.Format("{0:HH:mm:ss}", timeIn));
                    // With no CheckOut the lifted comparison is false, so any check-in is
                    // accepted. On rejection the entity keeps its old time and the Update below
                    // saves it unchanged.
                    if (dateIn.Value > salary.CheckOut)
                    {
                        new frmOK(Lang.checkin_small_checkout).ShowDialog();
                    }
                    else
                        salary.CheckIn = dateIn.Value;
                }
                else if (e.Column.FieldName == "CheckOut")
                {
                    string chkOut = Tai.StringExtensions.GetString(view.GetRowCellValue(e.RowHandle, view.Columns["CheckOut"]));
                    // Clearing the cell sets CheckOut to null, turning the record back into an
                    // open one measured to the current time.
                    if (chkOut.HasValue())
                    {
                        DateTime timeOut = DateTime.Parse(chkOut);
                        var dateOut = Tai.StringExtensions.ToDateEn(string.Format("{0:MM/dd/yyyy}", salary.WorkDay), string.Format("{0:HH:mm:ss}", timeOut));
                        // A null CheckIn makes this comparison false as well, so the new check-out
                        // is accepted.
                        if (dateOut.Value < salary.CheckIn)
                        {
                            new frmOK(Lang.checkout_greater_checkin).ShowDialog();
                        }
                        else
                            salary.CheckOut = dateOut.Value;
                    }
                    else
                        salary.CheckOut = null;
                }

                _Di._salaryService.Update(salary);

                view.RefreshData();
                view.CloseEditor();

                view.EndUpdate();

                // The reload replaces the edited row with freshly derived text, including the
                // rounded hours.
                LoadSalary();
            }
        }

        /// <summary>
        /// No upper bound here; LoadSalary clamps the page to _pageTurnTotal.
        /// </summary>
        private void sbtnNext_Click(object sender, EventArgs e)
        {
            _pageCurrent++;
            LoadSalary();
        }

        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            if (_pageCurrent > 1)
            {
                _pageCurrent--;
                LoadSalary();
            }
        }

        /// <summary>
        /// Runs once per second, at the 1000 ms interval set in InitializeComponent.
        /// </summary>
        private void timerClock_Tick(object sender, EventArgs e)
        {
            lblClock.Text = DateTime.Now.ToLongTimeString();
        }

        /// <summary>
        /// The dialog is modal, so its fields are read only after it closes and only when it
        /// reports OK. Value is set to today only to fill the pair, since LoadSalary ignores it for
        /// this key.
        /// </summary>
        private void sbtnDateRange_Click(object sender, EventArgs e)
        {
            frmDateRange frm = new frmDateRange();
            frm.ShowDialog();

            if (frm._IsOK)
            {
                ToggleButton();
                _dateFrom = (DateTime)frm._dateFrom;
                _dateTo = (DateTime)frm._dateTo;
                _viewMode = new KeyValuePair<string, DateTime>("daterange", DateTime.Today);
                LoadSalary();
            }
        }

        private void sbtnDay_Click(object sender, EventArgs e)
        {
            ToggleButton();
            sbtnDayPrev.Enabled = true;
            sbtnDayNext.Enabled = true;
            sbtnDay.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            _pageCurrent = 1;
            _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);
            LoadSalary();
        }

        /// <summary>
        /// Moves one day from the stored date.
        /// </summary>
        private void sbtnDayPrev_Click(object sender, EventArgs e)
        {
            _pageCurrent = 1;
            _viewMode = new KeyValuePair<string, DateTime>("day", _viewMode.Value.AddDays(-1));
            LoadSalary();
        }

        private void sbtnDayNext_Click(object sender, EventArgs e)
        {
            _pageCurrent = 1;
            _viewMode = new KeyValuePair<string, DateTime>("day", _viewMode.Value.AddDays(1));
            LoadSalary();
        }

        /// <summary>
        /// Steps back one week from the stored week start, keeping it aligned to the week's first
        /// day.
        /// </summary>
        private void sbtnWeekPrev_Click(object sender, EventArgs e)
        {
            _pageCurrent = 1;
            _viewMode = new KeyValuePair<string, DateTime>("week", _viewMode.Value.AddDays(-7));

            LoadSalary();
        }

        /// <summary>
        /// If today is a Sunday and GetFirstDayOfWeek returns a later date, the code steps back 7
        /// days so the week contains today. A Sunday the 14th returning the 15th becomes the 8th.
        /// </summary>
        private void sbtnWeek_Click(object sender, EventArgs e)
        {
            ToggleButton();
            sbtnWeekPrev.Enabled = true;
            sbtnWeekNext.Enabled = true;
            sbtnWeek.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            _pageCurrent = 1;
            var firstDay = DateTime.Today.GetFirstDayOfWeek();
            if (DateTime.Today.DayOfWeek == DayOfWeek.Sunday && firstDay > DateTime.Today)
            {
                firstDay = firstDay.AddDays(-7);
            }
            _viewMode = new KeyValuePair<string, DateTime>("week", firstDay);
            LoadSalary();
        }

        private void sbtnWeekNext_Click(object sender, EventArgs e)
        {
            _pageCurrent = 1;
            _viewMode = new KeyValuePair<string, DateTime>("week", _viewMode.Value.AddDays(7));
            LoadSalary();
        }

        private void sbtnBiWeekPrev_Click(object sender, EventArgs e)
        {
            _pageCurrent = 1;
            _viewMode = new KeyValuePair<string, DateTime>("biweek", _viewMode.Value.AddDays(-14));
            LoadSalary();
        }

        /// <summary>
        /// Pairs weeks by week-number parity. An even week starts at the previous week's first day
        /// and an odd week at its own, so week 10 shows weeks 9 and 10 and week 9 shows weeks 9 and
        /// 10.
        /// </summary>
        private void sbtnBiWeek_Click(object sender, EventArgs e)
        {
            ToggleButton();
            sbtnBiWeekPrev.Enabled = true;
            sbtnBiWeekNext.Enabled = true;
            sbtnBiWeek.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            _pageCurrent = 1;

            var weekNo = DateTime.Today.GetWeekNumber();
            if (weekNo % 2 == 0)
            {
                _viewMode = new KeyValuePair<string, DateTime>("biweek", DateTime.Today.GetFirstDayOfWeek().AddDays(-7));
            }
            else
            {
                _viewMode = new KeyValuePair<string, DateTime>("biweek", DateTime.Today.GetFirstDayOfWeek());
            }

            LoadSalary();
        }

        private void sbtnBiWeekNext_Click(object sender, EventArgs e)
        {
            _pageCurrent = 1;
            _viewMode = new KeyValuePair<string, DateTime>("biweek", _viewMode.Value.AddDays(14));
            LoadSalary();
        }

        private void sbtnTechPrev_Click_1(object sender, EventArgs e)
        {
            if (_pageTechCurrent > 1)
            {
                _pageTechCurrent--;
                LoadEmployee();
            }
        }

        private void sbtnTechNext_Click_1(object sender, EventArgs e)
        {
            _pageTechCurrent++;
            LoadEmployee();
        }

        /// <summary>
        /// A period starting on the 1st goes to the 16th of the previous month: March 1 becomes
        /// February 16. Any other start goes to the 1st of its own month: March 16 becomes March 1.
        /// </summary>
        private void sbtnSemiPrev_Click(object sender, EventArgs e)
        {
            DateTime dateTmp = _viewMode.Value;
            if (_viewMode.Value.Day == 1)
            {
                dateTmp = dateTmp.AddMonths(-1);
                _viewMode = new KeyValuePair<string, DateTime>("semimonth", new DateTime(dateTmp.Year, dateTmp.Month, 16));
            }
            else
            {
                _viewMode = new KeyValuePair<string, DateTime>("semimonth", new DateTime(dateTmp.Year, dateTmp.Month, 1));
            }

            LoadSalary();
        }

        /// <summary>
        /// Always opens the first half of the current month, even when today is past the 15th.
        /// </summary>
        private void sbtnSemi_Click(object sender, EventArgs e)
        {
            sbtnSemiPrev.Enabled = true;
            sbtnSemiNext.Enabled = true;
            sbtnSemi.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            _pageCurrent = 1;
            DateTime dateTmp = DateTime.Today;

            _viewMode = new KeyValuePair<string, DateTime>("semimonth", dateTmp.GetFirstDayOfMonth());
            LoadSalary();
        }

        /// <summary>
        /// A period starting on the 16th goes to the 1st of the next month. Any other start goes to
        /// the 16th of its own month: March 1 becomes March 16, and March 16 becomes April 1.
        /// </summary>
        private void sbtnSemiNext_Click(object sender, EventArgs e)
        {
            DateTime dateTmp = _viewMode.Value;
            if (_viewMode.Value.Day == 16)
            {
                dateTmp = dateTmp.AddMonths(1);
                _viewMode = new KeyValuePair<string, DateTime>("semimonth", new DateTime(dateTmp.Year, dateTmp.Month, 1));
            }
            else
            {
                _viewMode = new KeyValuePair<string, DateTime>("semimonth", new DateTime(dateTmp.Year, dateTmp.Month, 16));
            }

            LoadSalary();
        }

        private void sbtnMonthPrev_Click(object sender, EventArgs e)
        {
            // The stored date is moved to the 1st before AddMonths, so the day stays at 1 and the
            // range stays a full month.
            _viewMode = new KeyValuePair<string, DateTime>("month", _viewMode.Value.GetFirstDayOfMonth().AddMonths(-1));
            LoadSalary();
        }

        /// <summary>
        /// Opens the current calendar month, starting on its 1st.
        /// </summary>
        private void sbtnMonth_Click(object sender, EventArgs e)
        {
            ToggleButton();
            sbtnMonthPrev.Enabled = true;
            sbtnMonthNext.Enabled = true;
            sbtnMonth.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            _pageCurrent = 1;
            DateTime dateTmp = DateTime.Today;

            _viewMode = new KeyValuePair<string, DateTime>("month", dateTmp.GetFirstDayOfMonth());

            LoadSalary();
        }

        /// <summary>
        /// Normalised to the 1st before adding, so January 1 becomes February 1 and the range stays
        /// a full month.
        /// </summary>
        private void sbtnMonthNext_Click(object sender, EventArgs e)
        {
            _viewMode = new KeyValuePair<string, DateTime>("month", _viewMode.Value.GetFirstDayOfMonth().AddMonths(1));
            LoadSalary();
        }

        /// <summary>
        /// Works only with an employee selected. It passes record id 0 and the current employee to
        /// the editor, and reloads only if the editor reports OK.
        /// </summary>
        private void sbtnAddWork_Click(object sender, EventArgs e)
        {
            if (_employeeID > 0)
            {
                frmSalaryEdit frm = new frmSalaryEdit();
                frm._salaryID = 0;
                frm._employeeID = _employeeID;

                frm.ShowDialog();

                if (frm._isOK)
                {
                    LoadSalary();
                }
            }
        }

        /// <summary>
        /// Uses the first selected row of the focused view and deletes its record by ID with no
        /// confirmation, then reloads. Rows whose ID is missing or not positive are left alone.
        /// </summary>
        private void repositoryItemButtonEditRemove_Click(object sender, EventArgs e)
        {
            if (gridView1.GetFocusedRowCellValue("ID") == null) return;

            GridView view = gcCheckIn.FocusedView as GridView;
            int[] selRow = view.GetSelectedRows();

            if (selRow.Count() > 0)
            {
                var rowHandle = selRow[0];

                CheckInView row = view.GetRow(rowHandle) as CheckInView;

                if (row != null && row.ID > 0)
                {
                    _Di._salaryService.RemoveByID(row.ID);
                    LoadSalary();
                }
            }
        }

        /// <summary>
        /// Disposing the components container also disposes timerClock, which was created inside
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires events. The employee arrows run the _Click_1 handlers, and
        /// cell edits raise gridView1_CellValueChanged. The last column hosts the remove button.
        /// Date and Hour cells are read-only. CheckIn and CheckOut use a touch time editor stepping
        /// 5 minutes and 10 seconds. Load runs frmSalary_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClockInOut));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sbtnAddWork = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lblClock = new System.Windows.Forms.Label();
            this.lblToday = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnDateRange = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanelMonth = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnMonthPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnMonthNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnMonth = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanelSemi = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnSemiPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSemiNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnSemi = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanelBiWeek = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnBiWeekPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBiWeekNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnBiWeek = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanelWeek = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnWeekPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWeek = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnWeekNext = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanelDay = new System.Windows.Forms.TableLayoutPanel();
            this.sbtnDayPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDay = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnDayNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTechNext = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnTechPrev = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutTechnician = new System.Windows.Forms.TableLayoutPanel();
            this.gcCheckIn = new LanviRix.Helpers.MyGridControl();
            this.gridView1 = new LanviRix.Helpers.MyGridView();
            this.Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CheckIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.CheckOut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Hour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Day = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditRemove = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.sbtnPrev = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnNext = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.timerClock = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanelMonth.SuspendLayout();
            this.tableLayoutPanelSemi.SuspendLayout();
            this.tableLayoutPanelBiWeek.SuspendLayout();
            this.tableLayoutPanelWeek.SuspendLayout();
            this.tableLayoutPanelDay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCheckIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sbtnAddWork);
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.sbtnTechNext);
            this.layoutControl1.Controls.Add(this.sbtnTechPrev);
            this.layoutControl1.Controls.Add(this.tableLayoutTechnician);
            this.layoutControl1.Controls.Add(this.gcCheckIn);
            this.layoutControl1.Controls.Add(this.sbtnPrev);
            this.layoutControl1.Controls.Add(this.sbtnNext);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // sbtnAddWork
            // 
            this.sbtnAddWork.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("sbtnAddWork.Appearance.BackColor")));
            this.sbtnAddWork.Appearance.BackColor2 = ((System.Drawing.Color)(resources.GetObject("sbtnAddWork.Appearance.BackColor2")));
            this.sbtnAddWork.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnAddWork.Appearance.Font")));
            this.sbtnAddWork.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("sbtnAddWork.Appearance.ForeColor")));
            this.sbtnAddWork.Appearance.Options.UseBackColor = true;
            this.sbtnAddWork.Appearance.Options.UseFont = true;
            this.sbtnAddWork.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.sbtnAddWork, "sbtnAddWork");
            this.sbtnAddWork.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnAddWork.Name = "sbtnAddWork";
            this.sbtnAddWork.StyleController = this.layoutControl1;
            this.sbtnAddWork.Click += new System.EventHandler(this.sbtnAddWork_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel4);
            this.panel1.Controls.Add(this.tableLayoutPanel3);
            this.panel1.Controls.Add(this.tableLayoutPanelMonth);
            this.panel1.Controls.Add(this.tableLayoutPanelSemi);
            this.panel1.Controls.Add(this.tableLayoutPanelBiWeek);
            this.panel1.Controls.Add(this.tableLayoutPanelWeek);
            this.panel1.Controls.Add(this.tableLayoutPanelDay);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.lblClock, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblToday, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // lblClock
            // 
            this.lblClock.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.lblClock.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblClock, "lblClock");
            this.lblClock.Name = "lblClock";
            // 
            // lblToday
            // 
            this.lblToday.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.lblToday.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblToday, "lblToday");
            this.lblToday.Name = "lblToday";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.sbtnDateRange, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // sbtnDateRange
            // 
            this.sbtnDateRange.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDateRange.Appearance.Font")));
            this.sbtnDateRange.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDateRange, "sbtnDateRange");
            this.sbtnDateRange.Name = "sbtnDateRange";
            this.sbtnDateRange.Click += new System.EventHandler(this.sbtnDateRange_Click);
            // 
            // tableLayoutPanelMonth
            // 
            resources.ApplyResources(this.tableLayoutPanelMonth, "tableLayoutPanelMonth");
            this.tableLayoutPanelMonth.Controls.Add(this.sbtnMonthPrev, 0, 0);
            this.tableLayoutPanelMonth.Controls.Add(this.sbtnMonthNext, 2, 0);
            this.tableLayoutPanelMonth.Controls.Add(this.sbtnMonth, 1, 0);
            this.tableLayoutPanelMonth.Name = "tableLayoutPanelMonth";
            // 
            // sbtnMonthPrev
            // 
            this.sbtnMonthPrev.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnMonthPrev.Appearance.Font")));
            this.sbtnMonthPrev.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnMonthPrev, "sbtnMonthPrev");
            this.sbtnMonthPrev.Name = "sbtnMonthPrev";
            this.sbtnMonthPrev.Click += new System.EventHandler(this.sbtnMonthPrev_Click);
            // 
            // sbtnMonthNext
            // 
            this.sbtnMonthNext.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnMonthNext.Appearance.Font")));
            this.sbtnMonthNext.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnMonthNext, "sbtnMonthNext");
            this.sbtnMonthNext.Name = "sbtnMonthNext";
            this.sbtnMonthNext.Click += new System.EventHandler(this.sbtnMonthNext_Click);
            // 
            // sbtnMonth
            // 
            this.sbtnMonth.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnMonth.Appearance.Font")));
            this.sbtnMonth.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnMonth, "sbtnMonth");
            this.sbtnMonth.Name = "sbtnMonth";
            this.sbtnMonth.Click += new System.EventHandler(this.sbtnMonth_Click);
            // 
            // tableLayoutPanelSemi
            // 
            resources.ApplyResources(this.tableLayoutPanelSemi, "tableLayoutPanelSemi");
            this.tableLayoutPanelSemi.Controls.Add(this.sbtnSemiPrev, 0, 0);
            this.tableLayoutPanelSemi.Controls.Add(this.sbtnSemiNext, 2, 0);
            this.tableLayoutPanelSemi.Controls.Add(this.sbtnSemi, 1, 0);
            this.tableLayoutPanelSemi.Name = "tableLayoutPanelSemi";
            // 
            // sbtnSemiPrev
            // 
            this.sbtnSemiPrev.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSemiPrev.Appearance.Font")));
            this.sbtnSemiPrev.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnSemiPrev, "sbtnSemiPrev");
            this.sbtnSemiPrev.Name = "sbtnSemiPrev";
            this.sbtnSemiPrev.Click += new System.EventHandler(this.sbtnSemiPrev_Click);
            // 
            // sbtnSemiNext
            // 
            this.sbtnSemiNext.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSemiNext.Appearance.Font")));
            this.sbtnSemiNext.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnSemiNext, "sbtnSemiNext");
            this.sbtnSemiNext.Name = "sbtnSemiNext";
            this.sbtnSemiNext.Click += new System.EventHandler(this.sbtnSemiNext_Click);
            // 
            // sbtnSemi
            // 
            this.sbtnSemi.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnSemi.Appearance.Font")));
            this.sbtnSemi.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnSemi, "sbtnSemi");
            this.sbtnSemi.Name = "sbtnSemi";
            this.sbtnSemi.Click += new System.EventHandler(this.sbtnSemi_Click);
            // 
            // tableLayoutPanelBiWeek
            // 
            resources.ApplyResources(this.tableLayoutPanelBiWeek, "tableLayoutPanelBiWeek");
            this.tableLayoutPanelBiWeek.Controls.Add(this.sbtnBiWeekPrev, 0, 0);
            this.tableLayoutPanelBiWeek.Controls.Add(this.sbtnBiWeekNext, 2, 0);
            this.tableLayoutPanelBiWeek.Controls.Add(this.sbtnBiWeek, 1, 0);
            this.tableLayoutPanelBiWeek.Name = "tableLayoutPanelBiWeek";
            // 
            // sbtnBiWeekPrev
            // 
            this.sbtnBiWeekPrev.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnBiWeekPrev.Appearance.Font")));
            this.sbtnBiWeekPrev.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnBiWeekPrev, "sbtnBiWeekPrev");
            this.sbtnBiWeekPrev.Name = "sbtnBiWeekPrev";
            this.sbtnBiWeekPrev.Click += new System.EventHandler(this.sbtnBiWeekPrev_Click);
            // 
            // sbtnBiWeekNext
            // 
            this.sbtnBiWeekNext.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnBiWeekNext.Appearance.Font")));
            this.sbtnBiWeekNext.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnBiWeekNext, "sbtnBiWeekNext");
            this.sbtnBiWeekNext.Name = "sbtnBiWeekNext";
            this.sbtnBiWeekNext.Click += new System.EventHandler(this.sbtnBiWeekNext_Click);
            // 
            // sbtnBiWeek
            // 
            this.sbtnBiWeek.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnBiWeek.Appearance.Font")));
            this.sbtnBiWeek.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnBiWeek, "sbtnBiWeek");
            this.sbtnBiWeek.Name = "sbtnBiWeek";
            this.sbtnBiWeek.Click += new System.EventHandler(this.sbtnBiWeek_Click);
            // 
            // tableLayoutPanelWeek
            // 
            resources.ApplyResources(this.tableLayoutPanelWeek, "tableLayoutPanelWeek");
            this.tableLayoutPanelWeek.Controls.Add(this.sbtnWeekPrev, 0, 0);
            this.tableLayoutPanelWeek.Controls.Add(this.sbtnWeek, 1, 0);
            this.tableLayoutPanelWeek.Controls.Add(this.sbtnWeekNext, 2, 0);
            this.tableLayoutPanelWeek.Name = "tableLayoutPanelWeek";
            // 
            // sbtnWeekPrev
            // 
            this.sbtnWeekPrev.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnWeekPrev.Appearance.Font")));
            this.sbtnWeekPrev.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnWeekPrev, "sbtnWeekPrev");
            this.sbtnWeekPrev.Name = "sbtnWeekPrev";
            this.sbtnWeekPrev.Click += new System.EventHandler(this.sbtnWeekPrev_Click);
            // 
            // sbtnWeek
            // 
            this.sbtnWeek.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnWeek.Appearance.Font")));
            this.sbtnWeek.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnWeek, "sbtnWeek");
            this.sbtnWeek.Name = "sbtnWeek";
            this.sbtnWeek.Click += new System.EventHandler(this.sbtnWeek_Click);
            // 
            // sbtnWeekNext
            // 
            this.sbtnWeekNext.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnWeekNext.Appearance.Font")));
            this.sbtnWeekNext.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnWeekNext, "sbtnWeekNext");
            this.sbtnWeekNext.Name = "sbtnWeekNext";
            this.sbtnWeekNext.Click += new System.EventHandler(this.sbtnWeekNext_Click);
            // 
            // tableLayoutPanelDay
            // 
            resources.ApplyResources(this.tableLayoutPanelDay, "tableLayoutPanelDay");
            this.tableLayoutPanelDay.Controls.Add(this.sbtnDayPrev, 0, 0);
            this.tableLayoutPanelDay.Controls.Add(this.sbtnDay, 1, 0);
            this.tableLayoutPanelDay.Controls.Add(this.sbtnDayNext, 2, 0);
            this.tableLayoutPanelDay.Name = "tableLayoutPanelDay";
            // 
            // sbtnDayPrev
            // 
            this.sbtnDayPrev.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDayPrev.Appearance.Font")));
            this.sbtnDayPrev.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDayPrev, "sbtnDayPrev");
            this.sbtnDayPrev.Name = "sbtnDayPrev";
            this.sbtnDayPrev.Click += new System.EventHandler(this.sbtnDayPrev_Click);
            // 
            // sbtnDay
            // 
            this.sbtnDay.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDay.Appearance.Font")));
            this.sbtnDay.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDay, "sbtnDay");
            this.sbtnDay.Name = "sbtnDay";
            this.sbtnDay.Click += new System.EventHandler(this.sbtnDay_Click);
            // 
            // sbtnDayNext
            // 
            this.sbtnDayNext.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sbtnDayNext.Appearance.Font")));
            this.sbtnDayNext.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.sbtnDayNext, "sbtnDayNext");
            this.sbtnDayNext.Name = "sbtnDayNext";
            this.sbtnDayNext.Click += new System.EventHandler(this.sbtnDayNext_Click);
            // 
            // sbtnTechNext
            // 
            this.sbtnTechNext.Image = global::LanviRix.Properties.Resources.button_down;
            this.sbtnTechNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.sbtnTechNext, "sbtnTechNext");
            this.sbtnTechNext.Name = "sbtnTechNext";
            this.sbtnTechNext.StyleController = this.layoutControl1;
            this.sbtnTechNext.Click += new System.EventHandler(this.sbtnTechNext_Click_1);
            // 
            // sbtnTechPrev
            // 
            this.sbtnTechPrev.Image = global::LanviRix.Properties.Resources.button_up;
            this.sbtnTechPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.sbtnTechPrev, "sbtnTechPrev");
            this.sbtnTechPrev.Name = "sbtnTechPrev";
            this.sbtnTechPrev.StyleController = this.layoutControl1;
            this.sbtnTechPrev.Click += new System.EventHandler(this.sbtnTechPrev_Click_1);
            // 
            // tableLayoutTechnician
            // 
            this.tableLayoutTechnician.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            resources.ApplyResources(this.tableLayoutTechnician, "tableLayoutTechnician");
            this.tableLayoutTechnician.Name = "tableLayoutTechnician";
            // 
            // gcCheckIn
            // 
            resources.ApplyResources(this.gcCheckIn, "gcCheckIn");
            this.gcCheckIn.MainView = this.gridView1;
            this.gcCheckIn.Name = "gcCheckIn";
            this.gcCheckIn.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit1,
            this.repositoryItemButtonEditRemove});
            this.gcCheckIn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.HeaderPanel.Font")));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = ((System.Drawing.Font)(resources.GetObject("gridView1.Appearance.Row.Font")));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.ColumnPanelRowHeight = 40;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Date,
            this.CheckIn,
            this.CheckOut,
            this.Hour,
            this.Day,
            this.ID,
            this.gridColumn1});
            this.gridView1.GridControl = this.gcCheckIn;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Classic;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 40;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // Date
            // 
            this.Date.AppearanceCell.Options.UseTextOptions = true;
            this.Date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Date.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.Date, "Date");
            this.Date.DisplayFormat.FormatString = "MM/dd/yyyy";
            this.Date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.Date.FieldName = "Date";
            this.Date.Name = "Date";
            this.Date.OptionsColumn.AllowEdit = false;
            this.Date.OptionsColumn.AllowFocus = false;
            this.Date.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Date.OptionsColumn.AllowIncrementalSearch = false;
            this.Date.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Date.OptionsColumn.AllowMove = false;
            this.Date.OptionsColumn.AllowShowHide = false;
            this.Date.OptionsColumn.AllowSize = false;
            // 
            // CheckIn
            // 
            this.CheckIn.AppearanceCell.Options.UseTextOptions = true;
            this.CheckIn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CheckIn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.CheckIn, "CheckIn");
            this.CheckIn.ColumnEdit = this.repositoryItemTimeEdit1;
            this.CheckIn.DisplayFormat.FormatString = "T";
            this.CheckIn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.CheckIn.FieldName = "CheckIn";
            this.CheckIn.Name = "CheckIn";
            this.CheckIn.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.CheckIn.OptionsColumn.AllowIncrementalSearch = false;
            this.CheckIn.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.CheckIn.OptionsColumn.AllowMove = false;
            this.CheckIn.OptionsColumn.AllowShowHide = false;
            this.CheckIn.OptionsColumn.AllowSize = false;
            this.CheckIn.OptionsEditForm.CaptionLocation = DevExpress.XtraGrid.EditForm.EditFormColumnCaptionLocation.Top;
            this.CheckIn.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.True;
            this.CheckIn.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("repositoryItemTimeEdit1.Appearance.Font")));
            this.repositoryItemTimeEdit1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.repositoryItemTimeEdit1, "repositoryItemTimeEdit1");
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemTimeEdit1.Buttons"))))});
            this.repositoryItemTimeEdit1.DisplayFormat.FormatString = "T";
            this.repositoryItemTimeEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemTimeEdit1.EditFormat.FormatString = "T";
            this.repositoryItemTimeEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            this.repositoryItemTimeEdit1.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.repositoryItemTimeEdit1.TouchUIMinuteIncrement = 5;
            this.repositoryItemTimeEdit1.TouchUISecondIncrement = 10;
            // 
            // CheckOut
            // 
            this.CheckOut.AppearanceCell.Options.UseTextOptions = true;
            this.CheckOut.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CheckOut.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.CheckOut, "CheckOut");
            this.CheckOut.ColumnEdit = this.repositoryItemTimeEdit1;
            this.CheckOut.DisplayFormat.FormatString = "T";
            this.CheckOut.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.CheckOut.FieldName = "CheckOut";
            this.CheckOut.Name = "CheckOut";
            this.CheckOut.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.CheckOut.OptionsColumn.AllowIncrementalSearch = false;
            this.CheckOut.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.CheckOut.OptionsColumn.AllowMove = false;
            this.CheckOut.OptionsColumn.AllowShowHide = false;
            this.CheckOut.OptionsColumn.AllowSize = false;
            this.CheckOut.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // Hour
            // 
            this.Hour.AppearanceCell.Options.UseTextOptions = true;
            this.Hour.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Hour.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.Hour, "Hour");
            this.Hour.FieldName = "Hour";
            this.Hour.Name = "Hour";
            this.Hour.OptionsColumn.AllowEdit = false;
            this.Hour.OptionsColumn.AllowFocus = false;
            this.Hour.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.Hour.OptionsColumn.AllowIncrementalSearch = false;
            this.Hour.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.Hour.OptionsColumn.AllowMove = false;
            this.Hour.OptionsColumn.AllowShowHide = false;
            this.Hour.OptionsColumn.AllowSize = false;
            // 
            // Day
            // 
            this.Day.AppearanceCell.Options.UseTextOptions = true;
            this.Day.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.Day, "Day");
            this.Day.FieldName = "Day";
            this.Day.Name = "Day";
            // 
            // ID
            // 
            resources.ApplyResources(this.ID, "ID");
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEditRemove;
            this.gridColumn1.MaxWidth = 60;
            this.gridColumn1.MinWidth = 60;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // repositoryItemButtonEditRemove
            // 
            resources.ApplyResources(this.repositoryItemButtonEditRemove, "repositoryItemButtonEditRemove");
            this.repositoryItemButtonEditRemove.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEditRemove.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemButtonEditRemove.Buttons"))), resources.GetString("repositoryItemButtonEditRemove.Buttons1"), ((int)(resources.GetObject("repositoryItemButtonEditRemove.Buttons2"))), ((bool)(resources.GetObject("repositoryItemButtonEditRemove.Buttons3"))), ((bool)(resources.GetObject("repositoryItemButtonEditRemove.Buttons4"))), ((bool)(resources.GetObject("repositoryItemButtonEditRemove.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("repositoryItemButtonEditRemove.Buttons6"))), global::LanviRix.Properties.Resources.close, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("repositoryItemButtonEditRemove.Buttons7"), resources.GetObject("repositoryItemButtonEditRemove.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemButtonEditRemove.Buttons9"))), ((bool)(resources.GetObject("repositoryItemButtonEditRemove.Buttons10"))))});
            this.repositoryItemButtonEditRemove.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEditRemove.Name = "repositoryItemButtonEditRemove";
            this.repositoryItemButtonEditRemove.Click += new System.EventHandler(this.repositoryItemButtonEditRemove_Click);
            // 
            // sbtnPrev
            // 
            resources.ApplyResources(this.sbtnPrev, "sbtnPrev");
            this.sbtnPrev.Image = ((System.Drawing.Image)(resources.GetObject("sbtnPrev.Image")));
            this.sbtnPrev.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnPrev.Name = "sbtnPrev";
            this.sbtnPrev.StyleController = this.layoutControl1;
            this.sbtnPrev.Click += new System.EventHandler(this.sbtnPrev_Click);
            // 
            // sbtnNext
            // 
            resources.ApplyResources(this.sbtnNext, "sbtnNext");
            this.sbtnNext.Image = ((System.Drawing.Image)(resources.GetObject("sbtnNext.Image")));
            this.sbtnNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbtnNext.Name = "sbtnNext";
            this.sbtnNext.StyleController = this.layoutControl1;
            this.sbtnNext.Click += new System.EventHandler(this.sbtnNext_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1687, 779);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 718);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1288, 61);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gcCheckIn;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 61);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1545, 657);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.sbtnNext;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(1475, 718);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(70, 59);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(70, 59);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(70, 61);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sbtnPrev;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(1405, 718);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(70, 59);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(70, 59);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(70, 61);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.tableLayoutTechnician;
            this.layoutControlItem7.Location = new System.Drawing.Point(1545, 61);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(142, 657);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.sbtnTechPrev;
            this.layoutControlItem8.Location = new System.Drawing.Point(1545, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(142, 61);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(142, 61);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(142, 61);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.sbtnTechNext;
            this.layoutControlItem9.Location = new System.Drawing.Point(1545, 718);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(142, 61);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panel1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1545, 61);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sbtnAddWork;
            this.layoutControlItem3.Location = new System.Drawing.Point(1288, 718);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(117, 61);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // timerClock
            // 
            this.timerClock.Interval = 1000;
            this.timerClock.Tick += new System.EventHandler(this.timerClock_Tick);
            // 
            // frmClockInOut
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmClockInOut";
            this.Load += new System.EventHandler(this.frmSalary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanelMonth.ResumeLayout(false);
            this.tableLayoutPanelSemi.ResumeLayout(false);
            this.tableLayoutPanelBiWeek.ResumeLayout(false);
            this.tableLayoutPanelWeek.ResumeLayout(false);
            this.tableLayoutPanelDay.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCheckIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
