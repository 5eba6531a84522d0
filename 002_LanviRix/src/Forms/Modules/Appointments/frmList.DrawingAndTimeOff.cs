/*
 * Custom painting and commands for an appointment scheduler and its grid. The appointment painter
 * stacks one color band per service, sizes each band from the service's work time and the
 * row-height track bar, and fills entries marked "offline" with a single color. Copy reads a
 * stored appointment and its details, saves copies on a date picked in a calendar dialog, and adds
 * a matching entry to the scheduler. TimeOff rebuilds the scheduler entry for the record that its
 * dialog returns. The track bar value is read both by the painter and by the handler that sets and
 * stores the day view's row height.
 */
namespace LanviRix.Forms.Modules.Appointments
{
    using Base;
    using Helpers;
    using Localization;
    using Properties;
    using Services;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Tai;
    using Tai.Core.Domain.Appointments;
    using Tai.Core.Domain.Products;
    using Controls.Appointments;

    public partial class frmList : FrmBase
    {
        private void schedulerControl_CustomDrawAppointmentBackground(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
        {
            var viewInfo = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.AppointmentViewInfo;
            if (viewInfo == null) return;

            // The bounds are widened to cover the whole appointment, so the bands stay in
            // proportion when the view shows only part of it.
            var rect = CalculateEntireAppointmentBounds(viewInfo);
            var apt = viewInfo.Appointment;
            // A null value takes the no-services branch below. A value of any other type than
            // List<Product> makes this cast throw.
            var services = (List<Product>)apt.CustomFields["Services"];
            
            // These offsets make the fill extend slightly past the computed bounds: 2 px taller, 1
            // px higher, 8 px further left and 11 px wider.
            var h = rect.Height + 2;
            // This is the same formula the track bar handler uses for the day view's row height. A
            // track bar value of 3 gives 50 px per row and 100 px for rowHeight2.
            var rowHeight = (trackBarRowHeight.Value * 10) + 20;
            var rowHeight2 = rowHeight*2;
            var y = rect.Y - 1;
            var x = rect.X - 8;
            var w = rect.Width + 11;

            // With no services, only an "offline" status is painted here. Any other status leaves
            // Handled unset, so the scheduler draws the appointment itself.
            if (services == null || services.Count == 0)
            {
                var status = apt.CustomFields["StatusApp"].GetString();
                if (status == "offline")
                {
                    e.DrawDefault();
                    // When no offline color is configured globally, the fill falls back to "red".
                    var myBrush = new System.Drawing.SolidBrush(GetColor(Globals.AppointmentColorOffline.HasValue() ? Globals.AppointmentColorOffline : "red"));
                    e.Cache.FillRectangle(myBrush, new System.Drawing.Rectangle(x, y, w, h));
                    e.Handled = true;
                }
            }
            else
            {
                e.DrawDefault();

                // A single service fills the whole rectangle with its background color.
                if (services.Count == 1)
                {
                   foreach (Product service in services)
                   {
                       var myBrush = new System.Drawing.SolidBrush(GetColor(service.BackgroundColor));
                       e.Cache.FillRectangle(myBrush, new System.Drawing.Rectangle(x, y, w, h));
                   }
                }
                else
                {
                    foreach (var service in services)
                    {

                        // The band height comes from integer division: work time / 30 ×
                        // rowHeight2. A 45-minute service counts as one 30-minute unit, and
                        // anything under 30 minutes gets no height.
                        var workTime = service.WorkTime.ToInt();
                        var rectItemH = workTime / 30 * rowHeight2;

                        // h tracks the height still unpainted. Example with rowHeight2 = 100 and h
                        // = 302, for services of 60 and 30 minutes: the first band is 200 and
                        // leaves 102; the second is 100 and leaves 2; because it is last, it grows
                        // to 102, so the bands total 302.
                        h = h - rectItemH;
                        if (h > 0)
                        {
                            if (services.IndexOf(service)+1 == services.Count)
                            {
                                rectItemH = rectItemH + h;
                            }
                        }
                        else if(h < 0)
                        {
                            // A band that overruns the remaining height is cut to what is left,
                            // and h drops to 0. With h at 0, each later band subtracts to a
                            // negative h and is then cut back to zero height.
                            rectItemH = rectItemH + h;
                            h = 0;
                        }
                        else
                        {
                            rectItemH = 0;
                        }

                        var myBrush = new System.Drawing.SolidBrush(GetColor(service.BackgroundColor));
                        e.Cache.FillRectangle(myBrush, new System.Drawing.Rectangle(x, y, w, rectItemH));
                        // Moving y down by each band's height stacks the bands top to bottom in
                        // list order.
                        y += rectItemH;
                    }
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Converts the hidden parts of an appointment from time to pixels, using the visible width
        /// divided by the visible interval's duration. Example: 200 px showing 2 hours, with the
        /// appointment starting 1 hour before the visible interval, extends the left edge by 100
        /// px. A side that shows its own border gets no extension.
        /// </summary>
        private static Rectangle CalculateEntireAppointmentBounds(DevExpress.XtraScheduler.Drawing.AppointmentViewInfo viewInfo)
        {

            int beforeAppointment = 0;
            int afterAppointment = 0;
            double pixelInMilliSec = viewInfo.Bounds.Width / (double)viewInfo.Interval.Duration.TotalMilliseconds;

            if (!viewInfo.HasLeftBorder)
            {
                double timeBeforeAppointment = (viewInfo.Interval.Start - viewInfo.AppointmentInterval.Start).TotalMilliseconds;
                beforeAppointment = (int)(timeBeforeAppointment * pixelInMilliSec);
            }
            if (!viewInfo.HasRightBorder)
            {
                double timeAfterAppointment = (viewInfo.AppointmentInterval.End - viewInfo.Interval.End).TotalMilliseconds;
                afterAppointment = (int)(timeAfterAppointment * pixelInMilliSec);
            }

            // The extensions are applied to InnerBounds. Top and bottom are kept as they are.
            Rectangle baseRect = viewInfo.InnerBounds;
            return Rectangle.FromLTRB(baseRect.Left - beforeAppointment, baseRect.Y, baseRect.Right + afterAppointment, baseRect.Bottom);
        }

        private void hScrollBarSchedule_Scroll(object sender, ScrollEventArgs e)
        {
         
        }

        private void timerClock_Tick(object sender, EventArgs e)
        {
            // Shows the current local time in the culture's long time format.
            lblClock.Text = DateTime.Now.ToLongTimeString();
        }

        private void schedulerControl_CustomDrawTimeCell(object sender, DevExpress.XtraScheduler.CustomDrawObjectEventArgs e)
        {
            var viewInfo = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.TimeCell;
            if (viewInfo == null) return;

            // Cells that end on the hour get a black 2 px bottom line. All other cells get a
            // silver one, so hour boundaries stand out.
            if (viewInfo.Interval.End.Minute == 0)
            {
                e.DrawDefault();
                e.Graphics.DrawLine(e.Cache.GetPen(System.Drawing.Color.Black, 2), new System.Drawing.Point(e.Bounds.X, e.Bounds.Bottom), new System.Drawing.Point(e.Bounds.Right, e.Bounds.Bottom));
                e.Handled = true;
            }
            else
            {
                e.DrawDefault();
                e.Graphics.DrawLine(e.Cache.GetPen(System.Drawing.Color.Silver, 2), new System.Drawing.Point(e.Bounds.X, e.Bounds.Bottom), new System.Drawing.Point(e.Bounds.Right, e.Bounds.Bottom));
                e.Handled = true;
            }
        }

        private void schedulerControl_PopupMenuShowing(object sender, DevExpress.XtraScheduler.PopupMenuShowingEventArgs e)
        {
            // Every popup menu is emptied first, so only the view menu ends up with an item: Copy.
            // Every other menu shows nothing.
            e.Menu.Items.Clear();
            if (e.Menu.Id == DevExpress.XtraScheduler.SchedulerMenuItemId.ViewMenu)
            {
                e.Menu.Items.Add(new DevExpress.XtraScheduler.SchedulerMenuItem(Lang.copy, CopyHandler));
            }
        }

        public void CopyHandler(object sender, EventArgs e)
        {
            try
            {

                // Only the first selected appointment is copied. With none selected, a message is
                // shown and nothing else happens.
                if (schedulerControlV7.SelectedAppointments.Count == 0)
                {
                    new frmOK(Lang.appointment_copy_select, "").ShowDialog();
                    return;
                }

                var app = schedulerControlV7.SelectedAppointments[0];
                // _resultValue passes the appointment's start into the dialog and carries the
                // chosen date back out. _isOK tells whether the user confirmed.
                var frm = new LanviRix.Forms.Tools.frmCalendar { _resultValue = app.Start};
                frm.ShowDialog();
                if (!frm._isOK) return;

                var time = frm._resultValue;
                // The scheduler id is turned into a string and then an int to look up the stored
                // record. If none is found, the method ends without a message.
                var vAppointment = _appointmentService.Find(app.Id.ToString().ToInt());
                if (vAppointment != null)
                {
                    var appointmentDetails = vAppointment.AppointmentDetails;
                    // The new start and end take their date from the chosen day and keep their
                    // original time of day. An appointment at 14:30 copied to another day starts
                    // at 14:30 on that day.
                    var start = new DateTime(time.Year, time.Month, time.Day, vAppointment.StartDate.Hour, vAppointment.StartDate.Minute, vAppointment.StartDate.Second);
                    var end = new DateTime(time.Year, time.Month, time.Day, vAppointment.EndDate.Hour, vAppointment.EndDate.Minute, vAppointment.EndDate.Second);

                    // Customer, contact and status flags are copied. Working and Complete are
                    // reset to false, and CreatedDate is set to now.
                    var appoint = new Appointment()
                    {
                        UserId = vAppointment.UserId,
                        EmployeeID = vAppointment.EmployeeID,
                        CustomerID = vAppointment.CustomerID,
                        FullName = vAppointment.FullName,
                        Company = vAppointment.Company,
                        Citi = vAppointment.Citi,
                        District = vAppointment.District,
                        Ward = vAppointment.Ward,
                        Address = vAppointment.Address,
                        Email = vAppointment.Email,
                        Phone = vAppointment.Phone,
                        Fax = vAppointment.Fax,
                        StartDate = start,
                        EndDate = end,
                        TimeType = vAppointment.TimeType,
                        RecurrenceType = vAppointment.RecurrenceType,
                        Subject = vAppointment.Subject,
                        Location = vAppointment.Location,
                        Description = vAppointment.Description,
                        Label = vAppointment.Label,
                        OnlineCustomer = vAppointment.OnlineCustomer,
                        NewCustomer = vAppointment.NewCustomer,
                        NoShow = vAppointment.NoShow,
                        Confirm = vAppointment.Confirm,
                        CheckIn = vAppointment.CheckIn,
                        Working = false,
                        Complete = false,
                        Status = vAppointment.Status,
                        CreatedDate = DateTime.Now,
                        CreatedByID = vAppointment.CreatedByID
                    };
                    _appointmentService.Insert(appoint);
                    // The details below reference appoint.Id, so the appointment is inserted and
                    // saved before they are built.
                    _appointmentService.Save();

                    //add detail
                    foreach (var vAppointmentDetail in appointmentDetails)
                    {
                        var detail = new AppointmentDetail()
                        {
                            AppointID = appoint.Id,
                            EmployeeID = vAppointmentDetail.EmployeeID,
                            Type = vAppointmentDetail.Type,
                            PID = vAppointmentDetail.PID,
                            Name = vAppointmentDetail.Name,
                            Request = vAppointmentDetail.Request,
                            StartTime = vAppointmentDetail.StartTime,
                            EndTime = vAppointmentDetail.EndTime,
                            Qualtity = vAppointmentDetail.Qualtity
                        };
                        // Null detail times stay null from the initializer. Non-null times are
                        // moved to the chosen day with their time of day kept.
                        if (vAppointmentDetail.StartTime != null)
                        {
                            detail.StartTime = new DateTime(time.Year, time.Month, time.Day, vAppointmentDetail.StartTime.Value.Hour, vAppointmentDetail.StartTime.Value.Minute, vAppointmentDetail.StartTime.Value.Second);
                        }
                        if (vAppointmentDetail.EndTime != null)
                        {
                            detail.EndTime = new DateTime(time.Year, time.Month, time.Day, vAppointmentDetail.EndTime.Value.Hour, vAppointmentDetail.EndTime.Value.Minute, vAppointmentDetail.EndTime.Value.Second);
                        }
                        _appointmentDetailService.Insert(detail);
                    }
                    // One save covers all the copied details.
                    _appointmentDetailService.Save();

                    // The new record is read back by id. The code below reads its Customer and
                    // AppointmentDetails.
                    var next = _appointmentService.Find(appoint.Id);
                    var sa = schedulerControlV7.Storage.CreateAppointment(DevExpress.XtraScheduler.AppointmentType.Normal);

                    // These labels are joined into the "StatusApp" custom field, which the
                    // background painter checks for "offline".
                    var listStatus = new List<string>();
                    sa.StatusKey = 0;
                    if (next.CustomerID.HasValue && next.Customer.CustomerType.Equals(CustomerType.BL))
                    {
                        listStatus.Add("BL");
                    }
                    if (next.AppointmentDetails.Any(i => i.Request))
                    {
                        listStatus.Add("Request");
                    }
                    if (next.OnlineCustomer)
                    {
                        listStatus.Add("Online");
                    }
                    // LabelKey is first 0 for a new customer and 1 otherwise. The first true flag
                    // in the order Complete, Working, NoShow, CheckIn, Confirm then overrides it.
                    // StatusKey stays 0 unless the appointment is NoShow (3) or CheckIn (2).
                    if (next.NewCustomer)
                    {
                        listStatus.Add("New Customer");
                        sa.LabelKey = 0;
                    }
                    else
                    {
                        sa.LabelKey = 1;
                    }
                    if (next.Complete)
                    {
                        listStatus.Add("Complete");
                        sa.LabelKey = 6;
                    }
                    else if (next.Working)
                    {
                        listStatus.Add("Working");
                        sa.LabelKey = 5;
                    }
                    else if (next.NoShow)
                    {
                        listStatus.Add("No Show");
                        sa.LabelKey = 2;
                        sa.StatusKey = 3;
                    }
                    else if (next.CheckIn)
                    {
                        listStatus.Add("Check In");
                        sa.LabelKey = 4;
                        sa.StatusKey = 2;
                    }
                    else if (next.Confirm)
                    {
                        listStatus.Add("Confirm");
                       sa.LabelKey = 3;
                    }

                    var description = new List<string>();
                    // The first entry lists detail names one per line. Because the entries are
                    // joined with "\n- ", names "A" and "B" with note "x" give "A\nB\n- Note: x".
                    description.Add(string.Format("{0}", string.Join("\n", next.AppointmentDetails.Select(i => i.Name))));
                    if (next.Description.HasValue())
                    {
                        description.Add("Note: " + next.Description);
                    }
                    sa.SetId(next.Id);
                    // An appointment without an employee is placed on resource 0.
                    sa.ResourceId = next.EmployeeID ?? 0;
                    sa.AllDay = false;
                    sa.Description = string.Join("\n- ", description);
                    sa.Start = next.StartDate;
                    sa.End = next.EndDate;
                    sa.HasReminder = false;
                    // Without a customer, the subject is empty. Otherwise it is the customer's
                    // name with the cell number on a second line.
                    sa.Subject = next.CustomerID != null ? string.Format("{0}\n{1}", next.Customer.FullName, next.Customer.Cell) : "";
                    sa.Location = "";
                    sa.PercentComplete = 0;
                    sa.TimeZoneId = Globals.TimeZoneID;

                    // The PIDs are joined with commas, split again and converted to ints. The
                    // matching services come from Globals.Services, in that list's order, and
                    // become the bands the background painter draws.
                    var arrayID = string.Join(",", next.AppointmentDetails.Select(i => i.PID)).SplitSafe(",").Select(i => i.ToInt()).ToList();
                    var services = Globals.Services.Where(i => arrayID.Contains(i.Id)).ToList();
                    sa.CustomFields["Services"] = services.ToList();
                    sa.CustomFields["Details"] = next.AppointmentDetails.ToList();
                    sa.CustomFields["StatusApp"] = string.Join(", ", listStatus);
                    schedulerControlV7.Storage.Appointments.Items.Add(sa);

                    // The new entry is in the scheduler storage before Sync runs.
                    Sync();

                    new frmOK(Lang.appointment_copy_complete, "").ShowDialog();

                }
                
            }
            catch (Exception ex)
            {
                // Any failure is logged under the Appointments module and shown in full in a
                // dialog.
                _messageService.WriteLogError("Appointments", "Copy Appointment", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }

        private void schedulerControl_VisibleIntervalChanged(object sender, EventArgs e)
        {
            // When no date change is pending, the view is pulled back to the start held in
            // _viewMode. Only a pending date change may move it.
            if (!_dateChange)
            {
               
                if (schedulerControlV7.Start != _viewMode.Value)
                {
                    schedulerControlV7.Start = _viewMode.Value;
                }
            }
            else
            {
                var visibleIntervals = schedulerControlV7.ActiveView.GetVisibleIntervals();
                if (visibleIntervals.Count > 0)
                {
                    var visibleIntervalStart = visibleIntervals[0].Start.Date;
                    // The key is compared with the literal string "null". If the first visible day
                    // already matches, nothing is reloaded.
                    if (_viewMode.Key != "null" && _viewMode.Value.Date != visibleIntervalStart)
                    {
                        // Switching to day mode with the new date keeps both calendars in step.
                        // The second calendar is set one month ahead, and only the first
                        // highlights its selection.
                        _viewMode = new KeyValuePair<string, DateTime>("day", visibleIntervalStart);
                        this.cldChooseDate.DateTime = _viewMode.Value;
                        this.cldChooseDateNext.DateTime = _viewMode.Value.AddMonths(1);
                        FillStorageCollection();
                        this.cldChooseDate.HighlightSelection = true;
                        this.cldChooseDateNext.HighlightSelection = false;
                    }
                }
                // The flag is cleared whatever happened above, so the next interval change snaps
                // back again unless the flag is set anew.
                _dateChange = false;
            }
        }

        private void sbtnOff_Click(object sender, EventArgs e)
        {
            TimeOff(0);
        }

        /// <summary>
        /// Shows the time-off dialog. On OK, the scheduler entry for the returned record is
        /// replaced with a "Time Off" entry. On cancel, that entry is only removed. Both paths
        /// refresh the scheduler and call Sync, and the dialog is disposed in finally.
        /// </summary>
        private void TimeOff(int appID)
        {
            var frm = new CustomOff(appID);
            try
            {
                frm.ShowDialog();
                if (frm._isOK)
                {

                    // _actionRemove stays true while the old entry is removed and the new one
                    // added, and is reset afterwards.
                    this._actionRemove = true;

                    // Take(1) before SingleOrDefault yields the first record, or null, even when
                    // the dialog returns several.
                    var ap = frm._appNew.Take(1).SingleOrDefault();
                    if (ap != null)
                    {
                        var ap2 = schedulerControlV7.Storage.Appointments.GetAppointmentById(ap.Id);
                        if (ap2 != null)
                            schedulerControlV7.Storage.Appointments.Remove(ap2);

                        var appointment = schedulerControlV7.Storage.CreateAppointment(DevExpress.XtraScheduler.AppointmentType.Normal);
                        appointment.SetId(ap.Id);
                        appointment.AllDay = false;
                        // Format "G" prints the general date and long time in the current culture.
                        appointment.Description = string.Format("From {0:G}\nTo {1:G}", ap.StartDate, ap.EndDate);
                        appointment.Start = ap.StartDate;
                        appointment.End = ap.EndDate;
                        appointment.HasReminder = false;
                        appointment.Subject = "Time Off";
                        appointment.Location = "";
                        appointment.PercentComplete = 0;
                        appointment.TimeZoneId = Globals.TimeZoneID;
                        appointment.ResourceId = ap.EmployeeID ?? 0;
                        // Label and status key 7 set time-off entries apart from the 0–6 keys that
                        // Copy uses.
                        appointment.LabelKey = 7;
                        appointment.StatusKey = 7;
                        // An empty service list with status "offline" sends this entry into the
                        // painter's single-color offline fill.
                        appointment.CustomFields["Services"] = new List<Product>();
                        appointment.CustomFields["Details"] = new List<AppointmentDetail>();
                        appointment.CustomFields["StatusApp"] = "offline";
                        schedulerControlV7.Storage.Appointments.Items.Add(appointment);
                    }

                    this._actionRemove = false;
                }
                else
                {
                    this._actionRemove = false;

                    // A cancelled dialog may still return a record. Its entry is removed from the
                    // scheduler and not re-added.
                    var ap = frm._appNew.Take(1).SingleOrDefault();
                    if(ap != null)
                    {
                        var ap2 = schedulerControlV7.Storage.Appointments.GetAppointmentById(ap.Id);
                        if (ap2 != null)
                            schedulerControlV7.Storage.Appointments.Remove(ap2);
                    }
                                
                }
                schedulerControlV7.Refresh();
                Sync();

            }
            catch (Exception ex)
            {
                _messageService.WriteLogError("Appointments", "Employee Time Off", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
            finally
            {
                frm.Dispose();
            }

        }

        private void trackBarRowHeight_EditValueChanged(object sender, EventArgs e)
        {
            // Each track bar step adds 10 px to a 20 px base: value 0 gives 20 px, and value 5
            // gives 70 px.
            var size = (trackBarRowHeight.Value*10) + 20;
            schedulerControlV7.Views.DayView.RowHeight = size;
            Globals.RowHeight = trackBarRowHeight.Value;

            // The raw track bar value, not the pixel size, is stored per site and language, with a
            // save on every change.
            this._configService.InsertOrUpdate("rowHeightAppointment", Globals.Site, Globals.Lang, trackBarRowHeight.Value.ToString());
            this._configService.Save();

        }

        private void schedulerControlV7_VisibleResourcesChanged(object sender, DevExpress.XtraScheduler.VisibleResourcesChangedEventArgs args)
        {
        }

        private void schedulerControlV7_DateNavigatorQueryActiveViewType(object sender, DevExpress.XtraScheduler.DateNavigatorQueryActiveViewTypeEventArgs e)
        {
        }

        private void chkDaysView_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkNailSalon_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Only clicks in the Status column open the status change form for _turnSelected. The
            // grid data is refreshed after any cell click.
            if (e.Column.FieldName == "Status")
            {
                ShowFormChangeStatus(_turnSelected);
            }
            this.gridView1.RefreshData();
        }

        private void sbtnExport_Click(object sender, EventArgs e)
        {
            new frmGridExport().ShowDialog();
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            // Negative row handles are skipped, so only data rows are colored.
            if (e.RowHandle >= 0)
            {
                if (e.Column.Caption == "Technician")
                {
                    // Technician cells take their background from the row's Color column. An empty
                    // value leaves the default appearance.
                    string ID1 = view.GetRowCellValue(e.RowHandle, view.Columns["Color"]).GetString();
                    if (ID1.HasValue())
                    {
                        e.Appearance.BackColor = GetColor(ID1);

                    }
                }             
            }
        }

        private void sbtnDeleteHistory_Click(object sender, EventArgs e)
        {
            new frmGridDeleted().ShowDialog();    
        }
    }
}
