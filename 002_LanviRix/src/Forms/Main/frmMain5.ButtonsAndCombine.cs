/*
 * Paints the main window's waiting-list grid and scheduler, wires the function buttons and tray
 * icon, and merges tickets. In the waiting list, customers without an appointment are drawn as two
 * lines: the name, then the service list. Hovering a row shows a tooltip with the customer, phone
 * and services. A combine either folds the selected tickets directly into the one with the highest
 * Id, or hands the ids to the shared order form for checkout. The turn dialogs and the owner popup
 * trigger reloads of turn or appointment data after they change it.
 */
#region Using

using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Employees;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Helpers;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Events;
using DevExpress.XtraScheduler.Printing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraSplashScreen;
using Ninject;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain;
using Tai.Core.Domain.Appointments;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Orders;
using Tai.Services.Appointments;
using Tai.Services.Orders;

#endregion Using

namespace LanviRix.Forms.Main
{
    public partial class frmMain5 : frmBase
    {
        /// <summary>
        /// Handled is set at the end in every case, so rows with a negative handle get no drawing
        /// at all. Every column except Customer is drawn by default. A Customer cell is also drawn
        /// by default when its HasAppointment text matches; otherwise it gets the name plus a
        /// service line.
        /// </summary>
        private void myGridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The one-pixel offset keeps the hand-drawn text off the cell's border line.
            int _X = e.Bounds.Location.X + 1;
            int _y = e.Bounds.Location.Y + 1;
            GridView view = sender as GridView;
            if (view == null) { return; }
            if (e.RowHandle >= 0)
            {
                if (e.Column.FieldName == "Customer")
                {
                    // String Equals is ordinal and case-sensitive, so only the exact text "true"
                    // selects default drawing.
                    bool _hasAppointment = view.GetRowCellValue(e.RowHandle, view.Columns["HasAppointment"]).GetString().Equals("true");
                    if (_hasAppointment)
                    {
                        e.DefaultDraw();
                    }
                    else
                    {
                        string _serviceList = view.GetRowCellValue(e.RowHandle, view.Columns["ServiceList"]).GetString();
                        GridCellInfo ci = e.Cell as GridCellInfo;
                        // The name band is the cell height minus 28, and the service band starts
                        // 20 px lower with a fixed height of 28. For a 48 px cell, rect1 covers
                        // y+1 to y+21 and rect2 covers y+21 to y+49, so the bands meet without
                        // overlapping.
                        Rectangle rect1 = new Rectangle(_X, _y, ci.Bounds.Width, e.Bounds.Height - 28), rect2 = new Rectangle(_X, _y + 20, ci.Bounds.Width, 28);
                        StringFormat format = ci.ViewInfo.PaintAppearance.GetStringFormat(TextOptions.DefaultOptionsCenteredWithEllipsis), format1 = ci.ViewInfo.PaintAppearance.GetStringFormat(TextOptions.DefaultOptionsMultiLine);
                        // Both formats are left-aligned and vertically centred. The name format
                        // truncates with an ellipsis, while the service format allows multiple
                        // lines.
                        format1.Alignment = format.Alignment = StringAlignment.Near;
                        format1.LineAlignment = format.LineAlignment = StringAlignment.Center;
                        e.Graphics.DrawString(e.DisplayText, ci.ViewInfo.PaintAppearance.Font, ci.ViewInfo.PaintAppearance.GetForeBrush(e.Cache), rect1, format);
                        e.Graphics.DrawString("- " + _serviceList, new Font("Tahoma", 10), ci.ViewInfo.PaintAppearance.GetForeBrush(e.Cache), rect2, format1);
                    }
                }
                else
                {
                    e.DefaultDraw();
                }
            }
            e.Handled = true;
        }

        private void myGridView1_MouseMove(object sender, MouseEventArgs e)
        {
           
        }
       
