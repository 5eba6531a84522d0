/*
 * Shows the tickets with status 4 created on one chosen day in a grid and lets the user step
 * between days, jump to a ticket by number, reprint it or open it for refund. LoadTickets is the
 * single path that fills the grid: it queries the order service for the day held in _date, turns
 * each order into a RecallView of formatted text, and binds that list. Every handler that changes
 * _date or the orders calls LoadTickets afterwards. The print and refund buttons both get their
 * order through SelectedID, which returns 0 when no row is focused.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using Tai;
using Tai.Core.Domain.Orders;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Localization;
using LanviRix.Models.Entity;

namespace LanviRix.Forms.Modules.Recall
{
    /// <summary>
    /// Recall: the paid tickets of a day with their payments, to reprint a receipt or open a
    /// ticket for refund (frmRefund).
    /// </summary>
    public partial class frmTransactionLog : frmBaseTool
    {
        /// <summary>
        /// Always midnight of a day: it starts as Today and only changes by whole days or by taking
        /// .Date, so the query below spans exactly that day.
        /// </summary>
        private DateTime _date = DateTime.Today;
        /// <summary>
        /// The list bound to the grid; its order matches the grid rows, which the search handler
        /// uses to focus a found ticket.
        /// </summary>
        private List<RecallView> _tickets = new List<RecallView>();

        public frmTransactionLog()
        {
            InitializeComponent();
        }

        private void frmTransactionLog_Load(object sender, EventArgs e)
        {
            LoadTickets();
        }

        private void LoadTickets()
        {
            lblDate.Text = string.Format("{0:dddd, MM/dd/yyyy}", _date);
            // Covers midnight to the end of _date, newest first because of the Id DESC sort.
            var orders = _Di._orderService.GetList(string.Format(" WHERE [Status] = 4 AND [CreatedDate] >= '{0}' AND [CreatedDate] <= '{1}' ", _date.DateTimeSQL(), _date.ToEndOfTheDay().DateTimeSQL()), " ORDER BY [Id] DESC ").ToList();
            // Each money column sums Price * Qualtity of the detail lines of its own types: Amount
            // takes S, P and Gift, so lines of 20 x 1 and 15 x 2 give "50.00". Tip, discount and
            // coupon are totalled the same way from T, D and C lines. Refund adds up every payment
            // of every refund, and any refund at all turns the status to the refund label.
            _tickets = orders.Select(o => new RecallView
            {
                ID = o.Id,
                Ticket = o.TicketNo.GetString(),
                TransID = string.Format("{0:0000}", o.Id),
                Date = string.Format("{0:hh:mm tt}", o.CreatedDate),
                CheckOut = string.Format("{0:hh:mm tt}", o.CheckOut),
                Customer = o.FullName,
                Employee = string.Join(", ", o.OrderDetails.Where(i => i.EmployeeID.HasValue).Select(i => DisplayName(i.EmployeeID)).Distinct()),
                PaymentType = string.Join(", ", o.OrderPayments.Select(i => i.Type).Distinct()),
                Amount = string.Format("{0:#,##0.00}", o.OrderDetails.Where(i => i.Type == "S" || i.Type == "P" || i.Type == "Gift").Sum(i => i.Price * i.Qualtity)),
                Tip = string.Format("{0:#,##0.00}", o.OrderDetails.Where(i => i.Type == "T").Sum(i => i.Price * i.Qualtity)),
                Discount = string.Format("{0:#,##0.00}", o.OrderDetails.Where(i => i.Type == "D").Sum(i => i.Price * i.Qualtity)),
                Coupon = string.Format("{0:#,##0.00}", o.OrderDetails.Where(i => i.Type == "C").Sum(i => i.Price * i.Qualtity)),
                Total = string.Format("{0:#,##0.00}", o.Total),
                Refund = string.Format("{0:#,##0.00}", o.Refunds.SelectMany(i => i.RefundPayments).Sum(i => i.Value)),
                Status = o.Refunds.Any() ? Lang.report_refund : Lang.status_complete,
                Details = o.OrderDetails,
                From = _date,
                End = _date.ToEndOfTheDay(),
            }).ToList();
            gcRecall.DataSource = null;
            gcRecall.DataSource = _tickets;
        }

        private int SelectedID()
        {
            // A null row means nothing is focused; callers treat the returned 0 as "do nothing".
            var row = gvRecall.GetRow(gvRecall.FocusedRowHandle) as RecallView;
            if (row == null)
            {
                new frmOK(Lang.ticket_select, "").ShowDialog();
                return 0;
            }
            return row.ID;
        }

        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            _date = _date.AddDays(-1);
            LoadTickets();
        }

        private void sbtnNext_Click(object sender, EventArgs e)
        {
            // The log can go back without limit but never forward past today.
            if (_date >= DateTime.Today) return;
            _date = _date.AddDays(1);
            LoadTickets();
        }

        private void sbtnSearch_Click(object sender, EventArgs e)
        {
            var frm = new Tools.frmNumber1 { _Title = Lang.enter_trans_id, _ValueDefault = "" };
            frm.ShowDialog();
            // A cancelled pad or an empty entry leaves the current day shown.
            if (!frm._IsOK || frm._Value.IsEmpty()) return;
            var order = _Di._orderService.Find(frm._Value.ToInt());
            // The ticket must have status 4 and a creation date, since that date picks the day to
            // show.
            if (order == null || order.Status != 4 || !order.CreatedDate.HasValue)
            {
                new frmOK(Lang.not_found_trans_id, "").ShowDialog();
                return;
            }
            _date = order.CreatedDate.Value.Date;
            LoadTickets();
            // The ticket's position in the new list is used as the grid row handle; when it is
            // missing the focus stays where it was.
            var index = _tickets.FindIndex(i => i.ID == order.Id);
            if (index >= 0) gvRecall.FocusedRowHandle = index;
        }

        /// <summary>
        /// Reprints the receipt of the selected ticket, and its refund receipt when it has one. A
        /// print error is written to the log.
        /// </summary>
        private void sbtnPrint_Click(object sender, EventArgs e)
        {
            var id = SelectedID();
            if (id <= 0) return;
            if (!Globals.PrinterReceiptEnable)
            {
                new frmOK(Lang.printer_receipt_disable, "").ShowDialog();
                return;
            }
            var order = _Di._orderService.Find(id);
            if (order == null) return;
            try
            {
                // A new PrintDocument prints to the system default printer, so the receipt printer
                // is made the default first when one is set.
                if (Globals.PrinterReceipt.HasValue()) myPrinters.SetDefaultPrinter(Globals.PrinterReceipt);
                var document = new PrintDocument();
                document.PrintPage += (s, ev) => BaseReceiptTicket.PrintReceiptBill(ev, order, false);
                document.Print();
                // One extra receipt is printed per refund record of the order.
                foreach (var refund in order.Refunds)
                {
                    var refundDocument = new PrintDocument();
                    refundDocument.PrintPage += (s, ev) => BaseReceiptTicket.PrintReceiptRefund(ev, refund);
                    refundDocument.Print();
                }
            }
            catch (Exception ex)
            {
                WriteLog("Recall/frmTransactionLog", "Print", ex.ToAllMessages());
                new frmOK(ex.ToAllMessages(), "").ShowDialog();
            }
        }

        private void sbtnRefund_Click(object sender, EventArgs e)
        {
            var id = SelectedID();
            if (id <= 0) return;
            var frm = new frmRefund { _orderID = id };
            frm.ShowDialog();
            // Reloads so the Refund and Status columns show what the refund dialog changed.
            LoadTickets();
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
