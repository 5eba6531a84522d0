/*
 * Keeps the appointment scheduler's employee columns, visible hours and date caption in step with
 * the current view mode. FillStorageCollection is the main path: it takes the date range and
 * caption from _viewMode, sets the day view's hours from the per-weekday opening times in Globals,
 * reloads appointments when the start date moved or autoReload is set, then calls ReShowResources
 * and LoadTurn. LoadAllResource rebuilds one resource per eligible employee, while ReShowResources
 * hides or shows the resources already in the storage for the viewed day and pads the view with
 * blank columns. Both methods share _perPageResource and _perPageResourceCurrent, which together
 * with chkShowAll set how many columns the day view shows per page.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using LanviRix.Forms.Base;
using LanviRix.Models.Entity;
using LanviRix.Forms.Modules.Reports;
using System.Net.Http.Formatting;
using System.Text;
using System.Net.Http;
using Tai.Core.Domain.Employees;
using Tai;
using Tai.Core.Domain.Appointments;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.Utils;
using System.Drawing.Imaging;
using Tai.Core.Domain.Products;
using Tai.Core;
namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmAppointment : frmBase
    {
        /// <summary>
        /// Runs when the storage reports deleted persistent objects; it does nothing here.
        /// </summary>
        private void OnAppointmentDeleted(object sender, PersistentObjectsEventArgs e)
        {
        }

        #region Event
        /// <summary>
        /// Sets the client time zone from Globals.TimeZoneID and uses its text as the caption of
        /// the first time ruler in the day, work-week and full-week views; each of those views
        /// needs at least one time ruler, or the [0] index throws.
        /// </summary>
        private void InitControlValues()
        {
            schedulerControlV7.OptionsBehavior.ClientTimeZoneId = Globals.TimeZoneID;
            var timeCaption = schedulerControlV7.OptionsBehavior.ClientTimeZoneId.ToString();
            schedulerControlV7.DayView.TimeRulers[0].Caption = timeCaption;
            schedulerControlV7.WorkWeekView.TimeRulers[0].Caption = timeCaption;
            schedulerControlV7.FullWeekView.TimeRulers[0].Caption = timeCaption;
        }
        private void UpdateControls()
        {
            SchedulerViewBase view = schedulerControlV7.ActiveView;
            SchedulerGroupType groupType = schedulerControlV7.GroupType;
        }
        /// <summary>
        /// Shows only the employees working on the viewed day and records their hours in
        /// _employeeWorkTimes. It expects resources whose Id is an employee Id, as LoadAllResource
        /// creates.
        /// </summary>
        public void ReShowResources()
        {
            // BeginUpdate and EndUpdate sit in try/finally, so storage change notifications are
            // batched and the storage leaves update mode even if a step throws.
            schedulerStorage.BeginUpdate();
            try
            {
            // The list is rebuilt on every call and is filled only in day mode. In week or month
            // mode it stays empty.
            _employeeWorkTimes = new List<EmployeeWorkTime>();
            // Ordering by the boolean descending puts employees with a positive TurnNo first, then
            // ThenBy sorts by TurnNo; for example TurnNo values 3, null and 1 come out as 1, 3,
            // null.
            _employeeAllList = Globals.Employees.Where(i => !i.Deleted && !i.ByHour).OrderByDescending(i => i.TurnNo.HasValue && i.TurnNo.Value > 0).ThenBy(i => i.TurnNo).ToList();
            // Outside day mode this unfiltered list is used, so every employee who is not deleted
            // and not hourly stays visible.
            var employeeslist = _employeeAllList;
            var timeStart = DateTime.Today;
            var timeEnd = DateTime.Today;
            var viewDay = DateTime.Today;
            if (_viewMode.Key == "day")
            {
                viewDay = _viewMode.Value.Date;
                // Employees with a salary-service row for exactly the viewed date count as
                // working, even when their weekly schedule says they are off. Reading
                // EmployeeID.Value is covered by the IS NOT NULL condition.
                var empIDs = _Di._salaryService.GetList($" WHERE [EmployeeID] IS NOT NULL AND [WorkDay] IS NOT NULL AND [WorkDay] = '{viewDay.Date.DateSQL()}' ", "").Select(i => i.EmployeeID.Value).ToList();
                // Every weekday branch has the same shape. An employee is kept if scheduled for
                // that weekday, checked in (TurnIn) on the viewed date, or listed in empIDs, and
                // their start and end come from that weekday's hour fields plus ":00"; for example
                // an hour value of 09:00 becomes 09:00:00 and is passed to ToDate with the date
                // formatted as dd/MM/yyyy.
                if (viewDay.DayOfWeek == DayOfWeek.Monday)
                {
                    employeeslist = employeeslist.Where(i => i.WorkMonday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(viewDay)) || empIDs.Contains(i.Id));
                    foreach (var item in employeeslist)
                    {
                        _employeeWorkTimes.Add(new EmployeeWorkTime
                        {
                            Id = item.Id,
                            StartTime = string.Format("{0:dd/MM/yyyy}", viewDay).ToDate(item.HourMondayStart + ":00"),
                            EndTime = string.Format("{0:dd/MM/yyyy}", viewDay).ToDate(item.HourMondayEnd + ":00")
                        });
                    }
                }
                else if (viewDay.DayOfWeek == DayOfWeek.Tuesday)
                {
                    employeeslist = employeeslist.Where(i => i.WorkTuesday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(viewDay)) || empIDs.Contains(i.Id));
                    foreach (var item in employeeslist)
                    {
                        _employeeWorkTimes.Add(new EmployeeWorkTime
                        {
                            Id = item.Id,
                            StartTime = string.Format("{0:dd/MM/yyyy}", viewDay).ToDate(item.HourTuesdayStart + ":00"),
                            EndTime = string.Format("{0:dd/MM/yyyy}", viewDay).ToDate(item.HourTuesdayEnd + ":00")
                        });
                    }
                }
                else if (viewDay.DayOfWeek == DayOfWeek.Wednesday)
                {
                    employeeslist = employeeslist.Where(i => i.WorkWednesday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(viewDay)) || empIDs.Contains(i.Id));
                    foreach (var item in employeeslist)
                    {
                        _employeeWorkTimes.Add(new EmployeeWorkTime
                        {
                            Id = item.Id,
                            StartTime = string.Format("{0:dd/MM/yyyy}", viewDay).ToDate(item.HourWednesdayStart + ":00"),
                            EndTime = string.Format("{0:dd/MM/yyyy}", viewDay).ToDate(item.HourWednesdayEnd + ":00")
                        });
                    }
                }
                else if (viewDay.DayOfWeek == DayOfWeek.Thursday)
                {
                    employeeslist = employeeslist.Where(i => i.WorkThursday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(viewDay)) || empIDs.Contains(i.Id));
                    foreach (var item in employeeslist)
                    {
                        _employeeWorkTimes.Add(new EmployeeWorkTime
                        {
                            Id = item.Id,
                            StartTime = string.Format("{0:dd/MM/yyyy}", viewDay).ToDate(item.HourThursdayStart + ":00"),
                            EndTime = string.Format("{0:dd/MM/yyyy}", viewDay).ToDate(item.HourThursdayEnd + ":00")
                        });
                    }
                }
                else if (viewDay.DayOfWeek == DayOfWeek.Friday)
                {
                    employeeslist = employeeslist.Where(i => i.WorkFriday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(viewDay)) || empIDs.Contains(i.Id));
                    foreach (var item in employeeslist)
                    {
                        _employeeWorkTimes.Add(new EmployeeWorkTime
                        {
                            Id = item.Id,
                            StartTime = string.Format("{0:dd/MM/yyyy}", viewDay).ToDate(item.HourFridayStart + ":00"),
                            EndTime = string.Format("{0:dd/MM/yyyy}", viewDay).ToDate(item.HourFridayEnd + ":00")
                        });
                    }
                }
                else if (viewDay.DayOfWeek == DayOfWeek.Saturday)
                {
                    employeeslist = employeeslist.Where(i => i.WorkSaturday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(viewDay)) || empIDs.Contains(i.Id));
                    foreach (var item in employeeslist)
                    {
                        _employeeWorkTimes.Add(new EmployeeWorkTime
                        {
                            Id = item.Id,
                            StartTime = string.Format("{0:dd/MM/yyyy}", viewDay).ToDate(item.HourSaturdayStart + ":00"),
                            EndTime = string.Format("{0:dd/MM/yyyy}", viewDay).ToDate(item.HourSaturdayEnd + ":00")
                        });
                    }
                }
                else if (viewDay.DayOfWeek == DayOfWeek.Sunday)
                {
                    // DayOfWeek has seven values, so any date in day mode matches one of these
                    // branches.
                    employeeslist = employeeslist.Where(i => i.WorkSunday || (i.TurnIn.HasValue && i.TurnIn.Value.Date.Equals(viewDay)) || empIDs.Contains(i.Id));
                    foreach (var item in employeeslist)
                    {
                        _employeeWorkTimes.Add(new EmployeeWorkTime
                        {
                            Id = item.Id,
                            StartTime = string.Format("{0:dd/MM/yyyy}", viewDay).ToDate(item.HourSundayStart + ":00"),
                            EndTime = string.Format("{0:dd/MM/yyyy}", viewDay).ToDate(item.HourSundayEnd + ":00")
                        });
                    }
                }
            }

            // employeeslist is still a lazy Where query in day mode, so this runs the filter again
            // over the same employees.
            var empls = employeeslist.Select(i => i.Id).ToList();
            var resources = schedulerStorage.Resources.Items.ToList();
            // Number of 200-pixel columns that fit after 70 pixels are set aside; for example a
            // width of 1270 gives (1270 - 70) / 200 = 6 with integer division.
            var resCount = (schedulerControlV7.Width - 70) / 200;
            // Suspending and resuming the control in try/finally keeps redraws from firing during
            // the removals and additions below.
            SuspendUpdate.SuspendTN(schedulerControlV7); // Tối ưu, giảm hiện tượng chớp nháy
            try
            {

            // resources is a separate list made by ToList, so removing items from the storage
            // collection inside this loop does not disturb the iteration.
            foreach (var item in resources)
            {
                // Resources whose Id converts to zero or less are padding columns from an earlier
                // call (created below as 0, -1, -2 ...). They are removed every time so padding
                // never piles up.
                if (item.Id.GetString().ToInt() <= 0)
                {
                    schedulerStorage.Resources.Items.Remove(item);
                    continue;
                }
                item.Visible = empls.Contains(item.Id.GetString().ToInt());

            }
            var _perPageResourceCurrent2 = schedulerStorage.Resources.Items.Where(i => i.Visible).Count();
            // Adds blank light-gray columns when fewer employees are visible than fit on screen;
            // with resCount 6 and 4 visible, two resources with Ids 0 and -1 are added.
            if (resCount > _perPageResourceCurrent2)
            {
                for (int i = 0; i < resCount - _perPageResourceCurrent2; i++)
                {
                    var resource = schedulerStorage.CreateResource(-i);
                    resource.Caption = "";
                    resource.SetColor(Color.LightGray);
                    schedulerStorage.Resources.Add(resource);
                }
            }

            }
            finally
            {
                SuspendUpdate.ResumeTN(schedulerControlV7); // Tối ưu, giảm hiện tượng chớp nháy
            }

            // This count includes the padding columns added above.
            _perPageResource = schedulerStorage.Resources.Items.Where(i => i.Visible).Count();

            // A value of 0 means no page size has been chosen yet, so it takes the width-based
            // count; otherwise it is clamped to the number of visible columns.
            if (_perPageResourceCurrent == 0)
            {
                _perPageResourceCurrent = resCount;
            }
            else if (_perPageResourceCurrent > _perPageResource)
            {
                _perPageResourceCurrent = _perPageResource;
            }

            // The floor of 5 is applied after the clamp, so with 3 visible columns the page size
            // still becomes 5.
            if (_perPageResourceCurrent < 5)
            {
                _perPageResourceCurrent = 5;
            }

            // When chkShowAll is checked, every visible column goes on one page.
            schedulerControlV7.Views.DayView.ResourcesPerPage = chkShowAll.Checked ? _perPageResource : _perPageResourceCurrent;
            }
            finally
            {
                schedulerStorage.EndUpdate();
            }
        }
        /// <summary>
        /// Derives the range from _viewMode: day mode ends the same day, week mode runs to the last
        /// day of the week, month mode runs to the last day of the month, and any other key falls
        /// back to today. Exceptions are logged and swallowed, so a failure can leave the controls
        /// partly updated.
        /// </summary>
        private void FillStorageCollection()
        {
            try
            {
                var timeStart = DateTime.Today;
                var timeEnd = timeStart.ToEndOfTheDay();
                if (_viewMode.Key == "day")
                {
                    timeStart = _viewMode.Value;
                    timeEnd = _viewMode.Value.ToEndOfTheDay();
                    lblDateView.Text = string.Format("{0:dddd}, {0:d}", timeStart);
                }
                else if (_viewMode.Key == "week")
                {
                    timeStart = _viewMode.Value;
                    timeEnd = _viewMode.Value.GetLastDayOfWeek().ToEndOfTheDay();
                    lblDateView.Text = string.Format("{0:d} - {1:d}", timeStart, timeEnd);
                }
                else if (_viewMode.Key == "month")
                {
                    timeStart = _viewMode.Value;
                    timeEnd = _viewMode.Value.GetLastDayOfMonth().ToEndOfTheDay();
                    lblDateView.Text = string.Format("{0:MMMM, yyyy}", timeStart);
                }

                // Monday's hours are the default and the switch replaces them for other days. In
                // week or month mode the range's first day decides which day's hours apply.
                var workTime = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.MonHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.MonHourClose)));
                switch (timeStart.DayOfWeek)
                {
                    case DayOfWeek.Tuesday:
                        workTime = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.TueHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.TueHourClose)));
                        break;
                    case DayOfWeek.Wednesday:
                        workTime = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.WedHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.WedHourClose)));
                        break;
                    case DayOfWeek.Thursday:
                        workTime = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.ThurHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.ThurHourClose)));
                        break;
                    case DayOfWeek.Friday:
                        workTime = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.FriHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.FriHourClose)));
                        break;
                    case DayOfWeek.Saturday:
                        workTime = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.SatHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.SatHourClose)));
                        break;
                    case DayOfWeek.Sunday:
                        workTime = new WorkTimeInterval(TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.SunHourOpen)), TimeSpan.Parse(string.Format("{0:HH:mm:ss}", Globals.SunHourClose)));
                        break;
                }
                // Setting both intervals to the same value makes the day view show only the
                // opening hours.
                schedulerControlV7.Views.DayView.WorkTime = workTime;
                schedulerControlV7.Views.DayView.VisibleTime = workTime;

                // Appointments reload only when the start date changed or autoReload is set. Start
                // is assigned first so ReLoadAppointment sees the new date.
                if ((schedulerControlV7.Start.Date != timeStart) || autoReload)
                {
                    schedulerControlV7.Start = timeStart;
                    ReLoadAppointment();
                }

                // Resources and turns are refreshed on every call, even when appointments were not
                // reloaded.
                ReShowResources();
                LoadTurn();
            }
            catch (Exception ex)
            {
                WriteLog("Appointments/frmList", "FillStorageCollection", ex.ToAllMessages());
            }

        }
        /// <summary>
        /// Any text other than Daily, Weekly or Monthly, including null, maps to Yearly. The method
        /// is virtual, so a derived form can override the mapping.
        /// </summary>
        protected virtual RecurrenceType GetRecurrenceType(string recType)
        {
            switch (recType)
            {
                case "Daily":
                    return RecurrenceType.Daily;
                case "Weekly":
                    return RecurrenceType.Weekly;
                case "Monthly":
                    return RecurrenceType.Monthly;
                default:
                    return RecurrenceType.Yearly;
            }
        }


        #endregion
        /// <summary>
        /// Clears the storage and creates one visible resource per employee who is not of type
        /// system and is not deleted, hourly or locked. Each resource Id is the employee Id, which
        /// ReShowResources matches against.
        /// </summary>
        public void LoadAllResource()
        {
            SuspendUpdate.SuspendTN(schedulerControlV7); // Tối ưu, giảm hiện tượng chớp nháy

            schedulerStorage.BeginUpdate();
            schedulerStorage.Resources.Clear();
            var employeeslist = new List<Employee>();
            var employees = Globals.Employees.Where(i => !i.Type.Equals("system") && !i.Deleted && !i.ByHour && !i.Locked);
            // Employees with a TurnNo come first, ordered by TurnNo and then by a name key,
            // followed by those without a TurnNo in name order. The name key is OrderNickName when
            // Technician_Display is "name" and OrderFirstName otherwise. Union keeps the first
            // sequence's order ahead of the second.
            if (Globals.Technician_Display != "name")
            {
                employeeslist = employees.Where(i => i.TurnNo.HasValue).OrderBy(i => i.TurnNo).ThenBy(i => i.OrderFirstName).ToList();
                employeeslist = employeeslist.Union(employees.Where(i => !i.TurnNo.HasValue).OrderBy(i => i.OrderFirstName)).ToList();
            }
            else
            {
                employeeslist = employees.Where(i => i.TurnNo.HasValue).OrderBy(i => i.TurnNo).ThenBy(i => i.OrderNickName).ToList();
                employeeslist = employeeslist.Union(employees.Where(i => !i.TurnNo.HasValue).OrderBy(i => i.OrderNickName)).ToList();
            }
            foreach (var item in employeeslist)
            {
                var res = schedulerStorage.CreateResource(item.Id);
                res.Visible = true;
                res.Caption = DisplayName(item.FirstName, item.LastName, item.NickName);
                schedulerStorage.Resources.Add(res);
            }

            // Unlike ReShowResources, an unset page size here defaults to the full employee count,
            // and there is no minimum of 5.
            _perPageResource = employeeslist.Count();
            if (_perPageResourceCurrent == 0)
            {
                _perPageResourceCurrent = _perPageResource;
            }
            else if (_perPageResourceCurrent > _perPageResource)
            {
                _perPageResourceCurrent = _perPageResource;
            }
            schedulerControlV7.Views.DayView.ResourcesPerPage = chkShowAll.Checked ? _perPageResource : _perPageResourceCurrent;

            schedulerStorage.EndUpdate();
            SuspendUpdate.ResumeTN(schedulerControlV7); // Tối ưu, giảm hiện tượng chớp nháy

        }

        #region Control event
        /// <summary>
        /// A change of grouping is routed to UpdateControls.
        /// </summary>
        private void schedulerControl_GroupTypeChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void schedulerControl_ActiveViewChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region ButtonEvent
        /// <summary>
        /// Closes the form.
        /// </summary>
        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
