/*
 * Custom-paints the appointment scheduler and adds a copy menu to it. The appointment handler
 * stacks status icons by substring matches on the "StatusApp" field, then draws the text, with the
 * second description segment in red and a thick black border. The background handler splits the
 * fill into colored bands, one per product in the "Services" field, sized by work time within the
 * bounds from CalculateEntireAppointmentBounds. The time-cell handler hatches day-view cells that
 * CheckTimeWork rejects against _employeeWorkTimes and draws hour lines. The popup menu,
 * CopyHandler and ClearCopyHandler share _appointmentIDCopy, and a nonzero value makes the paste
 * and clear items appear.
 */
using LanviRix.Forms.Base;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;
using DevExpress.XtraScheduler.Painting;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Tai;
using Tai.Services;

namespace LanviRix.Forms.Modules.Appointments
{
    

    public partial class frmAppointment : frmBase
    {
        /// <summary>
        /// Paints a whole appointment itself and sets Handled so the scheduler skips its own
        /// drawing; if anything throws, Handled is reset to false so the default look is used
        /// instead.
        /// </summary>
        private void schedulerControl_CustomDrawAppointment(object sender, CustomDrawObjectEventArgs e)
        {
            // Each icon is 24 px square and the next one starts 26 px lower (iconSize + 2), so
            // icons form a column at the top-right corner.
            const int iconSize = 24;
            try
            {
                // Objects that are not appointment view infos return without setting Handled,
                // leaving them to default drawing.
                DevExpress.XtraScheduler.Drawing.AppointmentViewInfo aptViewInfo = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.AppointmentViewInfo;
                if (aptViewInfo == null)
                    return;
                Appointment apt = aptViewInfo.Appointment;
                // Statuses are matched by substring, so one status string can hold several markers
                // and show several icons at once.
                string status = apt.CustomFields["StatusApp"].GetString();
                if (status.HasValue())
                {
                    // Running vertical offset for the next icon. For example, a status containing
                    // "BL", "Complete" and "Called" puts BL at 0, Complete at 26 and Called at 52.
                    int line = 0;
                    if (status.Contains("BL"))
                    {
                        Rectangle rect;
                        rect = RectUtils.CutFromLeft(aptViewInfo.InnerBounds, aptViewInfo.InnerBounds.Width - 30);
                        rect = RectUtils.CutFromTop(aptViewInfo.InnerBounds, line);
                        // The inner bounds with `line` pixels cut from the top are used as the
                        // target, and the 24x24 icon is pinned to their top-right corner.
                        rect = RectUtils.AlignRectangle(new Rectangle(0, 0, iconSize, iconSize), rect, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[8], rect);
                        line += (iconSize + 2);
                    }

                    // Complete, Working, Check In and Confirm form one chain, so only the first
                    // match in that order draws an icon, e.g. "Working Confirm" shows only the
                    // Working icon.
                    if (status.Contains("Complete"))
                    {
                        Rectangle rect;
                        rect = RectUtils.CutFromLeft(aptViewInfo.InnerBounds, aptViewInfo.InnerBounds.Width - 30);
                        rect = RectUtils.CutFromTop(aptViewInfo.InnerBounds, line);
                        rect = RectUtils.AlignRectangle(new Rectangle(0, 0, iconSize, iconSize), rect, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[6], rect);
                        line += (iconSize + 2);
                    }
                    else if (status.Contains("Working"))
                    {
                        Rectangle rect;
                        rect = RectUtils.CutFromLeft(aptViewInfo.InnerBounds, aptViewInfo.InnerBounds.Width - 30);
                        rect = RectUtils.CutFromTop(aptViewInfo.InnerBounds, line);
                        rect = RectUtils.AlignRectangle(new Rectangle(0, 0, iconSize, iconSize), rect, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[5], rect);
                        line += (iconSize + 2);
                    }
                    else if (status.Contains("Check In"))
                    {
                        Rectangle rect;
                        rect = RectUtils.CutFromLeft(aptViewInfo.InnerBounds, aptViewInfo.InnerBounds.Width - 30);
                        rect = RectUtils.CutFromTop(aptViewInfo.InnerBounds, line);
                        rect = RectUtils.AlignRectangle(new Rectangle(0, 0, iconSize, iconSize), rect, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[4], rect);
                        line += (iconSize + 2);
                    }
                    else if (status.Contains("Confirm"))
                    {
                        Rectangle rect;
                        rect = RectUtils.CutFromLeft(aptViewInfo.InnerBounds, aptViewInfo.InnerBounds.Width - 30);
                        rect = RectUtils.CutFromTop(aptViewInfo.InnerBounds, line);
                        rect = RectUtils.AlignRectangle(new Rectangle(0, 0, iconSize, iconSize), rect, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[3], rect);
                        line += (iconSize + 2);
                    }
                    // Called, New Customer, Online and Request are tested on their own and can
                    // each add an icon after the chain's icon.
                    if (status.Contains("Called"))
                    {
                        Rectangle rect;
                        rect = RectUtils.CutFromLeft(aptViewInfo.InnerBounds, aptViewInfo.InnerBounds.Width - 30);
                        rect = RectUtils.CutFromTop(aptViewInfo.InnerBounds, line);
                        rect = RectUtils.AlignRectangle(new Rectangle(0, 0, iconSize, iconSize), rect, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[9], rect);
                        line += (iconSize + 2);
                    }
                    // No Show gets its icon only when neither Complete nor Working is present;
                    // Check In or Confirm does not suppress it.
                    if (status.Contains("No Show")&&!(status.Contains("Complete") || status.Contains("Working")))
                    {
                        Rectangle rect;
                        rect = RectUtils.CutFromLeft(aptViewInfo.InnerBounds, aptViewInfo.InnerBounds.Width - 30);
                        rect = RectUtils.CutFromTop(aptViewInfo.InnerBounds, line);
                        rect = RectUtils.AlignRectangle(new Rectangle(0, 0, iconSize, iconSize), rect, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[2], rect);
                        line += (iconSize + 2);
                    }
                    if (status.Contains("New Customer"))
                    {
                        Rectangle rect;
                        rect = RectUtils.CutFromLeft(aptViewInfo.InnerBounds, aptViewInfo.InnerBounds.Width - 30);
                        rect = RectUtils.CutFromTop(aptViewInfo.InnerBounds, line);
                        rect = RectUtils.AlignRectangle(new Rectangle(0, 0, iconSize, iconSize), rect, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[1], rect);
                        line += (iconSize + 2);
                    }
                    if (status.Contains("Online"))
                    {
                        Rectangle rect;
                        rect = RectUtils.CutFromLeft(aptViewInfo.InnerBounds, aptViewInfo.InnerBounds.Width - 30);
                        rect = RectUtils.CutFromTop(aptViewInfo.InnerBounds, line);
                        rect = RectUtils.AlignRectangle(new Rectangle(0, 0, iconSize, iconSize), rect, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[0], rect);
                        line += (iconSize + 2);
                    }
                    // Request is the last icon, so the offset is not advanced after it.
                    if (status.Contains("Request"))
                    {
                        Rectangle rect;
                        rect = RectUtils.CutFromLeft(aptViewInfo.InnerBounds, aptViewInfo.InnerBounds.Width - 30);
                        rect = RectUtils.CutFromTop(aptViewInfo.InnerBounds, line);
                        rect = RectUtils.AlignRectangle(new Rectangle(0, 0, iconSize, iconSize), rect, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[7], rect);
                    }
                }

                // The description is split on "\n- " boundaries; the first segment joins the
                // display text and the second is drawn separately below it.
                List<string> lstDescription = (aptViewInfo.Description.GetString() + " \n- ").SplitSafe("\n- ").ToList();
                // The two empty entries make sure indexes 0 and 1 exist even when the split yields
                // fewer items.
                lstDescription.Add("");
                lstDescription.Add("");
                // Display text, a blank line, then the first description segment, all drawn as one
                // block.
                string textSv = aptViewInfo.DisplayText + "\n\n" + lstDescription[0];
                string textSvServiceType = lstDescription.Count > 1 ? lstDescription[1] : "";

                StringFormat stringFormat = aptViewInfo.Appearance.TextOptions.GetStringFormat(DevExpress.Utils.TextOptions.DefaultOptionsMultiLine);
                stringFormat.Alignment = StringAlignment.Near;
                stringFormat.LineAlignment = StringAlignment.Near;
                RectangleF measureRect = new RectangleF();
                // Only the height of this measurement is used; it is taken in Tahoma 10 at the
                // inner width so the second segment can start right below the first block.
                measureRect.Size = new Size(aptViewInfo.InnerBounds.Width, (int)e.Graphics.MeasureString(textSv, new Font("Tahoma", 10), aptViewInfo.InnerBounds.Width, StringFormat.GenericTypographic).Height);
                RectangleF measureRectSvType = new RectangleF();
                measureRectSvType.Size = new Size(aptViewInfo.InnerBounds.Width, (int)e.Graphics.MeasureString(textSvServiceType, new Font("Tahoma", 10), aptViewInfo.InnerBounds.Width, StringFormat.GenericTypographic).Height);
                // Adds 10 px of room below the second segment's measured height.
                measureRectSvType.Height += 10;
                // When there is a status, 24 px (the icon width) is cut from the right so the text
                // does not run under the icon column.
                Rectangle rectSv = RectUtils.CutFromRight(aptViewInfo.InnerBounds, status.HasValue() ? iconSize:0);
                rectSv.Height = (int)measureRect.Size.Height;
                aptViewInfo.Appearance.DrawString(e.Cache, textSv, rectSv, new Font("Tahoma", 10), stringFormat);
                if (textSvServiceType.HasValue())
                {
                    // The second segment is drawn in red directly beneath the first block, using
                    // the same width and x position.
                    aptViewInfo.Appearance.DrawString(e.Cache, textSvServiceType,
                        new Rectangle(rectSv.X, rectSv.Y + rectSv.Height, rectSv.Width, (int)measureRectSvType.Height),
                         new Font("Tahoma", 10), Brushes.Red, stringFormat);
                }
                // Outlines the full object bounds with a 3 px black pen on top of the text.
                e.Cache.DrawRectangle(new Pen(new SolidBrush(Color.Black), 3), e.Bounds);
                e.Handled = true;
            }
            catch (Exception ex)
            {
                // Falling back to default drawing keeps the appointment visible when custom
                // painting fails.
                e.Handled = false;
                var s = ex.ToAllMessages();
            }
        }

