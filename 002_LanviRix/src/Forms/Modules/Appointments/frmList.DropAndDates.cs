/*
 * Handles drag, drop and resize of appointments on the scheduler, plus the buttons and calendars
 * that change the displayed date. A drop or resize is accepted only when the target resource id
 * converts to a positive number. The handlers write the new times and employee to the appointment
 * and its detail rows through the services, then refresh with LoadAppointment and Sync. When a
 * dropped appointment shares its Location with other open appointments from today on, the user can
 * apply the new time of day and employee to all of them; this runs as one batched SQL update, and
 * their scheduler items are rebuilt. The date handlers share _viewMode (a "day", "week" or "month"
 * key plus a date), set both calendars from it and call FillStorageCollection.
 */
using LanviRix.Forms.Help_User;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Appointments;
using LanviRix.Forms.Tools;
using LanviRix.Localization;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;
using DevExpress.XtraSplashScreen;
using Ninject;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Tai.Core;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Products;
using Tai.Localization;
using Tai.Services.Configs;
using Tai.Services.Appointments;
using Tai.Services.Employees;
using Tai.Services.Customers;
using Tai.Services.Messages;
using System;
using Tai;
using System.Drawing;
using Tai.Services.Privileges;
using Tai.Services.Groups;
using Appointment = DevExpress.XtraScheduler.Appointment;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmList : FrmBase
    {
        #region Events
        /// <summary>
        /// Decides whether the scheduler keeps a dragged appointment, asks the user to confirm
        /// where needed, and persists the move; setting e.Allow to false makes the control put the
        /// appointment back.
        /// </summary>
        private void schedulerControl_AppointmentDrop(object sender, AppointmentDragEventArgs e)
        {
            try
            {
                Appointment appt = e.SourceAppointment;
                Appointment apptEdit = e.EditedAppointment;

                // The target resource id goes through string to int; a drop where this is not
                // above zero is refused by the else branch at the end of the method.
                if (apptEdit.ResourceId.ToString().ToInt() > 0)
                {
                    // StatusApp holds the comma-joined label list built further down, so only a
                    // value of exactly "offline" blocks the move here.
                    if (appt.CustomFields["StatusApp"].GetString().Equals("offline"))
                    {
                        e.Allow = false;
                        return;
                    }

                    // Stays true unless a frmYesNoApp dialog reports otherwise; when false, the
                    // change is also applied to the related appointments in list.
                    bool isToday = true;
                    Tai.Core.Domain.Appointments.Appointment apt = _appointmentService.Find(appt.Id);
                    DateTime dateNow = DateTime.Today;
                    List<Tai.Core.Domain.Appointments.Appointment> list = new List<Tai.Core.Domain.Appointments.Appointment>();
                    // Related appointments are other incomplete ones with the same non-empty
                    // Location that start today or later. Their count decides which confirmation
                    // dialog is shown and whether a series update is possible.
                    if (!string.IsNullOrEmpty(apt.Location))
                        list = _appointmentService.GetList(i => i.Location != "" && i.Location.Equals(apt.Location) && i.StartDate >= dateNow && i.Id != apt.Id && !i.Complete).ToList();

                    // Employee change: a confirmation is asked here only when the labels include
                    // "Request".
                    if (appt.ResourceId.GetString().ToInt() != apptEdit.ResourceId.GetString().ToInt())
                    {
                        string status = appt.CustomFields["StatusApp"].GetString();
                        if (status.Contains("Request"))
                        {
                            // Looks up the original employee for the message; an empty Employee is
                            // used when none matches, so the format call still gets names to
                            // display.
                            var empl = Globals.Employees.Where(i => i.Id.Equals(appt.ResourceId.ToString().ToInt())).Take(1).SingleOrDefault() ?? new Employee();
                            string message = string.Format(Lang.appointment_change_request, DisplayName(empl.FirstName, empl.LastName, empl.NickName).Replace("\n", " "));
                            if (list.Count > 0)
                            {
                                // frmYesNoApp is used when related appointments exist; besides
                                // OK/cancel it returns _IsToday, which chooses between this
                                // appointment only and the whole group.
                                frmYesNoApp f = new frmYesNoApp(message, "");
                                f.ShowDialog();
                                if (!f._IsOK)
                                {
                                    e.Allow = false;
                                    return;
                                }

                                isToday = f._IsToday;
                            }
                            else
                            {
                                frmYesNo f = new frmYesNo(message, "");
                                f.ShowDialog();
                                if (!f._IsOK)
                                {
                                    e.Allow = false;
                                    return;
                                }
                            }
                        }
                    }

                    // Time change: always asks for confirmation. A request appointment that
                    // changes both employee and time is therefore asked twice, and the second
                    // answer sets isToday.
                    if (appt.Start != apptEdit.Start)
                    {
                        string message = string.Format(Lang.appointment_change_time, appt.Start, apptEdit.Start);
                        if (list.Count > 0)
                        {
                            frmYesNoApp f = new frmYesNoApp(message, "");
                            f.ShowDialog();
                            if (!f._IsOK)
                            {
                                e.Allow = false;
                                return;
                            }

                            isToday = f._IsToday;
                        }
                        else
                        {
                            frmYesNo f = new frmYesNo(message, "");
                            f.ShowDialog();
                            if (!f._IsOK)
                            {
                                e.Allow = false;
                                return;
                            }
                        }
                    }
                    else if (appt.ResourceId != apptEdit.ResourceId)
                    {
                        // Employee-only change: asks only when related appointments exist;
                        // otherwise the move goes ahead without a prompt.
                        if (list.Count > 0)
                        {
                            frmYesNoApp f = new frmYesNoApp(Lang.appointment_change_employee, "");
                            f.ShowDialog();
                            if (!f._IsOK)
                            {
                                e.Allow = false;
                                return;
                            }

                            isToday = f._IsToday;
                        }
                    }

                    // Reached only after every shown dialog was confirmed.
                    e.Allow = true;
                    
                    if (apt != null)
                    {
                        // The stored appointment takes the edited start, end and resource exactly
                        // as the scheduler reports them.
                        apt.StartDate = apptEdit.Start;
                        apt.EndDate = apptEdit.End;
                        // A resource id of zero or less is stored as no employee; the positive
                        // check above means the assigned branch is the one normally taken here.
                        int n = apptEdit.ResourceId.GetString().ToInt();
                        if (n > 0)
                            apt.EmployeeID = n;
                        else
                            apt.EmployeeID = null;
                        // The appointment is saved first; its detail rows follow with their own
                        // service and Save call.
                        _appointmentService.Update(apt);
                        _appointmentService.Save();

                        // Every detail row of this appointment gets the same start, end and
                        // employee as the appointment itself.
                        var lst = _appointmentDetailService.GetList(i => i.AppointID.Value.Equals(apt.Id));
                        foreach (var item in lst)
                        {
                            item.StartTime = apptEdit.Start;
                            item.EndTime = apptEdit.End;
                            item.EmployeeID = apt.EmployeeID;
                            _appointmentDetailService.Update(item);
                        }
                        _appointmentDetailService.Save();

                        // Series update runs only when the user chose to apply the change beyond
                        // this appointment and related appointments exist.
                        if (!isToday && list.Count > 0)
                        {
                            string storeProceduce = "";
                            SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", "Updating Recurrence...");
                            foreach (var item in list)
                            {
                                // Each related appointment keeps its own day and takes the time of
                                // day from the drop; an item on its own date from 10:00 to 11:00,
                                // after a drop to 14:30–15:15, becomes 14:30–15:15 on that same
                                // date.
                                DateTime s = new DateTime(item.StartDate.Year, item.StartDate.Month, item.StartDate.Day, apptEdit.Start.Hour, apptEdit.Start.Minute, apptEdit.Start.Second);
                                DateTime f = new DateTime(item.EndDate.Year, item.EndDate.Month, item.EndDate.Day, apptEdit.End.Hour, apptEdit.End.Minute, apptEdit.End.Second);
                                item.StartDate = s;
                                item.EndDate = f;
                                item.EmployeeID = apt.EmployeeID;
                                // Builds one batch with two UPDATE statements per item, for the
                                // prefixed appointment and appointment_detail tables. Times are
                                // written as yyyy-MM-dd HH:mm:ss, and a missing employee is
                                // written as NULL.
                                storeProceduce += "  UPDATE [" + TablePrefix.Key + "appointment] SET [EmployeeID] = " + (apt.EmployeeID.HasValue ? apt.EmployeeID.Value.ToString() : "NULL") + ", [StartDate] = '" + s.ToString("yyyy-MM-dd HH:mm:ss") + "', [EndDate] = '" + f.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE [Id] = " + item.Id + "; ";
                                storeProceduce += "  UPDATE [" + TablePrefix.Key + "appointment_detail] SET [EmployeeID] = " + (apt.EmployeeID.HasValue ? apt.EmployeeID.Value.ToString() : "NULL") + ", [StartTime] = '" + s.ToString("yyyy-MM-dd HH:mm:ss") + "', [EndTime] = '" + f.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE [AppointID] = " + item.Id + "; ";
                            }

                            // The batch runs only if at least one statement was built.
                            if (storeProceduce.HasValue())
                            {
                                // The database is changed through raw SQL rather than Update/Save;
                                // the in-memory item values set above are what the scheduler items
                                // below are rebuilt from.
                                _appointmentService.QuerySQL(storeProceduce);
                            }

                            foreach (var item in list)
                            {
                                // Any existing scheduler item for this appointment is removed, and
                                // a new one is created with the same id so it replaces the old
                                // one.
                                Appointment custom = schedulerControlV7.Storage.Appointments.GetAppointmentById(item.Id);
                                if (custom != null)
                                {
                                    schedulerControlV7.Storage.Appointments.Remove(custom);
                                }

                                custom = schedulerControlV7.Storage.CreateAppointment(AppointmentType.Normal);
                                List<string> label = new List<string>();
                                // StatusKey defaults to 0. LabelKey starts at 0 for a new customer
                                // and 1 otherwise, then the first matching state overrides it:
                                // Complete 6, Working 5, Check In 4 (StatusKey 2), Confirm 3, No
                                // Show 2 (StatusKey 3). A confirmed new customer ends with
                                // LabelKey 3 and labels "New Customer, Confirm".
                                custom.StatusKey = 0;
                                // The BL label needs a customer; appointments without CustomerID
                                // skip the Customer access.
                                if (item.CustomerID != null && item.Customer.CustomerType.Equals(CustomerType.BL))
                                    label.Add("BL");
                                if (item.AppointmentDetails.Any(i => i.Request))
                                    label.Add("Request");
                                if (item.OnlineCustomer)
                                    label.Add("Online");
                                if (item.NewCustomer)
                                {
                                    label.Add("New Customer");
                                    custom.LabelKey = 0;
                                }
                                else custom.LabelKey = 1;
                                if (item.Complete)
                                {
                                    label.Add("Complete");
                                    custom.LabelKey = 6;
                                }
                                else if (item.Working)
                                {
                                    label.Add("Working");
                                    custom.LabelKey = 5;
                                }
                                else if (item.CheckIn)
                                {
                                    label.Add("Check In");
                                    custom.LabelKey = 4;
                                    custom.StatusKey = 2;
                                }
                                else if (item.Confirm)
                                {
                                    label.Add("Confirm");
                                    custom.LabelKey = 3;
                                }
                                else if (item.NoShow)
                                {
                                    label.Add("No Show");
                                    custom.LabelKey = 2;
                                    custom.StatusKey = 3;
                                }

                                List<string> list1 = new List<string>();
                                // The first description entry lists the detail names one per line;
                                // the note is added after it, joined with a newline and "- ".
                                list1.Add(string.Format("{0}", string.Join("\n", item.AppointmentDetails.Select(i => i.Name))));
                                if (item.Description.HasValue())
                                {
                                    list1.Add("Note: " + item.Description);
                                }

                                ((IIdProvider)custom).SetId(item.Id);

                                // Appointments without an employee are placed on resource 0.
                                custom.ResourceId = item.EmployeeID.HasValue ? item.EmployeeID.Value : 0;
                                custom.AllDay = false;
                                custom.Description = string.Join("\n- ", list1);
                                custom.Start = item.StartDate;
                                custom.End = item.EndDate;
                                custom.HasReminder = false;
                                // The subject shows the customer's name and cell on two lines, or
                                // stays empty when there is no customer.
                                if (item.CustomerID != null)
                                    custom.Subject = string.Format("{0}\n{1}", item.Customer.FullName, item.Customer.Cell);
                                else custom.Subject = "";
                                custom.Location = "";
                                custom.PercentComplete = 0;
                                custom.TimeZoneId = Globals.TimeZoneID;

                                // Joining the detail PIDs with commas and splitting again flattens
                                // them into one list of ints, which selects the matching entries
                                // from Globals.Services.
                                List<int> arrayID = string.Join(",", item.AppointmentDetails.Select(i => i.PID)).SplitSafe(",").Select(i => i.ToInt()).ToList();
                                var services = Globals.Services.Where(i => arrayID.Contains(i.Id)).ToList();
                                custom.CustomFields["Services"] = services.ToList();
                                custom.CustomFields["Details"] = item.AppointmentDetails.ToList();
                                // Same comma-joined label format that the offline and Request
                                // checks at the top of this handler read back.
                                custom.CustomFields["StatusApp"] = string.Join(", ", label);
                                schedulerControlV7.Storage.Appointments.Items.Add(custom);
                            }

                            // The wait form is closed only after every related item has been
                            // rebuilt.
                            SplashScreenManager.CloseDefaultWaitForm();
                        }

                        // Reloads and syncs after any accepted move where the appointment was
                        // found, whether or not a series update ran.
                        LoadAppointment();
                        Sync();
                    }
                }
                else e.Allow = false;
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown to the user, and the move is refused so the
                // scheduler puts the appointment back.
                _messageService.WriteLogError("Appointments", "schedulerControl_AppointmentDrop", ex.ToAllMessages());
                frmOK f = new frmOK(ex.ToAllMessages(), "");
                f.ShowDialog();
                e.Allow = false;
            }
        }

        /// <summary>
        /// Resize follows the same positive-resource rule as drop, but it only changes start and
        /// end. It asks no questions, leaves the employee unchanged and does not touch related
        /// appointments.
        /// </summary>
        private void schedulerControl_AppointmentResized(object sender, AppointmentResizeEventArgs e)
        {
            try
            {
                Appointment appt = e.SourceAppointment;
                Appointment apptEdit = e.EditedAppointment;

                if (apptEdit.ResourceId.ToString().ToInt() > 0)
                {
                    // Allow is set before saving; if saving throws, the catch sets it back to
                    // false.
                    e.Allow = true;
                    Tai.Core.Domain.Appointments.Appointment apt = _appointmentService.Find(appt.Id);
                    if (apt != null)
                    {
                        apt.StartDate = apptEdit.Start;
                        apt.EndDate = apptEdit.End;
                        _appointmentService.Update(apt);
                        _appointmentService.Save();

                        // Detail rows get the new start and end only; their EmployeeID is left as
                        // it was.
                        var lst = _appointmentDetailService.GetList(i => i.AppointID.Value.Equals(apt.Id));
                        foreach (var item in lst)
                        {
                            item.StartTime = apptEdit.Start;
                            item.EndTime = apptEdit.End;
                            _appointmentDetailService.Update(item);
                        }
                        _appointmentDetailService.Save();

                        LoadAppointment();
                        Sync();
                    }
                }
                else e.Allow = false;
            }
            catch (Exception ex)
            {
                _messageService.WriteLogError("Appointments", "schedulerControl_AppointmentResized", ex.ToAllMessages());
                frmOK f = new frmOK(ex.ToAllMessages(), "");
                f.ShowDialog();
                e.Allow = false;
            }
        }

        /// <summary>
        /// Switches to a resource-grouped day view of today only when another view is active. The
        /// DayView resources-per-page is reset to _perPageResource on every click.
        /// </summary>
        private void chkNailSalon_Click(object sender, EventArgs e)
        {
            if (schedulerControlV7.ActiveViewType != SchedulerViewType.Day)
            {
                _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);
                schedulerControlV7.ActiveViewType = SchedulerViewType.Day;
                schedulerControlV7.GroupType = SchedulerGroupType.Resource;
                chkNailSalon.Checked = false;
                chkDaysView.Checked = false;
                // Red marks the nail-salon button and black the days-view button; every date
                // handler that returns to day view sets the same colors.
                chkNailSalon.ForeColor = Color.Red;
                chkDaysView.ForeColor = Color.Black;
                cldChooseDate.DateTime = _viewMode.Value;
                // The second calendar always shows the month after the first one.
                cldChooseDateNext.DateTime = _viewMode.Value.AddMonths(1);
                FillStorageCollection();
                // Only the first calendar highlights its selection, so the chosen day is marked
                // once.
                cldChooseDate.HighlightSelection = true;
                cldChooseDateNext.HighlightSelection = false;
            }

            schedulerControlV7.Views.DayView.ResourcesPerPage = _perPageResource;
            _perPageResourceCurrent = _perPageResource;
        }

        /// <summary>
        /// Always returns to today's day view, also moving the scheduler's Start. The
        /// resources-per-page count is read from the "perPageResourceAppointment" config entry with
        /// 0 passed as fallback; only _perPageResourceCurrent is set, not DayView.ResourcesPerPage.
        /// </summary>
        private void chkDaysView_Click(object sender, EventArgs e)
        {
            _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);
            schedulerControlV7.Start = _viewMode.Value;
            schedulerControlV7.ActiveViewType = SchedulerViewType.Day;
            schedulerControlV7.GroupType = SchedulerGroupType.Resource;
            _perPageResourceCurrent = _configService.GetContent("perPageResourceAppointment", Globals.Site, Globals.Lang).ToInt(0);
            chkNailSalon.Checked = false;
            chkDaysView.Checked = false;
            chkNailSalon.ForeColor = Color.Red;
            chkDaysView.ForeColor = Color.Black;
            cldChooseDate.DateTime = _viewMode.Value;
            cldChooseDateNext.DateTime = _viewMode.Value.AddMonths(1);
            FillStorageCollection();
            cldChooseDate.HighlightSelection = true;
            cldChooseDateNext.HighlightSelection = false;
        }

        /// <summary>
        /// Touch interaction is turned off while exactly one appointment is selected and turned on
        /// for zero or several.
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
        /// Like the days-view button but without changing Start or the per-page count; it also sets
        /// the _dateChange flag.
        /// </summary>
        private void sbtnToday_Click(object sender, EventArgs e)
        {
            _dateChange = true;
            _viewMode = new KeyValuePair<string, DateTime>("day", DateTime.Today);
            schedulerControlV7.ActiveViewType = SchedulerViewType.Day;
            schedulerControlV7.GroupType = SchedulerGroupType.Resource;
            chkNailSalon.Checked = false;
            chkDaysView.Checked = false;
            chkNailSalon.ForeColor = Color.Red;
            chkDaysView.ForeColor = Color.Black;
            cldChooseDate.DateTime = _viewMode.Value;
            cldChooseDateNext.DateTime = _viewMode.Value.AddMonths(1);
            FillStorageCollection();
            cldChooseDate.HighlightSelection = true;
            cldChooseDateNext.HighlightSelection = false;
        }

        /// <summary>
        /// Lets the user pick any date; closing the calendar without OK leaves the current view
        /// unchanged.
        /// </summary>
        private void lblDateView_Click(object sender, EventArgs e)
        {
            frmCalendar f = new frmCalendar();
            f.ShowDialog();
            if (!f._isOK)
                return;

            // The picked date becomes a "day" view regardless of the previous mode.
            _viewMode = new KeyValuePair<string, DateTime>("day", f._resultValue);
            schedulerControlV7.ActiveViewType = SchedulerViewType.Day;
            schedulerControlV7.GroupType = SchedulerGroupType.Resource;
            chkNailSalon.Checked = false;
            chkDaysView.Checked = false;
            chkNailSalon.ForeColor = Color.Red;
            chkDaysView.ForeColor = Color.Black;
            cldChooseDate.DateTime = _viewMode.Value;
            cldChooseDateNext.DateTime = _viewMode.Value.AddMonths(1);
            FillStorageCollection();
            cldChooseDate.HighlightSelection = true;
            cldChooseDateNext.HighlightSelection = false;
        }

        /// <summary>
        /// Steps forward by one day, seven days or one month, depending on the _viewMode key. For
        /// any other key the date stays the same, but the calendars and storage are still
        /// refreshed.
        /// </summary>
        private void sbtnDateNext_Click(object sender, EventArgs e)
        {
            _dateChange = true;
            DateTime date = _viewMode.Value;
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
                // AddMonths clamps the day, so the 31st moved into a 30-day month lands on the
                // 30th, and later steps continue from that day.
                date = _viewMode.Value.AddMonths(1);
                _viewMode = new KeyValuePair<string, DateTime>("month", date);
            }

            cldChooseDate.DateTime = _viewMode.Value;
            cldChooseDateNext.DateTime = _viewMode.Value.AddMonths(1);
            FillStorageCollection();
            cldChooseDate.HighlightSelection = true;
            cldChooseDateNext.HighlightSelection = false;
        }

        /// <summary>
        /// Mirror of the next-date handler: steps back one day, seven days or one month, depending
        /// on the _viewMode key.
        /// </summary>
        private void sbtnDatePrev_Click(object sender, EventArgs e)
        {
            _dateChange = true;
            DateTime date = _viewMode.Value;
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

            cldChooseDate.DateTime = _viewMode.Value;
            cldChooseDateNext.DateTime = _viewMode.Value.AddMonths(1);
            // Reloads the scheduler data for the new _viewMode date after both calendars have been
            // moved.
            FillStorageCollection();
            cldChooseDate.HighlightSelection = true;
            cldChooseDateNext.HighlightSelection = false;
        }
        #endregion
    }
}
