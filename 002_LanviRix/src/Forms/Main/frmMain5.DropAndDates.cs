/*
 * Handles dragging and resizing appointments in the scheduler and the buttons that move the
 * displayed date. A drop is checked, confirmed through yes/no dialogs, and written to the
 * appointment and all its detail rows. It can also move every other open appointment that shares
 * the same Location from today on to the new clock time, then rebuild their scheduler items. A
 * resize writes the new times with no prompt. The date handlers update `_viewMode` (a
 * "day"/"week"/"month" key plus a date), set the three month calendars to consecutive months and
 * then call FillStorageCollection. Every successful edit ends with LoadAppointment and Sync.
 */
using LanviRix.Forms.Base;
using Tai.Core;
using Tai.Core.Domain.Appointments;
using Tai.Services;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Scrolling;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraSplashScreen;
using Tai;
using Tai.Core.Domain.Configs;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Products;

namespace LanviRix.Forms.Main
{
    public partial class frmMain5 : frmBase
    {
        #region [Event]

        /// <summary>
        /// Reports its outcome through e.Allow, where false cancels the move in the scheduler. Only
        /// drops onto a resource whose id converts to a positive integer are handled. Any other
        /// target falls to the else branch and is rejected.
        /// </summary>
        private void schedulerControl_AppointmentDrop(object sender, AppointmentDragEventArgs e)
        {
            try
            {
                var appt = e.SourceAppointment;
                var editedAppt = e.EditedAppointment;
                if (editedAppt.ResourceId.ToString().ToInt() > 0)
                {
                    // An item whose StatusApp custom field is exactly "offline" cannot be moved.
                    // The comparison is case-sensitive and matches the whole string.
                    if (appt.CustomFields["StatusApp"].GetString().Equals("offline"))
                    {
                        e.Allow = false;
                        return;
                    }

                    // true means only the dragged appointment is changed. It becomes false only
                    // when a frmYesNoApp dialog returns _IsToday false, which turns on the series
                    // update further down.
                    var all = true;

                    // Re-reads the stored record by the scheduler item's Id, so the write goes to
                    // the database row rather than to the display object.
                    var appointment = _Di._appointmentService.Find(appt.Id.ToInt());
                    var today = DateTime.Today;

                    // Stays empty when Location is empty. In that case every prompt below uses the
                    // plain frmYesNo dialog and the series branch never runs.
                    var recurrences = new List<AppointmentApi>();

                    if (!string.IsNullOrEmpty(appointment.Location))
                    {
                        // Selects the appointments treated as this one's series: same non-empty
                        // Location, start on or after today, not this appointment, and not marked
                        // Complete.
                        string query = @" WHERE [Location] != '' AND [Location] = '{0}' 
                                                                        AND [StartDate] >= '{1}' 
                                                                        AND  [Id] != {2} AND [Complete] = 0 ";
                        // Single quotes in Location are doubled so the value stays inside the
                        // quoted SQL literal. Each result is cloned to AppointmentApi so it can
                        // carry its details.
                        recurrences = _Di._appointmentService.GetList(string.Format(query, appointment.Location.Replace("'", "''"), today.DateTimeSQL(), appointment.Id)).Select(i => i.CloneApi()).ToList();
                        // Details are loaded now because the rebuild loop needs them for the
                        // "Request" label, the description text and the service list.
                        recurrences.ForEach(i => { i.AppointmentDetails = _Di._appointmentDetailService.GetList(string.Format(@" WHERE [AppointID] = {0} ", i.Id)).ToList(); });
                    }

                    // The employee column changed. A confirmation is asked here only for
                    // appointments whose status mentions a request.
                    if (appt.ResourceId.GetString().ToInt() != editedAppt.ResourceId.GetString().ToInt())
                    {
                        var status = appt.CustomFields["StatusApp"].GetString();
                        // StatusApp is the comma-joined label list built at the end of the rebuild
                        // loop, e.g. "Request, Online", so Contains finds the label anywhere in
                        // it.
                        if (status.Contains("Request"))
                        {
                            // Looks up the employee the item is being dragged away from. If none
                            // is found, an empty Employee is used so DisplayName gets blank names
                            // instead of failing.
                            var employee = Globals.Employees.Where(i => i.Id.Equals(appt.ResourceId.ToString().ToInt())).Take(1).SingleOrDefault() ?? new Employee();
                            // Line breaks in the display name are replaced with spaces so the
                            // prompt text reads on one line.
                            var request = string.Format(Localization.Lang.appointment_change_request, DisplayName(employee.FirstName, employee.LastName, employee.NickName).Replace("\n", " "));
                            // With a series present, frmYesNoApp also asks about scope, and its
                            // _IsToday answer is stored in all.
                            if (recurrences.Count > 0)
                            {
                                var frmYesNoApp = new frmYesNoApp(request);
                                frmYesNoApp.ShowDialog();
                                if (!frmYesNoApp._IsOK)
                                {
                                    e.Allow = false;
                                    return;
                                }
                                // The time-change prompt below can ask again and overwrite all, so
                                // the last dialog answered decides the scope.
                                all = frmYesNoApp._IsToday;
                            }
                            else
                            {
                                var frmYesNo = new frmYesNo(request);
                                frmYesNo.ShowDialog();
                                if (!frmYesNo._IsOK)
                                {
                                    e.Allow = false;
                                    return;
                                }
                            }
                        }
                    }

                    // Any change of start time asks for confirmation, including a drop that also
                    // changed the employee. Moving 10:00 to 11:30 shows appointment_change_time
                    // formatted with both start values.
                    if (appt.Start != editedAppt.Start)
                    {
                        var change = string.Format(Localization.Lang.appointment_change_time, appt.Start, editedAppt.Start);
                        if (recurrences.Count > 0)
                        {
                            var frmYesNoApp = new frmYesNoApp(change);
                            frmYesNoApp.ShowDialog();
                            if (!frmYesNoApp._IsOK)
                            {
                                e.Allow = false;
                                return;
                            }
                            all = frmYesNoApp._IsToday;
                        }
                        else
                        {
                            var frmYesNo = new frmYesNo(change);
                            frmYesNo.ShowDialog();
                            if (!frmYesNo._IsOK)
                            {
                                e.Allow = false;
                                return;
                            }
                        }
                    }
                    else if (appt.ResourceId != editedAppt.ResourceId)
                    {
                        if (recurrences.Count > 0)
                        {
                            var frmYesNoApp = new frmYesNoApp(Localization.Lang.appointment_change_employee);
                            frmYesNoApp.ShowDialog();
                            if (!frmYesNoApp._IsOK)
                            {
                                e.Allow = false;
                                return;
                            }
                            all = frmYesNoApp._IsToday;
                        }
                    }

                    // Reached only when every dialog that was shown was confirmed.
                    e.Allow = true;

                    if (appointment != null)
                    {
                        appointment.StartDate = editedAppt.Start;
                        appointment.EndDate = editedAppt.End;
                        // A non-positive resource id is stored as a null employee rather than as
                        // 0.
                        var resourceId = editedAppt.ResourceId.GetString().ToInt();
                        if (resourceId > 0)
                            appointment.EmployeeID = resourceId;
                        else
                            appointment.EmployeeID = null;
                        _Di._appointmentService.Update(appointment);

                        // Each detail row gets the parent's new start, end and employee so the
                        // rows stay aligned with their appointment.
                        var details = _Di._appointmentDetailService.GetList(string.Format(@" WHERE [AppointID] = {0} ", appointment.Id)).ToList();
                        foreach (var detail in details)
                        {
                            detail.StartTime = editedAppt.Start;
                            detail.EndTime = editedAppt.End;
                            detail.EmployeeID = appointment.EmployeeID;
                            _Di._appointmentDetailService.Update(detail);
                        }

                        // The series is moved only when there are series members and a dialog
                        // chose the wider scope.
                        if (!all && recurrences.Count > 0)
                        {
                            var query = "";

                            SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", "Updating Recurrence...");
                            foreach (var recurrence in recurrences)
                            {
                                // Keeps each member's own day but takes the clock time of the
                                // dropped item. A member at 09:00–10:00 on its own day, with the
                                // dropped item now at 14:30–15:30, becomes 14:30–15:30 on that
                                // same day. End takes its day from the member's own EndDate.
                                var start = new DateTime(recurrence.StartDate.Year, recurrence.StartDate.Month, recurrence.StartDate.Day, editedAppt.Start.Hour, editedAppt.Start.Minute, editedAppt.Start.Second);
                                var end = new DateTime(recurrence.EndDate.Year, recurrence.EndDate.Month, recurrence.EndDate.Day, editedAppt.End.Hour, editedAppt.End.Minute, editedAppt.End.Second);
                                recurrence.StartDate = start;
                                recurrence.EndDate = end;
                                recurrence.EmployeeID = appointment.EmployeeID;
                                // Builds one batch string with two UPDATE statements per member:
                                // one for the appointment row and one for all its detail rows.
                                // EmployeeID is written as the literal NULL when there is no
                                // employee, and the table names take TablePrefix.Key in front.
                                query += string.Format(@"  UPDATE [" + TablePrefix.Key + @"appointment] SET [EmployeeID] = {0}, [StartDate] = '{1:yyyy-MM-dd HH:mm:ss}', [EndDate] = '{2:yyyy-MM-dd HH:mm:ss}' WHERE [Id] = {3}; ", appointment.EmployeeID.HasValue ? appointment.EmployeeID.Value + "" : "NULL", start, end, recurrence.Id);
                                query += string.Format(@"  UPDATE [" + TablePrefix.Key + @"appointment_detail] SET [EmployeeID] = {0}, [StartTime] = '{1:yyyy-MM-dd HH:mm:ss}', [EndTime] = '{2:yyyy-MM-dd HH:mm:ss}' WHERE [AppointID] = {3}; ", appointment.EmployeeID.HasValue ? appointment.EmployeeID.Value + "" : "NULL", start, end, recurrence.Id);
                            }
                            if (query.HasValue())
                            {
                                // The whole batch goes through in one ExecuteSQL call instead of
                                // one Update per row.
                                _Di._appointmentService.ExecuteSQL(query);
                            }

                            // Rebuilds the scheduler item of each member in memory: any existing
                            // item with that id is removed and a fresh Normal appointment is
                            // filled from the updated clone.
                            foreach (var recurrence in recurrences)
                            {
                                var d = schedulerControlV7.Storage.Appointments.GetAppointmentById(recurrence.Id);
                                if (d != null)
                                {
                                    schedulerControlV7.Storage.Appointments.Remove(d);
                                }
                                d = schedulerControlV7.Storage.CreateAppointment(AppointmentType.Normal);
                                // The cached customer is read only behind CustomerID null checks
                                // below.
                                var customer = _Di._customerService.CustomerFromCache(recurrence.CustomerID);
                                var listStatusApp = new List<string>();
                                // StatusKey stays 0 unless the member is at Check In (2) or No
                                // Show (3).
                                d.StatusKey = 0;
                                if (recurrence.CustomerID != null && customer.CustomerType.Equals(CustomerType.BL))
                                {
                                    listStatusApp.Add(("BL"));
                                }
                                if (recurrence.AppointmentDetails.Any(i => i.Request))
                                {
                                    listStatusApp.Add("Request");
                                }
                                if (recurrence.OnlineCustomer)
                                {
                                    listStatusApp.Add("Online");
                                }
                                // LabelKey starts as 0 for a new customer and 1 otherwise. A
                                // progress state below overwrites it.
                                if (recurrence.NewCustomer)
                                {
                                    listStatusApp.Add("New Customer");
                                    d.LabelKey = 0;
                                }
                                else
                                {
                                    d.LabelKey = 1;
                                }
                                // Progress flags are tested in the order Complete, Working, Check
                                // In, Called, Confirm, No Show, and only the first true one
                                // counts. A member with both Working and CheckIn gets "Working",
                                // label 5, and StatusKey 0.
                                if (recurrence.Complete)
                                {
                                    listStatusApp.Add("Complete");
                                    d.LabelKey = 6;
                                }
                                else if (recurrence.Working)
                                {
                                    listStatusApp.Add("Working");
                                    d.LabelKey = 5;
                                }
                                else if (recurrence.CheckIn)
                                {
                                    listStatusApp.Add("Check In");
                                    d.LabelKey = 4;
                                    d.StatusKey = 2;
                                }
                                else if (recurrence.Called)
                                {
                                    listStatusApp.Add("Called");
                                    d.LabelKey = 7;
                                }
                                else if (recurrence.Confirm)
                                {
                                    listStatusApp.Add("Confirm");
                                    d.LabelKey = 3;
                                }
                                else if (recurrence.NoShow)
                                {
                                    listStatusApp.Add("No Show");
                                    d.LabelKey = 2;
                                    d.StatusKey = 3;
                                }

                                var description = new List<string>();
                                // The first line lists the detail names, one per line. A note, if
                                // present, is joined after it with "\n- ".
                                description.Add(string.Format("{0}", string.Join("\n", recurrence.AppointmentDetails.Select(i => i.Name))));
                                if (recurrence.Description.HasValue())
                                {
                                    description.Add("Note: " + recurrence.Description);
                                }
                                // Giving the scheduler item the database id lets
                                // GetAppointmentById and a later drop's Find(appt.Id) locate it.
                                d.SetId(recurrence.Id);
                                // A member without an employee goes to resource 0.
                                d.ResourceId = recurrence.EmployeeID ?? 0;
                                d.AllDay = false;
                                d.Description = string.Join("\n- ", description);
                                d.Start = recurrence.StartDate;
                                d.End = recurrence.EndDate;
                                d.HasReminder = false;
                                if (recurrence.CustomerID != null)
                                {
                                    // With a customer, the subject is the start time as hh:mm
                                    // followed by the AM/PM marker, then the customer's full name
                                    // and decrypted cell number, each on its own line. Without a
                                    // customer it is just the time.
                                    d.Subject = string.Format("{0:hh:mm ttt}\n{1}\n{2}", recurrence.StartDate, customer.FullName, customer.Cell.DecryptPhone());
                                } else
                                {
                                    d.Subject = string.Format("{0:hh:mm ttt}", recurrence.StartDate, recurrence.EndDate);
                                }                            
                                d.Location = "";
                                d.PercentComplete = 0;
                                d.TimeZoneId = Globals.TimeZoneID;

                                // Each detail's PID may itself hold a comma-separated list, so all
                                // PIDs are joined and split again to flatten them. For example,
                                // "3,5" and "7" become "3,5,7" and then [3, 5, 7].
                                var arrayID = string.Join(",", recurrence.AppointmentDetails.Select(i => i.PID)).SplitSafe(",").Select(i => i.ToInt()).ToList();
                                var ArrayProduct = Globals.Services.Where(i => arrayID.Contains(i.Id)).ToList();
                                d.CustomFields["Services"] = ArrayProduct.ToList();
                                d.CustomFields["Details"] = recurrence.AppointmentDetails.ToList();
                                // Written in the same comma-joined form that the "offline" and
                                // "Request" checks read.
                                d.CustomFields["StatusApp"] = string.Join(", ", listStatusApp);
                                schedulerControlV7.Storage.Appointments.Items.Add(d);
                            }
                            // Records a change under the key "data_change_appointment" together
                            // with Tai.Services.Globals.GuidCpuValue. The wait form closes only
                            // after this succeeds.
                            _Di._configService.SetChangeDB("data_change_appointment", Tai.Services.Globals.GuidCpuValue);
                            SplashScreenManager.CloseDefaultWaitForm();
                        }
                        // Runs after every successful drop, whether or not the series was updated.
                        LoadAppointment();
                        Sync();
                    }
                }
                else
                {
                    e.Allow = false;
                }
            }
            catch (Exception ex)
            {
                // Closes any open splash form, since the error may occur while the wait form is
                // shown. The error is then logged twice, shown to the user, and the drop is
                // cancelled.
                SplashScreenManager.CloseForm(false);
                WriteLog("Appointments/frmMain5", "schedulerControl_AppointmentDrop", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Appointments", "schedulerControl_AppointmentDrop", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages()).ShowDialog();
                e.Allow = false;
            }
        }

        /// <summary>
        /// Resizing asks for no confirmation and never touches the series or the employee. Only
        /// start and end are written, to the appointment and each of its details.
        /// </summary>
        private void schedulerControl_AppointmentResized(object sender, AppointmentResizeEventArgs e)
        {
            try
            {
                var appt = e.SourceAppointment;
                var editedAppt = e.EditedAppointment;
                if (editedAppt.ResourceId.ToString().ToInt() > 0)
                {
                    e.Allow = true;
                    var appointment = _Di._appointmentService.Find(appt.Id.ToInt());
                    if (appointment != null)
                    {
                        appointment.StartDate = editedAppt.Start;
                        appointment.EndDate = editedAppt.End;
                        _Di._appointmentService.Update(appointment);
                        var details = _Di._appointmentDetailService.GetList(string.Format(@" WHERE [AppointID] = {0} ", appointment.Id)).ToList();
                        if (details.Any())
                        {
                            foreach (var detail in details)
                            {
                                detail.StartTime = editedAppt.Start;
                                detail.EndTime = editedAppt.End;
                                _Di._appointmentDetailService.Update(detail);
                            }
                        }
                        LoadAppointment();
                        Sync();
                    }
                }
                else
                {
                    e.Allow = false;
                }
            }
            catch (Exception ex)
            {
                WriteLog("Appointments/frmMain5", "schedulerControl_AppointmentResized", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Appointments", "schedulerControl_AppointmentResized", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages()).ShowDialog();
                e.Allow = false;
            }
        }

        /// <summary>
        /// Touch is turned off while exactly one appointment is selected and turned back on for
        /// zero or several.
        /// </summary>
        private void schedulerControl_Click(object sender, EventArgs e)
        {
            if (schedulerControlV7.SelectedAppointments.Count == 1)
            {
                schedulerControlV7.OptionsBehavior.TouchAllowed = false;
            }
            else
            {                
                schedulerControlV7.OptionsBehavior.TouchAllowed = true;
            }
        }

        /// <summary>
        /// Change view mode when today button clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnToday_Click(object sender, EventArgs e)
        {
            // Unlike the calendar label handler, this one marks the date as changed.
            _dateChange = true;
            // Today always switches to a day view grouped by resource, whatever mode was active
            // before.
            _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);
            schedulerControlV7.ActiveViewType = SchedulerViewType.Day;
            schedulerControlV7.GroupType = SchedulerGroupType.Resource;
            // The three month calendars always show the view date's month and the two after it.
            // Only the first highlights the selection.
            cldChooseMonthOne.DateTime = _viewMode.Value;
            cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(1);
            cldChooseMonthThree.DateTime = _viewMode.Value.AddMonths(2);
            // Called after `_viewMode` and the calendars are updated.
            FillStorageCollection();
            cldChooseMonthOne.HighlightSelection = true;
            cldChooseMonthTwo.HighlightSelection = false;
            cldChooseMonthThree.HighlightSelection = false;
        }

        /// <summary>
        /// change view mode and date when choose date on label
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblDateView_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the dialog returns `_isOK`. The chosen date always opens as a
            // day view.
            var frmCalendar = new Tools.frmCalendar();
            frmCalendar.ShowDialog();
            if (frmCalendar._isOK)
            {
                _viewMode = new KeyValuePair<string, DateTime>("day", frmCalendar._resultValue);
                schedulerControlV7.ActiveViewType = SchedulerViewType.Day;
                schedulerControlV7.GroupType = SchedulerGroupType.Resource;
                cldChooseMonthOne.DateTime = _viewMode.Value;
                cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(1);
                cldChooseMonthThree.DateTime = _viewMode.Value.AddMonths(2);
                FillStorageCollection();
                cldChooseMonthOne.HighlightSelection = true;
                cldChooseMonthTwo.HighlightSelection = false;
                cldChooseMonthThree.HighlightSelection = false;
            }
        }

