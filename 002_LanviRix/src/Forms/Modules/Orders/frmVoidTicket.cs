/*
 * Lists one day's orders in a grid and lets the operator move between days, jump to a transaction
 * number, and pass the focused order to other dialogs. The field _date drives the list: every
 * navigation or search changes it and calls LoadTickets. LoadTickets asks the order service for
 * that day's orders with Status 0 or 4, turns them into display rows in _tickets, and binds those
 * to the grid. Row actions get their order id from SelectedID. Every action reloads the list after
 * its dialog closes, so the grid shows whatever the dialog changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tai;
using Tai.Core.Domain.Orders;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using LanviRix.Models.Entity;

namespace LanviRix.Forms.Modules.Orders
{
    /// <summary>
    /// Void / edit: the tickets of a day, open and paid. A ticket can be opened again on the
    /// ticket screen, voided (it leaves every list and report), refunded (frmRefund) or have its
    /// payments changed (frmChangePaymentType); a refund without a ticket starts here too.
    /// </summary>
    public partial class frmVoidTicket : frmBaseTool
    {
        /// <summary>
        /// The day being listed. It starts at today, and the Next button will not move it past
        /// today.
        /// </summary>
        private DateTime _date = DateTime.Today;
        /// <summary>
        /// The rows bound to the grid. sbtnSearch uses a position in this list as the grid's
        /// focused row handle, which matches only while the grid keeps the list's order.
        /// </summary>
        private List<TransactionLogView> _tickets = new List<TransactionLogView>();

        public frmVoidTicket()
        {
            InitializeComponent();
        }

        private void frmVoidTicket_Load(object sender, EventArgs e)
        {
            LoadTickets();
        }

        private void LoadTickets()
        {
            lblDate.Text = string.Format("{0:dddd, MM/dd/yyyy}", _date);
            // Both bounds are inclusive, running from _date to the end of that day, and the newest
            // order id comes first.
            var orders = _Di._orderService.GetList(string.Format(" WHERE [Status] IN (0,4) AND [CreatedDate] >= '{0}' AND [CreatedDate] <= '{1}' ", _date.DateTimeSQL(), _date.ToEndOfTheDay().DateTimeSQL()), " ORDER BY [Id] DESC ").ToList();
            // TransID pads the id to at least four digits, so id 37 shows as 0037 and id 12345
            // stays 12345. CloseBy is filled only for Status 4. EditBy joins the distinct names
            // from history entries that have an EmployeeFromID, so someone who edited twice is
            // listed once.
            _tickets = orders.Select(o => new TransactionLogView
            {
                ID = o.Id,
                Ticket = o.TicketNo.GetString(),
                TransID = string.Format("{0:0000}", o.Id),
                OpenTime = string.Format("{0:hh:mm tt}", o.CreatedDate),
                OpenBy = DisplayName(o.EmployeeOpenID),
                CloseTime = string.Format("{0:hh:mm tt}", o.CheckOut),
                CloseBy = o.Status == 4 ? DisplayName(o.EmployeeCloseID) : "",
                Amount = string.Format("{0:#,##0.00}", o.Total),
                Status = o.Status == 4 ? Lang.status_complete : Lang.status_open,
                CreatedDate = o.CreatedDate,
                EditBy = string.Join(", ", o.OrderHistories.Where(i => i.EmployeeFromID.HasValue).Select(i => DisplayName(i.EmployeeFromID)).Distinct()),
                OrderByID = o.Id,
            }).ToList();
            gcTicket.DataSource = null;
            gcTicket.DataSource = _tickets;
        }

        /// <summary>
        /// Returns the focused order's id. If no row is focused it shows a message and returns 0,
        /// and callers stop on any id of 0 or less.
        /// </summary>
        private int SelectedID()
        {
            var row = gvTicket.GetRow(gvTicket.FocusedRowHandle) as TransactionLogView;
            if (row == null)
            {
                new frmOK(Lang.ticket_select, "").ShowDialog();
                return 0;
            }
            return row.ID;
        }

        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            // There is no lower bound, so going back always works; a day with no tickets just
            // shows an empty grid.
            _date = _date.AddDays(-1);
            LoadTickets();
        }

        private void sbtnNext_Click(object sender, EventArgs e)
        {
            // Stops at today, so the list never moves to a future day.
            if (_date >= DateTime.Today) return;
            _date = _date.AddDays(1);
            LoadTickets();
        }

        /// <summary>
        /// Finds a ticket by its transaction id (the order id) on any day.
        /// </summary>
        private void sbtnSearch_Click(object sender, EventArgs e)
        {
            var frm = new Tools.frmNumber1 { _Title = Lang.enter_trans_id, _ValueDefault = "" };
            frm.ShowDialog();
            if (!frm._IsOK) return;
            var text = frm._Value;
            if (text.IsEmpty()) return;
            var order = _Di._orderService.Find(text.ToInt());
            // This is the same status filter the list uses. A matching order therefore appears
            // when its creation day is reloaded, but the index is still checked before focusing.
            if (order == null || !(order.Status == 0 || order.Status == 4) || !order.CreatedDate.HasValue)
            {
                new frmOK(Lang.not_found_trans_id, "").ShowDialog();
                return;
            }
            _date = order.CreatedDate.Value.Date;
            LoadTickets();
            var index = _tickets.FindIndex(i => i.ID == order.Id);
            if (index >= 0) gvTicket.FocusedRowHandle = index;
        }

        private void sbtnEdit_Click(object sender, EventArgs e)
        {
            var id = SelectedID();
            if (id <= 0) return;
            // The order screen is one shared instance, so it is reset before it is given this
            // order id and shown.
            _Form.frmOrder.Reset();
            _Form.frmOrder._orderID = id;
            _Form.frmOrder.ShowDialog();
            LoadTickets();
        }

        /// <summary>
        /// A voided ticket keeps its rows with Status 2 (deleted), so no board or report counts it.
        /// </summary>
        private void sbtnVoid_Click(object sender, EventArgs e)
        {
            var id = SelectedID();
            if (id <= 0) return;
            // The order is read again from the service, so the status change is applied to the
            // stored order rather than to a grid row.
            var order = _Di._orderService.Find(id);
            if (order == null) return;
            var yn = new frmYesNo(Lang.ticket_delete, "");
            yn.ShowDialog();
            if (!yn._IsOK) return;
            order.Status = (int)Tai.Core.Status.Deleted;
            _Di._orderService.Update(order);
            // Records who voided the order, using Globals.SystemID when no employee is logged in.
            _Di._orderDetailHistoryService.Insert(new OrderDetailHistory { OID = order.Id, EmployeeFromID = Globals.IsEmployeeLogin != null ? Globals.IsEmployeeLogin.Id : Globals.SystemID, CreatedDate = DateTime.Now });
            _Di._messageService.WriteLog("Void ticket", string.Format("Ticket #{0} (Trans ID {1:0000}) voided", order.TicketNo, order.Id));
            _Di._orderService.ClearCache();
            LoadTickets();
        }

        private void sbtnRefund_Click(object sender, EventArgs e)
        {
            var id = SelectedID();
            if (id <= 0) return;
            var order = _Di._orderService.Find(id);
            // Only Status 4 orders, shown as complete, can be refunded. An open order gets the
            // same select-a-ticket message.
            if (order == null || order.Status != 4)
            {
                new frmOK(Lang.ticket_select, "").ShowDialog();
                return;
            }
            var frm = new frmRefund { _orderID = id };
            frm.ShowDialog();
            LoadTickets();
        }

        /// <summary>
        /// A refund with no ticket behind it (frmRefundNoTicket).
        /// </summary>
        private void sbtnRefundNoTicket_Click(object sender, EventArgs e)
        {
            // The employee who opens the refund ticket is the logged-in employee, or
            // Globals.SystemID when none is logged in.
            var frm = new frmRefundNoTicket { _employeeOpenTicket = Globals.IsEmployeeLogin != null ? Globals.IsEmployeeLogin.Id : Globals.SystemID };
            frm.ShowDialog();
            frm.Dispose();
            LoadTickets();
        }

        private void sbtnPayment_Click(object sender, EventArgs e)
        {
            var id = SelectedID();
            if (id <= 0) return;
            // There is no status check here, so the payments of any listed ticket, open or
            // complete, can be changed.
            var frm = new frmChangePaymentType { OrderID = id };
            frm.ShowDialog();
            LoadTickets();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
