/*
 * Handles a scheduler form's events: picking a day on the third month calendar, changing how many
 * resources the day view shows, merging tickets, undoing the newest turn, and drawing the
 * current-time indicator. Merging starts from a dialog that returns ticket Ids. On checkout those
 * Ids go to the order form; otherwise CombineTicket builds a new order, copies every detail into
 * it and into combine records, moves appointments to it, and deletes the source tickets with their
 * payments, histories and refunds. Undo takes the newest entry in _turnUndoList, reverses its
 * appointment change, restores the employee's turn fields from the latest 'turn' history row, then
 * reloads the screen.
 */
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Customers;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Forms.Reports;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using Tai.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanviRix.Forms.Modules.Appointments
{
    public partial class frmAppointment : frmBase
    {
        /// <summary>
        /// Acts only when the click lands on a day cell. The third calendar shows the latest of
        /// three consecutive months, so a date in month M puts the first calendar on M-2 and the
        /// second on M-1.
        /// </summary>
        private void cldChooseMonthThree_Click(object sender, EventArgs e)
        {
            CalendarControl calendarControl = sender as CalendarControl;
            MouseEventArgs me = e as MouseEventArgs;
            CalendarHitInfo cellInfo = calendarControl.GetHitInfo(me);
            if (cellInfo.HitTest == CalendarHitInfoType.Cell)
            {
                _dateChange = true;
                DateTime tmp = this.cldChooseMonthThree.SelectionStart;
                // The current view mode keeps its key and takes the clicked date; a key other than
                // day, week or month leaves _viewMode as it was.
                if (_viewMode.Key == "day") _viewMode = new KeyValuePair<string, DateTime>("day", tmp);
                else if (_viewMode.Key == "week") _viewMode = new KeyValuePair<string, DateTime>("week", tmp);
                else if (_viewMode.Key == "month") _viewMode = new KeyValuePair<string, DateTime>("month", tmp);
                // Both dates come from _viewMode.Value, so with an unmatched key the companion
                // calendars follow the previous date, not the clicked one.
                this.cldChooseMonthOne.DateTime = _viewMode.Value.AddMonths(-2);
                this.cldChooseMonthTwo.DateTime = _viewMode.Value.AddMonths(-1);
                FillStorageCollection();
                // Only the third calendar keeps its selection highlighted, because it drove this
                // change.
                cldChooseMonthOne.HighlightSelection = false;
                cldChooseMonthTwo.HighlightSelection = false;
                cldChooseMonthThree.HighlightSelection = true;
            }
        }

        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, the day view pages by _perPageResource resources; when unchecked, by
            // _perPageResourceCurrent.
            this.schedulerControlV7.Views.DayView.ResourcesPerPage = chkShowAll.Checked ? this._perPageResource : this._perPageResourceCurrent;
        }

        private void sbtnCombine_Click(object sender, EventArgs e)
        {
            // A failed role check returns before the picker opens.
            if (!CheckRoles.RoleName(CheckRoles.CombineTicket)) return;

            // The dialog fills TicketCombineIds and IsCheckout; an empty Id list after it closes
            // means nothing happens.
            frmPendingCombine frm = new frmPendingCombine() { IgrId = new List<int>() };
            frm.ShowDialog();
            if (frm.TicketCombineIds.Count > 0)
            {
                if (frm.IsCheckout) CheckoutCombineTicket(frm.TicketCombineIds);
                else CombineTicket(frm.TicketCombineIds);
            }
        }

        /// <summary>
        /// Merges the selected tickets into a newly inserted order and deletes the originals,
        /// showing a wait form throughout.
        /// </summary>
        private void CombineTicket(List<int> ticketIds)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm(this);
            // Sorted by Id descending, so combineList[0] is the highest-Id ticket.
            var combineList = _Di._orderService.GetList(string.Format(" WHERE [Id] IN ({0}) ", ticketIds.JoinSQL()), " ORDER BY [Id] DESC ").ToList();
            // A merge needs at least two found tickets; with one or none the user is asked to
            // select tickets instead.
            if (combineList.Count > 1)
            {
                var date = DateTime.Today;
                var endder = date.ToEndOfTheDay();
                // The new TicketNo is one past the highest TicketNo among orders created today, or
                // 1 when there are none; today's tickets 3 and 7 give 8.
                var ordersList = _Di._orderService.GetList(string.Format(" WHERE [CreatedDate] >= '{0}' AND [CreatedDate] <= '{1}' ", date.DateSQL(), endder.DateTimeSQL()), "").ToList();
                var ticketNo = ordersList.Count.Equals(0) ? 0 : ordersList.Max(i => i.TicketNo);
                ticketNo++;

                #region Tạo ticket mới
                // The list is sorted by Id descending, so the highest-Id selected ticket supplies
                // customer, status and employees for the merged ticket; tax and total are summed
                // over all selected tickets.
                var orderSample = combineList[0];
                Order order = new Order();
                order.TicketNo = ticketNo;
                order.CustomerID = orderSample.CustomerID;
                order.FullName = orderSample.FullName;
                order.Company = orderSample.Company;
                order.Fax = orderSample.Fax;
                order.Status = orderSample.Status;
                order.Weight = orderSample.Weight;
                order.Tax = combineList.Sum(i => i.Tax);
                order.Total = combineList.Sum(i => i.Total);
                order.CheckOut = orderSample.CheckOut;
                order.Type = orderSample.Type;
                order.EmployeeOpenID = orderSample.EmployeeOpenID;
                order.EmployeeCloseID = orderSample.EmployeeCloseID;
                order.CreatedDate = DateTime.Now;
                order.HasVisitCount = orderSample.HasVisitCount;
                order.VisitPoint = orderSample.VisitPoint;
                // order.Id is read after this insert as the target for the moved appointments,
                // details and combine records.
                _Di._orderService.Insert(order);
                #endregion

                #region Lấy url
                // Url of the sample ticket's first detail, or the Url of a blank OrderDetail when
                // it has no details. Copied details use it when HasValue() holds and keep their
                // own otherwise.
                var url = (orderSample.OrderDetails.Take(1).SingleOrDefault() ?? new OrderDetail()).Url;
                #endregion

                #region Lấy ticket và chi tiết order
                var orders = _Di._orderService.GetList(string.Format(" WHERE [Id] IN ({0}) ", ticketIds.JoinSQL()), " ORDER BY [Id] DESC ").ToList();
                #endregion

                #region Lấy danh sách lịch đặt hẹn
                // Appointments tied to any selected ticket are pointed at the new order so they
                // outlive the deleted tickets.
                var appoList = _Di._appointmentService.GetList(string.Format(" WHERE [OrderID] IS NOT NULL AND [OrderID] IN ({0}) ", ticketIds.JoinSQL()), "").ToList();
                if (appoList.Any())
                {
                    foreach (var i in appoList)
                    {
                        i.OrderID = order.Id;
                        _Di._appointmentService.Update(i);
                    }
                }
                #endregion

                #region Tạo ticket detail và ticket detail combine
                List<OrderDetail> orderDetailSelf = _Di._orderDetailService.GetList(string.Format(" WHERE [OID] IS NOT NULL AND [OID] IN ({0}) ", ticketIds.JoinSQL()), "").ToList();
                foreach (var v in orders)
                {
                    var details = v.OrderDetails.ToList();
                    foreach (var g in details)
                    {
                        // Each detail is copied twice. The order detail stores a null EmployeeID
                        // as 0 and keeps the source ticket's CreatedDate. The combine record also
                        // keeps the source TicketNo and Id as strings plus the employee's display
                        // name.
                        _Di._orderDetailService.Insert(new OrderDetail
                        {
                            Type = g.Type,
                            Name = g.Name,
                            PID = g.PID,
                            Path = g.Path,
                            Price = g.Price,
                            Qualtity = g.Qualtity,
                            PC = g.PC,
                            Tax = g.Tax,
                            EmployeeID = g.EmployeeID ?? 0,
                            Salary = g.Salary,
                            OID = order.Id,
                            Url = url.HasValue() ? url : g.Url,
                            CreatedDate = v.CreatedDate,
                        });
                        // The combine record keeps the detail's own Url, not the shared url.
                        _Di._orderDetailCombineService.Insert(new OrderDetailCombine
                       {
                           Type = g.Type,
                           Name = g.Name,
                           Weight = g.Weight,
                           Price = g.Price,
                           PC = g.PC,
                           Path = g.Path,
                           Qualtity = g.Qualtity,
                           Tax = g.Tax,
                           EmployeeID = g.EmployeeID ?? 0,
                           EmployeeName = DisplayName(g.EmployeeID, true),
                           Salary = g.Salary,
                           OID = order.Id,
                           CreatedDate = v.CreatedDate,
                           Url = g.Url,
                           TicketNo = v.TicketNo.GetString(),
                           TransactionID = v.Id.GetString()
                       });
                    }
                    // Combine records already attached to the source ticket move to the new order
                    // as well.
                    var detailCombines = v.OrderDetailCombinies.ToList();
                    foreach (var g in detailCombines)
                    {
                        g.OID = order.Id;
                        _Di._orderDetailCombineService.Update(g);
                    }
                    // Each refund's payments and details are removed before the refund row itself.
                    if (v.Refunds.Any())
                    {
                        var refunds = v.Refunds.ToList();
                        foreach (var ifg in refunds)
                        {
                            _Di._refundPaymentService.RemoveBySQL(string.Format(" WHERE [Id] IN ( {0} ) ", ifg.RefundPayments.Select(i => i.Id).ToList().JoinSQL()));
                            _Di._refundDetailService.RemoveBySQL(string.Format(" WHERE [Id] IN ( {0} ) ", ifg.RefundDetails.Select(i => i.Id).ToList().JoinSQL()));
                            _Di._refundService.Delete(ifg);
                        }
                    }
                    // Payments, histories and the original details go next, and the ticket last.
                    // The copies inserted above still hold the detail data.
                    _Di._orderPaymentService.RemoveBySQL(string.Format(" WHERE [Id] IN ( {0} ) ", v.OrderPayments.Select(i => i.Id).ToList().JoinSQL()));
                    _Di._orderDetailHistoryService.RemoveBySQL(string.Format(" WHERE [Id] IN ( {0} ) ", v.OrderHistories.Select(i => i.Id).ToList().JoinSQL()));
                    _Di._orderDetailService.RemoveBySQL(string.Format(" WHERE [Id] IN ( {0} ) ", v.OrderDetails.Select(i => i.Id).ToList().JoinSQL()));
                    _Di._orderService.Delete(v);
                }
                #endregion
                
                // The wait form closes before the result dialog opens, on both branches.
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                new frmOK("Combine ticket successfull!").ShowDialog();
            }
            else
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                new frmOK("Please select ticket to combine!").ShowDialog();
            }
        }

        /// <summary>
        /// Sends the selected tickets to the order form for checkout instead of merging them here.
        /// One found ticket is enough.
        /// </summary>
        private void CheckoutCombineTicket(List<int> ticketIds)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowDefaultWaitForm(this);
            var combineList = _Di._orderService.GetList(string.Format(" WHERE [Id] IN ({0}) ", ticketIds.JoinSQL()), " ORDER BY [Id] DESC ").ToList();
            if (combineList.Count > 0)
            {
                var orderSample = combineList[0];
                
                #region Lấy url
                var url = (orderSample.OrderDetails.Take(1).SingleOrDefault() ?? new OrderDetail()).Url;
                #endregion

                // This edits the caller's list. The highest-Id ticket is opened as the order, and
                // the remaining Ids reach frmOrder as _ticketCombineIds.
                ticketIds.Remove(orderSample.Id);
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                // Reset runs before the new values are set, so they are not cleared before
                // ShowDialog.
                _Form.frmOrder.Reset();
                _Form.frmOrder._orderID = orderSample.Id;
                _Form.frmOrder._ticketCombineIds = ticketIds;
                _Form.frmOrder.ShowDialog();
            }
            else
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                new frmOK("Please select ticket to combine!").ShowDialog();
            }
        }

        /// <summary>
        /// Undoes one turn per click, newest first. An empty _turnUndoList does nothing.
        /// </summary>
        private void sbtnUndoTurn_Click(object sender, EventArgs e)
        {
            if (_turnUndoList.Any())
            {
                // Picks the entry with the latest CreatedDate, whatever order the list is in.
                var lastTurn = _turnUndoList.OrderByDescending(i => i.CreatedDate).Take(1).SingleOrDefault();

                if (lastTurn != null)
                {
                    frmYesNo confirm = new frmYesNo(LanviRix.Localization.Lang.turn_undo_confirm);
                    confirm.ShowDialog();
                    // The user confirms first, then the role check runs; cancelling or failing
                    // either one changes nothing.
                    if (!confirm._IsOK) return;
                    if (!CheckRoles.RoleName(CheckRoles.UndoTurn)) return;

                    // Reads the newest 'turn' history row for the appointment before the
                    // appointment might be removed below.
                    var history = _Di._employeeHistoryService.GetList(string.Format(" WHERE [AppointID] = {0} AND [Module] = 'turn' ", lastTurn.AppointmentID), " ORDER BY [Id] DESC ", " TOP 1 ").Take(1).SingleOrDefault();
                    // A turn that created its appointment removes the appointment's details and
                    // then the appointment. Otherwise the existing appointment only loses its
                    // Working flag, and it is saved only if that flag was set.
                    if (lastTurn.CreateNew)
                    {
                        _Di._appointmentDetailService.RemoveBySQL(string.Format(" WHERE [AppointID] = {0} ", lastTurn.AppointmentID));
                        _Di._appointmentService.RemoveByID(lastTurn.AppointmentID);
                    }
                    else
                    {
                        var app = _Di._appointmentService.Find(lastTurn.AppointmentID);
                        if (app != null)
                        {
                            if (app.Working)
                            {
                                app.Working = false;
                                _Di._appointmentService.Update(app);
                            }
                        }
                    }
                    // The history row is a snapshot of the employee's turn fields, so copying it
                    // back restores them. Deleting the row afterwards lets a later undo on the
                    // same appointment reach the older snapshot.
                    if (history != null)
                    {
                        var emp = _Di._employeeService.Find(lastTurn.EmployeeID);
                        emp.TurnIn = history.TurnIn;
                        emp.TurnWork = history.TurnWork;
                        emp.TurnWorkTime = history.TurnWorkTime;
                        emp.TurnOut = history.TurnOut;
                        emp.TurnOutTime = history.TurnOutTime;
                        emp.TurnRequest = history.TurnRequest;
                        emp.TurnKeepTime = history.TurnKeepTime;
                        emp.TurnAvailable = history.TurnAvailable;
                        _Di._employeeService.Update(emp);
                        _Di._employeeService.ClearCache();
                        _Di._employeeHistoryService.Delete(history);
                    }
                    // The entry is dropped even when no history row was found, so the next click
                    // moves on to the previous turn.
                    _turnUndoList.Remove(lastTurn);

                    // Refreshes today's employees from the service after its cache was cleared,
                    // then reloads the waiting list, resources and appointments.
                    Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);

                    LoadWaitingList();
                    ReShowResources();
                    ReLoadAppointment();
                    new frmOK(LanviRix.Localization.Lang.turn_undo_success).ShowDialog();
                }
            }
        }

        /// <summary>
        /// Fills each time-indicator item's bounds in red. Setting Handled stops the scheduler from
        /// drawing its default indicator over it.
        /// </summary>
        private void schedulerControlV7_CustomDrawTimeIndicator(object sender, CustomDrawObjectEventArgs e)
        {
            TimeIndicatorViewInfo indicatorInfo = e.ObjectInfo as TimeIndicatorViewInfo;
            foreach (ViewInfoItem item in indicatorInfo.Items)
            {
                TimeIndicatorBaseItem f = item as TimeIndicatorBaseItem;
                if (f != null)
                {
                    e.Cache.FillRectangle(Brushes.Red, f.Bounds);
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
