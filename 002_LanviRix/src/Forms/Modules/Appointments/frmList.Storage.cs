/*
 * Keeps the appointment scheduler's employee columns, visible hours and appointments in step with
 * the chosen day, week or month view, and handles the custom edit flow for appointments.
 * FillStorageCollection is the refresh entry point: it calls ReShowResources to show only the
 * employees working that day and pad the view with grey placeholder columns, then sets work hours,
 * reloads appointments when needed and calls LoadTurn. LoadAllResource rebuilds the resource list
 * from Globals.Employees. Placeholder resources carry ids of zero or below, and both
 * ReShowResources and the edit handler rely on that to tell them apart from real employees.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain.Products;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using LanviRix.Localization;
using LanviRix.Forms;
using LanviRix.Forms.Base;
using Tai.Services.Customers;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmList : FrmBase
    {
        /// <summary>
        /// Filters employees by the weekday flag only in "day" mode; in week and month mode every
        /// employee in _employeeList stays visible. Placeholders from an earlier call are dropped
        /// and new ones are added as needed. The loop walks a copy of the resource items (Res), so
        /// removing from the storage inside it does not disturb the enumeration.
        /// </summary>
        public void ReShowResources()
        {
            this.schedulerStorage.BeginUpdate();
            IEnumerable<Employee> employeeList = _employeeList;
            DateTime ExpressDate = DateTime.Today;
            DateTime ExpressOnDate = DateTime.Today;
            if (_viewMode.Key == "day")
            {
                ExpressDate = _viewMode.Value;
                if (ExpressDate.DayOfWeek == DayOfWeek.Monday)
                    employeeList = employeeList.Where(i => i.WorkMonday == true);
                else if (ExpressDate.DayOfWeek == DayOfWeek.Tuesday)
                    employeeList = employeeList.Where(i => i.WorkTuesday == true);
                else if (ExpressDate.DayOfWeek == DayOfWeek.Wednesday)
                    employeeList = employeeList.Where(i => i.WorkWednesday == true);
                else if (ExpressDate.DayOfWeek == DayOfWeek.Thursday)
                    employeeList = employeeList.Where(i => i.WorkThursday == true);
                else if (ExpressDate.DayOfWeek == DayOfWeek.Friday)
                    employeeList = employeeList.Where(i => i.WorkFriday == true);
                else if (ExpressDate.DayOfWeek == DayOfWeek.Saturday)
                    employeeList = employeeList.Where(i => i.WorkSaturday == true);
                else if (ExpressDate.DayOfWeek == DayOfWeek.Sunday)
                    employeeList = employeeList.Where(i => i.WorkSunday == true);
            }
            // Ids of the employees that should be visible; a real resource is hidden rather than
            // removed when its id is not in this list.
            List<int> EID = employeeList.Select(i => i.Id).ToList();
            List<Resource> Res = schedulerStorage.Resources.Items.ToList();
            SuspendUpdate.SuspendTN(schedulerControlV7);
            foreach (Resource rs in Res)
            {
                // Resource ids are compared as parsed integers, defaulting to 0, so placeholders
                // (id 0, -1, -2, ...) and anything that does not parse are removed.
                if (rs.Id.GetString().ToInt(0) <= 0)
                {
                    schedulerStorage.Resources.Items.Remove(rs);
                    continue;
                }
                else
                    rs.Visible = EID.Contains(rs.Id.GetString().ToInt(0));
            }
            int RelCount = schedulerStorage.Resources.Items.Where(i => i.Visible == true).Count();
            // Number of 200-pixel columns that fit once 70 pixels are kept aside, e.g. a width of
            // 1270 gives (1270 - 70) / 200 = 6.
            int Relm = (schedulerControlV7.Width - 70) / 200;
            // Pads with blank light-grey resources so the columns fill the width, e.g. Relm 6 with
            // 4 visible employees adds two placeholders with ids 0 and -1.
            if (Relm > RelCount)
            {
                for (int i = 0; i < Relm - RelCount; i++)
                {
                    Resource res = schedulerStorage.CreateResource(i * -1);
                    res.Caption = "";
                    res.SetColor(Color.LightGray);
                    schedulerStorage.Resources.Add(res);
                }
            }
            SuspendUpdate.ResumeTN(schedulerControlV7);

            // Counts the visible resources again after padding, so this total can include
            // placeholders.
            _perPageResource = schedulerStorage.Resources.Items.Where(i => i.Visible == true).Count();
            // A first call (0) takes the width-based count, and a later value is capped at the
            // visible total; either way it is then raised to at least 5, e.g. a width of 870 gives
            // Relm 4, which becomes 5.
            if (_perPageResourceCurrent == 0)
            {
                _perPageResourceCurrent = Relm;
            }
            else if (_perPageResourceCurrent > _perPageResource)
            {
                _perPageResourceCurrent = _perPageResource;
            }
            if (_perPageResourceCurrent < 5)
            {
                _perPageResourceCurrent = 5;
            }
            schedulerControlV7.Views.DayView.ResourcesPerPage = _perPageResourceCurrent;

            this.schedulerStorage.EndUpdate();
        }

        /// <summary>
        /// Refreshes the whole scheduler for the current _viewMode: resources first, then the date
        /// range label, the working hours and, when needed, the appointments, with LoadTurn running
        /// on every call.
        /// </summary>
        private void FillStorageCollection()
        {
            try
            {
                ReShowResources();
                // Defaults cover today when _viewMode is not "day", "week" or "month"; week and
                // month end at the last moment of the week's or month's last day.
                DateTime ExpressDate = DateTime.Today;
                DateTime ExpressOnDate = ExpressDate.ToEndOfTheDay();
                if (_viewMode.Key == "day")
                {
                    ExpressDate = _viewMode.Value;
                    ExpressOnDate = _viewMode.Value.ToEndOfTheDay();
                    lblDateView.Text = $"{ExpressDate:d}";
                }
                else if (_viewMode.Key == "week")
                {
                    ExpressDate = _viewMode.Value;
                    ExpressOnDate = _viewMode.Value.GetLastDayOfWeek().ToEndOfTheDay();
                    lblDateView.Text = $"{ExpressDate:d} - {ExpressOnDate:d}";

                }
                else if (_viewMode.Key == "month")
                {
                    ExpressDate = _viewMode.Value;
                    ExpressOnDate = _viewMode.Value.GetLastDayOfMonth().ToEndOfTheDay();
                    lblDateView.Text = $"{ExpressDate:MMMM, yyyy}";
                }

                // Monday's hours are the starting value, so Monday falls through the switch and
                // keeps them. In week and month mode the weekday of the range's first date picks
                // the hours. Each time-of-day is formatted as HH:mm:ss and parsed back, e.g. an
                // opening time of 9:30 becomes the TimeSpan 09:30:00.
                WorkTimeInterval inte = new WorkTimeInterval(TimeSpan.Parse($"{Globals.MonHourOpen:HH:mm:ss}"), TimeSpan.Parse($"{Globals.MonHourClose:HH:mm:ss}"));
                switch (ExpressDate.DayOfWeek)
                {
                    case DayOfWeek.Tuesday:
                        inte = new WorkTimeInterval(TimeSpan.Parse($"{Globals.TueHourOpen:HH:mm:ss}"), TimeSpan.Parse($"{Globals.TueHourClose:HH:mm:ss}"));
                        break;
                    case DayOfWeek.Wednesday:
                        inte = new WorkTimeInterval(TimeSpan.Parse($"{Globals.WedHourOpen:HH:mm:ss}"), TimeSpan.Parse($"{Globals.WedHourClose:HH:mm:ss}"));
                        break;
                    case DayOfWeek.Thursday:
                        inte = new WorkTimeInterval(TimeSpan.Parse($"{Globals.ThurHourOpen:HH:mm:ss}"), TimeSpan.Parse($"{Globals.ThurHourClose:HH:mm:ss}"));
                        break;
                    case DayOfWeek.Friday:
                        inte = new WorkTimeInterval(TimeSpan.Parse($"{Globals.FriHourOpen:HH:mm:ss}"), TimeSpan.Parse($"{Globals.FriHourClose:HH:mm:ss}"));
                        break;
                    case DayOfWeek.Saturday:
                        inte = new WorkTimeInterval(TimeSpan.Parse($"{Globals.SatHourOpen:HH:mm:ss}"), TimeSpan.Parse($"{Globals.SatHourClose:HH:mm:ss}"));
                        break;
                    case DayOfWeek.Sunday:
                        inte = new WorkTimeInterval(TimeSpan.Parse($"{Globals.SunHourOpen:HH:mm:ss}"), TimeSpan.Parse($"{Globals.SunHourClose:HH:mm:ss}"));
                        break;
                }

                // The same interval is used for highlighted work time and for the visible hour
                // range, so hours outside opening time are not shown in the day view.
                schedulerControlV7.Views.DayView.WorkTime = inte;
                schedulerControlV7.Views.DayView.VisibleTime = inte;

                // Appointments are reloaded only when the start date moves or autoReload is set;
                // otherwise the existing appointments stay and only the turn data is refreshed.
                if (schedulerControlV7.Start.Date != ExpressDate || autoReload == true)
                {
                    schedulerControlV7.Start = ExpressDate;

                    ReLoadAppointment();
                }
                LoadTurn();

            }
            catch { }
        }

        /// <summary>
        /// Maps a recurrence name to the scheduler enum; any other text, null included, gives
        /// Yearly.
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

        /// <summary>
        /// Both view-change events only refresh the controls through UpdateControls.
        /// </summary>
        private void schedulerControl_GroupTypeChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        private void schedulerControl_ActiveViewChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }

        /// <summary>
        /// Replaces all resources with the employees that are not deleted, not paid by the hour
        /// (ByHour) and not locked. Unlike ReShowResources, it adds no placeholders and sets no
        /// minimum of 5 per page.
        /// </summary>
        public void LoadAllResource()
        {
            this.schedulerStorage.BeginUpdate();
            SuspendUpdate.SuspendTN(schedulerControlV7);
            schedulerStorage.Resources.Clear();
            // Employees with a positive TurnNo come first in ascending order, followed by the
            // rest, where a null TurnNo sorts ahead of 0 or negatives; e.g. turn numbers 3, null,
            // 1, 0 end up in the order 1, 3, null, 0.
            List<Employee> EmployeeLIst = Globals.Employees.Where(i => i.Deleted == false && i.ByHour == false && i.Locked == false).OrderByDescending(i => i.TurnNo != null && i.TurnNo.Value > 0).ThenBy(i => i.TurnNo).ToList();
            foreach (var productService in EmployeeLIst)
            {
                // Create a resource, with assigning its ID and caption.
                Resource res = schedulerStorage.CreateResource(productService.Id);
                // Assign some user information.
                res.Visible = true;
                res.Caption = DisplayName(productService.FirstName, productService.LastName, productService.NickName);
                // Add it to the storage.
                schedulerStorage.Resources.Add(res);
            }
            SuspendUpdate.ResumeTN(schedulerControlV7);

            // A zero per-page value takes the full employee count; a larger one is capped at that
            // count.
            _perPageResource = EmployeeLIst.Count();
            if (_perPageResourceCurrent == 0)
            {
                _perPageResourceCurrent = _perPageResource;
            }
            else if (_perPageResourceCurrent > _perPageResource)
            {
                _perPageResourceCurrent = _perPageResource;
            }
            schedulerControlV7.Views.DayView.ResourcesPerPage = _perPageResourceCurrent;
            this.schedulerStorage.EndUpdate();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces the scheduler's own edit dialog, so every path that returns sets e.Handled to
        /// true. A new appointment first requires a customer, possibly via the future-appointment
        /// filter, before CustomAppointmentForm opens. After the form closes, the storage is
        /// brought in line with what it saved or removed.
        /// </summary>
        private void schedulerControl_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            Appointment item = e.Appointment;
            // Appointments on placeholder columns (resource id 0 or below) are refused with a
            // message.
            if (item.ResourceId.GetString().ToInt(0) <= 0)
            {
                frmOK f1 = new frmOK($"{Lang.appointment_not_create_null}", "Sorry");
                e.Handled = true;
                e.DialogResult = f1.ShowDialog();
                return;
            }
            // Time-off entries are marked "offline" in StatusApp and open the time-off editor
            // instead; Abort keeps the scheduler from acting further.
            if (item.CustomFields["StatusApp"].GetString() == "offline")
            {
                TimeOff(item.Id.GetString().ToInt(0));
                e.Handled = true;
                e.DialogResult = DialogResult.Abort;
                return;
            }

            int customerID = 0;
            bool _customerAddNew = false;
            // An empty Id means a new appointment, so a customer must be picked or created first;
            // cancelling aborts. customerID stays 0 when an existing appointment is edited.
            if (item.Id.GetString().IsEmpty() == true)
            {
                Customers.frmCustomer f1 = new Customers.frmCustomer();
                f1._IsAppointment = true;
                f1._CustomerAddNew = false;
                f1.ShowDialog();
                if (f1._IsOK == false)
                {
                    e.Handled = true;
                    e.DialogResult = DialogResult.Abort;
                    return;
                }
                _customerAddNew = f1._CustomerAddNew;
                customerID = f1._IdCurrent;
                DateTime today = DateTime.Now;
                // Checks whether the chosen customer already has an appointment starting now or
                // later; if so, the filter form lets the user remove, edit or close.
                bool br = _appointmentService.GetList(i => i.CustomerID.Value.Equals(customerID) && i.StartDate >= today)
                        .Any();
                if (br)
                {
                    frmFilterAppointment f2 = new frmFilterAppointment();
                    f2._customerID = customerID;
                    f2.ShowDialog();
                    // Appointments removed in the filter form are also removed from the storage,
                    // so the view matches before the edit form opens.
                    if (f2._appRemove.Count > 0)
                    {
                        foreach (var id in f2._appRemove)
                        {

                            Appointment upd = schedulerControlV7.Storage.Appointments.GetAppointmentById(id);
                            if (upd != null)
                            {
                                schedulerControlV7.Storage.Appointments.Remove(upd);
                            }
                        }
                        schedulerControlV7.Refresh();
                    }
                    if (f2._type == "Close")
                    {
                        e.Handled = true;
                        e.DialogResult = DialogResult.Abort;
                        return;
                    }
                    else if (f2._type == "Edit")
                    {
                        // "Edit" switches the target to the existing appointment picked in the
                        // filter form.
                        item = schedulerControlV7.DataStorage.Appointments.GetAppointmentById(f2._appID);
                    }
                }
            }

            CustomAppointmentForm form = new CustomAppointmentForm(item, customerID);
            form._customerAddNew = _customerAddNew;

            Appointment appNew = null;
            try
            {

                e.Handled = true;
                e.DialogResult = form.ShowDialog();
                // _actionRemove is set to true while the storage is changed below and reset to
                // false after the refresh steps.
                _actionRemove = true;
                if (form._appRemove.Count > 0)
                {
                    foreach (var id in form._appRemove)
                    {

                        Appointment upd = schedulerControlV7.Storage.Appointments.GetAppointmentById(id);
                        if (upd != null)
                        {
                            schedulerControlV7.Storage.Appointments.Remove(upd);
                        }
                    }
                }

                if (form._isOK == true)
                {
                    // Each saved appointment replaces any copy already in the storage: the old one
                    // is removed and a fresh scheduler appointment is built from the saved data.
                    var appList = form._appNew;
                    foreach (var a in appList)
                    {
                        Appointment appIsChange = schedulerControlV7.Storage.Appointments.GetAppointmentById(a.Id);
                        if (appIsChange != null)
                        {
                            appNew = appIsChange;
                            schedulerControlV7.Storage.Appointments.Remove(appIsChange);
                        }
                        Appointment apt = schedulerControlV7.Storage.CreateAppointment(AppointmentType.Normal);

                        List<string> et = new List<string>();

                        apt.StatusKey = 0;

                        if (a.CustomerID != null && a.Customer.CustomerType.Equals(CustomerType.BL))
                        {
                            et.Add("BL");
                        }
                        if (a.AppointmentDetails.Any(i => i.Request == true))
                        {
                            et.Add("Request");
                        }
                        if (a.OnlineCustomer == true)
                        {
                            et.Add("Online");
                        }

                        // New customers get label 0 and others label 1, but the first true flag in
                        // the order Complete, Working, No Show, Check In, Confirm overrides it.
                        // For example, No Show together with Check In gives label 2, status 3 and
                        // only the "No Show" tag.
                        if (a.NewCustomer == true)
                        {
                            et.Add("New Customer");
                            apt.LabelKey = 0;
                        }
                        else
                        {
                            apt.LabelKey = 1;
                        }

                        if (a.Complete == true)
                        {
                            et.Add("Complete");
                            apt.LabelKey = 6;
                        }
                        else if (a.Working == true)
                        {
                            et.Add("Working");
                            apt.LabelKey = 5;
                        }
                        else if (a.NoShow == true)
                        {
                            et.Add("No Show");
                            apt.LabelKey = 2;
                            apt.StatusKey = 3;
                        }
                        else if (a.CheckIn == true)
                        {
                            et.Add("Check In");
                            apt.LabelKey = 4;
                            apt.StatusKey = 2;
                        }
                        else if (a.Confirm == true)
                        {
                            et.Add("Confirm");
                            apt.LabelKey = 3;
                        }

                        // Description holds the service names on separate lines, with the note
                        // appended after "\n- "; e.g. services Cut and Color with note "x" give
                        // "Cut\nColor\n- Note: x".
                        List<string> n2 = new List<string>
                        {
                            $"{ string.Join("\n", a.AppointmentDetails.Select(i => i.Name)) }"
                        };

                        if (a.Description.HasValue()) n2.Add("Note: " + a.Description);

                        apt.SetId(a.Id);
                        // Appointments without an employee get resource 0, which is not a real
                        // employee column.
                        apt.ResourceId = a.EmployeeID ?? 0;
                        apt.AllDay = false;
                        apt.Description = string.Join("\n- ", n2);
                        apt.Start = a.StartDate;
                        apt.End = a.EndDate;
                        apt.HasReminder = false;
                        if(a.CustomerID != null)
                        {
                            apt.Subject = $"{a.Customer.FullName}\n{a.Customer.Cell}";
                        }
                        else
                        {
                            apt.Subject = $"";
                        }

                        apt.Location = "";

                        apt.PercentComplete = 0;
                        apt.TimeZoneId = Globals.TimeZoneID;

                        // The detail PIDs are joined with commas and split again, so a PID whose
                        // text holds several comma-separated ids is expanded; each part parses to
                        // an int, defaulting to 0, and is matched against Globals.Services.
                        List<int> arrayID = string.Join(",",a.AppointmentDetails.Select(i => i.PID)).SplitSafe(",").Select(i => i.ToInt(0)).ToList();
                        List <Product> pList = Globals.Services.Where(i => arrayID.Contains(i.Id)).ToList();
                        apt.CustomFields["Services"] = pList.ToList();
                        apt.CustomFields["Details"] = a.AppointmentDetails.ToList();
                        // StatusApp holds the tags joined by ", ", e.g. "BL, Request, New
                        // Customer"; the edit handler above reads it back to detect "offline"
                        // entries.
                        apt.CustomFields["StatusApp"] = string.Join(", ", et);

                        schedulerControlV7.Storage.Appointments.Items.Add(apt);

                    }
                }
                else
                {
                    // When the form is not confirmed, a customer created during this flow is
                    // removed from Globals.Customers and deleted from the database. Its notes are
                    // deleted and saved before the customer itself is deleted.
                    if (_customerAddNew == true)
                    {
                        var cust = _customerService.Find(customerID);
                        if (cust != null)
                        {
                            Globals.Customers.Remove(cust);
                            _customerNoteService.Deletes(_customerNoteService.GetList(i => i.CustomerID.Value.Equals(cust.Id)).ToList());
                            _customerNoteService.Save();

                            _customerService.Delete(cust);
                            _customerService.Save();

                        }
                    }
                }
                // These steps run after both outcomes so the view, the turn data and the synced
                // state reflect the changes made above.
                _actionRemove = false;
                schedulerControlV7.Refresh();
                LoadTurn();
                Sync();
            }
            catch (Exception ex)
            {
                // Errors are logged under the handler's name and shown to the user; the form is
                // disposed in either case.
                _messageService.WriteLogError("Appointments", "schedulerControl_EditAppointmentFormShowing", ex.ToAllMessages());

                frmOK f2 = new frmOK(ex.ToAllMessages(), "");
                f2.ShowDialog();
            }
            finally
            {
                form.Dispose();
            }
        }
    }
}