        /// <summary>
        /// Paints the appointment background as colored bands, one per product in the "Services"
        /// field, on top of the default background.
        /// </summary>
        private void schedulerControl_CustomDrawAppointmentBackground(object sender, CustomDrawObjectEventArgs e)
        {
            try
            {
                DevExpress.XtraScheduler.Drawing.AppointmentViewInfo aptViewInfo = e.ObjectInfo as DevExpress.XtraScheduler.Drawing.AppointmentViewInfo;
                if (aptViewInfo == null)
                    return;
                // Uses the appointment's full bounds, including any part clipped off the visible
                // interval, so the bands are laid out over the whole appointment rather than only
                // the visible piece.
                Rectangle rect = CalculateEntireAppointmentBounds(aptViewInfo);
                Appointment apt = aptViewInfo.Appointment;
                // The field must hold a product list or be null; any other type throws and is
                // caught below.
                List<Tai.Core.Domain.Products.Product> svs = (List<Tai.Core.Domain.Products.Product>)apt.CustomFields["Services"];

                // Remaining pixel budget for the bands: the full height plus 2 px of overlap.
                int maxHeight = rect.Height + 2;
                // Pixels per 30 minutes of work time follow the row-height track bar. For example,
                // value 3 gives perHeight 50 and currHeight 100 px per 30-minute unit.
                int perHeight = (int)trackBarRowHeight.Value * 10 + 20;
                int currHeight = perHeight * 2;
                int posY = rect.Y - 1;
                // The fill is widened 8 px to the left and 11 px in total, and starts 1 px higher,
                // to cover the appointment's edges.
                int posX = rect.X - 8;
                int width = rect.Width + 11;
                // With no services, only the exact status "offline" gets a gray fill. Every other
                // status returns without setting Handled, so the scheduler draws the default
                // background.
                if(svs==null ||svs.Count == 0)
                {
                    string status = apt.CustomFields["StatusApp"].GetString();
                    if (status == "offline")
                    {
                        e.DrawDefault();
                        Brush b1 = new SolidBrush(Color.Gray);
                        e.Cache.FillRectangle(b1, new Rectangle(posX, posY, width, maxHeight));
                        e.Handled = true;
                    }
                    return;
                }
                e.DrawDefault();
                // A single service colors the whole area, whatever its work time.
                if (svs.Count == 1)
                {
                    foreach (Tai.Core.Domain.Products.Product p in svs)
                    {
                        Brush b1 = new SolidBrush(GetColor(p.BackgroundColor, ""));
                        e.Cache.FillRectangle(b1, new Rectangle(posX, posY, width, maxHeight));
                    }
                }
                else
                {
                    foreach (Tai.Core.Domain.Products.Product p in svs)
                    {
                        // Integer division turns work time into whole 30-minute units, so 45
                        // minutes counts as one unit and 20 minutes as zero.
                        int time = p.WorkTime.ToInt();
                        int tmpCurrHeight = (time / 30) * currHeight;

                        // Each band's height is taken from the remaining budget. With a budget of
                        // 300 and bands of 100 each, the last band is stretched by the leftover
                        // 100 to fill the area.
                        maxHeight = maxHeight - tmpCurrHeight;
                        if (maxHeight > 0)
                        {
                            if (svs.IndexOf(p) + 1 == svs.Count)
                            {
                                tmpCurrHeight += maxHeight;
                            }
                        }
                        else if (maxHeight < 0)
                        {
                            // An overflowing band is cut to what is left and the budget drops to
                            // 0. For example, 200 px with only 100 left draws 100 px, and later
                            // bands then get no height.
                            tmpCurrHeight += maxHeight;
                            maxHeight = 0;
                        }
                        else
                        {
                            tmpCurrHeight = 0;
                        }

                        Brush b1 = new SolidBrush(GetColor(p.BackgroundColor, ""));
                        e.Cache.FillRectangle(b1, new Rectangle(posX, posY, width, tmpCurrHeight));
                        // Moves the next band to start directly below the one just drawn.
                        posY = posY + tmpCurrHeight;
                    }
                }
                e.Handled = true;
            }
            catch (Exception ex)
            {
                // Exceptions end drawing of this background without being rethrown.
                var s = ex.ToAllMessages();
            }
        }
        /// <summary>
        /// Calculate entire bounds for appointment view
        /// </summary>
        /// <param name="viewInfo">Appointment view info</param>
        /// <returns>Appointment's entire bounds</returns>
        static Rectangle CalculateEntireAppointmentBounds(DevExpress.XtraScheduler.Drawing.AppointmentViewInfo viewInfo)
        {
            int leftOffset = 0;
            int rightOffset = 0;

            // Pixels per millisecond of the visible interval, used to turn hidden time into hidden
            // width.
            double scale = viewInfo.Bounds.Width / viewInfo.Interval.Duration.TotalMilliseconds;

            // When the appointment starts before the visible interval, the hidden duration is
            // turned into a left extension. For example, 100 px covering 60 minutes, with 30
            // minutes hidden, extends the bounds 50 px to the left.
            if (!viewInfo.HasLeftBorder)
            {
                double widthMsec = (viewInfo.Interval.Start - viewInfo.AppointmentInterval.Start).TotalMilliseconds;
                leftOffset = (int)(widthMsec * scale);
            }

            if (!viewInfo.HasRightBorder)
            {
                double widthMsec = (viewInfo.AppointmentInterval.End - viewInfo.Interval.End).TotalMilliseconds;
                rightOffset = (int)(widthMsec * scale);
            }

            Rectangle bounds = viewInfo.InnerBounds;

            // Only the horizontal edges are extended; top and bottom come from the inner bounds.
            return Rectangle.FromLTRB(bounds.Left - leftOffset, bounds.Y, bounds.Right + rightOffset, bounds.Bottom);
        }