        /// <summary>
        /// Hit-testing runs on whichever view sits under the cursor, but the row object is read
        /// from myGridView1 by the resulting row handle.
        /// </summary>
        private void gcWaitingList_MouseMove(object sender, MouseEventArgs e)
        {
            GridControl view = sender as GridControl;
            if (view == null) { return; }
            BaseView v = view.GetViewAt(e.Location);
            if (v == null) { return; }
            BaseHitInfo baseInfo = v.CalcHitInfo(e.Location);
            GridHitInfo info = baseInfo as GridHitInfo;
            if (info != null)
            {
                // A handle above -1 is a data row. Headers, empty space and group rows hide the
                // tooltip. When the hit info is not a GridHitInfo, the current tooltip is left as
                // it is.
                if (info.RowHandle > -1)
                {
                    WaitingView orderView = (myGridView1.GetRow(info.RowHandle)) as WaitingView;
                    string title = orderView.Customer;
                    if (orderView.Phone.HasValue())
                    {
                        // The phone stays on the title line, and the service list goes on its own
                        // line prefixed with "- ".
                        title += " - " + orderView.Phone;
                    }
                    if (orderView.ServiceList.HasValue())
                    {
                        title += "\n- " + orderView.ServiceList;
                    }
                    var args = new ToolTipControllerShowEventArgs()
                    {
                        Title = title, AppearanceTitle = { Font = new Font("Times New Roman", 14, FontStyle.Bold) },
                        ToolTipStyle = DevExpress.Utils.ToolTipStyle.Windows2000,ToolTipType= DevExpress.Utils.ToolTipType.Standard
                    };
                    // The hint is shifted 100 px right and down by the tab group's top plus 50.
                    // For a cursor at (30, 40) and a group top of 200, it appears at (130, 290).
                    toolTipControllerAppoint.ShowHint(args, new Point(e.X  + 100, e.Y + tabbedControlGroup1.Location.Y + 50));
                }
                else
                {
                    toolTipControllerAppoint.HideHint();
                }
            }
        }
        #region SchedulerControl

