/*
 * Rebuilds the scheduler's appointments for the viewed day from the database and keeps the
 * waiting-list grid and sync controls current. ReLoadAppointmentSync queries the day's bookings
 * and their details and turns each into a scheduler appointment with label, status, subject,
 * description and custom fields. timerRefesh_Tick compares global refresh counters with the form's
 * last-seen copies and reloads appointments, turns or the waiting list only when a counter has
 * moved ahead. LoadWaitingList builds WaitingView rows from today's sign-ins, and
 * gridView1_CustomDrawCell paints those rows. The mouse handler records the hovered day-view slot
 * and resource in _dateTimeHover and _resourceIDHover, and the sync and log buttons open modal
 * dialogs.
 */
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Helpers;
using LanviRix.Models.Entity;
using LanviRix.Models.Entity.Sync;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Implementation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Messages;
using Tai.Core.Domain.Products;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmAppointment : frmBase
    {
        public void ReLoadAppointmentSync()
        {
            // The flag is cleared at the start of every reload; timerRefesh_Tick sets it to true
            // just before it calls ReLoadAppointment.
            autoReload = false;
            var appointmentId = 0;
            // Tracks whether the BeginUpdate pair is still open, so the finally block ends it only
            // when the normal path did not.
            var inUpdate = false;

            try
            {
                schedulerControlV7.BeginUpdate();

                schedulerStorage.BeginUpdate();
                inUpdate = true;

                // refresh appointments fresh from database
                schedulerStorage.Appointments.Clear();

                // The window runs from midnight of the viewed date to one second past the value
                // ToEndOfTheDay returns.
                var dateRangeStart = _viewMode.Value.Date;
                var dateRangeEnd = _viewMode.Value.Date.ToEndOfTheDay().AddSeconds(1);

                // Four OR'd conditions: bookings wholly inside the window, bookings starting at or
                // after its start and ending at or after its end, bookings that span its start,
                // and 'off' rows covering its start. Each row is copied with CloneApi before use.
                var appointments = _Di._appointmentService
                    .GetList($" WHERE ([StartDate] >= '{dateRangeStart.DateTimeSQL()}' AND [EndDate] <= '{dateRangeEnd.DateTimeSQL()}') " +
                            $"OR ([StartDate] >= '{dateRangeStart.DateTimeSQL()}' AND [EndDate] >= '{dateRangeEnd.DateTimeSQL()}' ) " +
                            $"OR ([EndDate] >= '{dateRangeStart.DateTimeSQL()}' AND [StartDate] <= '{dateRangeStart.DateTimeSQL()}') " +
                            $"OR ([Company] = 'off' AND ([StartDate] <= '{dateRangeStart.DateTimeSQL()}' AND [EndDate] >= '{dateRangeStart.DateTimeSQL()}')) " +
                            "")
                    .Select(i => i.CloneApi()).ToList();
                var appointmentIds = appointments.Select(i => i.Id).ToList();
                // All details for the fetched bookings come from one IN query and are then matched
                // to their booking in memory, rather than queried once per booking.
                var allAppointmentDetail = _Di._appointmentDetailService.GetList($" WHERE [AppointID] IN ( {appointmentIds.JoinSQL()} ) ");
                appointments.ForEach(i => i.AppointmentDetails = allAppointmentDetail.Where(d => d.AppointID.HasValue && d.AppointID.Value.Equals(i.Id)).ToList());

                foreach (var item in appointments)
                {
                    appointmentId = item.Id;

                    // get customer from cache
                    item.Company = item.Company.GetString();
                    var customer = _Di._customerService.CustomerFromCache(item.CustomerID);
                    var appDetail = item.AppointmentDetails.ToList();
                    // create new appointment
                    var apointment = schedulerStorage.CreateAppointment(AppointmentType.Normal);
                    // SetId carries the database Id onto the scheduler appointment.
                    apointment.SetId(item.Id);
                    apointment.Start = item.StartDate;
                    apointment.End = item.EndDate;
                    if (item.EndDate <= item.StartDate)
                    {
                        item.EndDate = item.StartDate.AddMinutes(15);
                    }
                    apointment.StatusKey = 0;
                    apointment.AllDay = false;
                    apointment.HasReminder = false;
                    apointment.PercentComplete = 0;
                    apointment.TimeZoneId = Globals.TimeZoneID;
                    // A booking with no employee is placed on resource 0.
                    apointment.ResourceId = item.EmployeeID ?? 0;
                    // get services
                    if (item.Company == "off")
                    {
                        // Time-off blocks use label and status 7. They still get Services, Details
                        // and StatusApp fields, holding empty lists and "offline".
                        apointment.StatusKey = 7;
                        apointment.LabelKey = 7;
                        apointment.Subject = "Time Off";
                        apointment.Location = "";
                        apointment.Description = string.Format("From {0:G}\nTo {1:G}", item.StartDate, item.EndDate);
                        apointment.CustomFields["Services"] = new List<Product>();
                        apointment.CustomFields["Details"] = new List<AppointmentDetail>();
                        apointment.CustomFields["StatusApp"] = "offline";
                    }
                    else
                    {
                        // PIDs are joined and split again, so a detail whose PID holds a comma
                        // list adds each id. For example, PIDs "3" and "5,7" become [3, 5, 7].
                        var arrayID = appDetail.Select(i => i.PID).Join(",").SplitSafe(",").Select(i => i.ToInt()).ToList();
                        // Only ids found in Globals.Services produce products; unknown ids are
                        // dropped.
                        var products = Globals.Services.Where(i => arrayID.Contains(i.Id)).ToList();
                        // naming appointment
                        var statusApp = new List<string>();
                        // The customer is read only when CustomerID has a value.
                        if (item.CustomerID.HasValue && customer.CustomerType.Equals(CustomerType.BL))
                        {
                            statusApp.Add("BL");
                        }
                        if (appDetail.Any(i => i.Request))
                        {
                            statusApp.Add("Request");
                        }
                        if (item.OnlineCustomer)
                        {
                            statusApp.Add("Online");
                        }

                        // The base label is 0 for a new customer and 1 otherwise. The first true
                        // flag, in the order Complete, Working, CheckIn, Called, Confirm, NoShow,
                        // then replaces it. For example, a new customer who is checked in gets
                        // label 4, status 2 and StatusApp "New Customer, Check In".
                        if (item.NewCustomer)
                        {
                            statusApp.Add("New Customer");
                            apointment.LabelKey = 0;
                        }
                        else
                        {
                            apointment.LabelKey = 1;
                        }
                        if (item.Complete)
                        {
                            statusApp.Add("Complete");
                            apointment.LabelKey = 6;
                        }
                        else if (item.Working)
                        {
                            statusApp.Add("Working");
                            apointment.LabelKey = 5;
                        }
                        else if (item.CheckIn)
                        {
                            statusApp.Add("Check In");
                            apointment.LabelKey = 4;
                            apointment.StatusKey = 2;
                        }
                        else if (item.Called)
                        {
                            statusApp.Add("Called");
                            apointment.LabelKey = 7;
                        }
                        else if (item.Confirm)
                        {
                            statusApp.Add("Confirm");
                            apointment.LabelKey = 3;
                        }
                        else if (item.NoShow)
                        {
                            statusApp.Add("No Show");
                            apointment.LabelKey = 2;
                            apointment.StatusKey = 3;
                        }
                        // naming descrition
                        var appDescriptions = new List<string>();
                        // The first description entry lists the detail names, one per line.
                        appDescriptions.Add($"{string.Join("\n", appDetail.Select(i => i.Name))}");
                        // The booking's own note wins. The customer's newest note, the one with
                        // the highest Id, is used only when the booking has no note and
                        // ShowNoteCustomer is on.
                        if (item.Description.HasValue())
                        {
                            appDescriptions.Add($"Note: {item.Description}");
                        }
                        else if (Globals.ShowNoteCustomer && item.CustomerID.HasValue && customer != null)
                        {

                            var note = customer.CustomerNotes.OrderByDescending(i => i.Id).Take(1).SingleOrDefault();
                            if (note != null)
                            {
                                appDescriptions.Add($"Note: {note.Note}");
                            }
                        }
                        // Entries are joined with "\n- ", so a note appears as a dashed line after
                        // the service names, for example "Manicure\nPedicure\n- Note: late".
                        apointment.Description = string.Join("\n- ", appDescriptions);
                        // With a customer, the subject shows the 12-hour start time, the full name
                        // and the decrypted cell number on separate lines. Without one, it shows
                        // only the time.
                        apointment.Subject = item.CustomerID != null ? $"{item.StartDate:hh:mm ttt}\n{customer.FullName}\n{customer.Cell.DecryptPhone()}" : $"{item.StartDate:hh:mm ttt}";
                        apointment.Location = "";
                        apointment.CustomFields["Services"] = products.ToList();
                        apointment.CustomFields["Details"] = appDetail;
                        apointment.CustomFields["StatusApp"] = string.Join(", ", statusApp);
                    }

                    schedulerStorage.Appointments.Items.Add(apointment);
                }
                // The updates are ended and inUpdate is cleared before FillStorageCollection runs.
                // This way the finally block does not end them a second time.
                schedulerStorage.EndUpdate();
                schedulerControlV7.EndUpdate();
                inUpdate = false;

                FillStorageCollection();
            }
            catch (System.Exception ex)
            {
                // The finally block ends any update still open on the storage and control.
                // appointmentId holds the booking that was being processed.
                WriteLog("Appointments/frmList", "ReLoadAppointment:2655", ex.ToAllMessages());
            }
            finally
            {
                if (inUpdate)
                {
                    schedulerStorage.EndUpdate();
                    schedulerControlV7.EndUpdate();
                }
            }
        }

        private void timerRefesh_Tick(object sender, System.EventArgs e)
        {
            try
            {
                // Each area reloads only when its global counter is above the last value this form
                // recorded. The local copy is updated first, so one change triggers one reload.
                // All three checks can fire in the same tick.
                if (Globals.RefreshAppointment > _refreshAppointment)
                {
                    _refreshAppointment = Globals.RefreshAppointment;
                    autoReload = true;
                    ReLoadAppointment();
                }

                if (Globals.RefreshEmployee > _refreshEmployee)
                {
                    _refreshEmployee = Globals.RefreshEmployee;
                    LoadTurn();
                }

                if (Globals.RefreshSignIn > _refreshSignIn)
                {
                    _refreshSignIn = Globals.RefreshSignIn;
                    LoadWaitingList();
                }
            }
            catch (Exception ex)
            {
                WriteLog("Appointments/frmList", "timerRefesh_Tick:2657", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Appointment/frmList", "timerRefesh_Tick:2657", ex.ToAllMessages());
            }
        }

        private void sbtnSync_Click(object sender, System.EventArgs e)
        {
            // update message readed
            var message = _Di._messageService.GetList(" WHERE [Url] = 'sync_appointment_message' AND [IsRead] = 0 ", " ORDER BY [Id] DESC ", " TOP 1").Take(1).SingleOrDefault();
            if (message != null)
            {
                message.IsRead = true;
                _Di._messageService.Update(message);
                sbtnSync.Text = string.Format(Localization.Lang.appointment_online_sync, "");
                sbtnSync.Appearance.ForeColor = Color.Black;
            }

            // The dialog gets the form's listSync and the "online" filter. Appointments reload
            // after the modal dialog closes.
            frmSync frm = new frmSync();
            frm.listSync = listSync;
            frm.typeFilter = "online";
            frm.ShowDialog();
            ReLoadAppointment();
        }

        private void sbtnLog_Click(object sender, System.EventArgs e)
        {
            // Users without the AddEditCustomer role get no dialog and no message.
            if (!CheckRoles.RoleName(CheckRoles.AddEditCustomer))
            {
                return;
            }
            frmCustomer frm = new frmCustomer();
            frm.ShowDialog();
        }

        private void Sync()
        {
        }

        private void timerAutoSync_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before the worker starts, so it does not fire again while the
            // work is pending. A second run is not started while the worker is busy.
            timerAutoSync.Stop();
            if (!bWorker.IsBusy)
            {
                bWorker.RunWorkerAsync();
            }
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Drawing starts one pixel inside the cell's top-left corner.
            var indentY = 1;
            var indentX = e.Bounds.Location.X + indentY;
            indentY = e.Bounds.Location.Y + indentY;

            if (!(sender is GridView view)) return;
            // Rows with a negative handle draw nothing; e.Handled is still set at the end.
            if (e.RowHandle >= 0)
            {
                if (e.Column.FieldName == nameof(WaitingView.Name))
                {
                    var forecolor = Color.White;
                    // The row's Color cell sets the stripe colour, and an empty value keeps white.
                    var colorString = view.GetRowCellValue(e.RowHandle, view.Columns[nameof(Product.Color)]).GetString();
                    if (colorString.HasValue())
                    {
                        forecolor = GetColor(colorString);
                    }

                    // A 4 by 48 rectangle drawn with a 7-pixel pen gives a coloured stripe at the
                    // cell's left edge.
                    var p = new Pen(forecolor, 7);
                    var r = new Rectangle(indentX, indentY, 4, 48);
                    e.Graphics.DrawRectangle(p, r);

                    // left indent
                    GridCellInfo ci = e.Cell as GridCellInfo;
                    var rect = new Rectangle(indentX, indentY, ci.Bounds.Width, e.Bounds.Height);
                    // The text is moved 10 pixels right, past the stripe, and drawn left-aligned
                    // and vertically centred.
                    rect.Offset(10, 0); // shift painting area
                    var sf = ci.ViewInfo.PaintAppearance.GetStringFormat(TextOptions.DefaultOptionsMultiLine);
                    // set alignment
                    sf.Alignment = StringAlignment.Near;
                    sf.LineAlignment = StringAlignment.Center;
                    // text drawing
                    e.Graphics.DrawString(e.DisplayText, ci.ViewInfo.PaintAppearance.Font, ci.ViewInfo.PaintAppearance.GetForeBrush(e.Cache), rect, sf);
                    e.Handled = true;
                    return;
                }

                if (e.Column.FieldName == nameof(WaitingView.Status))
                {
                    var waitingType = view.GetRowCellDisplayText(e.RowHandle, view.Columns[nameof(WaitingView.Status)]);
                    var forecolor = Color.White;

                    // The status cell background is Globals.ForeColorWorking when its display text
                    // contains "Working", and white otherwise.
                    if (waitingType.Contains("Working"))
                    {
                        forecolor = Globals.ForeColorWorking;
                        e.Appearance.BackColor = forecolor;
                    }
                    e.Appearance.BackColor = forecolor;
                    e.DefaultDraw();
                    e.Handled = true;
                    return;
                }

                // Every other column uses default drawing.
                e.DefaultDraw();
            }

            e.Handled = true;
        }

        private void schedulerControlV7_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                var schedulerControl = sender as DevExpress.XtraScheduler.SchedulerControl;
                if (schedulerControl == null) return;
                var point = new Point(e.X, e.Y);
                var viewInfo = schedulerControlV7.ActiveView.ViewInfo;
                SchedulerHitInfo hitInfo = viewInfo.CalcHitInfo(point, false);
                // Only cells in the day view update the hover state. Anywhere else the hovered
                // resource resets to 0, while _dateTimeHover keeps its last value.
                if (schedulerControl.ActiveView.Type == SchedulerViewType.Day && hitInfo.HitTest == SchedulerHitTest.Cell)
                {
                    var datetime = hitInfo.ViewInfo.Interval.Start;
                    _dateTimeHover = datetime;
                    var ee = new ToolTipControllerShowEventArgs();
                    ee.Title = datetime.ToString("hh:mm");
                    ee.AppearanceTitle.Font = new Font("Times New Roman", 14, FontStyle.Bold);
                    ee.ToolTipStyle = ToolTipStyle.Windows7;
                    ee.ToolTipType = ToolTipType.Standard;
                    // The hint shows the slot's start time in hh:mm. It is placed 30 pixels above
                    // the pointer and shifted right by layoutControlItem4's width.
                    toolTipControllerAppoint.ShowHint(ee, new Point(e.X + layoutControlItem4.Width, e.Y - 30));
                    _resourceIDHover = (int)hitInfo.ViewInfo.Resource.Id;
                }
                else
                {
                    _resourceIDHover = 0;
                }

            }
            catch { }
        }

        private void LoadWaitingList()
        {
            // Undo is available only while _signInUndoList has entries.
            sbtnUndo.Enabled = _signInUndoList.Any();

            var date = DateTime.Today;
            // Only today's sign-ins that are not working are listed, oldest sign-in first.
            var list = _Di._signInService.GetList($" where [IsWorking] = 0 AND {date.DateSQL("TimeSignin")} ", " ORDER BY [TimeSignin] ").ToList();
            if (list.Any())
            {
                // _signinIDLast keeps the highest sign-in Id; an empty list leaves it unchanged.
                _signinIDLast = list.Max(i => i.Id);
            }
            // The products for every sign-in's service ids are fetched in one query, and
            // non-numeric ids become 0.
            var lstProduct = _Di._productService.GetList($" WHERE [Id] IN ({list.Select(i => i.ServiceIDs).Join(",").SplitSafe(",").Select(i => i.ToInt(0)).ToList().JoinSQL()}) ").ToList();
            var lstEmployeeID = list.Select(i => i.EmployeeID).ToList();
            // A 0 is added when there are no employee ids, so the IN list below is never empty,
            // since an empty IN list would not be valid SQL.
            if (!lstEmployeeID.Any()) lstEmployeeID.Add(0);
            var lstEmployee = _Di._employeeService.GetList(string.Format(" WHERE [Id] IN ({0}) ", string.Join<int>(",", lstEmployeeID)));
            var listView = new List<WaitingView>();

            // The checked sign-in is cleared when it no longer appears in the list.
            if (_checkSignInID > 0 && !list.Any(i => _checkSignInID.Equals(i.Id)))
            {
                _checkedSignInRowIndex = -1;
                _checkSignInID = 0;
            }

            foreach (var item in list)
            {
                var customer = _Di._customerService.CustomerFromCache(item.CustomerID);
                var sIDs = item.ServiceIDs.SplitSafe(",").Select(i => i.ToInt()).ToList();
                var items = lstProduct.Where(i => sIDs.Contains(i.Id)).Select(i => i.Name).ToList();
                var wa = new WaitingView()
                {
                    Id = item.Id,
                    TimeSignIn = item.TimeSignin,
                    Customer = customer != null ? customer.FullName : "",
                    Phone = customer != null ? customer.Cell.DecryptPhone() : "",
                    HasAppointment = (item.AppointmentID.HasValue && item.AppointmentID.Value > 0) ? "true" : "false",
                    Technician = "",
                    ServiceList = string.Join(", ", items),
                    Choose = item.Id.Equals(_checkSignInID)
                };
                // A technician name is filled in only for a positive EmployeeID that matches a
                // loaded employee.
                if (item.EmployeeID > 0)
                {
                    var emp = lstEmployee.Where(i => i.Id.Equals(item.EmployeeID)).Take(1).SingleOrDefault();
                    if (emp != null)
                    {
                        wa.Technician = DisplayName(emp.FirstName, emp.LastName, emp.NickName, false);
                    }
                }

                listView.Add(wa);
            }

            // The grid's scroll position is saved and restored around the rebinding. Setting
            // DataSource to null first forces the grid to bind the new list.
            var topRowIndex = myGridView1.TopRowIndex;
            gcWaitingList.BeginUpdate();
            gcWaitingList.DataSource = null;
            gcWaitingList.DataSource = listView;
            myGridView1.TopRowIndex = topRowIndex;
            gcWaitingList.EndUpdate();

            // waiting logs
            var waitingList = _Di._messageService.GetList(" WHERE [Url] = 'signin' ", " ORDER BY [CreatedDate] DESC ").ToList();
            // The log button turns red and shows the count of 'signin' messages when any exist.
            if (waitingList.Count > 0)
            {
                sbtnWaitingLog.Appearance.ForeColor = Color.Red;
                sbtnWaitingLog.Text = "Waiting List\nLogs (" + waitingList.Count + ")";
            }
            else
            {
                sbtnWaitingLog.Appearance.ForeColor = Color.Black;
                sbtnWaitingLog.Text = "Waiting List\nLogs";
            }
        }
    }
}
