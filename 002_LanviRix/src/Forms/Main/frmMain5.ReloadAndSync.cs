/*
 * Rebuilds the scheduler from the appointments that touch the selected day, and keeps the main
 * form current. ReLoadAppointmentSync queries those appointments, attaches their detail rows, and
 * turns each one into a scheduler appointment. That appointment carries label and status keys, a
 * subject, a description and custom fields, and FillStorageCollection runs once the storage is
 * rebuilt. timerRefesh_Tick polls global refresh counters and reloads appointments, turns, the
 * waiting list or the customer cache when those counters move ahead of the form's own copies. The
 * other handlers open the sync dialog, start the background worker, custom-draw the grid cells and
 * show a time tooltip over day-view cells.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Tai.Services;
using LanviRix.Localization;
using DevExpress.Utils;
using Tai;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using Tai.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using LanviRix.Models.Entity.Sync;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using IO = System.IO;
using ComBase = LanviRix.Forms.Base;
using Globals = Tai.Services.Globals;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Products;
using DevExpress.XtraBars.Docking;
using Tai.Core.Domain.Employees;
using LanviRix.Forms.Modules.Reports;

namespace LanviRix.Forms.Main
{
    public partial class frmMain5 : ComBase.frmBase
    {
          public void ReLoadAppointmentSync()
          {
              // Cleared here; timerRefesh_Tick sets autoReload to true only just before it calls
              // ReLoadAppointment.
              autoReload = false;
              // Holds the Id of the appointment being converted, updated on each pass of the loop,
              // so the catch block can read it.
              var id = 0;
              try
              {
                  // The query window runs from midnight of the selected date to one second after
                  // the value ToEndOfTheDay returns for that date.
                  DateTime createDate = _viewMode.Value.Date;
                  DateTime createDate2 = _viewMode.Value.Date.ToEndOfTheDay().AddSeconds(1);

                  // The four OR branches match rows that lie inside the window, start in the day
                  // and end at or after the window end, span the day's start, or are 'off' rows
                  // that cover the day's start; each row is then copied with CloneApi.
                  var list = _Di._appointmentService.GetList($" WHERE ([StartDate] >= '{createDate.DateTimeSQL()}' AND [EndDate] <= '{createDate2.DateTimeSQL()}')" +
                                                              $" OR ([StartDate] >= '{createDate.DateTimeSQL()}' AND [EndDate] >= '{createDate2.DateTimeSQL()}' ) " +
                                                              $" OR ([EndDate] >= '{createDate.DateTimeSQL()}' AND [StartDate] <= '{createDate.DateTimeSQL()}')" +
                                                              $" OR ([Company] = 'off' AND ([StartDate] <= '{createDate.DateTimeSQL()}' AND [EndDate] >= '{createDate.DateTimeSQL()}')) ",
                                                              "").Select(i => i.CloneApi()).ToList();
                  var listIDs = list.Select(i => i.Id).ToList();
                  // All detail rows are fetched in one IN query over the appointment Ids and then
                  // split per appointment in memory.
                  var allAppointmentDetail = _Di._appointmentDetailService.GetList($" WHERE [AppointID] IN ( {listIDs.JoinSQL()} ) ", "");
                  list.ForEach(i =>
                  {
                      // Details with a null AppointID never match any appointment.
                      i.AppointmentDetails = allAppointmentDetail.Where(d => d.AppointID.HasValue && d.AppointID.Value.Equals(i.Id)).ToList();
                  });


                  // Both BeginUpdate calls are paired with the EndUpdate calls after the loop,
                  // which run in the reverse order, so the whole rebuild is applied as one update.
                  schedulerControlV7.BeginUpdate();
                  schedulerStorage.BeginUpdate();

                  // Clearing first makes the storage hold exactly the rows of this query, with
                  // none left from an earlier day.
                  schedulerStorage.Appointments.Clear();

                  foreach (var app in list)
                  {
                      id = app.Id;
                      // Company is passed through GetString before the comparison with "off"
                      // below.
                      app.Company = app.Company.GetString();
                      // The cached customer is read only in branches that first check
                      // CustomerID.HasValue.
                      Customer customer = _Di._customerService.CustomerFromCache(app.CustomerID);
                      List<AppointmentDetail> details = app.AppointmentDetails.ToList();

                     
                      var appointment = schedulerStorage.CreateAppointment(AppointmentType.Normal);
                      // Setting the Id lets the scheduler appointment be matched back to its
                      // database row.
                      appointment.SetId(app.Id);
                      appointment.Start = app.StartDate;
                      appointment.End = app.EndDate;
                      // A zero or negative length gets 15 minutes: a start of 10:00 with an end of
                      // 10:00 becomes 10:00 to 10:15, in both the model and the scheduler
                      // appointment.
                      if (app.EndDate <= app.StartDate)
                      {
                          app.EndDate = app.StartDate.AddMinutes(15);
                          appointment.End = app.EndDate;
                      }
                      appointment.StatusKey = 0;
                      appointment.AllDay = false;
                      appointment.HasReminder = false;
                      appointment.PercentComplete = 0;
                      appointment.TimeZoneId = Globals.TimeZoneID;
                      // Appointments with no employee go to resource 0.
                      appointment.ResourceId = app.EmployeeID ?? 0;
                      // Time-off rows get label and status 7 and empty lists for Services and
                      // Details, so every appointment carries the same custom field keys.
                      if (app.Company == "off")
                      {
                          appointment.StatusKey = 7;
                          appointment.LabelKey = 7;
                          appointment.Subject = "Time Off";
                          appointment.Location = "";

                          appointment.Description = $"From {app.StartDate:G}\nTo {app.EndDate:G}";

                          appointment.CustomFields["Services"] = new List<Product>();
                          appointment.CustomFields["Details"] = new List<AppointmentDetail>();
                          appointment.CustomFields["StatusApp"] = "offline";
                      }
                      else
                      {


                          // Detail PIDs are joined, split again and converted; for example, PIDs 3
                          // and 5 give "3,5" and then the Ids 3 and 5, which select the matching
                          // entries of Globals.Services.
                          IEnumerable<int> arrayID = string.Join(",", details.Select(i => i.PID)).SplitSafe(",").Select(i => i.ToInt());
                          List<Product> services = Globals.Services.Where(i => arrayID.Contains(i.Id)).ToList();

                          List<string> statusApp = new List<string>();
                          // "BL" is added only for appointments that have a customer Id and whose
                          // customer type is BL.
                          if (app.CustomerID.HasValue && customer.CustomerType.Equals(CustomerType.BL))
                          {
                              statusApp.Add("BL");
                          }
                          if (details.Any(i => i.Request))
                          {
                              statusApp.Add("Request");
                          }
                          if (app.OnlineCustomer)
                          {
                              statusApp.Add("Online");
                          }
                          // The new-customer label (0) or the default label (1) is set first, so
                          // the progress states below can overwrite it.
                          if (app.NewCustomer)
                          {
                              statusApp.Add("New Customer");
                              appointment.LabelKey = 0;
                          }
                          else
                          {
                              appointment.LabelKey = 1;
                          }

                          // Only the first true state in this chain counts, in the order Complete,
                          // Working, Check In, Called, Confirm, No Show; an appointment that is
                          // both Complete and Working gets only "Complete" and label 6. Only Check
                          // In and No Show change StatusKey.
                          if (app.Complete)
                          {
                              statusApp.Add("Complete");
                              appointment.LabelKey = 6;
                          }
                          else if (app.Working)
                          {
                              statusApp.Add("Working");
                              appointment.LabelKey = 5;
                          }
                          else if (app.CheckIn)
                          {
                              statusApp.Add("Check In");
                              appointment.LabelKey = 4;
                              appointment.StatusKey = 2;
                          }
                          else if (app.Called)
                          {
                              statusApp.Add("Called");
                              appointment.LabelKey = 7;
                          }
                          else if (app.Confirm)
                          {
                              statusApp.Add("Confirm");
                              appointment.LabelKey = 3;
                          }
                          else if (app.NoShow)
                          {
                              statusApp.Add("No Show");
                              appointment.LabelKey = 2;
                              appointment.StatusKey = 3;
                          }

                          List<string> note = new List<string>();
                          // The first note entry lists the names of the detail rows, one per line.
                          note.Add($"{string.Join("\n", details.Select(i => i.Name))}");

                          // The appointment's own description wins; only when it is empty does the
                          // newest customer note (highest Id) show, and only if
                          // Globals.ShowNoteCustomer is on.
                          if (app.Description.HasValue())
                          {
                              note.Add($"Note: {app.Description}");
                          }
                          else
                          {
                              if (Globals.ShowNoteCustomer && app.CustomerID.HasValue && customer != null)
                              {
                                  var customerNote = customer.CustomerNotes.OrderByDescending(i => i.Id).Take(1).SingleOrDefault();
                                  if (customerNote != null)
                                  {
                                      note.Add($"Note: {customerNote.Note}");
                                  }
                              }
                          }

                          // Joining with "\n- " puts a dash before every entry after the first:
                          // ["Cut", "Note: x"] gives "Cut\n- Note: x".
                          appointment.Description = string.Join("\n- ", note);

                          if (app.CustomerID.HasValue)
                          {
                              // With a customer, the subject has three lines: the start time, the
                              // full name and the decrypted cell number.
                              appointment.Subject = $"{app.StartDate:hh:mm ttt}\n{customer.FullName}\n{customer.Cell.DecryptPhone()}";
                          }
                          else
                          {
                              appointment.Subject = $"{app.StartDate:hh:mm ttt}";
                          }

                          appointment.Location = "";

                          appointment.CustomFields["Services"] = services.ToList();
                          appointment.CustomFields["Details"] = details;

                          // StatusApp is the comma-joined list of tags, for example "Online,
                          // Confirm".
                          appointment.CustomFields["StatusApp"] = string.Join(", ", statusApp);
                      }

                      schedulerStorage.Appointments.Items.Add(appointment);
                  }

                  schedulerStorage.EndUpdate();
                  schedulerControlV7.EndUpdate();

                  // Runs only after both EndUpdate calls, so it sees the rebuilt storage.
                  FillStorageCollection();
              }
              catch (Exception ex)
              {
                  // Any exception ends the loop at the failing appointment and is written to the
                  // log; appointments added before it stay in the storage.
                  var t = id;
                  this.WriteLog("Appointments/frmMain5", "ReLoadAppointment:2655", ex.ToAllMessages());
              }
          }

          private void timerRefesh_Tick(object sender, EventArgs e)
          {
              try
              {
                  // The window title shows GuidCpuValue, the current time and the appointment
                  // refresh counter on each tick.
                  Text = $"{Tai.Services.Globals.GuidCpuValue} - {DateTime.Now:HH:mm:ss} - {Globals.RefreshAppointment}";

                  // Each counter triggers work only when the global value is greater than the copy
                  // this form last saw, and the copy is then brought up to date.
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

                  // _refreshSignIn is not updated here, so LoadWaitingList runs on every tick for
                  // as long as the global counter stays above it.
                  if (Globals.RefreshSignIn > _refreshSignIn)
                  {
                      LoadWaitingList();
                  }

                  // The highest customer Id in the database is compared with the highest cached
                  // Id, and an empty cache counts as 0; the full cache is reloaded, sorted by
                  // name, only when a newer customer exists, so edits to existing customers are
                  // not picked up here.
                  var lastID = (_Di._customerService.GetList("", " ORDER BY [Id] DESC ", " TOP 1 ").Take(1).SingleOrDefault() ?? new Tai.Core.Domain.Customers.Customer()).Id;
                  if (lastID > Globals.Customers.Select(i => i.Id).DefaultIfEmpty(0).Max())
                  {
                      Globals.Customers = _Di._customerService.GetList("", " ORDER BY [FirstName],[LastName] ").ToList();
                  }
              }
              catch (Exception ex)
              {
                  // Stopping the timer keeps a failing tick from repeating; the error is logged
                  // both locally and through the message service.
                  timerRefresh.Stop();
                  WriteLog("Appointments/frmMain5", "timerRefesh_Tick:2657", ex.ToAllMessages());

                  _Di._messageService.WriteLogError("Appointment/frmMain5", "timerRefesh_Tick:2657", ex.ToAllMessages());
              }
          }

          private void sbtnSync_Click(object sender, EventArgs e)
          {
              // The newest unread sync message is marked read, and the button text and color are
              // reset.
              var r = _Di._messageService.GetList(" WHERE [Url] = 'sync_appointment_message' AND [IsRead] = 0 ", " ORDER BY [Id] DESC ", " TOP 1").Take(1).SingleOrDefault();
              if (r != null)
              {
                  r.IsRead = true;
                  _Di._messageService.Update(r);
                  sbtnSync.Text = string.Format(Lang.appointment_online_sync, "");
                  sbtnSync.Appearance.ForeColor = Color.Black;
              }

              // The dialog gets the form's listSync and the "online" filter; ShowDialog blocks,
              // and appointments are reloaded once it closes.
              var frm = new Modules.Appointments.frmSync();
              frm.listSync = listSync;
              frm.typeFilter = "online";
              frm.ShowDialog();
              ReLoadAppointment();
          }

          private void sbtnLog_Click(object sender, EventArgs e)
          {
          }

          private void Sync()
          {
          }

          private void timerAutoSync_Tick(object sender, EventArgs e)
          {
              // The timer stops itself on the first tick, and the worker starts only when it is
              // not already running.
              timerAutoSync.Stop();

              if (!bWorker.IsBusy)
              {
                  bWorker.RunWorkerAsync();
              }
          }

          private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
          {
              // The drawing origin sits one pixel inside the cell bounds.
              int left = e.Bounds.Location.X + 1;
              int top = e.Bounds.Location.Y + 1;

              if (!(sender is GridView view))
                  return;

              // Rows with negative handles get no drawing here and still end with e.Handled set to
              // true.
              if (e.RowHandle >= 0)
              {
                  if (e.Column.FieldName == "Name")
                  {
                      Color color = Color.White;
                      // The row's Color value picks the bar color; an empty value leaves it white.
                      string colorKey = Tai.StringExtensions.GetString(view.GetRowCellValue(e.RowHandle, view.Columns["Color"]));
                      if (colorKey.HasValue())
                      {
                          color = GetColor(colorKey, "");
                      }
                      // A 7-pixel pen around a 4 by 48 rectangle paints a solid color bar at the
                      // left edge of the cell.
                      Pen pen = new Pen(color, 7);

                      Rectangle rec = new Rectangle(left, top, 4, 48);
                      e.Graphics.DrawRectangle(pen, rec);

                      GridCellInfo gridCellInfo = e.Cell as GridCellInfo;
                      Rectangle bounds = new Rectangle(left, top, gridCellInfo.Bounds.Width, e.Bounds.Height);
                      // The text rectangle uses the cell width and moves 10 pixels right so the
                      // text clears the bar.
                      bounds.Offset(10, 0);  //move the text to the right

                      // Multi-line format, left-aligned and centered vertically.
                      var sf = gridCellInfo.ViewInfo.PaintAppearance.GetStringFormat(DevExpress.Utils.TextOptions.DefaultOptionsMultiLine);
                      sf.Alignment = StringAlignment.Near;
                      sf.LineAlignment = StringAlignment.Center;
                      e.Graphics.DrawString(e.DisplayText, gridCellInfo.ViewInfo.PaintAppearance.Font, gridCellInfo.ViewInfo.PaintAppearance.GetForeBrush(e.Cache), bounds, sf);

                      e.Handled = true;
                      return;
                  }

                  if (e.Column.FieldName == "Status")
                  {
                      // The status cell is white unless its display text contains "Working", in
                      // which case it takes Globals.ForeColorWorking; default drawing then uses
                      // that back color.
                      string value = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Status"]);

                      Color backgroundColor = Color.White;

                      if (value.Contains("Working"))
                      {
                          backgroundColor = Globals.ForeColorWorking;
                          e.Appearance.BackColor = backgroundColor;
                      }

                      e.Appearance.BackColor = backgroundColor;
                      e.DefaultDraw();
                      e.Handled = true;
                      return;
                  }

                  e.DefaultDraw();
              }


              e.Handled = true;
          }

          private void schedulerControlV7_MouseMove(object sender, MouseEventArgs e)
          {
              try
              {
                  if (!(sender is SchedulerControl schedulerControl))
                      return;

                  System.Drawing.Point mousePos = new System.Drawing.Point(e.X, e.Y);
                  SchedulerViewInfoBase viewInfo = schedulerControlV7.ActiveView.ViewInfo;
                  SchedulerHitInfo hitInfo = viewInfo.CalcHitInfo(mousePos, false);


                  // Only a cell in Day view records the hovered time and resource and shows the
                  // tooltip; any other hit resets the resource to 0 and leaves _dateTimeHover as
                  // it was.
                  if (schedulerControl.ActiveView.Type == SchedulerViewType.Day &&
      hitInfo.HitTest == SchedulerHitTest.Cell)
                  {
                      DateTime d = hitInfo.ViewInfo.Interval.Start;
                      _dateTimeHover = d;

                      DevExpress.Utils.ToolTipControllerShowEventArgs args = new DevExpress.Utils.ToolTipControllerShowEventArgs();
                      // "hh:mm" gives a 12-hour time with no AM/PM, for example 14:30 shows as
                      // 02:30.
                      args.Title = d.ToString("hh:mm");
                      args.AppearanceTitle.Font = new System.Drawing.Font("Times New Roman", 14, System.Drawing.FontStyle.Bold);
                      args.ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows7;
                      args.ToolTipType = DevExpress.Utils.ToolTipType.Standard;
                      // The hint appears to the right of the mouse by the width of
                      // layoutControlItem4 and 30 pixels above it.
                      toolTipControllerAppoint.ShowHint(args, new System.Drawing.Point(e.X + layoutControlItem4.Width, e.Y - 30));

                      _resourceIDHover = (int)hitInfo.ViewInfo.Resource.Id;
                  }
                  else
                  {
                      _resourceIDHover = 0;
                  }
              }
              catch
              {

              }
          }
    }
}
