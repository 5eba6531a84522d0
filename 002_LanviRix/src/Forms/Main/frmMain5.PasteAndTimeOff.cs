/*
 * Pastes a copied appointment at the hovered time and employee column, opens the time-off dialog
 * and redraws what it returns, keeps the scheduler's visible day matched to the three month
 * calendars, and saves the row height. PasteHandler reads the copied id and the hover position
 * from form fields set elsewhere. It writes a new appointment and its detail rows through the
 * services, records a change marker, then builds a DevExpress scheduler item from the reloaded
 * record before calling Sync. TimeOff sets _actionRemove around its storage edits and reloads
 * appointments whenever the dialog returned a record. Errors in paste and time off go to two logs
 * and then to an OK dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Customers;
using Tai.Services;
using Tai.Repositories;
using Tai.Repositories.Appointments;
using Tai.Repositories.Customers;
using Tai.Repositories.Products;
using Tai.Repositories.Configs;
using DevExpress.XtraEditors;
using LanviRix.Forms.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;
using Appointment = Tai.Core.Domain.Appointments.Appointment;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting.BarCode;
using System.Net.Http;
using LanviRix.Forms.Modules.Appointments;
using Tai.Core.Domain.Configs;
using LanviRix.Helpers;
using LanviRix.Properties;
using Tai.Core.Domain.Products;
using LanviRix.Localization;
using DevExpress.XtraScheduler.Backgrounds;
using POSLink.SemiIntegration;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Customization.Controls;


namespace LanviRix.Forms.Main {
    public partial class frmMain5 : frmBase {

        public void PasteHandler(object sender, EventArgs e)
        {
            try
            {
                // A hovered resource id of zero or below means no employee column is under the
                // pointer, so the paste is dropped without a message.
                if (_resourceIDHover <= 0) { return; }
                if (_appointmentIDCopy == 0)
                {
                    frmOK f = new frmOK(Lang.appointment_copy_select, "");
                    f.ShowDialog();
                    return;
                }
                // If the copied appointment no longer exists, Find gives null and nothing is
                // pasted, also without a message.
                Appointment app = _Di._appointmentService.Find(_appointmentIDCopy);
                if (app != null)
                {
                    // The original's detail rows are read before any insert, so the loop below
                    // copies only the source rows.
                    List<AppointmentDetail> details = _Di._appointmentDetailService.GetList($" WHERE [AppointID] = {app.Id} ").ToList();
                    // The original length in minutes is kept. If the original runs 10:00 to 11:30,
                    // this gives 90, so a paste at 14:00 ends at 15:30.
                    long dateDiff = app.StartDate.DateDiff(app.EndDate, DateInterval.Minute);
                    DateTime startDate = _dateTimeHover;
                    DateTime endDate = _dateTimeHover.AddMinutes(dateDiff);
                    // Customer and contact fields are copied, but every status flag starts false,
                    // Label is 2, Status is 1, Location and Description are empty and CreatedDate
                    // is now. CreatedByID comes from the original.
                    Appointment appNew = new Appointment
                    {
                        UserId = app.UserId,
                        EmployeeID = _resourceIDHover,
                        CustomerID = app.CustomerID,
                        FullName = app.FullName,
                        Company = app.Company.GetString(),
                        Citi = app.Citi,
                        District = app.District,
                        Ward = app.Ward,
                        Address = app.Address,
                        Email = app.Email,
                        Phone = app.Phone,
                        Fax = app.Fax,
                        StartDate = startDate,
                        EndDate = endDate,
                        TimeType = app.TimeType,
                        RecurrenceType = app.RecurrenceType,
                        Subject = app.Subject,
                        Location = "",
                        Description = "",
                        Label = 2,
                        OnlineCustomer = false,
                        NewCustomer = false,
                        NoShow = false,
                        Confirm = false,
                        CheckIn = false,
                        Working = false,
                        Complete = false,
                        Called = false,
                        Status = 1,
                        CreatedDate = DateTime.Now,
                        CreatedByID = app.CreatedByID
                    };
                    // The detail loop reads appNew.Id after this call, so the insert must come
                    // first.
                    _Di._appointmentService.Insert(appNew);
                    foreach (AppointmentDetail detail in details)
                    {
                        AppointmentDetail appD = new AppointmentDetail
                        {
                            AppointID = appNew.Id,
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
                        // Only detail rows served by the original appointment's employee move to
                        // the pasted column. Rows done by another employee keep that employee.
                        if (detail.EmployeeID != null && app.EmployeeID != null && detail.EmployeeID.Equals(app.EmployeeID))
                        {
                            appD.EmployeeID = _resourceIDHover;
                        }
                        // Detail times keep their offset from the appointment start. A service at
                        // 10:30 in an appointment that starts at 10:00 is 30 minutes in, so a
                        // paste at 14:00 puts it at 14:30. dateDiff is reused here after the
                        // duration has already been applied.
                        if (detail.StartTime != null)
                        {
                            dateDiff = app.StartDate.DateDiff((DateTime)detail.StartTime, DateInterval.Minute);
                            appD.StartTime = _dateTimeHover.AddMinutes(dateDiff);
                        }
                        if (detail.EndTime != null)
                        {
                            dateDiff = app.StartDate.DateDiff((DateTime)detail.EndTime, DateInterval.Minute);
                            appD.EndTime = _dateTimeHover.AddMinutes(dateDiff);
                        }
                        _Di._appointmentDetailService.Insert(appD);
                    }
                    // Records a change marker for appointment data with the value from
                    // Globals.GuidCpuValue. The marker is set only after the appointment and all
                    // its details are inserted.
                    _Di._configService.SetChangeDB("data_change_appointment", Tai.Services.Globals.GuidCpuValue);
                    // View
                    Appointment Bapp = _Di._appointmentService.Find(appNew.Id);
                    // The new appointment and its details are read back from the database. The
                    // scheduler item below is built from the stored rows, not from the objects
                    // created above.
                    List<AppointmentDetail> listDetail = _Di._appointmentDetailService.GetList($" WHERE [AppointID] = {Bapp.Id} ").ToList();
                    DevExpress.XtraScheduler.Appointment i = schedulerControlV7.Storage.CreateAppointment(AppointmentType.Normal);
                    Customer customer = _Di._customerService.CustomerFromCache(Bapp.CustomerID);
                    List<string> AppStatus = new List<string>();
                    // StatusKey starts at 0 and changes only for No Show (3) or Check In (2).
                    i.StatusKey = 0;
                    // A customer id with no customer behind it gives an empty customer (not
                    // blacklisted).
                    if (Bapp.CustomerID != null && customer.CustomerType.Equals(CustomerType.BL))
                    {
                        AppStatus.Add("BL");
                    }
                    // Each matching condition adds a text to AppStatus. The texts end up joined
                    // with commas in the StatusApp custom field.
                    if (listDetail.Any(x => x.Request))
                    {
                        AppStatus.Add("Request");
                    }
                    if (Bapp.OnlineCustomer)
                    {
                        AppStatus.Add("Online");
                    }
                    // LabelKey is first set from the new-customer flag, 0 if set and 1 if not. The
                    // else-if chain below can overwrite it, and the first true flag wins in this
                    // order: Complete, Working, No Show, Check In, Called, Confirm. The paste
                    // saves all these flags as false, so a fresh copy normally shows LabelKey 1
                    // and StatusKey 0.
                    if (Bapp.NewCustomer)
                    {
                        AppStatus.Add("New Customer");
                        i.LabelKey = 0;
                    }
                    else
                    {
                        i.LabelKey = 1;
                    }
                    if (Bapp.Complete)
                    {
                        AppStatus.Add("Complete");
                        i.LabelKey = 6;
                    }
                    else if (Bapp.Working)
                    {
                        AppStatus.Add("Working");
                        i.LabelKey = 5;
                    }
                    else if (Bapp.NoShow)
                    {
                        AppStatus.Add("No Show");
                        i.LabelKey = 2;
                        i.StatusKey = 3;
                    }
                    else if (Bapp.CheckIn)
                    {
                        AppStatus.Add("Check In");
                        i.LabelKey = 4;
                        i.StatusKey = 2;
                    }
                    else if (Bapp.Called)
                    {
                        AppStatus.Add("Called");
                        i.LabelKey = 7;
                    }
                    else if (Bapp.Confirm)
                    {
                        AppStatus.Add("Confirm");
                        i.LabelKey = 3;
                    }
                    // The first description entry is the detail names, one per line. A note is
                    // appended if present, and the entries are joined with "\n- ".
                    List<string> AppoDetail = new List<string>()
                        {
                    $"{ string.Join("\n", listDetail.Select(x => x.Name)) }",
                        };
                    if (Bapp.Description.HasValue())
                    {
                        AppoDetail.Add("Note: " + Bapp.Description);
                    }
                    i.SetId(Bapp.Id);
                    // Resource
                    i.ResourceId = Bapp.EmployeeID ?? 0;
                    i.AllDay = false;
                    i.Description = string.Join("\n- ", AppoDetail);
                    // End Resource
                    i.Start = Bapp.StartDate;
                    i.End = Bapp.EndDate;
                    i.HasReminder = false;
                    if (Bapp.CustomerID != null)
                    {
                        // With a customer, the subject has three lines: start time, customer name
                        // and the decrypted cell number from the cached customer.
                        i.Subject = string.Format("{0:hh:mm ttt}\n{1}\n{2}", Bapp.StartDate, customer.FullName, customer.Cell.DecryptPhone());
                    }
                    else
                    {
                        i.Subject = string.Format("{0:hh:mm ttt}", Bapp.StartDate, Bapp.EndDate);
                    }
                    i.Location = "";
                    i.PercentComplete = 0;
                    i.TimeZoneId = Globals.TimeZoneID;
                    // The product ids are joined with commas, split again and turned into ints.
                    // For example, PIDs 4 and 9 give "4,9" and then [4, 9]. Only ids found in the
                    // Globals.Services list become Services entries, so unknown ids are dropped.
                    List<int> arrayID = string.Join(",", listDetail.Select(x => x.PID)).SplitSafe(",").Select(x => x.ToInt()).ToList();
                    var products = Globals.Services.Where(x => arrayID.Contains(x.Id)).ToList();
                    i.CustomFields["Services"] = products.ToList();
                    i.CustomFields["Details"] = listDetail.ToList();
                    i.CustomFields["StatusApp"] = string.Join(", ", AppStatus);
                    // The item is added to storage before Sync runs.
                    schedulerControlV7.Storage.Appointments.Items.Add(i);
                    Sync();
                }
            }
            catch (Exception ex)
            {
                // One failure is written to the local log and to the message service, then shown
                // to the user in an OK dialog.
                WriteLog("Appointments/frmMain5", "Copy Appointment", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Appointments", "Copy Appointment", ex.ToAllMessages());
                frmOK d = new frmOK(ex.ToAllMessages(), "");
                d.ShowDialog();
            }

        }


        #region [ Functions ]
        /// <summary>
        /// When no date change is flagged, any scroll is undone by setting Start back to
        /// _viewMode.Value. When a change is flagged, the first visible day becomes the new day
        /// mode, the calendars show that month and the next two, storage is refilled, and only the
        /// first calendar is highlighted. The flag is cleared at the end, so the next unflagged
        /// change snaps back again.
        /// </summary>
        private void schedulerControl_VisibleIntervalChanged(object sender, EventArgs e)
        {
            try
            {
                if (_dateChange == false)
                {
                    if (schedulerControlV7.Start != _viewMode.Value)
                    {
                        schedulerControlV7.Start = _viewMode.Value;
                    }
                    return;
                }
                TimeIntervalCollection intervals = schedulerControlV7.ActiveView.GetVisibleIntervals();
                if (intervals.Count > 0)
                {
                    DateTime day = intervals[0].Start.Date;

                    // A key of "null" leaves the calendars and storage as they are. The same day
                    // is also skipped, so FillStorageCollection does not run again for an
                    // unchanged day.
                    if (_viewMode.Key != "null" && _viewMode.Value.Date != day)
                    {
                        _viewMode = new KeyValuePair<string, DateTime>("day", day);
                        cldChooseMonthOne.DateTime = _viewMode.Value;
                        // For a day of 15 March, the three calendars show March, April and May.
                        cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(1);
                        cldChooseMonthThree.DateTime = _viewMode.Value.AddMonths(2);
                        FillStorageCollection();
                        cldChooseMonthOne.HighlightSelection = true;
                        cldChooseMonthTwo.HighlightSelection = false;
                        cldChooseMonthThree.HighlightSelection = false;
                    }
                }
                _dateChange = false;
            }
            catch (Exception ex)
            {

            }
        }
        private void sbtnOff_Click(object sender, EventArgs e)
        {
            // The button passes 0 as the id to the time-off dialog.
            TimeOff(0);
        }
        /// <summary>
        /// Shows CustomOff for the given id. Only the first record in its _appNew list is drawn or
        /// removed, and OK and cancel are handled separately.
        /// </summary>
        void TimeOff(int appID)
        {
            using (CustomOff f = new CustomOff(appID))
            {
                try
                {
                    f.ShowDialog();
                    if (f._isOK)
                    {
                        // _actionRemove stays true while the old item is removed and the new one
                        // added, and is set back to false once the OK branch finishes.
                        _actionRemove = true;
                        var appNew = f._appNew.Take(1).SingleOrDefault();
                        if (appNew != null)
                        {
                            // Any item with the same id is removed first, so an edited time off
                            // replaces its old block instead of showing twice.
                            var old = schedulerControlV7.Storage.Appointments.GetAppointmentById(appNew.Id);
                            if (old != null)
                            {
                                schedulerControlV7.Storage.Appointments.Remove(old);
                            }
                            DevExpress.XtraScheduler.Appointment i = schedulerControlV7.Storage.CreateAppointment(AppointmentType.Normal);
                            i.SetId(appNew.Id);
                            i.AllDay = false;
                            i.Description = $"From {appNew.StartDate:G}\nTo {appNew.EndDate:G}";
                            i.Start = appNew.StartDate;
                            i.End = appNew.EndDate;
                            i.HasReminder = false;
                            i.Subject = "Time Off";
                            i.Location = "";
                            i.PercentComplete = 0;
                            i.TimeZoneId = Globals.TimeZoneID;
                            i.ResourceId = appNew.EmployeeID ?? 0;
                            // Time-off items use LabelKey 7 and StatusKey 7, empty Services and
                            // Details lists, and StatusApp "offline". This way they carry the same
                            // CustomFields keys as pasted appointments.
                            i.LabelKey = 7;
                            i.StatusKey = 7;
                            i.CustomFields["Services"] = new List<Product>();
                            i.CustomFields["Details"] = new List<AppointmentDetail>();
                            i.CustomFields["StatusApp"] = "offline";
                            schedulerControlV7.Storage.Appointments.Items.Add(i);
                        }
                        _actionRemove = false;
                    }
                    else
                    {
                        // On cancel, the item with the id of the first returned record is removed
                        // from the scheduler, and nothing is added.
                        _actionRemove = false;
                        var appNew = f._appNew.Take(1).SingleOrDefault();
                        if (appNew != null)
                        {
                            var old = schedulerControlV7.Storage.Appointments.GetAppointmentById(appNew.Id);
                            if (old != null)
                            {
                                schedulerControlV7.Storage.Appointments.Remove(old);
                            }
                        }
                    }
                    // Appointments are reloaded whenever the dialog returned any record, even
                    // after a cancel. Sync always runs.
                    if (f._appNew.Any())
                    {
                        ReLoadAppointment();
                    }
                    Sync();
                }
                catch (Exception ex)
                {
                    WriteLog("Appointments/frmMain5", "Employee Time Off", ex.ToAllMessages());
                    _Di._messageService.WriteLogError("Appointments", "Employee Time Off", ex.ToAllMessages());
                    frmOK d = new frmOK(ex.ToAllMessages(), "");
                    d.ShowDialog();
                }
            }
        }
        void trackBarRowHeight_EditValueChanged(object sender, EventArgs e)
        {

            // Row height in pixels is the slider value times 10 plus 20. For example, slider 3
            // gives 50 and slider 0 gives 20.
            int value = (trackBarRowHeight.Value * 10) + 20;
            schedulerControlV7.Views.DayView.RowHeight = value;
            // The raw slider value, not the pixel height, goes into Globals.RowHeight and is saved
            // under "rowHeightAppointment" for the current site and language.
            Globals.RowHeight = trackBarRowHeight.Value;
            _Di._configService.InsertOrUpdate("rowHeightAppointment", Globals.Site, Globals.Lang, trackBarRowHeight.Value.ToString(), "");
        }
        private void schedulerControlV7_VisibleResourcesChanged(object sender, VisibleResourcesChangedEventArgs args)
        {
            string test = "";
        }

        private void schedulerControlV7_DateNavigatorQueryActiveViewType(object sender, DateNavigatorQueryActiveViewTypeEventArgs e)
        {
            string test = "";
        }
        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // A click on the Status cell opens the change-status form for _turnSelected, but only
            // if the passcode role check passes. If it fails, the method returns before the grid
            // refresh.
            if (e.Column.FieldName == "Status")
            {
                if (!CheckRoles.RolePassCode(CheckRoles.ChangeTurn, _turnSelected)) { return; }
                ShowFormChangeStatus(_turnSelected);
            }
            // Clicks on any other column only refresh the turn grid.
            gridViewTurn.RefreshData();
        }
        #endregion

        #region [ Public Functions ]
        /// <summary>
        /// Public entry point that hands off to ReLoadAppointmentSync. TimeOff calls it after the
        /// dialog returns records.
        /// </summary>
        public void ReLoadAppointment()
        {
            ReLoadAppointmentSync();
        }
        #endregion
    }
}
