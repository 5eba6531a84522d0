/*
 * Provides the appointment screen's search, calendar navigation, paging, tooltip and turn-status
 * handlers. The two search buttons run the same sequence: pick a customer, list that customer's
 * bookings in frmFilterAppointment, take the bookings deleted there out of the scheduler, then
 * open the chosen one for editing. Three month calendars are kept as consecutive months, and a
 * click on a day in any of them updates _viewMode and reloads the scheduler through
 * FillStorageCollection. The turn grid and the day view are paged through the shared fields
 * _pageTurnCurrent and _perPageResourceCurrent. The turn grid highlights the row matching
 * _turnSelected, which is set by a row click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Appointments;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using DevExpress.Utils;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using Tai;

namespace LanviRix.Forms.Main
{
    public partial class frmMain5 : frmBase
    {
        /// <summary>
        /// Opens the customer list in appointment filter mode, then shows the chosen customer's
        /// bookings. When the filter form returns "Edit", the booking opens in
        /// CustomAppointmentForm, and every booking that form hands back is rebuilt in the
        /// scheduler here.
        /// </summary>
        private void sbtnSearchName_Click(object sender, EventArgs e)
        {
            var frmCus = new frmCustomer { _IsAppointment = true, _IsFilter = true };
            frmCus.ShowDialog();
            if (!frmCus._IsOK)
                return;
            // Take(1) runs before SingleOrDefault, so a repeated id yields the first match instead
            // of throwing. No match yields null, which shows the not-found message and stops.
            var customer =
                Globals.Customers.Where(i => i.Id == frmCus._IdCurrent).Take(1).SingleOrDefault();
            if (customer == null)
            {
                new frmOK(Lang.appointment_notfound, "Appointments").ShowDialog();
                return;
            }
            var frmA = new frmFilterAppointment {_customerID = customer.Id, _type = "filter"};
            frmA.ShowDialog();
            // Ids the filter form removed but the scheduler no longer holds are skipped. The
            // scheduler is refreshed only when the list is not empty.
            if (frmA._appRemove.Count > 0)
            {
                foreach (var c in frmA._appRemove)
                {
                    var appointment = schedulerControlV7.Storage.Appointments.GetAppointmentById(c);
                    if (appointment != null)
                        schedulerControlV7.Storage.Appointments.Remove(appointment);
                }
                schedulerControlV7.Refresh();
            }
            if (frmA._type == "Edit")
            {
                // The service record supplies the customer id and the scheduler's own appointment
                // object is passed to the form. A booking with no customer passes 0.
                var appointment2 = _Di._appointmentService.Find(frmA._appID);
                var appointment3 = schedulerControlV7.DataStorage.Appointments.GetAppointmentById(frmA._appID);
                var appointmentForm = new CustomAppointmentForm(appointment3, appointment2.CustomerID ?? 0);
                try
                {
                    appointmentForm.ShowDialog();
                    // The flag is true while the loop below removes and re-adds scheduler entries,
                    // and is set back to false once the loop ends.
                    _actionRemove = true;
                    if (appointmentForm._isOK)
                        foreach (var associatedAppointment in appointmentForm._appNew)
                        {
                            var appointment4 = schedulerControlV7.Storage.Appointments.GetAppointmentById(associatedAppointment.Id);
                            if (appointment4 != null)
                                schedulerControlV7.Storage.Appointments.Remove(appointment4);
                            appointment4 = schedulerControlV7.Storage.CreateAppointment(AppointmentType.Normal);
                            var customer2 = _Di._customerService.CustomerFromCache(associatedAppointment.CustomerID);
                            // Collects the status words that are later joined with ", " into the
                            // StatusApp custom field.
                            var list = new List<string>();
                            appointment4.StatusKey = 0;
                            // The BL tag is added only when the booking has a customer and that
                            // customer's type is BL.
                            if (associatedAppointment.CustomerID != null && customer2.CustomerType.Equals(CustomerType.BL))
                                list.Add("BL");
                            if (associatedAppointment.AppointmentDetails.Any(i => i.Request))
                                list.Add("Request");
                            if (associatedAppointment.OnlineCustomer)
                                list.Add("Online");
                            // The label starts at 0 for a new customer and 1 otherwise. The
                            // else-if chain below overrides it with the first state that holds, in
                            // the order Complete, Working, Check In, Called, Confirm, No Show.
                            // Example: a new customer who is complete gets "New Customer,
                            // Complete" and label 6.
                            if (associatedAppointment.NewCustomer)
                            {
                                list.Add("New Customer");
                                appointment4.LabelKey = 0;
                            }
                            else
                            {
                                appointment4.LabelKey = 1;
                            }
                            if (associatedAppointment.Complete)
                            {
                                list.Add("Complete");
                                appointment4.LabelKey = 6;
                            }
                            else if (associatedAppointment.Working)
                            {
                                list.Add("Working");
                                appointment4.LabelKey = 5;
                            }
                            else if (associatedAppointment.CheckIn)
                            {
                                list.Add("Check In");
                                appointment4.LabelKey = 4;
                                // Check In and No Show are the only states that change StatusKey,
                                // to 2 and 3. Every other booking keeps the 0 set above.
                                appointment4.StatusKey = 2;
                            }
                            else if (associatedAppointment.Called)
                            {
                                list.Add("Called");
                                appointment4.LabelKey = 7;
                            }
                            else if (associatedAppointment.Confirm)
                            {
                                list.Add("Confirm");
                                appointment4.LabelKey = 3;
                            }
                            else if (associatedAppointment.NoShow)
                            {
                                list.Add("No Show");
                                appointment4.LabelKey = 2;
                                appointment4.StatusKey = 3;
                            }
                            // The description's first part is the detail names joined by newlines,
                            // and a note is appended after a "\n- " separator. Example: details
                            // Cut and Color with note x give "Cut\nColor\n- Note: x". The supertip
                            // handler splits on that separator.
                            var list2 = new List<string>
                            {
                                string.Format("{0}",
                                    string.Join("\n",
                                        associatedAppointment.AppointmentDetails.Select(i => i.Name)))
                            };
                            if (associatedAppointment.Description.HasValue()) list2.Add("Note: " + associatedAppointment.Description);
                            appointment4.SetId(associatedAppointment.Id);
                            appointment4.ResourceId = associatedAppointment.EmployeeID ?? 0;
                            appointment4.AllDay = false;
                            appointment4.Description = string.Join("\n- ", list2);
                            appointment4.Start = associatedAppointment.StartDate;
                            appointment4.End = associatedAppointment.EndDate;
                            appointment4.HasReminder = false;
                            // With a customer, the subject holds the start time, the customer's
                            // full name and the decrypted cell number on separate lines. Without a
                            // customer, only the start time is shown.
                            appointment4.Subject = associatedAppointment.CustomerID != null
                                ? $"{associatedAppointment.StartDate:hh:mm ttt}\n{customer2.FullName}\n{customer2.Cell.DecryptPhone()}"
                                : $"{associatedAppointment.StartDate:hh:mm ttt}";
                            appointment4.Location = "";
                            appointment4.PercentComplete = 0;
                            appointment4.TimeZoneId = Globals.TimeZoneID;
                            // All detail PIDs are joined with commas and split again, so a PID
                            // that itself lists several ids adds each one. Example: PIDs "3" and
                            // "5,7" give [3, 5, 7], which are then matched against
                            // Globals.Services.
                            var arrayID = string.Join(",", associatedAppointment.AppointmentDetails.Select(i => i.PID))
                                .SplitSafe(",").Select(i => i.ToInt()).ToList();
                            var source = Globals.Services.Where(i => arrayID.Contains(i.Id)).ToList();
                            appointment4.CustomFields["Services"] = source.ToList();
                            appointment4.CustomFields["Details"] = associatedAppointment.AppointmentDetails.ToList();
                            appointment4.CustomFields["StatusApp"] = string.Join(", ", list);
                            schedulerControlV7.Storage.Appointments.Items.Add(appointment4);
                        }
                    // After the loop, the scheduler is redrawn and the turn list reloaded so both
                    // show the edited bookings.
                    _actionRemove = false;
                    schedulerControlV7.Refresh();
                    LoadTurn();
                }
                catch (Exception ex)
                {
                    // A failure is written to the local log and to the message service, then shown
                    // to the user. The finally block disposes the edit form in every case.
                    WriteLog("Appointments/frmMain5", "SearchName", ex.ToAllMessages());
                    _Di._messageService.WriteLogError("Appointments", "SearchName", ex.ToAllMessages());
                    new frmOK(ex.ToAllMessages(), "").ShowDialog();
                }
                finally
                {
                    appointmentForm.Dispose();
                }
            }
        }

        /// <summary>
        /// Phone search uses the customer list without the appointment and filter flags. An Edit
        /// result here goes to the scheduler's built-in edit form instead of being rebuilt by hand.
        /// </summary>
        private void sbtnSearchPhone_Click(object sender, EventArgs e)
        {
            var frmCus = new frmCustomer();
            frmCus.ShowDialog();
            if (!frmCus._IsOK)
                return;
            var customer =
                Globals.Customers.Where(i => i.Id == frmCus._IdCurrent).Take(1).SingleOrDefault();
            if (customer != null)
            {
                var frm = new frmFilterAppointment {_customerID = customer.Id, _type = "filter"};
                frm.ShowDialog();
                // As in the name search, bookings deleted in the filter form leave the scheduler, and its
                // Edit opens the chosen booking as a double-click on it does.
                foreach (var appRm in frm._appRemove)
                {
                    var app = schedulerControlV7.Storage.Appointments.GetAppointmentById(appRm);
                    if (app != null)
                        schedulerControlV7.Storage.Appointments.Remove(app);
                }
                // Unlike the name search, the scheduler is refreshed here even when nothing was
                // removed.
                schedulerControlV7.Refresh();
                if (frm._type == "Edit")
                    schedulerControlV7.ShowEditAppointmentForm(schedulerControlV7.DataStorage.Appointments.GetAppointmentById(frm._appID));
            }
            else
                new frmOK(Lang.appointment_notfound, "Appointments").ShowDialog();
        }

        private void schedulerControl_AppointmentResizing(object sender, AppointmentResizeEventArgs e)
        {
            // Resizing is always allowed.
            e.Allow = true;
        }

        private void schedulerControl_AllowAppointmentDragBetweenResources(object sender,
            AppointmentOperationEventArgs e)
        {
            // Dragging a booking onto another resource is always refused, so a booking keeps its
            // employee column when moved.
            e.Allow = false;
        }

        private void schedulerControl_InitAppointmentImages(object sender, AppointmentImagesEventArgs e)
        {
        }

        /// <summary>
        /// The three calendars stay consecutive and anchored to the first one. Example: March,
        /// April, May become February, March, April.
        /// </summary>
        private void sbtnPrevMonth_Click(object sender, EventArgs e)
        {
            var dateTime = cldChooseMonthOne.DateTime;
            cldChooseMonthOne.DateTime = dateTime.AddMonths(-1);
            cldChooseMonthTwo.DateTime = cldChooseMonthOne.DateTime.AddMonths(1);
            cldChooseMonthThree.DateTime = cldChooseMonthOne.DateTime.AddMonths(2);
            ToggleHightlight(true);
        }

        /// <summary>
        /// Mirror of the previous-month button: the first calendar moves one month forward and the
        /// other two follow it.
        /// </summary>
        private void sbtnNextMonth_Click(object sender, EventArgs e)
        {
            var dateTime = cldChooseMonthOne.DateTime;
            cldChooseMonthOne.DateTime = dateTime.AddMonths(1);
            cldChooseMonthTwo.DateTime = cldChooseMonthOne.DateTime.AddMonths(1);
            cldChooseMonthThree.DateTime = cldChooseMonthOne.DateTime.AddMonths(2);
            ToggleHightlight(true);
        }

        private void sbtnTurnPrev_Click(object sender, EventArgs e)
        {
            // The turn page never goes below 1; at page 1 the click does nothing.
            if (_pageTurnCurrent <= 1) return;
            var num = _pageTurnCurrent;
            _pageTurnCurrent = num - 1;
            LoadTurn();
        }

        private void sbtnTurnNext_Click(object sender, EventArgs e)
        {
            // Moves the turn list one page forward and reloads it.
            var num = _pageTurnCurrent;
            _pageTurnCurrent = num + 1;
            LoadTurn();
        }

        /// <summary>
        /// Adds one resource column to the day view, up to _perPageResource. The new value goes to
        /// the view and to Globals, then a background thread saves it after 200 ms. Exit stays
        /// disabled until the save ends, and Invoke re-enables it on the UI thread.
        /// </summary>
        private void sbtnPerPagePlus_Click(object sender, EventArgs e)
        {
            if (chkShowAll.Checked)
            {
                chkShowAll.Checked = false;
                // Leaving Show all resets the count to the maximum, so the check below then
                // returns at once. Example: with a maximum of 8 the count becomes 8 and nothing is
                // added.
                _perPageResourceCurrent = _perPageResource;
            }
            if (_perPageResourceCurrent >= _perPageResource) return;
            var num = _perPageResourceCurrent;
            _perPageResourceCurrent = num + 1;
            schedulerControlV7.Views.DayView.ResourcesPerPage = _perPageResourceCurrent;
            Globals.PerPageResource = _perPageResourceCurrent;
            sbtnExit.Enabled = false;
            new Thread(delegate ()
            {
                Thread.Sleep(200);
                _Di._configService.InsertOrUpdate("perPageResourceAppointment", Globals.Site, Globals.Lang,
                    _perPageResourceCurrent.ToString(), "");
                Invoke(new MethodInvoker(delegate { sbtnExit.Enabled = true; }));
            }).Start();
        }

        /// <summary>
        /// Removes one resource column, down to a floor of 5, saving the value in the same way as
        /// the plus button.
        /// </summary>
        private void sbtnPerPageMin_Click(object sender, EventArgs e)
        {
            if (chkShowAll.Checked)
            {
                chkShowAll.Checked = false;
                // After Show all is cleared, the count restarts from the maximum. Example: with a
                // maximum of 8 the view ends at 7.
                _perPageResourceCurrent = _perPageResource;
            }
            if (_perPageResourceCurrent <= 5) return;
            var num = _perPageResourceCurrent;
            _perPageResourceCurrent = num - 1;
            schedulerControlV7.Views.DayView.ResourcesPerPage = _perPageResourceCurrent;
            Globals.PerPageResource = _perPageResourceCurrent;
            sbtnExit.Enabled = false;
            new Thread(delegate ()
            {
                Thread.Sleep(200);
                _Di._configService.InsertOrUpdate("perPageResourceAppointment", Globals.Site, Globals.Lang,
                    _perPageResourceCurrent.ToString(), "");
                Invoke(new MethodInvoker(delegate { sbtnExit.Enabled = true; }));
            }).Start();
        }

        /// <summary>
        /// Rows with a negative handle are not data rows and are left unstyled. Each data row's
        /// first column is parsed as a number, and the row equal to _turnSelected is drawn in bold
        /// orange; all others are regular black.
        /// </summary>
        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {
            var gridView = sender as GridView;
            if (e.RowHandle < 0) return;
            var gridColumn = gridView.Columns[0];
            gridView.GetRowCellDisplayText(e.RowHandle, gridView.Columns["Status"]);
            var num = (gridView.GetRowCellDisplayText(e.RowHandle, gridColumn)).ToInt();
            if (num == _turnSelected)
            {
                e.Appearance.ForeColor = Color.Orange;
                e.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Bold);
            }
            else
            {
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            }
        }

        /// <summary>
        /// Shows the appointment description as the tooltip. If the hovered object cannot be cast
        /// to an appointment view, the handler leaves the tooltip unchanged.
        /// </summary>
        private void toolTipControllerAppoint_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
            AppointmentViewInfo appointmentViewInfo;
            var toolTipController = (ToolTipController)sender;
            try
            {
                appointmentViewInfo = (AppointmentViewInfo)toolTipController.ActiveObject;
            }
            catch
            {
                return;
            }
            if (appointmentViewInfo == null) return;
            if (toolTipControllerAppoint.ToolTipType == ToolTipType.Standard)
            {
                e.IconType = ToolTipIconType.Information;
                e.ToolTip = appointmentViewInfo.Description;
            }
            if (toolTipControllerAppoint.ToolTipType == ToolTipType.SuperTip)
            {
                // Appending the separator and two empty strings ensures indexes 0 and 1 exist
                // however the split turns out. The text before the first "\n- " becomes the body,
                // and the text after it becomes a red footer shown only when it has a value.
                var tempStr =
                    $"{appointmentViewInfo.Description.GetString()} \n- ".SplitSafe("\n- ").ToList();
                tempStr.Add("");
                tempStr.Add("");
                var text = tempStr[0];
                var text2 = tempStr.Count > 1 ? tempStr[1] : "";
                var superToolTip = new SuperToolTip();
                var superToolTipSetupArgs = new SuperToolTipSetupArgs
                {
                    Title = {Text = appointmentViewInfo.DisplayText.GetString(), Font = new Font("Times New Roman", 14f)},
                    Contents = {Font = new Font("Times New Roman", 14f), Text = text}
                };
                if (text2.HasValue())
                {
                    superToolTipSetupArgs.ShowFooterSeparator = true;
                    superToolTipSetupArgs.Footer.Font = new Font("Times New Roman", 14f);
                    superToolTipSetupArgs.Footer.Appearance.ForeColor = Color.Red;
                    superToolTipSetupArgs.Footer.Text = text2;
                }
                else
                {
                    superToolTipSetupArgs.ShowFooterSeparator = false;
                }
                superToolTip.Setup(superToolTipSetupArgs);
                e.SuperTip = superToolTip;
            }
        }

        /// <summary>
        /// Clicks outside a day cell are ignored. The current view kind is kept with the clicked
        /// date, and the calendars are re-anchored so this month comes first. If the kind is none
        /// of day, week or month, _viewMode keeps its old date.
        /// </summary>
        private void cldChooseDate_Click(object sender, EventArgs e)
        {
            var calendarControl = sender as CalendarControl;
            var me = e as MouseEventArgs;
            var cHit = calendarControl.GetHitInfo(me);
            if (cHit.HitTest != CalendarHitInfoType.Cell) return;
            _dateChange = true;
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
            // FillStorageCollection reloads the scheduler for the new date, and only the calendar
            // that was clicked keeps its selection highlighted.
            FillStorageCollection();
            cldChooseMonthOne.HighlightSelection = true;
            cldChooseMonthTwo.HighlightSelection = false;
            cldChooseMonthThree.HighlightSelection = false;
        }

        /// <summary>
        /// Same as the first calendar's click, but the neighbours are set one month before and one
        /// month after the clicked date; this calendar's own month is not reassigned.
        /// </summary>
        private void cldChooseDateNext_Click(object sender, EventArgs e)
        {
            var calendarControl = sender as CalendarControl;
            var me = e as MouseEventArgs;
            var cHit = calendarControl.GetHitInfo(me);
            if (cHit.HitTest == CalendarHitInfoType.Cell)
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

        /// <summary>
        /// Same as the other calendars' clicks, with the first two calendars set two months and one
        /// month before the clicked date.
        /// </summary>
        private void cldChooseMonthThree_Click(object sender, EventArgs e)
        {
            var calendarControl = sender as CalendarControl;
            var me = e as MouseEventArgs;
            var cHit = calendarControl.GetHitInfo(me);
            if (cHit.HitTest != CalendarHitInfoType.Cell) return;
            _dateChange = true;
            var selectionStart = cldChooseMonthThree.SelectionStart;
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
            cldChooseMonthOne.DateTime = _viewMode.Value.AddMonths(-2);
            cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(-1);
            FillStorageCollection();
            cldChooseMonthOne.HighlightSelection = false;
            cldChooseMonthTwo.HighlightSelection = false;
            cldChooseMonthThree.HighlightSelection = true;
        }

        private void sbtnOrder_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// _turnSelected becomes the Id of the first selected row, or 0 when none is selected, and
        /// the row styling uses it.
        /// </summary>
        private void gridView1_RowClick(object sender, RowClickEventArgs e)
        {
            var gridView = gcTurn.FocusedView as GridView;
            var selectedRows = gridView.GetSelectedRows();
            if (selectedRows.Count() <= 0)
                _turnSelected = 0;
            else
                _turnSelected = (gridView.GetRow(selectedRows[0]) as TechnicianGridView).Id;
        }

        private void ShowFormChangeStatus(int id)
        {
            // When changing a turn needs a pass code, a logged-in employee who is not a manager
            // may change only their own turn. Any other choice shows the error and stops.
            if (Globals.RolesPassCode.Contains(CheckRoles.ChangeTurn.Value))
            {
                if (Globals.IsEmployeeLogin != null && !Globals.IsEmployeeLogin.Manager &&
                    Globals.IsEmployeeLogin.Id != id)
                {
                    new frmOK(Lang.role_wrong_pass, "Code Error").ShowDialog();
                    return;
                }
            }
            // The status form receives the current undo list and returns an updated one, which is
            // kept only when the form reports OK. If the change touched appointments, resources
            // and appointments are reloaded and synced; otherwise only the turn list reloads.
            var frmChange = new frmChangeStatus {_technicianID = id, _IsOK = false, _turnUndoList = _turnUndoList};
            frmChange.ShowDialog();
            if (!frmChange._IsOK) return;
            _turnUndoList = frmChange._turnUndoList;
            if (frmChange._Appoint)
            {
                ReShowResources();
                ReLoadAppointment();
                Sync();
                return;
            }
            LoadTurn();
        }
    }
}