        /// <summary>
        /// Colours each resource header with the background colour of the employee whose Id matches
        /// the resource Id. Headers laid out vertically (week view grouped by date, or timeline
        /// with any grouping) get a horizontal gradient and rotated text.
        /// </summary>
        private void schedulerControlV7_CustomDrawResourceHeader(object sender, CustomDrawObjectEventArgs e)
        {
            SchedulerControl s = sender as SchedulerControl;
            SchedulerHeader header = e.ObjectInfo as SchedulerHeader;
            AppearanceObject appearance = header.Appearance.HeaderCaption;
            SchedulerGroupType type = s.ActiveView.GroupType;
            bool vertical = ((s.ActiveView is WeekView) && type == SchedulerGroupType.Date) || (s.ActiveView is TimelineView && type != SchedulerGroupType.None);
            LinearGradientMode gradientMode = vertical ? LinearGradientMode.Horizontal : LinearGradientMode.Vertical;
            // The resource Id is converted through its string form to an int, with 0 as the
            // fallback. Take(1).SingleOrDefault yields the first matching employee or null.
            Employee r = Globals.Employees.Where(i => i.Id.Equals(header.Resource.Id.GetString().ToInt(0))).Take(1).SingleOrDefault();
            if (r == null)
            {
                // With no matching employee, Handled stays false, so the scheduler draws the
                // header itself.
                e.Handled = false;
                return;
            }
            Color backgroundColor = GetColor(r.BackgroundColor);
            // Both gradients run from the colour to itself, so the outer rectangle and the inner
            // one inset by 2 px are filled solid.
            e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, backgroundColor, backgroundColor, gradientMode), e.Bounds);
            Rectangle r2 = Rectangle.Inflate(e.Bounds, -2, -2);
            e.Cache.FillRectangle(new LinearGradientBrush(e.Bounds, backgroundColor, backgroundColor, gradientMode), r2);
            StringFormat format = appearance.TextOptions.GetStringFormat(TextOptions.DefaultOptionsCenteredWithEllipsis);
            // Vertical headers draw the caption rotated by 270 degrees inside the inset rectangle.
            if (vertical)
                e.Cache.DrawVString(header.Caption, appearance.Font, appearance.GetForeBrush(e.Cache), r2, format, 270);
            else
                e.Cache.DrawString(header.Caption, appearance.Font, appearance.GetForeBrush(e.Cache), r2, format);
            e.Handled = true;
        }

        #endregion SchedulerControl

        /// <summary>
        /// Exit proceeds only if the confirmation dialog reports OK. The tray icon is hidden and
        /// disposed before ExitApplication runs.
        /// </summary>
        private void sbtnExit_Click(object sender, EventArgs e)
        {
            frmYesNo f = new frmYesNo(Lang.close_app);
            f.ShowDialog();

            if (!f._IsOK) return;
            this.notifyIcon1.Visible = false;
            this.notifyIcon1.Dispose();
            ExitApplication();
        }

        

        /// <summary>
        /// The drawer opens only when the device setting is exactly "Enable" and the user passes
        /// the OpenCash role check. A failed role check returns silently.
        /// </summary>
        private void sbtnOpenDrawer_Click(object sender, EventArgs e)
        {
            if (Globals.CashDrawerDevice == "Enable")
            {
                if (!CheckRoles.RoleName(CheckRoles.OpenCash)) { return; }
                try
                {
                    RawPrinterHelper.OpenCashDrawer1(Globals.PrinterReceipt);
                }
                catch (Exception ea)
                {
                    // A failure is written to both the local log and the message service's error
                    // log, then shown to the user.
                    WriteLog("Main2", "sbtnOpenDrawer", ea.ToAllMessages());
                    _Di._messageService.WriteLogError("Main2", "sbtnOpenDrawer", ea.ToAllMessages());
                    new frmOK(ea.ToAllMessages()).ShowDialog();
                }
            }
            else
            {
                new frmOK("cash drawer is disabled!").ShowDialog();
            }
        }

        private void sbtnCheckGiftCard_Click(object sender, EventArgs e)
        {
        }

        private void sbtnCustomers_Click(object sender, EventArgs e)
        {
        }

        private void sbtnAddServices_Click(object sender, EventArgs e)
        {
        }

        private void sbtnAddProducts_Click(object sender, EventArgs e)
        {
        }

        private void sbtnAddTechnician_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Users without the OpenVoiceEditTicket role get no dialog.
        /// </summary>
        private void sbtnVoidEditTicket_Click(object sender, EventArgs e)
        {
            if (!CheckRoles.RoleName(CheckRoles.OpenVoiceEditTicket)) { return; }
            new frmVoidTicket().ShowDialog();
        }

        private void sbtnRecall_Click(object sender, EventArgs e)
        {
        }

        private void sbtnTracker_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A non-positive _employeeID after the dialog closes skips the reload. Otherwise the
        /// cached list of today's employees is refetched before the turn grid is rebuilt.
        /// </summary>
        private void sbtnTurnIn_Click(object sender, EventArgs e)
        {
            var f = new frmChangeTurn() { IsTurnIn = false };
            f.ShowDialog();

            if (f._employeeID <= 0) return;
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            LoadTurn();
        }

        /// <summary>
        /// Same flow as the turn-in handler, with the opposite IsTurnIn value passed to the dialog.
        /// </summary>
        private void sbtnTurnOut_Click(object sender, EventArgs e)
        {
            var f = new frmChangeTurn() { IsTurnIn = true };
            f.ShowDialog();

            if (f._employeeID <= 0) return;
            Globals.EmployeeTodays = _Di._employeeService.GetListToday(true);
            LoadTurn();
        }

        private void sbtnReports_Click(object sender, EventArgs e)
        {
        }

        private void sbtnExpense_Click(object sender, EventArgs e)
        {
        }

        private void sbtnOwner_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the support portal through the shell, with the license key passed as the lc query
        /// parameter.
        /// </summary>
        private void sbtnSupport_Click(object sender, EventArgs e)
        {
            System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo("http://www.support-portal.example/?lc="+Globals.LicenseKey);
            System.Diagnostics.Process.Start(sInfo);
        }

        private void sbtnMinimize_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void sbtnAppointEmploye_Click(object sender, EventArgs e)
        {

        }
        
        private void notifyIcon1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking the tray icon brings the window back maximized.
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Minimizing shows the tray icon and a balloon tip with a 500 ms requested timeout.
        /// Returning to Normal hides the icon, and a Maximized state leaves its visibility
        /// unchanged.
        /// </summary>
        private void frmMain5_Resize(object sender, EventArgs e)
        {

            notifyIcon1.BalloonTipTitle = "Minimize to Tray App";
            notifyIcon1.BalloonTipText = "You have successfully minimized software.\nDouble click to open";
            
            if (FormWindowState.Minimized == this.WindowState)
            {
                notifyIcon1.Visible = true;
                notifyIcon1.ShowBalloonTip(500);
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                notifyIcon1.Visible = false;
            }
        }

        /// <summary>
        /// The owner popup is as wide as the function panel and twice as tall. It is positioned one
        /// panel height above layout item 17, so it opens upward over the buttons.
        /// </summary>
        private void sbtnShowMore_Click(object sender, EventArgs e)
        {
            frmOwner f = new frmOwner();
            f.Size = new Size(tableLayoutPanelFunction.Width, tableLayoutPanelFunction.Height * 2);
            f.Location = new Point(layoutControlItem17.X + 7, layoutControlItem17.Y + 10 - tableLayoutPanelFunction.Height);
            // These callbacks let the modeless popup refresh the turn grid or the scheduler
            // resources on this form.
            f.reloadTurn = new frmOwner.ReloadTurn(DelegateReloadTurn);
            f.reloadAppointment = new frmOwner.ReloadAppointment(DelegateReloadAppointment);
            // Show(this) makes the main form the popup's owner without blocking it.
            f.Show(this);
            
        }
        /// <summary>
        /// Hides the column that the chosen turn sort does not use (TotalTurn under the default
        /// sort, Time otherwise), then reloads turns.
        /// </summary>
        private void DelegateReloadTurn() {
            if (Globals.TechnicianTurnSortDefault)
            {
                gridViewTurn.Columns["TotalTurn"].Visible = false;
            }
            else
            {
                gridViewTurn.Columns["Time"].Visible = false;
            }
            LoadTurn();
        }
        private void DelegateReloadAppointment() {
            LoadAllResource();
        }
        #region Ticket

        /// <summary>
        /// Combining requires the CombineTicket role. The dialog starts with an empty IgrId list,
        /// and an empty selection does nothing. IsCheckout chooses between the checkout path and a
        /// direct merge.
        /// </summary>
        private void sbtnCombine_Click(object sender, EventArgs e)
        {

            if (!CheckRoles.RoleName(CheckRoles.CombineTicket)) { return; }
            var f = new frmPendingCombine() { IgrId = new List<int>() };
            f.ShowDialog();
            if (f.TicketCombineIds.Count > 0)
            {
                if (f.IsCheckout)
                {
                    CheckoutCombineTicket(f.TicketCombineIds);
                }
                else
                {
                    CombineTicket(f.TicketCombineIds);
                }

            }
        }

        /// <summary>
        /// Merges the selected tickets into the one with the highest Id. Appointments are moved to
        /// it, each line of the other tickets is copied into it and logged as a combine record, and
        /// the other tickets are deleted along with their refunds, payments, histories and lines.
        /// At least two orders must load, or only a message is shown.
        /// </summary>
        private void CombineTicket(List<int> ticketIds)
        {
            SplashScreenManager.ShowDefaultWaitForm(this, true, true);
            // JoinSQL builds the IN list. With ids [12, 15, 9], the descending order makes 15 the
            // kept ticket, and 12 and 9 are merged into it.
            var orders = _Di._orderService.GetList(string.Format(" WHERE [Id] IN ({0}) ", ticketIds.JoinSQL()), " ORDER BY [Id] DESC ").ToList();
            if (orders.Count > 1)
            {
                var _order = orders[0];
                // The kept ticket's first line sets the Url for every copied line when it has a
                // value. With no lines, the Url of a new OrderDetail is used instead.
                string _url = (_order.OrderDetails.Take(1).SingleOrDefault() ?? new OrderDetail()).Url;
                // This removes the kept Id from the caller's list itself, so the list passed in
                // holds only the merged ids afterwards.
                ticketIds.Remove(_order.Id);
                var ods = _Di._orderService.GetList(string.Format(" WHERE [Id] IN ({0}) ", ticketIds.JoinSQL()), " ORDER BY [Id] DESC ").ToList();
                // Appointments on the merged tickets are re-pointed to the kept ticket rather than
                // deleted.
                var appointments = _Di._appointmentService.GetList(string.Format(" WHERE [OrderID] IS NOT NULL AND [OrderID] IN ({0}) ", ticketIds.JoinSQL())).ToList();
                if (appointments.Any())
                {
                    foreach (var s in appointments)
                    {
                        s.OrderID = _order.Id;
                        _Di._appointmentService.Update(s);
                    }
                }
                var ods2 = _Di._orderDetailService.GetList(string.Format(" WHERE [OID] IS NOT NULL AND [OID] IN ({0}) ", ticketIds.JoinSQL())).ToList();
                foreach (var o in ods)
                {
                    List<OrderDetail> _orderDetails = o.OrderDetails.ToList();
                    foreach (var _orderDetail in _orderDetails)
                    {
                        // Each copy keeps its source ticket's CreatedDate and belongs to the kept
                        // ticket. A null EmployeeID becomes 0.
                        _Di._orderDetailService.Insert(new OrderDetail()
                        {
                            Type = _orderDetail.Type,
                            Name = _orderDetail.Name,
                            PID = _orderDetail.PID,
                            Path = _orderDetail.Path,
                            Price = _orderDetail.Price,
                            Qualtity = _orderDetail.Qualtity,
                            PC = _orderDetail.PC,
                            Tax = _orderDetail.Tax,
                            EmployeeID = _orderDetail.EmployeeID ?? 0,
                            Salary = _orderDetail.Salary,
                            OID = _order.Id,
                            Url = _url.HasValue() ? _url : _orderDetail.Url,
                            CreatedDate = o.CreatedDate
                        });
                        // The combine record keeps the source TicketNo and Id as text, along with
                        // the resolved employee name. This lets the origin of each line be traced
                        // after the source ticket is deleted.
                        _Di._orderDetailCombineService.Insert(new OrderDetailCombine()
                        {
                            Type = _orderDetail.Type,
                            Name = _orderDetail.Name,
                            Weight = _orderDetail.Weight,
                            Price = _orderDetail.Price,
                            PC = _orderDetail.PC,
                            Path = _orderDetail.Path,
                            Qualtity = _orderDetail.Qualtity,
                            Tax = _orderDetail.Tax,
                            EmployeeID = _orderDetail.EmployeeID ?? 0,
                            EmployeeName = DisplayName(_orderDetail.EmployeeID, true),
                            Salary = _orderDetail.Salary,
                            OID = _order.Id,
                            CreatedDate = o.CreatedDate,
                            Url = _orderDetail.Url,
                            TicketNo = o.TicketNo.GetString(),
                            TransactionID = o.Id.GetString()
                        });
                    }

                    // Combine records that already belonged to the merged ticket move to the kept
                    // ticket as well.
                    var odcs = o.OrderDetailCombinies.ToList();
                    foreach (var odc in odcs)
                    {
                        odc.OID = _order.Id;
                        _Di._orderDetailCombineService.Update(odc);
                    }

                    if (o.Refunds.Any())
                    {
                        List<Refund> Refunds = o.Refunds.ToList();
                        foreach (var rfd in Refunds)
                        {
                            // Each refund's payments and details are removed before the refund row
                            // itself.
                            _Di._refundPaymentService.RemoveBySQL(string.Format(" WHERE [Id] IN ( {0} ) ", rfd.RefundPayments.Select(i => i.Id).ToList().JoinSQL()));
                            _Di._refundDetailService.RemoveBySQL(string.Format(" WHERE [Id] IN ( {0} ) ", rfd.RefundDetails.Select(i => i.Id).ToList().JoinSQL()));
                            _Di._refundService.Delete(rfd);
                        }
                    }

                    // The merged ticket's payments, histories and lines are removed by Id before
                    // the order row is deleted.
                    _Di._orderPaymentService.RemoveBySQL(string.Format(" WHERE [Id] IN ( {0} ) ", o.OrderPayments.Select(i => i.Id).ToList().JoinSQL()));
                    _Di._orderDetailHistoryService.RemoveBySQL(string.Format(" WHERE [Id] IN ( {0} ) ", o.OrderHistories.Select(i => i.Id).ToList().JoinSQL()));
                    _Di._orderDetailService.RemoveBySQL(string.Format(" WHERE [Id] IN ( {0} ) ", o.OrderDetails.Select(i => i.Id).ToList().JoinSQL()));

                    _Di._orderService.Delete(o);
                }
                // The kept ticket now holds every ticket's lines, so its tax and total are summed.
                _order.Tax = orders.Sum(i => i.Tax);
                // The orders list was loaded before the deletes, so its in-memory copies still
                // carry the removed tickets' amounts.
                _order.Total = orders.Sum(i => i.Total);
                _Di._orderService.Update(_order);
                // The wait form is closed before any message dialog opens, on both outcomes.
                SplashScreenManager.CloseForm(false);
                new frmOK("Combine ticket successfull!").ShowDialog();
            }
            else
            {
                SplashScreenManager.CloseForm(false);
                new frmOK("Please select ticket to combine!").ShowDialog();
            }
        }

        /// <summary>
        /// Picks the same kept ticket as the direct merge, but needs only one order. It loads that
        /// ticket into the shared order form with the remaining ids attached and opens the form
        /// modally, leaving the merge to that form.
        /// </summary>
        private void CheckoutCombineTicket(List<int> ticketIds)
        {
            SplashScreenManager.ShowDefaultWaitForm(this, true, true);
            var orders = _Di._orderService.GetList(string.Format(" WHERE [Id] IN ({0}) ", ticketIds.JoinSQL()), " ORDER BY [Id] DESC ").ToList();
            if (orders.Count > 0)
            {
                
                var _order = orders[0];
                string _url = (_order.OrderDetails.Take(1).SingleOrDefault() ?? new OrderDetail()).Url;
                ticketIds.Remove(_order.Id);
                SplashScreenManager.CloseForm(false);
                // The shared form is reset first so no state from a previous ticket carries into
                // this checkout.
                _Form.frmOrder.Reset();
                _Form.frmOrder._orderID = _order.Id;
                _Form.frmOrder._ticketCombineIds = ticketIds;
                _Form.frmOrder.ShowDialog();
            }
            else
            {
                SplashScreenManager.CloseForm(false);
                new frmOK("Please select ticket to combine!").ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Switches the day view between the full resource count per page and the current, smaller
        /// per-page setting.
        /// </summary>
        private void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            schedulerControlV7.Views.DayView.ResourcesPerPage = chkShowAll.Checked ? _perPageResource : _perPageResourceCurrent;
        }

        /// <summary>
        /// Fills each time-indicator item solid red. Handled stops the scheduler's own indicator
        /// from being drawn as well.
        /// </summary>
        private void schedulerControlV7_CustomDrawTimeIndicator(object sender, CustomDrawObjectEventArgs e)
        {
            TimeIndicatorViewInfo viewInfo = e.ObjectInfo as TimeIndicatorViewInfo;
            foreach (ViewInfoItem item in viewInfo.Items)
            {
                TimeIndicatorBaseItem indicator = item as TimeIndicatorBaseItem;
                if (indicator != null)
                {
                    e.Cache.FillRectangle(Brushes.Red, indicator.Bounds);
                }
            }
            e.Handled = true;
        }

        /// <summary>
        /// Designer components are released only on an explicit Dispose, not during finalization.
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
