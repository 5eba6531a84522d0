/*
 * Handles dragging and resizing appointments on the scheduler, and moving the visible date range.
 * A drop or resize is rejected unless the target resource id is positive. Otherwise it writes the
 * new times, and on a drop the new employee, to the appointment and its detail rows, then calls
 * LoadAppointment and Sync. A drop can also move other incomplete appointments that share the same
 * Location, from today on, to the new time of day and employee. It does this with one batched SQL
 * update and rebuilds their scheduler items. The navigation handlers share _viewMode, a key of
 * "day", "week" or "month" paired with an anchor date; each one updates it, points the three month
 * calendars at it and calls FillStorageCollection.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Tai;
using Tai.Data;
using Tai.Services;
using Tai.Core;
using Tai.Core.Domain.Configs;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Products;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Appointments;

using LanviRix.Localization;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraScheduler;
using Appointment = DevExpress.XtraScheduler.Appointment;
using LanviRix.Forms.Base;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSplashScreen;
using Newtonsoft.Json;
#endregion

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmAppointment : frmBase
    {
        #region Event
        /// <summary>
        /// Runs when a dragged appointment is dropped, before the scheduler commits it. Setting
        /// e.Allow to false on any path puts the appointment back where it was. Confirmation
        /// dialogs run first, and the database is written only after every prompt has been
        /// accepted.
        /// </summary>
        private void schedulerControl_AppointmentDrop(object sender, AppointmentDragEventArgs e)
        {
            try
            {
                Appointment sourceAppointment = e.SourceAppointment;
                Appointment editedAppointment = e.EditedAppointment;

                // ToInt(0) turns a missing or non-numeric resource id into 0, so a drop onto a
                // resource that is not a positive employee id falls through to the else branch and
                // is refused.
                if (editedAppointment.ResourceId.ToString().ToInt(0) > 0)
                {
                    // An appointment whose StatusApp field is exactly "offline" cannot be moved,
                    // and the user is not asked anything.
                    if (sourceAppointment.CustomFields["StatusApp"].GetString().Equals("offline"))
                    {
                        e.Allow = false;
                        return;
                    }

                    // isToday stays true unless a frmYesNoApp dialog returns _IsToday as false;
                    // only in that case are the related appointments rewritten at the end.
                    var isToday = true;
                    // The stored record is loaded before any prompt because its Location is needed
                    // to find the related appointments, which decides which dialog type is shown.
                    var appointment = _Di._appointmentService.Find(sourceAppointment.Id.ToInt());
                    var fDate = DateTime.Today;
                    var lstApplyRecurrence = new List<AppointmentApi>();
                    #region Check is apply Recurrence

                    // With an empty Location, lstApplyRecurrence stays empty, so only the plain
                    // frmYesNo dialogs can appear and no related rows are touched.
                    if (!string.IsNullOrEmpty(appointment.Location))
                    {
                        // Selects incomplete appointments with the same non-empty Location that
                        // start at or after today's midnight, excluding this one. Single quotes
                        // are doubled so the value stays inside the SQL literal; for example
                        // O'Neil becomes O''Neil.
                        var query = string.Format(" WHERE [Location] != '' AND [Location] = '{0}' AND [StartDate] >= '{1}' AND [Id] != {2} AND [Complete] = 0 ",
                            appointment.Location.Replace("'", "''"), fDate.DateTimeSQL(), appointment.Id);

                        // Each match is cloned into an AppointmentApi and then gets its detail
                        // rows with one query per appointment. The rebuild loop below needs those
                        // details for status, description and services.
                        lstApplyRecurrence = _Di._appointmentService.GetList(query).Select(i => i.CloneApi()).ToList();

                        lstApplyRecurrence.ForEach(i =>
                        {
                            i.AppointmentDetails = _Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", i.Id)).ToList();
                        });
                    }

                    #endregion

                    // The employee check compares the resource ids as integers. Only appointments
                    // whose status contains "Request" trigger a prompt here.
                    if (sourceAppointment.ResourceId.GetString().ToInt() != editedAppointment.ResourceId.GetString().ToInt())
                    {
                        var statusApp = sourceAppointment.CustomFields["StatusApp"].GetString();

                        // Contains is used because StatusApp is a ", "-joined list such as "BL,
                        // Request", built the same way as at the end of this method.
                        if (statusApp.Contains("Request"))
                        {
                            // Looks up the appointment's current employee for the message. An
                            // empty Employee is used when no match is found, so the message can
                            // still be formatted.
                            var employee = Globals.Employees.Where(i => i.Id == sourceAppointment.ResourceId.ToString().ToInt()).Take(1).SingleOrDefault() ?? new Employee();
                            var message = string.Format(Lang.appointment_change_request, DisplayName(employee.FirstName, employee.LastName, employee.NickName, false).Replace("\n", " "));

                            // When related appointments exist, frmYesNoApp is shown, which also
                            // reports through _IsToday whether only this appointment should
                            // change.
                            if (lstApplyRecurrence.Count > 0)
                            {
                                var dialogQuestionApp = new frmYesNoApp(message);
                                dialogQuestionApp.ShowDialog();

                                if (dialogQuestionApp._IsOK == false)
                                {
                                    e.Allow = false;
                                    return;
                                }
                                else
                                {
                                    isToday = dialogQuestionApp._IsToday;
                                }
                            }
                            else
                            {
                                var dialogQuestion = new frmYesNo(message);
                                dialogQuestion.ShowDialog();

                                if (dialogQuestion._IsOK == false)
                                {
                                    e.Allow = false;
                                    return;
                                }
                            }
                        }
                    }

                    // A drop that changes both the employee of a Request appointment and the start
                    // time shows two prompts. The answer to the second one sets the final isToday
                    // value.
                    if (sourceAppointment.Start != editedAppointment.Start)
                    {
                        var message = string.Format(Lang.appointment_change_time, sourceAppointment.Start, editedAppointment.Start);

                        if (lstApplyRecurrence.Count > 0)
                        {
                            var dialogQuestionApp = new frmYesNoApp(message);
                            dialogQuestionApp.ShowDialog();

                            if (dialogQuestionApp._IsOK == false)
                            {
                                e.Allow = false;
                                return;
                            }
                            else
                            {
                                isToday = dialogQuestionApp._IsToday;
                            }
                        }
                        else
                        {
                            var dialogQuestion = new frmYesNo(message);
                            dialogQuestion.ShowDialog();

                            if (dialogQuestion._IsOK == false)
                            {
                                e.Allow = false;
                                return;
                            }
                        }
                    }
                    else if (sourceAppointment.ResourceId != editedAppointment.ResourceId)
                    {
                        if (lstApplyRecurrence.Count > 0)
                        {
                            var dialogQuestionApp = new frmYesNoApp(Lang.appointment_change_employee);
                            dialogQuestionApp.ShowDialog();

                            if (dialogQuestionApp._IsOK == false)
                            {
                                e.Allow = false;
                                return;
                            }
                            else
                            {
                                isToday = dialogQuestionApp._IsToday;
                            }
                        }
                    }

                    // Allow is set before the database writes. If a write throws, the catch block
                    // resets it to false, so the scheduler does not keep a move that was not
                    // saved.
                    e.Allow = true;

                    if (appointment != null)
                    {
                        appointment.StartDate = editedAppointment.Start;
                        appointment.EndDate = editedAppointment.End;

                        // A resource id that does not parse to a positive number is stored as a
                        // null EmployeeID rather than 0.
                        var employeeID = editedAppointment.ResourceId.GetString().ToInt();

                        if (employeeID > 0)
                        {
                            appointment.EmployeeID = employeeID;
                        }
                        else
                        {
                            appointment.EmployeeID = null;
                        }

                        _Di._appointmentService.Update(appointment);

                        // Every detail row is given the parent's full start, end and employee, so
                        // detail times always match the dropped span.
                        var lstDetail = _Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", appointment.Id)).ToList();

                        foreach (var detail in lstDetail)
                        {
                            detail.StartTime = editedAppointment.Start;
                            detail.EndTime = editedAppointment.End;
                            detail.EmployeeID = appointment.EmployeeID;

                            _Di._appointmentDetailService.Update(detail);
                        }

                        // Related appointments change only when a frmYesNoApp dialog was answered
                        // with _IsToday false and at least one match was found.
                        if (!isToday && lstApplyRecurrence.Count > 0)
                        {
                            var query = "";

                            SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", "Updating Recurrence...");

                            foreach (var i in lstApplyRecurrence)
                            {
                                // Each related appointment keeps its own calendar date but takes
                                // the dropped time of day. For example, one on the 14th at 09:00,
                                // with this appointment dropped at 10:30, becomes the 14th at
                                // 10:30. The end is built the same way from its own EndDate.
                                var fromDate = new DateTime(i.StartDate.Year, i.StartDate.Month, i.StartDate.Day, editedAppointment.Start.Hour, editedAppointment.Start.Minute, editedAppointment.Start.Second);
                                var toDate = new DateTime(i.EndDate.Year, i.EndDate.Month, i.EndDate.Day, editedAppointment.End.Hour, editedAppointment.End.Minute, editedAppointment.End.Second);
                                
                                i.StartDate = fromDate;
                                i.EndDate = toDate;
                                i.EmployeeID = appointment.EmployeeID;

                                // Two UPDATE statements per related appointment, one for the
                                // appointment table and one for its details, are appended to one
                                // string that runs in a single ExecuteSQL call. A null EmployeeID
                                // is written as SQL NULL, and dates use the yyyy-MM-dd HH:mm:ss
                                // format.
                                query += "  UPDATE [" + TablePrefix.Key + "appointment] SET [EmployeeID] = {0}, [StartDate] = '{1:yyyy-MM-dd HH:mm:ss}', [EndDate] = '{2:yyyy-MM-dd HH:mm:ss}' WHERE [Id] = {3}; "
                                   .FormatWith((appointment.EmployeeID == null ? "NULL" : appointment.EmployeeID.Value.ToString()), fromDate, toDate, i.Id);

                                query += "  UPDATE [" + TablePrefix.Key + "appointment_detail] SET [EmployeeID] = {0}, [StartTime] = '{1:yyyy-MM-dd HH:mm:ss}', [EndTime] = '{2:yyyy-MM-dd HH:mm:ss}' WHERE [AppointID] = {3}; "
                                   .FormatWith((appointment.EmployeeID == null ? "NULL" : appointment.EmployeeID.Value.ToString()), fromDate, toDate, i.Id);
                            }

                            if (query.HasValue())
                            {
                                _Di._appointmentService.ExecuteSQL(query);
                            }

                            // Each related appointment's scheduler item is removed by id and
                            // recreated from the updated AppointmentApi, so the view matches the
                            // rows just written.
                            foreach (var i in lstApplyRecurrence)
                            {
                                #region Recurrence

                                var lstRecurrence = schedulerControlV7.Storage.Appointments.GetAppointmentById(i.Id);

                                if (lstRecurrence != null)
                                {
                                    schedulerControlV7.Storage.Appointments.Remove(lstRecurrence);
                                }

                                #endregion
                                var apt = schedulerControlV7.Storage.CreateAppointment(AppointmentType.Normal);
                                var customer = _Di._customerService.CustomerFromCache(i.CustomerID);
                                var lstStatusApp = new List<string>();
                                // The status starts as Free. Only the Check In branch sets Busy,
                                // and only the No Show branch sets OutOfOffce.
                                apt.StatusKey = (int)AppointmentStatus.Free;

                                // Status tokens are added in a fixed order: BL, Request, Online
                                // and New Customer, then at most one token from the chain below.
                                // They are joined with ", " into the StatusApp field that the drop
                                // checks read.
                                if (i.CustomerID != null && customer.CustomerType.Equals(CustomerType.Regular.Key))
                                {
                                    lstStatusApp.Add("BL");
                                }

                                if (i.AppointmentDetails.Any(j => j.Request == true))
                                {
                                    lstStatusApp.Add("Request");
                                }

                                if (i.OnlineCustomer)
                                {
                                    lstStatusApp.Add("Online");
                                }

                                if (i.NewCustomer == true)
                                {
                                    lstStatusApp.Add("New Customer");
                                    apt.LabelKey = (int)AppointmentLabel.New;
                                }
                                else
                                {
                                    apt.LabelKey = (int)AppointmentLabel.Regular;
                                }

                                // The chain stops at the first true flag, so Complete wins over
                                // Working, Check In, Called, Confirm and No Show. Its label also
                                // replaces the New or Regular label set just above.
                                if (i.Complete == true)
                                {
                                    lstStatusApp.Add("Complete");
                                    apt.LabelKey = (int)AppointmentLabel.Complete;
                                }
                                else if (i.Working == true)
                                {
                                    lstStatusApp.Add("Working");
                                    apt.LabelKey = (int)AppointmentLabel.Working;
                                }
                                else if (i.CheckIn == true)
                                {
                                    lstStatusApp.Add("Check In");
                                    apt.LabelKey = (int)AppointmentLabel.CheckIn;
                                    apt.StatusKey = (int)AppointmentStatus.Busy;
                                }
                                else if (i.Called == true)
                                {
                                    lstStatusApp.Add("Called");
                                    apt.LabelKey = (int)AppointmentLabel.Called;
                                }
                                else if (i.Confirm == true)
                                {
                                    lstStatusApp.Add("Confirm");
                                    apt.LabelKey = (int)AppointmentLabel.Confirm;
                                }
                                else if (i.NoShow == true)
                                {
                                    lstStatusApp.Add("No Show");
                                    apt.LabelKey = (int)AppointmentLabel.Paid;
                                    apt.StatusKey = (int)AppointmentStatus.OutOfOffce;
                                }

                                var listService = new List<string>();
                                // The first description entry holds the detail names separated by
                                // newlines. A note is added as a second entry. Joining with "\n- "
                                // gives, for example, "Cut\nColor\n- Note: late".
                                listService.Add("{0}".FormatWith(string.Join("\n", i.AppointmentDetails.Select(i1 => i1.Name))));

                                if (i.Description.HasValue())
                                {
                                    listService.Add("Note: " + i.Description);
                                }

                                apt.SetId(i.Id);
                                // An appointment with no employee is placed on resource 0.
                                apt.ResourceId = i.EmployeeID ?? 0;
                                apt.AllDay = false;
                                apt.Description = string.Join("\n- ", listService);
                                apt.Start = i.StartDate;
                                apt.End = i.EndDate;
                                apt.HasReminder = false;

                                if (i.CustomerID != null)
                                {
                                    // The subject shows the 12-hour start time, the customer's
                                    // full name and the decrypted cell number, each on its own
                                    // line.
                                    apt.Subject = string.Format("{0:hh:mm ttt}\n{1}\n{2}", i.StartDate, customer.FullName, customer.Cell.DecryptPhone());
                                }
                                else
                                {
                                    apt.Subject = string.Format("{0:hh:mm ttt}", i.StartDate, i.EndDate);
                                }

                                apt.Location = "";
                                apt.PercentComplete = 0;
                                apt.TimeZoneId = Globals.TimeZoneID;

                                // The detail PID values are joined and split again on commas, so a
                                // PID holding several comma-separated ids contributes each one.
                                // Each id is parsed and matched against Globals.Services.
                                var arrayID = string.Join(",", i.AppointmentDetails.Select(i1 => i1.PID)).SplitSafe(",").Select(i1 => i1.ToInt()).ToList();
                                var listProduct = Globals.Services.Where(i1 => arrayID.Contains(i1.Id)).ToList();

                                apt.CustomFields["Services"] = listProduct.ToList();
                                apt.CustomFields["Details"] = i.AppointmentDetails.ToList();
                                apt.CustomFields["StatusApp"] = string.Join(", ", lstStatusApp);

                                schedulerControlV7.Storage.Appointments.Items.Add(apt);
                            }

                            // Stores a change marker under the key data_change_appointment with
                            // Globals.GuidCpuValue, then closes the wait form opened before the
                            // batch.
                            _Di._configService.SetChangeDB("data_change_appointment", Tai.Services.Globals.GuidCpuValue);
                            SplashScreenManager.CloseDefaultWaitForm();
                        }

                        // The reload and Sync run whenever the stored appointment was found,
                        // whether or not related appointments were changed.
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
                WriteLog("Appointments/frmList", "schedulerControl_AppointmentDrop", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Appointments", "schedulerControl_AppointmentDrop", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
                e.Allow = false;
            }
        }

        /// <summary>
        /// Handles a resize, which only stretches or shrinks the time span. Start and end are saved
        /// to the appointment and its details with no prompt and no change of employee. The same
        /// positive resource id rule applies.
        /// </summary>
        private void schedulerControl_AppointmentResized(object sender, AppointmentResizeEventArgs e)
        {
            try
            {
                Appointment sourceAppointment = e.SourceAppointment;
                Appointment editedAppointment = e.EditedAppointment;

                if (editedAppointment.ResourceId.ToString().ToInt(0) > 0)
                {
                    e.Allow = true;

                    // When no stored record is found, the resize is still allowed but nothing is
                    // saved or reloaded.
                    var appointment = _Di._appointmentService.Find(sourceAppointment.Id.ToInt());

                    if (appointment != null)
                    {
                        appointment.StartDate = editedAppointment.Start;
                        appointment.EndDate = editedAppointment.End;

                        _Di._appointmentService.Update(appointment);

                        var lstDetail = _Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", appointment.Id)).ToList();

                        if (lstDetail.Any())
                        {
                            foreach (var detail in lstDetail)
                            {
                                // Each detail row takes the parent's full new span, as on a drop.
                                detail.StartTime = editedAppointment.Start;
                                detail.EndTime = editedAppointment.End;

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
                WriteLog("Appointments/frmList", "schedulerControl_AppointmentResized", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Appointments", "schedulerControl_AppointmentResized", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
                e.Allow = false;
            }
        }

        /// <summary>
        /// With exactly one appointment selected, touch gestures are turned off on the scheduler;
        /// with none or several selected, they are turned on.
        /// </summary>
        private void schedulerControl_Click(object sender, System.EventArgs e)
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
        /// Resets to a one-day view of today, grouped by resource, with tooltips hidden, and sets
        /// _dateChange before the reload.
        /// </summary>
        private void sbtnToday_Click(object sender, EventArgs e)
        {
            _dateChange = true;
            _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);

            schedulerControlV7.DayView.DayCount = 1;
            schedulerControlV7.ActiveViewType = SchedulerViewType.Day;
            schedulerControlV7.GroupType = SchedulerGroupType.Resource;
            schedulerControlV7.OptionsView.ToolTipVisibility = ToolTipVisibility.Never;

            // The three calendars show consecutive months starting at the anchor date. They are
            // set before FillStorageCollection, and only the first one highlights the selection.
            cldChooseMonthOne.DateTime = _viewMode.Value;
            cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(1);
            cldChooseMonthThree.DateTime = _viewMode.Value.AddMonths(2);

            FillStorageCollection();

            cldChooseMonthOne.HighlightSelection = true;
            cldChooseMonthTwo.HighlightSelection = false;
            cldChooseMonthThree.HighlightSelection = false;
        }

        /// <summary>
        /// Moves the anchor forward by one step of the current mode: a day, seven days or a month.
        /// AddMonths clamps to the month's last day, so 31 January becomes the end of February. Any
        /// other key leaves the date unchanged but still refreshes.
        /// </summary>
        private void sbtnDateNext_Click(object sender, EventArgs e)
        {
            _dateChange = true;

            var date = _viewMode.Value;

            if (_viewMode.Key == "day")
            {
                date = _viewMode.Value.AddDays(1);
                _viewMode = new KeyValuePair<string, DateTime>("day", date);
            }
            else if (_viewMode.Key == "week")
            {
                date = _viewMode.Value.AddDays(7);
                _viewMode = new KeyValuePair<string, DateTime>("week", date);
            }
            else if (_viewMode.Key == "month")
            {
                date = _viewMode.Value.AddMonths(1);
                _viewMode = new KeyValuePair<string, DateTime>("month", date);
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
        /// Mirrors the Next handler, stepping back by a day, seven days or a month depending on
        /// _viewMode.Key.
        /// </summary>
        private void sbtnDatePrev_Click(object sender, EventArgs e)
        {
            _dateChange = true;

            var date = _viewMode.Value;

            if (_viewMode.Key == "day")
            {
                date = _viewMode.Value.AddDays(-1);
                _viewMode = new KeyValuePair<string, DateTime>("day", date);
            }
            else if (_viewMode.Key == "week")
            {
                date = _viewMode.Value.AddDays(-7);
                _viewMode = new KeyValuePair<string, DateTime>("week", date);
            }
            else if (_viewMode.Key == "month")
            {
                date = _viewMode.Value.AddMonths(-1);
                _viewMode = new KeyValuePair<string, DateTime>("month", date);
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
        /// Opens a date picker and returns unchanged if it is cancelled. A picked date switches to
        /// a resource-grouped day view, but unlike the Today button, this handler does not set
        /// DayCount or _dateChange.
        /// </summary>
        private void lblDateView_Click(object sender, EventArgs e)
        {
            var frm = new Tools.frmCalendar();
            frm.ShowDialog();

            if (frm._isOK == false)
                return;

            _viewMode = new KeyValuePair<string, DateTime>("day", frm._resultValue);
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
        #endregion
    }
}