        /// <summary>
        /// go to next view mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnDateNext_Click(object sender, EventArgs e)
        {
            // The step depends on the mode: one day, seven days or one calendar month. Any other
            // key leaves the date as it is but still refreshes the calendars and storage.
            _dateChange = true;
            var tmpDate = _viewMode.Value;
            if (_viewMode.Key == "day")
            {
                tmpDate = _viewMode.Value.AddDays(1);
                _viewMode = new KeyValuePair<string, DateTime>("day", tmpDate);
            }
            else if (_viewMode.Key == "week")
            {
                tmpDate = _viewMode.Value.AddDays(7);
                _viewMode = new KeyValuePair<string, DateTime>("week", tmpDate);
            }
            else if (_viewMode.Key == "month")
            {
                // AddMonths clamps to the month's end, so the 31st steps to the last day of a
                // shorter next month.
                tmpDate = _viewMode.Value.AddMonths(1);
                _viewMode = new KeyValuePair<string, DateTime>("month", tmpDate);
            }
            cldChooseMonthOne.DateTime = _viewMode.Value;
            cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(1);
            cldChooseMonthThree.DateTime = _viewMode.Value.AddMonths(2);
            FillStorageCollection();
            cldChooseMonthOne.HighlightSelection = true;
            cldChooseMonthTwo.HighlightSelection = false;
            cldChooseMonthThree.HighlightSelection = false;
        }

