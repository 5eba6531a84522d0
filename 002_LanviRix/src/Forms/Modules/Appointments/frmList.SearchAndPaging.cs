/*
 * Drives the search, calendar-navigation, paging and drawing side of the appointment scheduler
 * form. The name and phone searches pick a customer, open the filter dialog, and drop any booking
 * deleted there from the scheduler storage. The name search rebuilds edited bookings itself,
 * including a status string that later drives the icons drawn on each booking. The two month
 * calendars are kept one month apart, and the date picked on either one goes into _viewMode before
 * FillStorageCollection reloads bookings. Paging of the turn list and of resources per page is
 * held in counters shared with LoadTurn and the day view, and the resources-per-page value is also
 * written to the config store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Win;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Native;
using Tai;
using Tai.Core.Domain.Appointments;
using Tai.Services.Appointments;
using Tai.Services.Configs;
using Tai.Services.Messages;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmList : FrmBase
    {
        #region Event

        /// <summary>
        /// Opens the customer picker in appointment and filter mode and stops unless it returns OK.
        /// It then looks the chosen id up in the cached Globals.Customers list, shows a not-found
        /// message if it is missing, and otherwise opens the filter dialog for that customer. If
        /// the dialog returns "Edit", the booking opens in CustomAppointmentForm and the scheduler
        /// entries it returns are rebuilt by hand.
        /// </summary>
        private void sbtnSearchName_Click(object sender, EventArgs e)
        {
            var cus = new Customers.frmCustomer
            {
                _IsAppointment = true,
                _IsFilter = true
            }; cus.ShowDialog();
            if (cus._IsOK)
            {
                // Take(1) before SingleOrDefault gives the first match or null, so a duplicated
                // customer id cannot throw here.
                var cusCurrent = Globals.Customers.Where(i => i.Id == cus._IdCurrent).Take(1).SingleOrDefault();
                if (cusCurrent != null)
                {
                    var frm = new frmFilterAppointment
                    {
                        _customerID = cusCurrent.Id,
                        _type = "filter"
                    }; frm.ShowDialog();
                    // _appRemove holds ids of bookings deleted inside the filter dialog. Ids no
                    // longer in storage are skipped, and the refresh runs only when at least one
                    // id was listed.
                    if (frm._appRemove.Count > 0)
                    {
                        foreach (var id in frm._appRemove)
                        {
                            var _oldApp = schedulerControlV7.Storage.Appointments.GetAppointmentById(id);
                            if (_oldApp != null)
                            {
                                schedulerControlV7.Storage.Appointments.Remove(_oldApp);
                            }
                        }
                        schedulerControlV7.Refresh();
                    }
                    if (frm._type == "Edit")
                    {
                        // The service record is loaded only for its CustomerID, and a null
                        // CustomerID reaches the edit form as 0. The form edits the scheduler's
                        // own appointment object for the same id.
                        var app = _appointmentService.Find(frm._appID);
                        var app0 = schedulerControlV7.DataStorage.Appointments.GetAppointmentById(frm._appID);
                        var apUI = new CustomAppointmentForm(app0, app.CustomerID ?? 0);
                        try
                        {
                            apUI.ShowDialog();

                            _actionRemove = true;

                            if (apUI._isOK)
                            {
                                var listNew = apUI._appNew;
                                // Each returned booking replaces any storage entry with the same
                                // id: the old one is removed and a new one is created and given
                                // that id, so storage never holds two entries for one booking.
                                foreach (var i in listNew)
                                {
                                    var _oldApp = schedulerControlV7.Storage.Appointments.GetAppointmentById(i.Id);
                                    if (_oldApp != null)
                                    {
                                        schedulerControlV7.Storage.Appointments.Remove(_oldApp);
                                    }
                                    var _newApp = schedulerControlV7.Storage.CreateAppointment(AppointmentType.Normal);
                                    var statusApp = new List<string>();
                                    // StatusKey starts at 0 and only Check In (2) and No Show (3)
                                    // change it.
                                    _newApp.StatusKey = 0;
                                    // The status tokens gathered here are later joined with ", "
                                    // into the StatusApp custom field, which
                                    // schedulerControl_CustomDrawAppointment searches with
                                    // Contains to choose icons. BL needs a customer, because
                                    // Customer is read only when CustomerID is set.
                                    if (i.CustomerID != null && i.Customer.CustomerType.Equals(CustomerType.BL))
                                    {
                                        statusApp.Add("BL");
                                    }
                                    if (i.AppointmentDetails.Any(i1 => i1.Request))
                                    {
                                        statusApp.Add("Request");
                                    }
                                    if (i.OnlineCustomer)
                                    {
                                        statusApp.Add("Online");
                                    }
                                    // LabelKey is first set from new versus returning customer (0
                                    // or 1). The first matching state below then overrides it,
                                    // checked in the order Complete, Working, Check In, Confirm,
                                    // No Show. For example, a confirmed new customer ends with
                                    // LabelKey 3 and StatusApp "New Customer, Confirm".
                                    if (i.NewCustomer)
                                    {
                                        statusApp.Add("New Customer");
                                        _newApp.LabelKey = 0;
                                    }
                                    else
                                    {
                                        _newApp.LabelKey = 1;
                                    }
                                    // The else-if chain keeps at most one state. A booking flagged
                                    // both Working and CheckIn gets only "Working" with LabelKey
                                    // 5, and its StatusKey stays 0.
                                    if (i.Complete)
                                    {
                                        statusApp.Add("Complete");
                                        _newApp.LabelKey = 6;
                                    }
                                    else if (i.Working)
                                    {
                                        statusApp.Add("Working");
                                        _newApp.LabelKey = 5;
                                    }
                                    else if (i.CheckIn)
                                    {
                                        statusApp.Add("Check In");
                                        _newApp.LabelKey = 4;
                                        _newApp.StatusKey = 2;
                                    }
                                    else if (i.Confirm)
                                    {
                                        statusApp.Add("Confirm");
                                        _newApp.LabelKey = 3;
                                    }
                                    else if (i.NoShow)
                                    {
                                        statusApp.Add("No Show");
                                        _newApp.LabelKey = 2;
                                        _newApp.StatusKey = 3;
                                    }
                                    var apDes = new List<string>();
                                    apDes.Add(string.Format("{0}", string.Join("\n", i.AppointmentDetails.Select(i1 => i1.Name))));
                                    if (i.Description.HasValue())
                                    {
                                        apDes.Add("Note: " + i.Description);
                                    }

                                    // Reusing the database id lets GetAppointmentById find this
                                    // entry in later searches and edits.
                                    _newApp.SetId(i.Id);
                                    // A booking without an employee goes to resource 0.
                                    _newApp.ResourceId = i.EmployeeID ?? 0;
                                    _newApp.AllDay = false;
                                    _newApp.Description = $"{string.Join("\n- ", apDes)}";
                                    _newApp.Start = i.StartDate;
                                    _newApp.End = i.EndDate;
                                    _newApp.HasReminder = false;
                                    // The subject is two lines, name then cell number, or empty
                                    // when there is no customer. The SuperTip title turns these
                                    // into "Name - Cell".
                                    _newApp.Subject = i.CustomerID != null ? $"{i.Customer.FullName}\n{i.Customer.Cell}" : "";
                                    _newApp.Location = "";
                                    _newApp.PercentComplete = 0;
                                    _newApp.TimeZoneId = Globals.TimeZoneID;
                                    // All detail PIDs are joined with commas and then split again,
                                    // so a PID that itself holds several comma-separated ids still
                                    // ends up as separate ints in one flat list.
                                    var arrayID = string.Join(",", i.AppointmentDetails.Select(i1 => i1.PID)).SplitSafe(",").Select(i1 => i1.ToInt()).ToList();

                                    // Services come from the cached Globals.Services list. Ids
                                    // with no matching service are dropped, and a repeated id
                                    // still yields each service once because the filter runs over
                                    // the services.
                                    var apSer = Globals.Services.Where(i1 => arrayID.Contains(i1.Id)).ToList();
                                   
                                    // Services, Details and StatusApp ride on the appointment as
                                    // custom fields. StatusApp is the one read back when the
                                    // appointment is drawn.
                                    _newApp.CustomFields["Services"] = apSer.ToList();
                                    _newApp.CustomFields["Details"] = i.AppointmentDetails.ToList();
                                    _newApp.CustomFields["StatusApp"] = string.Join(", ", statusApp);
                                    schedulerControlV7.Storage.Appointments.Items.Add(_newApp);
                                }

                            }
                            // Once storage is rewritten, the scheduler is repainted and the turn
                            // list reloaded, whether or not the edit form returned OK.
                            _actionRemove = false;
                            schedulerControlV7.Refresh();
                            LoadTurn();
                        }
                        catch (Exception exception)
                        {
                            // Failures are logged under "Appointments"/"SearchName" and shown in
                            // an OK dialog. The edit form is disposed in finally on either path.
                            _messageService.WriteLogError("Appointments", "SearchName", exception.ToAllMessages());
                            var frmerr = new frmOK(exception.ToAllMessages(), "");
                            frmerr.ShowDialog();
                        }
                        finally
                        {
                            apUI.Dispose();
                        }
                    }
                }
                else
                {
                    var frm = new frmOK(Localization.Lang.appointment_notfound, "Appointments");
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Unlike the name search, the customer picker opens here without the appointment and
        /// filter flags. The filter dialog, the removal of deleted bookings and the not-found
        /// message work the same way, but the refresh runs even when nothing was removed.
        /// </summary>
        private void sbtnSearchPhone_Click(object sender, EventArgs e)
        {
            var cus = new Customers.frmCustomer();
            cus.ShowDialog();
            if (cus._IsOK)
            {
                var cusCurrent = Globals.Customers.Where(i => i.Id == cus._IdCurrent).Take(1).SingleOrDefault();
                if (cusCurrent != null)
                {
                    var frm = new frmFilterAppointment
                    {
                        _customerID = cusCurrent.Id,
                        _type = "filter"
                    };
                    frm.ShowDialog();
                    // As in the name search, bookings deleted in the filter form leave the scheduler, and its
                    // Edit opens the chosen booking as a double-click on it does.
                    foreach (var appRm in frm._appRemove)
                    {
                        var app = schedulerControlV7.Storage.Appointments.GetAppointmentById(appRm);
                        if (app != null)
                            schedulerControlV7.Storage.Appointments.Remove(app);
                    }
                    schedulerControlV7.Refresh();
                    if (frm._type == "Edit")
                        schedulerControlV7.ShowEditAppointmentForm(schedulerControlV7.DataStorage.Appointments.GetAppointmentById(frm._appID));
                }
                else
                {
                    var frm = new frmOK(Localization.Lang.appointment_notfound, "Appointments");
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Resizing is always allowed.
        /// </summary>
        void schedulerControl_AppointmentResizing(object sender, AppointmentResizeEventArgs e)
        {
            e.Allow = true;
        }

        /// <summary>
        /// Dragging between resources is refused, so a booking can only change employee through an
        /// edit form.
        /// </summary>
        void schedulerControl_AllowAppointmentDragBetweenResources(object sender, DevExpress.XtraScheduler.AppointmentOperationEventArgs e)
        {
            e.Allow = false;
        }

        private void schedulerControl_InitAppointmentImages(object sender, AppointmentImagesEventArgs e)
        {

        }

        /// <summary>
        /// Moves the main calendar back one month and keeps the second calendar exactly one month
        /// later. AddMonths clamps the day: March 31 becomes February 28 (29 in a leap year), so
        /// the second calendar then shows March 28, not March 31.
        /// </summary>
        private void sbtnPrevMonth_Click(object sender, EventArgs e)
        {
            var datetime = cldChooseDate.DateTime;
            cldChooseDate.DateTime = datetime.AddMonths(-1);
            cldChooseDateNext.DateTime = cldChooseDate.DateTime.AddMonths(1);
            ToggleHightlight(true);
        }

        /// <summary>
        /// Mirrors the previous-month button. January 31 moves to February 28 or 29, and the second
        /// calendar follows at one month after that.
        /// </summary>
        private void sbtnNextMonth_Click(object sender, EventArgs e)
        {
            var datetime = cldChooseDate.DateTime;
            cldChooseDate.DateTime = datetime.AddMonths(1);
            cldChooseDateNext.DateTime = cldChooseDate.DateTime.AddMonths(1);
            ToggleHightlight(true);
        }

        /// <summary>
        /// Turn pages start at 1, and this button stops there. The next button below increments
        /// with no bound of its own, and LoadTurn reads the new page.
        /// </summary>
        private void sbtnTurnPrev_Click(object sender, EventArgs e)
        {
            if (_pageTurnCurrent > 1)
            {
                _pageTurnCurrent--;
                LoadTurn();
            }
        }

        private void sbtnTurnNext_Click(object sender, EventArgs e)
        {
            _pageTurnCurrent++;
            LoadTurn();
        }

        /// <summary>
        /// Resources per page can grow only up to _perPageResource. Each step is applied to the day
        /// view, copied into Globals.PerPageResource, and saved at once under
        /// "perPageResourceAppointment" for the current site and language.
        /// </summary>
        private void sbtnPerPagePlus_Click(object sender, EventArgs e)
        {
            if (_perPageResourceCurrent < _perPageResource)
            {
                _perPageResourceCurrent++;
                schedulerControlV7.Views.DayView.ResourcesPerPage = _perPageResourceCurrent;
                Globals.PerPageResource = _perPageResourceCurrent;
                _configService.InsertOrUpdate("perPageResourceAppointment", Globals.Site, Globals.Lang, _perPageResourceCurrent.ToString(), "");
                _configService.Save();
            }
        }

        /// <summary>
        /// The minus button stops at 5 resources per page and saves the new value the same way the
        /// plus button does.
        /// </summary>
        private void sbtnPerPageMin_Click(object sender, EventArgs e)
        {
            if (_perPageResourceCurrent > 5)
            {
                _perPageResourceCurrent--;
                schedulerControlV7.Views.DayView.ResourcesPerPage = _perPageResourceCurrent;
                Globals.PerPageResource = _perPageResourceCurrent;
                _configService.InsertOrUpdate("perPageResourceAppointment", Globals.Site, Globals.Lang, _perPageResourceCurrent.ToString(), "");
                _configService.Save();
            }
        }

        /// <summary>
        /// Negative row handles (group and new-item rows) are left alone. Every data row gets black
        /// Tahoma 9 text. A Status text containing "Available" or "Working" also sets the
        /// background, and because Contains matches substrings, any status that includes those
        /// words is coloured too.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                GridColumn column = view.Columns[0];
                var status = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Status"]);
                var val = view.GetRowCellDisplayText(e.RowHandle, column).ToInt();
                e.Appearance.ForeColor = Color.Black;

                e.Appearance.Font = new Font("Tahoma", 9.0f, FontStyle.Regular);
                if (status.Contains("Available"))
                {
                    e.Appearance.BackColor = Globals.ForeColorAvailable;
                }
                else if (status.Contains("Working"))
                {
                    e.Appearance.BackColor = Globals.ForeColorWorking;
                }

            }
        }

        /// <summary>
        /// When the hovered object is not an appointment view info, the cast throws and the handler
        /// returns without changing the tooltip.
        /// </summary>
        private void toolTipControllerAppoint_BeforeShow(Object sender, ToolTipControllerShowEventArgs e)
        {
            DevExpress.Utils.ToolTipController controller = (DevExpress.Utils.ToolTipController)sender;
            AppointmentViewInfo appointment;
            try
            {
                appointment = (AppointmentViewInfo)controller.ActiveObject;
            }
            catch
            {
                return;
            }

            if (appointment == null)
                return;

            // A standard tooltip shows only the description. A SuperTip shows the display text as
            // a one-line title with the description as its body.
            if (toolTipControllerAppoint.ToolTipType == ToolTipType.Standard)
            {
                e.IconType = ToolTipIconType.WindowsLive;
                e.ToolTip = appointment.Description;
            }

            if (toolTipControllerAppoint.ToolTipType == ToolTipType.SuperTip)
            {
                SuperToolTip superToolTip = new SuperToolTip();
                SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
                args.Title.Text = appointment.DisplayText.GetString().Replace("\n", " - ");
                args.Title.Font = new Font("Times New Roman", 14);
                args.Contents.Text = appointment.Description;
                args.ShowFooterSeparator = false;
                args.Footer.Font = new Font("Comic Sans MS", 8);
                args.Footer.Text = "";
                superToolTip.Setup(args);
                e.SuperTip = superToolTip;
            }
        }

        /// <summary>
        /// Only clicks on a date cell count, and clicks on headers or arrows are ignored. The
        /// chosen date replaces the one in _viewMode and the mode key is kept. A key other than
        /// day, week or month leaves _viewMode unchanged, so the calendar snaps back to its
        /// previous date. The second calendar is set one month ahead, bookings are reloaded, and
        /// the selection highlight moves to this calendar.
        /// </summary>
        private void cldChooseDate_Click(object sender, EventArgs e)
        {
            var sourceElement = sender as CalendarControl;
            var mouseArgs = e as MouseEventArgs;
            CalendarHitInfo hitInfo = sourceElement.GetHitInfo(mouseArgs);
            if (hitInfo.HitTest == CalendarHitInfoType.Date)
            {
                _dateChange = true;
                var dt = cldChooseDate.SelectionStart;
                if (_viewMode.Key == "day")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("day", dt);
                }
                else if (_viewMode.Key == "week")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("week", dt);
                }
                else if (_viewMode.Key == "month")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("month", dt);
                }
                cldChooseDate.DateTime = _viewMode.Value;
                cldChooseDateNext.DateTime = _viewMode.Value.AddMonths(1);
                FillStorageCollection();
                cldChooseDate.HighlightSelection = true;
                cldChooseDateNext.HighlightSelection = false;
            }
        }

        /// <summary>
        /// Same as the main calendar click, except that the clicked second calendar keeps its own
        /// date and the main calendar is set one month earlier. The highlight moves to the second
        /// calendar.
        /// </summary>
        private void cldChooseDateNext_Click(object sender, EventArgs e)
        {
            var sourceElement = sender as CalendarControl;
            var mouseArgs = e as MouseEventArgs;
            CalendarHitInfo hitInfo = sourceElement.GetHitInfo(mouseArgs);
            if (hitInfo.HitTest == CalendarHitInfoType.Date)
            {
                _dateChange = true;
                var dt = cldChooseDateNext.SelectionStart;
                if (_viewMode.Key == "day")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("day", dt);
                }
                else if (_viewMode.Key == "week")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("week", dt);
                }
                else if (_viewMode.Key == "month")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("month", dt);
                }
                cldChooseDate.DateTime = _viewMode.Value.AddMonths(-1);
                FillStorageCollection();
                cldChooseDate.HighlightSelection = false;
                cldChooseDateNext.HighlightSelection = true;
            }
        }
        /// <summary>
        /// Only after the technician order dialog returns OK are resources reloaded and then
        /// bookings refilled, in that order.
        /// </summary>
        private void sbtnOrder_Click(object sender, EventArgs e)
        {
            var frm = new Employees.frmOrderTechnician();
            frm.ShowDialog();
            if (frm._IsOK)
            {
                LoadAllResource();
                FillStorageCollection();
            }
        }

        /// <summary>
        /// _turnSelected holds the Id of the first selected turn row, or 0 when no row is selected.
        /// </summary>
        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            var gridView = (gcTurn.FocusedView as GridView);
            var id = gridView.GetSelectedRows();
            if (id.Count() <= 0)
            {
                _turnSelected = 0;
                return;
            }
            var rowSelect = id.First();
            _turnSelected = (gridView.GetRow(rowSelect) as Models.Entity.TechnicianGridView).Id;
        }

        /// <summary>
        /// Opens the status dialog for the given technician and reloads the turn list only when the
        /// dialog returns OK.
        /// </summary>
        private void ShowFormChangeStatus(int id)
        {
            var frm = new Main.frmChangeStatus
            {
                _TechnicianID = id,
                _IsOK = false
            };
            frm.ShowDialog();
            if (frm._IsOK)
            {
                LoadTurn();
            }
        }

        /// <summary>
        /// Takes over drawing of each appointment. Status icons 24 px square are stacked down the
        /// top-right corner, each one 26 px below the last through the running offset val. Icons
        /// appear in this order: BL, one state icon, No Show, New Customer, Online, Request. For
        /// "BL, New Customer, Confirm" the BL icon sits at offset 0, Confirm at 26 and New Customer
        /// at 52.
        /// </summary>
        private void schedulerControl_CustomDrawAppointment(object sender, CustomDrawObjectEventArgs e)
        {
            var hitInfo = e.ObjectInfo as AppointmentViewInfo;
            if (hitInfo == null)
                return;
            var appointment = hitInfo.Appointment;
            var statusApp = ((IPersistentObject)appointment).CustomFields["StatusApp"].GetString();
            if (statusApp.HasValue())
            {
                int val = 0;
                // Image indexes in order: BL 8, Complete 6, Working 5, Check In 4, Confirm 3, No
                // Show 2, New Customer 1, Online 0, Request 7. Matching uses Contains on the
                // joined status string.
                if (statusApp.Contains("BL"))
                {
                    Rectangle bounds = RectUtils.CutFromLeft(hitInfo.InnerBounds, hitInfo.InnerBounds.Width - 30);
                    bounds = RectUtils.CutFromTop(hitInfo.InnerBounds, val);
                    Rectangle buttonBounds = new Rectangle(0, 0, 24, 24);
                    buttonBounds = RectUtils.AlignRectangle(buttonBounds, bounds, ContentAlignment.TopRight);
                    e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[8], buttonBounds);
                    val += 26;
                }
                // Only one of Complete, Working, Check In and Confirm is drawn, with the first
                // match winning, in the same order the edit path uses to pick a single state.
                if (statusApp.Contains("Complete"))
                {
                    Rectangle bounds = RectUtils.CutFromLeft(hitInfo.InnerBounds, hitInfo.InnerBounds.Width - 30);
                    bounds = RectUtils.CutFromTop(hitInfo.InnerBounds, val);
                    Rectangle buttonBounds = new Rectangle(0, 0, 24, 24);
                    buttonBounds = RectUtils.AlignRectangle(buttonBounds, bounds, ContentAlignment.TopRight);
                    e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[6], buttonBounds);
                    val += 26;
                }
                else if (statusApp.Contains("Working"))
                {
                    Rectangle bounds = RectUtils.CutFromLeft(hitInfo.InnerBounds, hitInfo.InnerBounds.Width - 30);
                    bounds = RectUtils.CutFromTop(hitInfo.InnerBounds, val);
                    Rectangle buttonBounds = new Rectangle(0, 0, 24, 24);
                    buttonBounds = RectUtils.AlignRectangle(buttonBounds, bounds, ContentAlignment.TopRight);
                    e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[5], buttonBounds);
                    val += 26;
                }
                else if (statusApp.Contains("Check In"))
                {
                    Rectangle bounds = RectUtils.CutFromLeft(hitInfo.InnerBounds, hitInfo.InnerBounds.Width - 30);
                    bounds = RectUtils.CutFromTop(hitInfo.InnerBounds, val);
                    Rectangle buttonBounds = new Rectangle(0, 0, 24, 24);
                    buttonBounds = RectUtils.AlignRectangle(buttonBounds, bounds, ContentAlignment.TopRight);
                    e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[4], buttonBounds);
                    val += 26;
                }
                else if (statusApp.Contains("Confirm"))
                {
                    Rectangle bounds = RectUtils.CutFromLeft(hitInfo.InnerBounds, hitInfo.InnerBounds.Width - 30);
                    bounds = RectUtils.CutFromTop(hitInfo.InnerBounds, val);
                    Rectangle buttonBounds = new Rectangle(0, 0, 24, 24);
                    buttonBounds = RectUtils.AlignRectangle(buttonBounds, bounds, ContentAlignment.TopRight);
                    e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[3], buttonBounds);
                    val += 26;
                }
                // No Show is skipped when Complete or Working is present, even though it is
                // outside the else-if chain.
                if (statusApp.Contains("No Show") && !statusApp.Contains("Complete") && !statusApp.Contains("Working"))
                {
                    Rectangle bounds = RectUtils.CutFromLeft(hitInfo.InnerBounds, hitInfo.InnerBounds.Width - 30);
                    bounds = RectUtils.CutFromTop(hitInfo.InnerBounds, val);
                    Rectangle buttonBounds = new Rectangle(0, 0, 24, 24);
                    buttonBounds = RectUtils.AlignRectangle(buttonBounds, bounds, ContentAlignment.TopRight);
                    e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[2], buttonBounds);
                    val += 26;
                }
                if (statusApp.Contains("New Customer"))
                {
                    Rectangle bounds = RectUtils.CutFromLeft(hitInfo.InnerBounds, hitInfo.InnerBounds.Width - 30);
                    bounds = RectUtils.CutFromTop(hitInfo.InnerBounds, val);
                    Rectangle buttonBounds = new Rectangle(0, 0, 24, 24);
                    buttonBounds = RectUtils.AlignRectangle(buttonBounds, bounds, ContentAlignment.TopRight);
                    e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[1], buttonBounds);
                    val += 26;
                }
                if (statusApp.Contains("Online"))
                {
                    Rectangle bounds = RectUtils.CutFromLeft(hitInfo.InnerBounds, hitInfo.InnerBounds.Width - 30);
                    bounds = RectUtils.CutFromTop(hitInfo.InnerBounds, val);
                    Rectangle buttonBounds = new Rectangle(0, 0, 24, 24);
                    buttonBounds = RectUtils.AlignRectangle(buttonBounds, bounds, ContentAlignment.TopRight);
                    e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[0], buttonBounds);
                    val += 26;
                }
                // Request is drawn last, so the offset is not advanced after it.
                if (statusApp.Contains("Request"))
                {
                    Rectangle bounds = RectUtils.CutFromLeft(hitInfo.InnerBounds, hitInfo.InnerBounds.Width - 30);
                    bounds = RectUtils.CutFromTop(hitInfo.InnerBounds, val);
                    Rectangle buttonBounds = new Rectangle(0, 0, 24, 24);
                    buttonBounds = RectUtils.AlignRectangle(buttonBounds, bounds, ContentAlignment.TopRight);
                    e.Cache.Paint.DrawImage(e.Graphics, imageList1.Images[7], buttonBounds);
                }
            }
            // When there is a status, the rightmost 24 px are kept for the icons.
            Rectangle object2Bounds = RectUtils.CutFromRight(hitInfo.InnerBounds, statusApp.HasValue() ? 24 : 0);
            object2Bounds = RectUtils.AlignRectangle(new Rectangle(0, 20, hitInfo.InnerBounds.Width - (statusApp.HasValue() ? 24 : 0), hitInfo.InnerBounds.Height), object2Bounds, ContentAlignment.TopLeft);
            // The text is the display text, a blank line, then the description, drawn multiline in
            // Tahoma 10. Setting Handled stops the scheduler's default drawing, so this rendering
            // replaces it.
            hitInfo.Appearance.DrawString(e.Cache, hitInfo.DisplayText + "\n\n" + hitInfo.Description, object2Bounds, new Font("Tahoma", 10), hitInfo.Appearance.TextOptions.GetStringFormat(DevExpress.Utils.TextOptions.DefaultOptionsMultiLine));
            e.Handled = true;
        }
        #endregion

    }
}
