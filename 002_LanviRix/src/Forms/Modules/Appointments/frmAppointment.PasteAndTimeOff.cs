/*
 * Pastes a copied appointment into the scheduler cell under the mouse, runs the employee time-off
 * dialog, and handles a few toolbar and grid events of the appointment screen. The paste reads the
 * source appointment and its detail rows through the services, inserts a copy moved to the hovered
 * employee and time, flags the change, then re-reads the new record, builds a scheduler
 * Appointment from it and calls Sync. Time off opens CustomOff modally and swaps the scheduler
 * item whose id matches the saved record. The hover fields _resourceIDHover and _dateTimeHover and
 * the copy id _appointmentIDCopy act as shared state for the paste.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraSplashScreen;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using LanviRix.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Configs;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Products;
using Tai.Services;
using System.Management;
using Appointment = DevExpress.XtraScheduler.Appointment;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmAppointment : frmBase
    {
        #region Right Click Context Menu Control /
        /// <summary>
        /// Pastes over the whole duration of the source: start is the hovered time, and both the
        /// appointment and each detail row keep their minute offsets from the source start.
        /// </summary>
        public void PasteHandler(object sender, EventArgs e)
        {
            try
            {
                // With no positive employee under the mouse the paste does nothing, not even a
                // message.
                if (_resourceIDHover <= 0) return;
                if (_appointmentIDCopy == 0)
                {
                    new frmOK(Lang.appointment_copy_select).ShowDialog();
                    return;
                }
                // If the copied id no longer resolves to a record, nothing is inserted and no
                // message is shown.
                var info = _Di._appointmentService.Find(_appointmentIDCopy);
                if (info != null)
                {
                    var infoDetail = _Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", info.Id)).ToList();
                    // Duration in minutes keeps the copy as long as the source, e.g. 09:00 to
                    // 10:30 gives 90, so a paste at 14:00 ends at 15:30.
                    double diff = DateTimeExtensions.DateDiff(info.StartDate, info.EndDate, DateInterval.Minute);
                    DateTime start = _dateTimeHover;
                    DateTime end = _dateTimeHover.AddMinutes(diff);

                    // Customer, contact and recurrence fields come from the source, while
                    // Location, Description and every progress flag are reset, so the copy starts
                    // as a fresh booking.
                    Tai.Core.Domain.Appointments.Appointment entity = new Tai.Core.Domain.Appointments.Appointment();
                    entity.UserId = info.UserId;
                    entity.EmployeeID = _resourceIDHover;
                    entity.CustomerID = info.CustomerID;
                    entity.FullName = info.FullName;
                    entity.Company = info.Company.GetString();
                    entity.Citi = info.Citi;
                    entity.District = info.District;
                    entity.Ward = info.Ward;
                    entity.Address = info.Address;
                    entity.Email = info.Email;
                    entity.Phone = info.Phone;
                    entity.Fax = info.Fax;
                    entity.StartDate = start;
                    entity.EndDate = end;
                    entity.TimeType = info.TimeType;
                    entity.RecurrenceType = info.RecurrenceType;
                    entity.Subject = info.Subject;
                    entity.Location = "";
                    entity.Description = "";
                    entity.Label = 2;
                    entity.OnlineCustomer = false;
                    entity.NewCustomer = false;
                    entity.NoShow = false;
                    entity.Confirm = false;
                    entity.CheckIn = false;
                    entity.Working = false;
                    entity.Complete = false;
                    entity.Called = false;
                    entity.Status = 1;
                    entity.CreatedDate = DateTime.Now;
                    entity.CreatedByID = info.CreatedByID;
                    // The detail rows below use entity.Id as their AppointID, so the appointment
                    // must be inserted before them.
                    _Di._appointmentService.Insert(entity);

                    foreach (AppointmentDetail detail in infoDetail)
                    {
                        AppointmentDetail appNew = new AppointmentDetail()
                        {
                            AppointID = entity.Id,
                            EmployeeID = detail.EmployeeID,
                            Type = detail.Type,
                            PID = detail.PID,
                            QtyPrice = detail.QtyPrice,
                            Name = detail.Name,
                            Request = detail.Request,
                            StartTime = detail.StartTime,
                            EndTime = detail.EndTime,
                            Qualtity = detail.Qualtity
                        };
                        // Only detail rows assigned to the source appointment's employee move to
                        // the hovered employee; rows for other employees keep their assignment.
                        if (detail.EmployeeID != null && info.EmployeeID != null && detail.EmployeeID.Equals(info.EmployeeID))
                            appNew.EmployeeID = _resourceIDHover;
                        if (detail.StartTime != null)
                        {
                            // Detail times keep their offset from the appointment start, e.g. a
                            // detail starting 09:30 in an appointment starting 09:00 gives 30, so
                            // pasted at 14:00 it starts at 14:30.
                            diff = DateTimeExtensions.DateDiff(info.StartDate, detail.StartTime.Value, DateInterval.Minute);
                            appNew.StartTime = _dateTimeHover.AddMinutes(diff);
                        }
                        if (detail.EndTime != null)
                        {
                            diff = DateTimeExtensions.DateDiff(info.StartDate, detail.EndTime.Value, DateInterval.Minute);
                            appNew.EndTime = _dateTimeHover.AddMinutes(diff);
                        }
                        _Di._appointmentDetailService.Insert(appNew);
                    }

                    // Records an appointment data change under the global CPU guid value.
                    _Di._configService.SetChangeDB("data_change_appointment", Tai.Services.Globals.GuidCpuValue);
                    //render new Appoinment To Calendar 
                    var entityResult = _Di._appointmentService.Find(entity.Id);
                    var detailResult = _Di._appointmentDetailService.GetList(string.Format(" WHERE [AppointID] = {0} ", entityResult.Id)).ToList();
                    Appointment o = schedulerControlV7.Storage.CreateAppointment(AppointmentType.Normal);
                    Customer cus = _Di._customerService.CustomerFromCache(entityResult.CustomerID);
                    List<string> appointmentStatus = new List<string>();
                    // StatusKey stays 0 unless the No Show or Check In branch below sets it.
                    o.StatusKey = 0;

                    // A customer whose CustomerType is 1 adds the "BL" tag to the status text.
                    if (entityResult.CustomerID != null && cus.CustomerType.Equals((short)1))
                    {
                        appointmentStatus.Add("BL");
                    }

                    if (detailResult.Any(i => i.Request))
                    {
                        appointmentStatus.Add("Request");
                    }

                    if (entityResult.OnlineCustomer)
                    {
                        appointmentStatus.Add("Online");
                    }

                    // LabelKey is set first from NewCustomer and then overwritten by the first
                    // true state in the order Complete, Working, No Show, Check In, Called,
                    // Confirm; the copy was inserted with all of these false, so unless the stored
                    // record differs the key stays 1.
                    if (entityResult.NewCustomer)
                    {
                        appointmentStatus.Add("New Customer");
                        o.LabelKey = 0;
                    }
                    else
                    {
                        o.LabelKey = 1;
                    }

                    if (entityResult.Complete)
                    {
                        appointmentStatus.Add("Complete");
                        o.LabelKey = 6;
                    }
                    else if (entityResult.Working)
                    {
                        appointmentStatus.Add("Working");
                        o.LabelKey = 5;
                    }
                    else if (entityResult.NoShow)
                    {
                        appointmentStatus.Add("No Show");
                        o.LabelKey = 2;
                        o.StatusKey = 3;
                    }
                    else if (entityResult.CheckIn)
                    {
                        appointmentStatus.Add("Check In");
                        o.LabelKey = 4;
                        o.StatusKey = 2;
                    }
                    else if (entityResult.Called)
                    {
                        appointmentStatus.Add("Called");
                        o.LabelKey = 7;
                    }
                    else if (entityResult.Confirm)
                    {
                        appointmentStatus.Add("Confirm");
                        o.LabelKey = 3;
                    }

                    // Detail names are joined by newlines and the note is added after them; the
                    // final join puts "\n- " between the parts, e.g. names Cut and Wash with note
                    // x give "Cut\nWash\n- Note: x".
                    List<string> labelconten = new List<string>();
                    labelconten.Add(string.Format("{0}", string.Join("\n", detailResult.Select(i => i.Name))));
                    if (entityResult.Description.HasValue())
                    {
                        labelconten.Add("Note: " + entityResult.Description);
                    }

                    o.SetId(entityResult.Id);
                    // An appointment without an employee lands on resource 0.
                    o.ResourceId = entityResult.EmployeeID ?? 0;
                    o.AllDay = false;
                    o.Description = string.Join("\n- ", labelconten);
                    o.Start = entityResult.StartDate;
                    o.End = entityResult.EndDate;
                    o.HasReminder = false;
                    if (entityResult.CustomerID != null)
                    {
                        // With a customer, the subject shows the start time, the customer name and
                        // the decrypted cell number on three lines.
                        o.Subject = string.Format("{0:hh:mm ttt}\n{1}\n{2}", entityResult.StartDate, cus.FullName, cus.Cell.DecryptPhone());
                    }
                    else
                    {
                        o.Subject = string.Format("{0:hh:mm ttt}", entityResult.StartDate, entityResult.EndDate);
                    }
                    o.Location = "";
                    o.PercentComplete = 0;
                    o.TimeZoneId = Globals.TimeZoneID;
                    // PIDs are joined and split again so a PID holding several comma-separated ids
                    // expands, e.g. "3" and "5,7" give 3, 5 and 7.
                    var arrayID = string.Join(",", detailResult.Select(i => i.PID)).SplitSafe(",").Select(i => i.ToInt()).ToList();
                    // Those ids are matched against the cached service list; ids with no match are
                    // left out.
                    var services = Globals.Services.Where(i => arrayID.Contains(i.Id)).ToList();
                    o.CustomFields["Services"] = services.ToList();
                    o.CustomFields["Details"] = detailResult.ToList();
                    o.CustomFields["StatusApp"] = string.Join(", ", appointmentStatus);
                    // The item is added to the scheduler storage before Sync runs.
                    schedulerControlV7.Storage.Appointments.Items.Add(o);
                    Sync();
                }
            }
            catch (Exception ex)
            {
                // A failure is logged locally and through the message service, then shown to the
                // user; rows already inserted stay in the database.
                WriteLog("Appointments/frmList", "Copy Appointment", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Appointments", "Copy Appointment", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages()).ShowDialog();
            }
        }
        /// <summary>
        /// Unless _dateChange is set, any change of the visible interval is undone by moving the
        /// scheduler start back to _viewMode.Value.
        /// </summary>
        private void schedulerControl_VisibleIntervalChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_dateChange)
                {
                    if (schedulerControlV7.Start != _viewMode.Value)
                    {
                        schedulerControlV7.Start = _viewMode.Value;
                    }
                    return;
                }
                // When a date change is allowed, the first visible interval gives the new date;
                // the view switches to day mode, the two month calendars show that month and the
                // next, and storage is refilled.
                TimeIntervalCollection intervals = schedulerControlV7.ActiveView.GetVisibleIntervals();
                if (intervals.Count > 0)
                {
                    var date = intervals[0].Start.Date;
                    if (_viewMode.Key != "null" && (_viewMode.Value.Date != (date)))
                    {
                        _viewMode = new KeyValuePair<string, DateTime>("day", date);
                        cldChooseMonthOne.DateTime = _viewMode.Value;
                        cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(1);
                        FillStorageCollection();
                        cldChooseMonthOne.HighlightSelection = true;
                        cldChooseMonthTwo.HighlightSelection = false;
                    }
                }
                // The flag is cleared after every allowed change, so each navigation needs it set
                // again; exceptions here are swallowed.
                _dateChange = false;
            }
            catch (Exception)
            {

            }
        }

        #endregion
        /// <summary>
        /// The toolbar button opens the time-off dialog with id 0.
        /// </summary>
        private void sbtnOff_Click(object sender, EventArgs e)
        {
            TimeOff();
        }
        /// <summary>
        /// Shows CustomOff for the given appointment id and redraws or removes the scheduler item
        /// for the first record the dialog returns.
        /// </summary>
        void TimeOff(int appID = 0)
        {
            CustomOff frm = new CustomOff(appID);
            try
            {
                frm.ShowDialog();
                if (frm._isOK)
                {
                    // _actionRemove is held true while the scheduler item is replaced and set back
                    // to false afterwards.
                    _actionRemove = true;
                    var infoSave = frm._appNew.Take(1).SingleOrDefault();
                    if (infoSave != null)
                    {
                        // Any existing item with the same id is removed first so an edited time
                        // off is not drawn twice.
                        Appointment old = schedulerControlV7.Storage.Appointments.GetAppointmentById(infoSave.Id);
                        if (old != null)
                        {
                            schedulerControlV7.Storage.Appointments.Remove(old);
                        }
                        Appointment o = schedulerControlV7.Storage.CreateAppointment(AppointmentType.Normal);
                        o.SetId(infoSave.Id);
                        o.AllDay = false;
                        // The description lists the start and end in general date-time format.
                        o.Description = string.Format("From {0:G}\nTo {1:G}", infoSave.StartDate, infoSave.EndDate);
                        o.Start = infoSave.StartDate;
                        o.End = infoSave.EndDate;
                        o.HasReminder = false;
                        o.Subject = "Time Off";
                        o.Location = "";
                        o.PercentComplete = 0;
                        o.TimeZoneId = Globals.TimeZoneID;
                        o.ResourceId = infoSave.EmployeeID ?? 0;
                        o.LabelKey = 7;
                        o.StatusKey = 7;
                        // The same three custom fields as regular appointments are filled, with
                        // empty lists and the "offline" status text.
                        o.CustomFields["Services"] = new List<Product>();
                        o.CustomFields["Details"] = new List<AppointmentDetail>();
                        o.CustomFields["StatusApp"] = "offline";
                        schedulerControlV7.Storage.Appointments.Items.Add(o);
                    }
                    _actionRemove = false;
                }
                else
                {
                    // When the dialog is not confirmed but still returns a record, the matching
                    // item is only removed, not redrawn.
                    _actionRemove = false;
                    var infoSave = frm._appNew.Take(1).SingleOrDefault();
                    if (infoSave != null)
                    {
                        Appointment old = schedulerControlV7.Storage.Appointments.GetAppointmentById(infoSave.Id);
                        if (old != null)
                        {
                            schedulerControlV7.Storage.Appointments.Remove(old);
                        }
                    }
                }
                // A reload runs whenever the dialog returned any record, whether or not it was
                // confirmed; Sync runs in every case without an exception.
                if (frm._appNew.Any())
                {
                    ReLoadAppointment();
                }
                Sync();
            }
            catch (Exception ex)
            {
                WriteLog("Appointments/frmList", "Employee Time Off", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Appointments", "Employee Time Off", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages()).ShowDialog();
            }
            finally
            {
                // The dialog is disposed even when showing or redrawing throws.
                frm.Dispose();
            }

        }
        /// <summary>
        /// Pixel height is the track value times 10 plus 20, e.g. 3 gives 50; the raw track value,
        /// not the pixel height, is kept in Globals.RowHeight and saved under
        /// "rowHeightAppointment".
        /// </summary>
        private void trackBarRowHeight_EditValueChanged(object sender, EventArgs e)
        {
            int height = trackBarRowHeight.Value * 10 + 20;
            schedulerControlV7.Views.DayView.RowHeight = height;
            Globals.RowHeight = trackBarRowHeight.Value;
            _Di._configService.InsertOrUpdate("rowHeightAppointment", Globals.Site, Globals.Lang, trackBarRowHeight.Value.ToString(), "");
        }

        private void schedulerControlV7_VisibleResourcesChanged(object sender, VisibleResourcesChangedEventArgs args)
        {
        }

        private void schedulerControlV7_DateNavigatorQueryActiveViewType(object sender, DateNavigatorQueryActiveViewTypeEventArgs e)
        {
        }

        /// <summary>
        /// Clicking the Status cell needs the change-turn role pass code; if the check fails the
        /// handler returns before refreshing, otherwise the turn grid is refreshed after every
        /// click.
        /// </summary>
        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            if (e.Column.FieldName == "Status")
            {
                if (!CheckRoles.RolePassCode(CheckRoles.ChangeTurn, _turnSelected))
                    return;
                ShowFormChangeStatus(_turnSelected);
            }
            gridViewTurn.RefreshData();
        }

        /// <summary>
        /// Opens the grid export dialog modally.
        /// </summary>
        private void sbtnExport_Click(object sender, EventArgs e)
        {
            frmGridExport frm = new frmGridExport();
            frm.ShowDialog();
        }
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Opens the deleted-records grid modally.
        /// </summary>
        private void sbtnDeleteHistory_Click(object sender, EventArgs e)
        {
            frmGridDeleted frm = new frmGridDeleted();
            frm.ShowDialog();
        }

        /// <summary>
        /// Public entry point that delegates to ReLoadAppointmentSync, used here after the time-off
        /// dialog returns records.
        /// </summary>
        public void ReLoadAppointment()
        {
            ReLoadAppointmentSync();
        }
    }
}