        private void hScrollBarSchedule_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {

        }

        private void timerClock_Tick(object sender, EventArgs e)
        {
            // Refreshes the clock label with the current local time on each timer tick.
            lblClock.Text = DateTime.Now.ToLongTimeString();
        }

        /// <summary>
        /// Returns true when the interval lies fully inside the matching work-time record for that
        /// day, or when no record exists for the day. For example, a record for 09:00–17:00 makes a
        /// cell from 08:30 to 09:00 return false.
        /// </summary>
        private bool CheckTimeWork(int emplID, TimeInterval interval)
        {
            // Takes the first record whose Id equals emplID and whose start date equals the
            // interval's date, or null when none matches; a matching record with a null StartTime
            // would throw here.
            EmployeeWorkTime empT = _employeeWorkTimes.Where(i => i.Id.Equals(emplID) && i.StartTime.Value.Date.Equals(interval.Start.Date)).Take(1).SingleOrDefault();
            if (empT != null && empT.StartTime.Value.Date == interval.Start.Date)
            {
                if (empT.StartTime <= interval.Start && interval.End <= empT.EndTime)
                {
                    return true;
                }
                return false;
            }

            return true;
        }
        
        /// <summary>
        /// In day view, hatches cells that fall outside working time or belong to resources with an
        /// id at or below zero, and draws row separator lines; any failure falls back to default
        /// drawing.
        /// </summary>
        private void schedulerControl_CustomDrawTimeCell(object sender, CustomDrawObjectEventArgs e)
        {
            try
            {
                // With no visible resources, Handled is never set, so every cell gets default
                // drawing.
                int visibles = schedulerStorage.Resources.Items.Where(i => i.Visible).Count();
                if (visibles > 0)
                {
                    bool isDraw = false;
                    SchedulerControl scheduler = (SchedulerControl)sender;
                    if (scheduler.ActiveViewType == SchedulerViewType.Day)
                    {
                        DevExpress.XtraScheduler.Drawing.SchedulerViewCellBase rs = (SchedulerViewCellBase)e.ObjectInfo;
                        // The resource id is read through its string form; ids at or below zero
                        // take the else branch and the whole cell is hatched.
                        int iD = ((Resource)rs.Resource).Id.GetString().ToInt();
                        if (iD > 0)
                        {
                            e.Handled = true;
                            int emplId = (int)((Resource)rs.Resource).Id;
                            TimeInterval its = ((SelectableIntervalViewInfo)rs).Interval;

                            // Cells inside working time, or with no work-time record for that day,
                            // are drawn normally; all others get a diamond hatch.
                            if (!CheckTimeWork((int)((Resource)rs.Resource).Id, ((SelectableIntervalViewInfo)rs).Interval))
                            {
                                Rectangle b = new Rectangle(rs.Bounds.X, rs.Bounds.Y, rs.Bounds.Width, rs.Bounds.Height);
                                HatchBrush bush = new HatchBrush(HatchStyle.OutlinedDiamond, Color.SlateGray, Color.LightGray);
                                rs.Graphics.FillRectangle(bush, b);

                                isDraw = true;
                            }
                            else
                            {
                                e.DrawDefault();
                            }
                        }
                        else
                        {
                            e.Handled = true;
                            Rectangle b = new Rectangle(rs.Bounds.X, rs.Bounds.Y, rs.Bounds.Width, rs.Bounds.Height);
                            HatchBrush bush = new HatchBrush(HatchStyle.OutlinedDiamond, Color.SlateGray, Color.LightGray);
                            rs.Graphics.FillRectangle(bush, b);

                            isDraw = true;
                        }


                    }
                    // Cells that were not hatched, in any view, go on to get a bottom separator
                    // line.
                    if (!isDraw)
                    {
                        DevExpress.XtraScheduler.Drawing.TimeCell timeCell = e.ObjectInfo as TimeCell;
                        if (timeCell == null)
                            e.DrawDefault();
                        else
                        {
                            // In day view the default was already drawn above, so it is only drawn
                            // here for other views.
                            if (scheduler.ActiveViewType != SchedulerViewType.Day)
                                e.DrawDefault();
                            // A cell ending on the hour, e.g. 09:30–10:00, gets a 4 px black line
                            // at its bottom; other cells get a 2 px silver line.
                            if (((SelectableIntervalViewInfo)timeCell).Interval.End.Minute == 0)
                            {
                                e.Graphics.DrawLine(e.Cache.GetPen(Color.Black, 4), new Point(e.Bounds.X, e.Bounds.Bottom), new Point(e.Bounds.Right, e.Bounds.Bottom));
                            }
                            else
                            {
                                e.Graphics.DrawLine(e.Cache.GetPen(Color.Silver, 2), new Point(e.Bounds.X, e.Bounds.Bottom), new Point(e.Bounds.Right, e.Bounds.Bottom));
                            }
                            e.Handled = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure while drawing a cell falls back to the scheduler's default painting.
                e.DrawDefault();
            }

        }
        private void schedulerControl_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // All built-in menu items are removed, so only the copy-related items below are
            // offered.
            e.Menu.Items.Clear();
            // On an appointment the menu shows Copy, plus Clear when something is held. Other
            // menus get Paste and Clear only while a copied id is held, and are otherwise left
            // empty.
            if (e.Menu.Id == SchedulerMenuItemId.AppointmentMenu)
            {
                e.Menu.Items.Add(new SchedulerMenuItem(Lang.copy, CopyHandler));
                if (_appointmentIDCopy > 0)
                {
                    e.Menu.Items.Add(new SchedulerMenuItem(Lang.copy_clear, ClearCopyHandler));
                }
            }
            else 
            {
                if (_appointmentIDCopy > 0)
                {
                    e.Menu.Items.Add(new SchedulerMenuItem(Lang.copy_paste, PasteHandler));
                    e.Menu.Items.Add(new SchedulerMenuItem(Lang.copy_clear, ClearCopyHandler));
                }
            }
        }
        public void ClearCopyHandler(Object sender, EventArgs e)
        {
            // Setting the id to 0 hides the paste and clear items the next time a menu opens.
            _appointmentIDCopy = 0;
        }

        public void CopyHandler(Object sender, EventArgs e)
        {
            try
            {
                // Only the first selected appointment is copied; with no selection the user is
                // told to select one.
                if (schedulerControlV7.SelectedAppointments.Count == 0)
                {
                    new frmOK(Lang.appointment_copy_select, "").ShowDialog();
                    return;
                }
                Appointment apt = schedulerControlV7.SelectedAppointments[0];
               
                // The scheduler appointment's id is converted to an int and looked up in the
                // appointment service; that service record's id is what is kept for pasting.
                Tai.Core.Domain.Appointments.Appointment svApt=_Di._appointmentService.Find(((apt.Id).ToString()).ToInt());
                if (svApt != null)
                {
                    _appointmentIDCopy = svApt.Id;
                }
                else
                {
                    // An id not found in the service clears any earlier copy rather than keeping
                    // it.
                    _appointmentIDCopy = 0;
                }
            }
            catch (Exception ex)
            {
                // Failures are written to the form's log and the message service's error log, then
                // shown to the user in a dialog.
                WriteLog("Appointments/frmList", "Copy Appointment", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Appointments", "Copy Appointment", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }
        
    }
}
