/*
 * Handles the appointment screen's customer searches, calendar navigation, technician-turn paging,
 * per-page resource count, turn-grid styling, appointment tooltips and the change-status dialog.
 * Both searches pick a customer, open the filter form for that customer, drop the bookings deleted
 * there from scheduler storage, and open the chosen booking when the filter form returns "Edit".
 * The name search rebuilds each booking returned by its edit dialog as a new scheduler
 * appointment. The description that rebuild writes is split apart again by the tooltip handler.
 * The handlers share form state: _viewMode, _pageTurnCurrent, _turnSelected,
 * _perPageResourceCurrent, _actionRemove and _turnUndoList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanviRix.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using Tai;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Main;
using LanviRix.Localization;
using LanviRix.Models.Entity;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmAppointment : frmBase
    {
        /// <summary>
        /// Opens the customer list in appointment and filter mode, then the filter form for the
        /// chosen customer. When the filter form returns "Edit", it opens CustomAppointmentForm and
        /// replays every appointment that dialog returns into scheduler storage.
        /// </summary>
        private void sbtnSearchName_Click(object sender, EventArgs e)
        {
            var frmCus = new frmCustomer
            {
                _IsAppointment = true,
                _IsFilter = true
            };
            frmCus.ShowDialog();
            if (frmCus._IsOK)
            {
                // Looks the chosen id up in the cached Globals.Customers. Take(1) before
                // SingleOrDefault means duplicate ids give the first match instead of throwing. A
                // missing id gives null and the not-found message.
                var customer = Globals.Customers.Where(i => i.Id == frmCus._IdCurrent).Take(1).SingleOrDefault();
                if (customer != null)
                {
                    var frm = new frmFilterAppointment
                    {
                        _customerID = customer.Id,
                        _type = "filter"
                    };
                    frm.ShowDialog();

                    // Ids the filter form deleted are removed from storage. Ids not found in
                    // storage are skipped, and the scheduler is refreshed only when the list is
                    // not empty.
                    if (frm._appRemove.Count > 0)
                    {
                        foreach (var appRm in frm._appRemove)
                        {
                            var app = schedulerControlV7.Storage.Appointments.GetAppointmentById(appRm);
                            if (app != null)
                                schedulerControlV7.Storage.Appointments.Remove(app);
                        }

                        schedulerControlV7.Refresh();
                    }

                    // The filter form was opened with "filter", so this branch runs only if that
                    // form set the exact, case-sensitive value "Edit".
                    if (frm._type == "Edit")
                    {
                        // The service entity supplies the customer id passed to the dialog, with 0
                        // when it has none. The scheduler appointment with the same id is what the
                        // dialog edits.
                        var dingChange = _Di._appointmentService.Find(frm._appID);
                        var dingLabelChange = schedulerControlV7.DataStorage.Appointments.GetAppointmentById(frm._appID);
                        using (var frmAp = new CustomAppointmentForm(dingLabelChange, dingChange.CustomerID ?? 0))
                        {
                            try
                            {
                                frmAp.ShowDialog();
                                // The flag is set while the dialog's results are written back into
                                // storage and cleared once the loop finishes.
                                _actionRemove = true;
                                if (frmAp._isOK)
                                {
                                    foreach (var ding in frmAp._appNew)
                                    {
                                        // The old copy with this id is removed before a new
                                        // appointment is built with SetId(ding.Id), so the id is
                                        // not held by two entries at once.
                                        var dingRm = schedulerControlV7.Storage.Appointments.GetAppointmentById(ding.Id);
                                        if (dingRm != null)
                                            schedulerControlV7.Storage.Appointments.Remove(dingRm);
                                        var dingNew = schedulerControlV7.Storage.CreateAppointment(AppointmentType.Normal);
                                        var dingCustomer = _Di._customerService.CustomerFromCache(ding.CustomerID);
                                        var listStatus = new List<string>();

                                        // StatusKey starts at 0, and only Check In (2) and No Show
                                        // (3) change it below.
                                        dingNew.StatusKey = 0;
                                        if (ding.CustomerID != null)
                                        {
                                            // The cached customer is read only when the booking
                                            // has a customer id. Bookings of customer type BL get
                                            // the "BL" tag first in the status list.
                                            if (dingCustomer.CustomerType.Equals(CustomerType.BL))
                                            {
                                                listStatus.Add("BL");
                                            }
                                        }
                                        if (ding.AppointmentDetails.Any(i => i.Request))
                                        {
                                            listStatus.Add("Request");
                                        }
                                        if (ding.OnlineCustomer)
                                        {
                                            listStatus.Add("Online");
                                        }


                                        // LabelKey is set from the new-customer flag first, then
                                        // overwritten by the first true flag in the order
                                        // Complete, Working, Check In, Called, Confirm, No Show.
                                        // Example: a checked-in new online customer gets StatusApp
                                        // "Online, New Customer, Check In", LabelKey 4 and
                                        // StatusKey 2.
                                        if (ding.NewCustomer)
                                        {
                                            listStatus.Add("New Customer");
                                            dingNew.LabelKey = 0;
                                        }
                                        else
                                        {
                                            dingNew.LabelKey = 1;
                                        }
                                        if (ding.Complete)
                                        {
                                            listStatus.Add("Complete");
                                            dingNew.LabelKey = 6;
                                        }
                                        else if (ding.Working)
                                        {
                                            listStatus.Add("Working");
                                            dingNew.LabelKey = 5;
                                        }
                                        else if (ding.CheckIn)
                                        {
                                            listStatus.Add("Check In");
                                            dingNew.LabelKey = 4;
                                            dingNew.StatusKey = 2;
                                        }
                                        else if (ding.Called)
                                        {
                                            listStatus.Add("Called");
                                            dingNew.LabelKey = 7;
                                        }
                                        else if (ding.Confirm)
                                        {
                                            listStatus.Add("Confirm");
                                            dingNew.LabelKey = 3;
                                        }
                                        else if (ding.NoShow)
                                        {
                                            listStatus.Add("No Show");
                                            dingNew.LabelKey = 2;
                                            dingNew.StatusKey = 3;
                                        }
                                        // The description is the service names joined by newlines,
                                        // plus "Note: ..." when a note exists, with the parts
                                        // joined by "\n- ". Example: services Pedicure and Gel
                                        // with note "late" give "Pedicure\nGel\n- Note: late",
                                        // which the tooltip handler splits on "\n- " into content
                                        // and footer.
                                        var textSub = new List<string>();
                                        textSub.Add(string.Format("{0}", string.Join("\n", ding.AppointmentDetails.Select(i => i.Name))));
                                        if (ding.Description.HasValue())
                                        {
                                            textSub.Add("Note: " + ding.Description);
                                        }
                                        dingNew.SetId(ding.Id);
                                        // A booking without an employee goes to resource 0.
                                        dingNew.ResourceId = ding.EmployeeID ?? 0;
                                        dingNew.AllDay = false;
                                        dingNew.Description = string.Join("\n- ", textSub);
                                        dingNew.Start = ding.StartDate;
                                        dingNew.End = ding.EndDate;
                                        dingNew.HasReminder = false;
                                        if (ding.CustomerID != null)
                                        {
                                            // Three lines: the start time, the customer's full
                                            // name and the decrypted cell number. Without a
                                            // customer only the time is shown, and the extra
                                            // EndDate argument is ignored by the format.
                                            dingNew.Subject = string.Format("{0:hh:mm ttt}\n{1}\n{2}", ding.StartDate,
                                                    dingCustomer.FullName,
                                                    dingCustomer.Cell.DecryptPhone());
                                        }
                                        else
                                        {
                                            dingNew.Subject = string.Format("{0:hh:mm ttt}", ding.StartDate, ding.EndDate);
                                        }
                                        dingNew.Location = "";
                                        dingNew.PercentComplete = 0;
                                        dingNew.TimeZoneId = Globals.TimeZoneID;
                                        // Detail PIDs are joined and split back into ints, then
                                        // matched against the cached Globals.Services. PIDs with
                                        // no matching service are dropped. Because the filter runs
                                        // over Globals.Services, each service appears once even if
                                        // several details share it.
                                        var servicesSelected = string.Join(",", ding.AppointmentDetails.Select(i => i.PID));
                                        var arrayID = servicesSelected.SplitSafe(",").Select(i => i.ToInt()).ToList();
                                        var serviceApp = Globals.Services.Where(i => arrayID.Contains(i.Id)).ToList();
                                        dingNew.CustomFields["Services"] = serviceApp.ToList();
                                        dingNew.CustomFields["Details"] = ding.AppointmentDetails.ToList();
                                        dingNew.CustomFields["StatusApp"] = string.Join(", ", listStatus);
                                        schedulerControlV7.Storage.Appointments.Items.Add(dingNew);
                                    }
                                }

                                _actionRemove = false;
                                schedulerControlV7.Refresh();
                                // The scheduler is redrawn and the turn list reloaded after
                                // storage has been rewritten, including when the dialog was
                                // cancelled.
                                LoadTurn();
                            }
                            catch (Exception ex)
                            {
                                // A failure is logged both locally and through the message
                                // service, then shown to the user. The appointments replayed
                                // before the failure stay in storage.
                                WriteLog("Appointments/frmList", "SearchName", ex.ToAllMessages());
                                _Di._messageService.WriteLogError("Appointments", "SearchName", ex.ToAllMessages());
                                new frmOK(ex.ToAllMessages(), "").ShowDialog();
                            }
                        }
                    }
                }
                else
                {
                    new frmOK(Lang.appointment_notfound, "Appointments").ShowDialog();
                }
            }
        }
        /// <summary>
        /// Works like the name search but opens the customer list without the appointment and
        /// filter flags, and leaves editing to the scheduler's own edit form.
        /// </summary>
        private void sbtnSearchPhone_Click(object sender, EventArgs e)
        {
            var cus = new frmCustomer();
            cus.ShowDialog();
            if (cus._IsOK)
            {
                var customer = Globals.Customers.Where(i => i.Id == cus._IdCurrent).Take(1).SingleOrDefault();
                if (customer != null)
                {
                    var frm = new frmFilterAppointment
                    {
                        _customerID = customer.Id,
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
                    // Unlike the name search, this refreshes even when nothing was removed.
                    schedulerControlV7.Refresh();
                    if (frm._type == "Edit")
                        schedulerControlV7.ShowEditAppointmentForm(schedulerControlV7.DataStorage.Appointments.GetAppointmentById(frm._appID));
                }
                else
                {
                    new frmOK(Lang.appointment_notfound, "Appointments").ShowDialog();
                }
            }
        }

        /// <summary>
        /// Appointments may be resized freely.
        /// </summary>
        private void schedulerControl_AppointmentResizing(object sender, AppointmentResizeEventArgs e)
        {
            e.Allow = true;
        }

        /// <summary>
        /// Dragging an appointment onto another resource column is refused, so a booking keeps its
        /// employee unless it is edited.
        /// </summary>
        private void schedulerControl_AllowAppointmentDragBetweenResources(object sender, AppointmentOperationEventArgs e)
        {
            e.Allow = false;
        }

        private void schedulerControl_InitAppointmentImages(object sender, AppointmentImagesEventArgs e)
        {
        }

        /// <summary>
        /// Moves the first calendar back a month and re-derives the other two from it, so the three
        /// always show consecutive months. Example: March, April, May become February, March,
        /// April. AddMonths clamps the day, so March 31 becomes the last day of February.
        /// </summary>
        private void sbtnPrevMonth_Click(object sender, EventArgs e)
        {
            var t = cldChooseMonthOne.DateTime;
            cldChooseMonthOne.DateTime = t.AddMonths(-1);
            cldChooseMonthTwo.DateTime = cldChooseMonthOne.DateTime.AddMonths(1);
            cldChooseMonthThree.DateTime = cldChooseMonthOne.DateTime.AddMonths(2);

            ToggleHightlight(true);
        }

        private void sbtnNextMonth_Click(object sender, EventArgs e)
        {
            var t = cldChooseMonthOne.DateTime;
            cldChooseMonthOne.DateTime = t.AddMonths(1);
            cldChooseMonthTwo.DateTime = cldChooseMonthOne.DateTime.AddMonths(1);
            cldChooseMonthThree.DateTime = cldChooseMonthOne.DateTime.AddMonths(2);
            ToggleHightlight(true);
        }

        private void sbtnTurnPrev_Click(object sender, EventArgs e)
        {
            // Page 1 is the floor. The next button has no ceiling here, so any upper limit depends
            // on how LoadTurn treats the page number.
            if (_pageTurnCurrent <= 1) return;
            _pageTurnCurrent--;
            LoadTurn();
        }

        private void sbtnTurnNext_Click(object sender, EventArgs e)
        {
            _pageTurnCurrent++;
            LoadTurn();
        }

        private void sbtnPerPagePlus_Click(object sender, EventArgs e)
        {
            // Leaving show-all mode resets the current count to _perPageResource, which is also
            // the ceiling checked next. So a click while show-all is checked only unchecks it.
            // Example: with a ceiling of 8, the count becomes 8 and the method returns.
            if (chkShowAll.Checked)
            {
                chkShowAll.Checked = false;
                _perPageResourceCurrent = _perPageResource;
            }
            if (_perPageResourceCurrent >= _perPageResource) return;
            _perPageResourceCurrent++;
            // The new count is applied to the day view and kept in Globals.PerPageResource for
            // this session.
            schedulerControlV7.Views.DayView.ResourcesPerPage = _perPageResourceCurrent;
            Globals.PerPageResource = _perPageResourceCurrent;
            // Close is disabled while a background thread waits 200 ms, saves the count under
            // "perPageResourceAppointment" for the current site and language, then re-enables
            // Close through Invoke on the UI thread. The thread reads the field when it saves, so
            // quick repeated clicks store the latest value.
            sbtnClose.Enabled = false;
            new Thread(() =>
            {
                Thread.Sleep(200);
                _Di._configService.InsertOrUpdate("perPageResourceAppointment", Globals.Site, Globals.Lang, _perPageResourceCurrent.ToString(), "");
                Invoke(new MethodInvoker(() =>
                {
                    sbtnClose.Enabled = true;
                }));
            }).Start();
        }

        private void sbtnPerPageMin_Click(object sender, EventArgs e)
        {
            if (chkShowAll.Checked)
            {
                chkShowAll.Checked = false;
                _perPageResourceCurrent = _perPageResource;
            }
            // Five resources per page is the floor. The save-and-re-enable sequence below is the
            // same as in the plus handler.
            if (_perPageResourceCurrent <= 5) return;
            _perPageResourceCurrent--;
            schedulerControlV7.Views.DayView.ResourcesPerPage = _perPageResourceCurrent;
            Globals.PerPageResource = _perPageResourceCurrent;
            sbtnClose.Enabled = false;
            new Thread(() =>
            {
                Thread.Sleep(200);
                _Di._configService.InsertOrUpdate("perPageResourceAppointment", Globals.Site, Globals.Lang, _perPageResourceCurrent.ToString(), "");
                Invoke(new MethodInvoker(() =>
                {
                    sbtnClose.Enabled = true;
                }));
            }).Start();
        }

        /// <summary>
        /// Rows whose first column converts to the selected turn id are drawn orange and bold, and
        /// all others black and regular. Negative row handles are returned early, before any cell
        /// is read.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle < 0) return;
            var col = view.Columns[0];
            var nameTurn = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Status"]);
            var temp = view.GetRowCellDisplayText(e.RowHandle, col).ToInt();
            if (temp == _turnSelected)
            {
                e.Appearance.ForeColor = Color.Orange;
                e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Bold);
            }
            else
            {
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.Font = new Font("Tahoma", 9, FontStyle.Regular);
            }
        }

        private void toolTipControllerAppoint_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            // Retrieve the source of the tooltip.
            ToolTipController toolTipController = (ToolTipController)sender;
            AppointmentViewInfo appT;
            // Specify the tooltip info based on the hovered appointment.
            try
            {
                // When the hovered object is not an appointment view, the cast throws and no
                // tooltip is set up.
                appT = (AppointmentViewInfo)toolTipController.ActiveObject;
            }
            catch
            {
                return;
            }

            if (appT == null) return;
            if (toolTipControllerAppoint.ToolTipType == ToolTipType.SuperTip)
            {
                // A trailing " \n- " is appended before splitting, and two empty strings are added
                // afterwards, so array[0] and array[1] exist. Example: "Pedicure\nGel\n- Note:
                // late" gives content "Pedicure\nGel" and footer "Note: late".
                var array = (appT.Description.GetString() + " \n- ").SplitSafe("\n- ").ToList();
                array.Add("");
                array.Add("");
                var content = array[0];
                var footer = array.Count > 1 ? array[1] : "";
                DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();

                DevExpress.Utils.SuperToolTipSetupArgs superTooltipInfoArgs = new DevExpress.Utils.SuperToolTipSetupArgs();
                superTooltipInfoArgs.Title.Text = appT.DisplayText.GetString();
                superTooltipInfoArgs.Title.Font = new Font("Times New Roman", 14);
                superTooltipInfoArgs.Contents.Font = new Font("Times New Roman", 14);
                superTooltipInfoArgs.Contents.Text = content;
                // A footer appears, in red below a separator, only when the second piece is not
                // empty, so appointments without a note show only title and content.
                if (footer.HasValue())
                {
                    superTooltipInfoArgs.ShowFooterSeparator = true;
                    superTooltipInfoArgs.Footer.Font = new Font("Times New Roman", 14);
                    superTooltipInfoArgs.Footer.Appearance.ForeColor = Color.Red;
                    superTooltipInfoArgs.Footer.Text = footer;
                }
                else
                {
                    superTooltipInfoArgs.ShowFooterSeparator = false;
                }
                superToolTip1.Setup(superTooltipInfoArgs);
                e.SuperTip = superToolTip1;
            }
        }

        /// <summary>
        /// A click on a day cell of the first calendar stores the selected date in _viewMode and
        /// keeps its mode key. A key other than day, week or month leaves _viewMode unchanged. The
        /// other two calendars are then realigned to the following months, the storage is refilled,
        /// and only the first calendar shows the selection.
        /// </summary>
        private void cldChooseDate_Click(object sender, EventArgs e)
        {
            var cldChoose = sender as CalendarControl;
            var mouseEvent = e as MouseEventArgs;
            CalendarHitInfo hitInfo = cldChoose.GetHitInfo(mouseEvent);
            if (hitInfo.HitTest == CalendarHitInfoType.Cell)
            {
                _dateChange = true;
                // The date comes from the first calendar's selection, while the hit test uses the
                // clicked control.
                var selectionStart = cldChooseMonthOne.SelectionStart;
                if (_viewMode.Key == "day")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("day", selectionStart);
                }
                else if (_viewMode.Key == "week")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("week", selectionStart);
                }
                else if (_viewMode.Key == "month")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("month", selectionStart);
                }

                cldChooseMonthOne.DateTime = _viewMode.Value;
                cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(1);
                cldChooseMonthThree.DateTime = _viewMode.Value.AddMonths(2);
                FillStorageCollection();
                cldChooseMonthOne.HighlightSelection = true;
                cldChooseMonthTwo.HighlightSelection = false;
                cldChooseMonthThree.HighlightSelection = false;
            }
        }
        /// <summary>
        /// Same as the first calendar, but anchored on the second one. The first calendar moves to
        /// one month before and the third to one after, and the second keeps its own month because
        /// its selection is the anchor.
        /// </summary>
        private void cldChooseDateNext_Click(object sender, EventArgs e)
        {
            var cldChoose = sender as CalendarControl;
            var mouseEvent = e as MouseEventArgs;
            CalendarHitInfo hitInfo = cldChoose.GetHitInfo(mouseEvent);
            if (hitInfo.HitTest == CalendarHitInfoType.Cell)
            {
                _dateChange = true;
                var selectionStart = cldChooseMonthTwo.SelectionStart;
                if (_viewMode.Key == "day")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("day", selectionStart);
                }
                else if (_viewMode.Key == "week")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("week", selectionStart);
                }
                else if (_viewMode.Key == "month")
                {
                    _viewMode = new KeyValuePair<string, DateTime>("month", selectionStart);
                }

                cldChooseMonthOne.DateTime = _viewMode.Value.AddMonths(-1);
                cldChooseMonthThree.DateTime = _viewMode.Value.AddMonths(1);
                FillStorageCollection();
                cldChooseMonthOne.HighlightSelection = false;
                cldChooseMonthTwo.HighlightSelection = true;
                cldChooseMonthThree.HighlightSelection = false;
            }
        }

        private void sbtnOrder_Click(object sender, EventArgs e)
        {
            var frm = new frmOrderTechnician();
            frm.ShowDialog();
            if (frm._IsOK)
            {
                // Resources are reloaded only when the order dialog reports OK.
                LoadAllResource();
            }
        }

        /// <summary>
        /// The first selected row's technician id becomes _turnSelected, which the row-style
        /// handler compares against. No selection resets it to 0, so no row is highlighted.
        /// </summary>
        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            var view = gcTurn.FocusedView as GridView;
            var rowIndex = view.GetSelectedRows();
            if (rowIndex.Count() > 0)
            {
                var nRow = rowIndex[0];
                _turnSelected = (view.GetRow(nRow) as TechnicianGridView).Id;
            }
            else
            {
                _turnSelected = 0;
            }
        }
        /// <summary>
        /// When the ChangeTurn role needs a passcode, a logged-in employee who is neither a manager
        /// nor the technician being changed gets an error and nothing changes. With no employee
        /// logged in, the check is skipped. The undo list is passed into the dialog and taken back
        /// only on OK.
        /// </summary>
        private void ShowFormChangeStatus(int id)
        {
            if (Globals.RolesPassCode.Contains(CheckRoles.ChangeTurn.Value))
            {
                if (Globals.IsEmployeeLogin != null
                    && !Globals.IsEmployeeLogin.Manager
                    && Globals.IsEmployeeLogin.Id != id)
                {
                    var frm = new frmOK(Lang.role_wrong_pass, "Code Error");
                    frm.ShowDialog();
                    return;
                }
            }
            var frmChangeStatus = new Main.frmChangeStatus
            {
                _technicianID = id,
                _IsOK = false,
                _turnUndoList = _turnUndoList
            };
            frmChangeStatus.ShowDialog();
            if (frmChangeStatus._IsOK)
            {
                _turnUndoList = frmChangeStatus._turnUndoList;
                // When the dialog touched appointments, resources are reshown, appointments
                // reloaded and Sync called. Otherwise appointments and the turn list are reloaded.
                if (frmChangeStatus._Appoint)
                {
                    ReShowResources();
                    ReLoadAppointment();
                    Sync();
                }
                else
                {
                    ReLoadAppointment();
                    LoadTurn();
                }
            }
        }
    }
}