        /// <summary>
        /// go to previous view mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbtnDatePrev_Click(object sender, EventArgs e)
        {
            // Mirrors the next button with negative steps. Because of month clamping, going back
            // from March 31 gives February 28 or 29, and going forward from there gives March 28
            // or 29, not March 31.
            _dateChange = true;
            var tmpDate = _viewMode.Value;
            if (_viewMode.Key == "day")
            {
                tmpDate = _viewMode.Value.AddDays(-1);
                _viewMode = new KeyValuePair<string, DateTime>("day", tmpDate);
            }
            else if (_viewMode.Key == "week")
            {
                tmpDate = _viewMode.Value.AddDays(-7);
                _viewMode = new KeyValuePair<string, DateTime>("week", tmpDate);
            }
            else if (_viewMode.Key == "month")
            {
                tmpDate = _viewMode.Value.AddMonths(-1);
                _viewMode = new KeyValuePair<string, DateTime>("month", tmpDate);
            }
            cldChooseMonthOne.DateTime = _viewMode.Value;
            cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(1);
            cldChooseMonthThree.DateTime = _viewMode.Value.AddMonths(2);
            FillStorageCollection();
            cldChooseMonthOne.HighlightSelection = true;
            cldChooseMonthTwo.HighlightSelection = false;
            cldChooseMonthThree.HighlightSelection = false;
        }

        #endregion
    }
}
