/*
 * Custom-paints the scheduler and supplies its appointment copy menu. Appointments get a stack of
 * status icons, their description text with the second part in red, and a thick black border.
 * Appointment backgrounds are filled with colour bands sized from each service's work time.
 * Day-view time cells are hatched outside an employee's recorded working hours, and all time cells
 * are ruled more heavily at hour boundaries. The copy menu handlers share the _appointmentIDCopy
 * field, where zero means nothing is copied. The appointment and time-cell painters fall back to
 * default drawing when painting throws.
 */
using LanviRix.Models.Entity;
using Dapper;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using Tai;
using Tai.Core.Domain.Products;
using DevExpress.Utils;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using DevExpress.XtraScheduler.Filtering;
using DevExpress.XtraScheduler.Xml;
using Tai.Services;
using System.Net.Http.Formatting;
using Tai.Core.Domain;
using ResourceEntity = Tai.Core.Domain.Resources.Resource;
using Tai.Core.Domain.Employees;
using System.Printing;

namespace LanviRix.Forms.Main
{
    public partial class frmMain5 : frmBase
    {
        /// <summary>
        /// Replaces the control's appointment painting with icons, two text blocks and a border.
        /// Handled is set only after everything is drawn, so a throw anywhere leaves the default
        /// rendering in place.
        /// </summary>
        private void schedulerControl_CustomDrawAppointment(object sender, CustomDrawObjectEventArgs e)
        {
            try
            {
                AppointmentViewInfo aptInfo = e.ObjectInfo as AppointmentViewInfo;
                if (aptInfo == null) return;

                var status = aptInfo.Appointment.CustomFields["StatusApp"].GetString();
                // Icons are stacked down the top-right corner, one per matching status keyword.
                // Matching is by substring on the StatusApp text, so one status string can carry
                // several keywords.
                if (status.HasValue())
                {
                    // Offset from the top of the inner bounds for the next icon. It grows by 26 (a
                    // 24 px icon plus a 2 px gap), so "BL", "Confirm" and "Online" together land
                    // at 0, 26 and 52.
                    int icon_top = 0;
                    if (status.Contains("BL"))
                    {
                        var rec = RectUtils.CutFromLeft(aptInfo.InnerBounds, aptInfo.InnerBounds.Width - 30);
                        // The area actually used is the inner bounds shortened from the top by
                        // icon_top. The 24x24 icon is then aligned to its top-right corner.
                        rec = RectUtils.CutFromTop(aptInfo.InnerBounds, icon_top);
                        // B/L
                        rec = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), rec, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[8], rec);
                        icon_top += 26;
                    }
                    // Complete, Working, Check In and Confirm form one chain, so only one of them
                    // is drawn, in that order of priority. The other keywords are tested
                    // independently.
                    if (status.Contains("Complete"))
                    {
                        var rec = RectUtils.CutFromLeft(aptInfo.InnerBounds, aptInfo.InnerBounds.Width - 30);
                        rec = RectUtils.CutFromTop(aptInfo.InnerBounds, icon_top);
                        //Complete
                        rec = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), rec, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[6], rec);
                        icon_top += 26;
                    }
                    else if (status.Contains("Working"))
                    {
                        var rec = RectUtils.CutFromLeft(aptInfo.InnerBounds, aptInfo.InnerBounds.Width - 30);
                        rec = RectUtils.CutFromTop(aptInfo.InnerBounds, icon_top);
                        //Working
                        rec = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), rec, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[5], rec);
                        icon_top += 26;
                    }
                    else if (status.Contains("Check In"))
                    {
                        var rec = RectUtils.CutFromLeft(aptInfo.InnerBounds, aptInfo.InnerBounds.Width - 30);
                        rec = RectUtils.CutFromTop(aptInfo.InnerBounds, icon_top);
                        //CheckIn
                        rec = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), rec, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[4], rec);
                        icon_top += 26;
                    }
                    else if (status.Contains("Confirm"))
                    {
                        var rec = RectUtils.CutFromLeft(aptInfo.InnerBounds, aptInfo.InnerBounds.Width - 30);
                        rec = RectUtils.CutFromTop(aptInfo.InnerBounds, icon_top);
                        //Confirm
                        rec = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), rec, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[3], rec);
                        icon_top += 26;
                    }
                    if (status.Contains("Called"))
                    {
                        var rec = RectUtils.CutFromLeft(aptInfo.InnerBounds, aptInfo.InnerBounds.Width - 30);
                        rec = RectUtils.CutFromTop(aptInfo.InnerBounds, icon_top);
                        //Called
                        rec = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), rec, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[9], rec);
                        icon_top += 26;
                    }
                    // No Show is drawn only when the status says neither Complete nor Working, so
                    // a finished or in-progress appointment never shows it.
                    if (status.Contains("No Show") && !status.Contains("Complete") && !status.Contains("Working"))
                    {
                        var rec = RectUtils.CutFromLeft(aptInfo.InnerBounds, aptInfo.InnerBounds.Width - 30);
                        rec = RectUtils.CutFromTop(aptInfo.InnerBounds, icon_top);
                        //NoShow
                        rec = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), rec, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[2], rec);
                        icon_top += 26;
                    }
                    if (status.Contains("New Customer"))
                    {
                        var rec = RectUtils.CutFromLeft(aptInfo.InnerBounds, aptInfo.InnerBounds.Width - 30);
                        rec = RectUtils.CutFromTop(aptInfo.InnerBounds, icon_top);
                        //New
                        rec = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), rec, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[1], rec);
                        icon_top += 26;
                    }
                    if (status.Contains("Online"))
                    {
                        var rec = RectUtils.CutFromLeft(aptInfo.InnerBounds, aptInfo.InnerBounds.Width - 30);
                        rec = RectUtils.CutFromTop(aptInfo.InnerBounds, icon_top);
                        //Online
                        rec = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), rec, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[0], rec);
                        icon_top += 26;
                    }
                    // This is the last icon, so icon_top is not advanced.
                    if (status.Contains("Request"))
                    {
                        var rec = RectUtils.CutFromLeft(aptInfo.InnerBounds, aptInfo.InnerBounds.Width - 30);
                        rec = RectUtils.CutFromTop(aptInfo.InnerBounds, icon_top);
                        //Request
                        rec = RectUtils.AlignRectangle(new Rectangle(0, 0, 24, 24), rec, ContentAlignment.TopRight);
                        e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[7], rec);
                    }
                }

                // The description is split on "\n- " markers. The two empty entries appended after
                // it guarantee that ls[0] and ls[1] exist even when the description has no marker.
                var ls = (aptInfo.Description.GetString() + " \n- ").SplitSafe("\n- ").ToList();
                ls.Add("");
                ls.Add("");
                // The first block is the display text, a blank line, then the description before
                // the first marker. The second segment, text2, is drawn separately.
                var text = aptInfo.DisplayText + "\n\n" + ls[0];
                var text2 = ls.Count > 1 ? ls[1] : "";
                var aptTextOptions = aptInfo.Appearance.TextOptions.GetStringFormat(TextOptions.DefaultOptionsMultiLine);
                aptTextOptions.Alignment = StringAlignment.Near;
                aptTextOptions.LineAlignment = StringAlignment.Near;
                RectangleF layoutBounds = new RectangleF();
                // The heights come from measuring in Tahoma 10 at the inner width, matching the
                // font used for drawing, so wrapped text gets enough vertical room.
                layoutBounds.Size = new Size(aptInfo.InnerBounds.Width, (int)e.Graphics.MeasureString(text, new Font("Tahoma", 10f), aptInfo.InnerBounds.Width, StringFormat.GenericTypographic).Height);

                RectangleF layoutBounds2 = new RectangleF();
                layoutBounds2.Size = new Size(aptInfo.InnerBounds.Width, (int)e.Graphics.MeasureString(text2, new Font("Tahoma", 10f), aptInfo.InnerBounds.Width, StringFormat.GenericTypographic).Height);
                // Extra 10 px so the last line of the red block is not clipped.
                layoutBounds2.Height = layoutBounds2.Height + 10f;

                // When there is a status, 24 px is trimmed from the right so the text does not run
                // under the icon column.
                var _r = RectUtils.CutFromRight(aptInfo.InnerBounds, status.HasValue() ? 24 : 0);
                _r.Height = (int)(layoutBounds.Size.Height);
                aptInfo.Appearance.DrawString(e.Cache, text, _r, new Font("Tahoma", 10f), aptTextOptions);
                if (text2.HasValue())
                {
                    // The second segment starts directly below the first block's measured height
                    // and is drawn in red.
                    aptInfo.Appearance.DrawString(e.Cache, text2, new Rectangle(_r.X, _r.Y + _r.Height, _r.Width, (int)(layoutBounds2.Height)), new Font("Tahoma", 10f), Brushes.Red, aptTextOptions);
                }
                
                // A 3 px black frame around the whole appointment. Setting Handled stops the
                // control from painting over this.
                e.Cache.DrawRectangle(new Pen(new SolidBrush(Color.Black), 3), e.Bounds);
                e.Handled = true;
            }
            catch (Exception ex)
            {
                // Handled is set back to false so the scheduler draws the appointment itself.
                e.Handled = false;
                var s = ex.ToAllMessages();
            }
        }
        /// <summary>
        /// Fills the appointment background with one colour per service, stacked top to bottom.
        /// Appointments without services keep default drawing, unless their status is exactly
        /// "offline", which paints them grey. Exceptions are swallowed.
        /// </summary>
        private void schedulerControl_CustomDrawAppointmentBackground(object sender, CustomDrawObjectEventArgs e)
        {
            try
            {
                AppointmentViewInfo aptInfo = e.ObjectInfo as AppointmentViewInfo;
                if (aptInfo == null) return;
                // Uses bounds widened to the appointment's full time span, not just the visible
                // clipped part.
                var availableRec = CalculateEntireAppointmentBounds(aptInfo);
                var appEnt = aptInfo.Appointment;
                List<Product> lstServices = (List<Product>)appEnt.CustomFields["Services"];

                // The fill rectangle overhangs the computed bounds: 8 px further left, 1 px higher
                // and slightly wider and taller. top_increase follows the row-height track bar.
                // For example, a value of 2 gives 40, so increase_1h is 80 px.
                int rec_h = availableRec.Height + 2;
                int left_increase = availableRec.Width + 11;
                int top_increase = trackBarRowHeight.Value * 10 + 20;
                int increase_1h = top_increase * 2;
                int rec_top = availableRec.Y - 1;
                int rec_left = availableRec.X - 8;

                // The Services custom field is cast directly to List<Product>, so any other type
                // throws and the background stays undrawn.
                if (lstServices == null || lstServices.Count == 0)
                {
                    var status = appEnt.CustomFields["StatusApp"].GetString();
                    if (status == "offline")
                    {
                        e.DrawDefault();
                        Brush selectedItemBrush = new SolidBrush(Color.Gray);
                        e.Cache.FillRectangle(selectedItemBrush, new Rectangle(rec_left, rec_top, left_increase, rec_h));
                        e.Handled = true;
                        return;
                    }
                    // Without services and not offline, Handled stays unset and the scheduler
                    // paints its default background.
                    return;
                }
                e.DrawDefault();
                // A single service colours the whole area regardless of its work time.
                if (lstServices.Count == 1)
                {
                    foreach (var service in lstServices)
                    {
                        Brush selectedItemBrush = new SolidBrush(GetColor(service.BackgroundColor, ""));
                        e.Cache.FillRectangle(selectedItemBrush, new Rectangle(rec_left, rec_top, left_increase, rec_h));
                    }
                    
                }
                else
                foreach (var service in lstServices)
                {
                    int v = service.WorkTime.ToInt(0);
                    // Each whole 30 units of WorkTime add increase_1h pixels, using integer
                    // division. With increase_1h at 80, a WorkTime of 45 gives 80 px and 20 gives
                    // 0 px.
                    int increase = (v / 30) * increase_1h;

                    // rec_h tracks the height still unfilled. While space remains, the band keeps
                    // its size, and the last service absorbs the leftover so the bands reach the
                    // bottom. A band that lands exactly on zero remaining is given zero height.
                    rec_h -= increase;
                    if (rec_h > 0)
                    {
                        if (lstServices.IndexOf(service) + 1 == lstServices.Count)
                        {
                            increase += rec_h;
                        }
                    }
                    else if (rec_h < 0)
                    {
                        // The overflowing band is trimmed to the space that was left, and later
                        // bands get zero height. For example, with 202 px and services of 30 and
                        // 60, the bands are 80 px and 122 px instead of 160 px.
                        increase += rec_h;
                        rec_h = 0;
                    }
                    else
                        increase = 0;

                    Brush selectedItemBrush = new SolidBrush(GetColor(service.BackgroundColor, ""));
                    e.Cache.FillRectangle(selectedItemBrush, new Rectangle(rec_left, rec_top, left_increase, increase));
                    // The next band starts where this one ended.
                    rec_top += increase;
                }
                e.Handled = true;
            }
            catch (Exception ex)
            {
                var s = ex.ToAllMessages();
            }
        }

        /// <summary>
        /// Widens the appointment's inner bounds horizontally to where it would begin and end if it
        /// were not clipped by the visible interval. The vertical extent is unchanged.
        /// </summary>
        private static Rectangle CalculateEntireAppointmentBounds(AppointmentViewInfo viewInfo)
        {
            int leftDelta = 0, rightDelta = 0;
            // Pixels per millisecond of the displayed interval. A 100 px cell showing one hour
            // gives 100 / 3,600,000.
            double pixelPerMs = (double)viewInfo.Bounds.Width / (double)viewInfo.Interval.Duration.TotalMilliseconds;
            if (!viewInfo.HasLeftBorder)
            {
                double durationBetweenStarts = (viewInfo.Interval.Start - viewInfo.AppointmentInterval.Start).TotalMilliseconds;
                // A missing left border means the appointment starts before the visible interval.
                // The hidden duration is converted to pixels, so 30 minutes hidden in that
                // one-hour 100 px cell shifts the left edge by 50 px.
                leftDelta = (int)(durationBetweenStarts * pixelPerMs);
            }
            if (!viewInfo.HasRightBorder)
            {
                double durationBetweenEndsInMs = (viewInfo.AppointmentInterval.End - viewInfo.Interval.End).TotalMilliseconds;
                // The right side mirrors this: time past the visible end moves the right edge
                // outward.
                rightDelta = (int)(durationBetweenEndsInMs * pixelPerMs);
            }
            Rectangle intervalBounds = viewInfo.InnerBounds;
            return Rectangle.FromLTRB(intervalBounds.Left - leftDelta, intervalBounds.Y, intervalBounds.Right + rightDelta, intervalBounds.Bottom);
        }

        private void hScrollBarSchedule_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void timerClock_Tick(object sender, EventArgs e)
        {
            // Updates the clock label with the current local time in the culture's long time
            // format.
            lblClock.Text = DateTime.Now.ToLongTimeString();
        }
        /// <summary>
        /// Returns whether an interval lies within the employee's recorded hours for that day.
        /// </summary>
        private bool CheckTimeWork(int emplID, TimeInterval interval)
        {
            // Take(1) before SingleOrDefault yields the first matching record, or null, without
            // throwing when several records match the same employee and day.
            var emp1 = _employeeWorkTimes.Where(i => i.Id.Equals(emplID) && i.StartTime.Value.Date.Equals(interval.Start.Date)).Take(1).SingleOrDefault();
            if (emp1 != null && emp1.StartTime.Value.Date == interval.Start.Date)//Đang ngày định vẽ
            {
                // Both ends must fall inside the record. A null StartTime or EndTime makes the
                // lifted comparison false, so the cell counts as outside working time.
                return (emp1.StartTime <= interval.Start && interval.End <= emp1.EndTime);
            }
            // With no record for that day, the employee is treated as available and the cell is
            // drawn normally.
            return true;
        }
        /// <summary>
        /// Paints time cells. In Day view, cells outside working hours, or under a resource whose
        /// Id is not a positive number, get a diamond hatch. Other time cells get a bottom rule.
        /// Any exception falls back to default drawing.
        /// </summary>
        private void schedulerControl_CustomDrawTimeCell(object sender, CustomDrawObjectEventArgs e)
        {
            try
            {
                bool isCustomSkip = false;
                var scheduler = (SchedulerControl)sender;
                if (scheduler.ActiveViewType == SchedulerViewType.Day)
                {
                    SchedulerViewCellBase viewInfo = (SchedulerViewCellBase)e.ObjectInfo;
                    // The resource Id is parsed to check that it is a positive number. The later
                    // (int) cast needs the Id to be a boxed int, or the catch draws the default.
                    if (viewInfo.Resource.Id.GetString().ToInt(0) > 0)
                    {
                        e.Handled = true;
                        // A working cell is drawn by default here and still receives the bottom
                        // rule below, because isCustomSkip stays false.
                        if (!CheckTimeWork((int)viewInfo.Resource.Id, viewInfo.Interval))
                        {
                            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(viewInfo.Bounds.X, viewInfo.Bounds.Y, viewInfo.Bounds.Width, viewInfo.Bounds.Height);
                            HatchBrush hb = new HatchBrush(System.Drawing.Drawing2D.HatchStyle.OutlinedDiamond, System.Drawing.Color.SlateGray, Color.LightGray);
                            viewInfo.Graphics.FillRectangle(hb, rect);
                            isCustomSkip = true;
                        }
                        else
                            e.DrawDefault();
                    }
                    else
                    {
                        // Cells whose resource Id is not a positive number, such as a placeholder
                        // resource, are always hatched.
                        e.Handled = true;
                        System.Drawing.Rectangle rect = new System.Drawing.Rectangle(viewInfo.Bounds.X, viewInfo.Bounds.Y, viewInfo.Bounds.Width, viewInfo.Bounds.Height);
                        HatchBrush hb = new HatchBrush(System.Drawing.Drawing2D.HatchStyle.OutlinedDiamond, System.Drawing.Color.SlateGray, Color.LightGray);
                        viewInfo.Graphics.FillRectangle(hb, rect);
                        isCustomSkip = true;
                    }
                }
                // Hatched cells skip the rule. Outside Day view, a TimeCell gets only the line,
                // since Handled replaces its default drawing.
                if (!isCustomSkip)
                {
                    TimeCell timeCell = e.ObjectInfo as TimeCell;
                    if (timeCell == null) e.DrawDefault(); else
                    {
                        // A cell ending on the hour, such as 9:30–10:00, gets a 4 px black line.
                        // Other cells get a 2 px silver line, so hours stand out.
                        if (timeCell.Interval.End.Minute == 0) 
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
            catch (Exception)
            {
                e.DrawDefault();
            }
        }

        private void schedulerControl_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Removes all built-in scheduler menu items, so only the copy commands below are
            // offered.
            e.Menu.Items.Clear();
            // The appointment menu offers Copy. Other menus offer Paste, and only while something
            // is copied.
            if (e.Menu.Id == SchedulerMenuItemId.AppointmentMenu)
            {
                e.Menu.Items.Add(new SchedulerMenuItem(Lang.copy, new EventHandler(CopyHandler)));
                // A positive _appointmentIDCopy marks that an appointment is held for pasting.
                if (_appointmentIDCopy > 0)
                {
                    e.Menu.Items.Add(new SchedulerMenuItem(Lang.copy_clear, new EventHandler(ClearCopyHandler)));
                }
            }
            else
            {
                if (_appointmentIDCopy > 0)
                {
                    e.Menu.Items.Add(new SchedulerMenuItem(Lang.copy_paste, new EventHandler(PasteHandler)));
                    e.Menu.Items.Add(new SchedulerMenuItem(Lang.copy_clear, new EventHandler(ClearCopyHandler)));
                }
            }
        }
        /// <summary>
        /// Resetting to zero hides the Paste and Clear items the next time a menu opens.
        /// </summary>
        public void ClearCopyHandler(object sender, EventArgs e)
        {
            _appointmentIDCopy = 0;
        }
        /// <summary>
        /// Copies by remembering only the id of the first selected appointment, and only when the
        /// appointment service can find it.
        /// </summary>
        public void CopyHandler(object sender, EventArgs e)
        {
            try
            {
                if (schedulerControlV7.SelectedAppointments.Count == 0)
                {
                    new frmOK(Lang.appointment_copy_select, "").ShowDialog();
                    return;
                }
                // When several appointments are selected, only the first one is taken.
                Appointment app = schedulerControlV7.SelectedAppointments[0];
                var appExist = _Di._appointmentService.Find(((object)app.Id).ToString().ToInt(0));
                // An id the service cannot find resets the copy marker, so Paste is not offered
                // for a missing appointment.
                if (appExist != null)
                {
                    _appointmentIDCopy = appExist.Id;
                }
                else
                {
                    _appointmentIDCopy = 0;
                }

            }
            catch (Exception ex)
            {
                // The failure is written to the local log and to the message service's error log,
                // then shown to the user.
                WriteLog("Appointments/frmMain5", "Copy Appointment", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Appointments", "Copy Appointment", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }
    }
}
