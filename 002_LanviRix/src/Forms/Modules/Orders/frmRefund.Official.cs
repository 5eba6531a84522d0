/*
 * Builds and drives the receipt panel of the refund form. LoadGrid recalculates percentage
 * discount lines, groups the pending product rows, splits them into pages that fit the panel, and
 * rebuilds the panel as technician headers, each followed by receipt or refund rows. Each row
 * control carries its ProductRefund in Tag and passes clicks and checkbox changes back to the
 * handlers here. Those handlers edit the shared _productPending list, _serviceSelected and
 * _employeeID, then call Calculator. Refunding part of a quantity splits a ticket row into a
 * ticket row and a refund row, and unchecking merges them back. Removing a transfer or gift card
 * line deletes its pending rows, and for gift cards also its payments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanviRix.Forms.Base;
using LanviRix.Localization;
using Tai;
using LanviRix.Models.Entity;
using Tai.Core.Domain.Employees;
using LanviRix.Forms.Controls.ReceiptItem;
using LanviRix.Forms.Tools;
using DevExpress.XtraLayout.Filtering;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Products;
using Tai.Services;
using LanviRix.Forms.Controls.RefundItem;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Filtering.Templates;
using Item = LanviRix.Forms.Controls.RefundItem.Item;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmRefund : frmBaseSmall
    {
        #region Receipt
        private void LoadGrid()
        {
            // Holds the refund detail lines already stored on the loaded refund whose status
            // contains "refund"; they lock rows that were saved. The list stays empty when no
            // refund is loaded.
            List<RefundDetail> rdlist = new List<RefundDetail>();
            if (_refund != null)
            {
                rdlist = _refund.RefundDetails.Where(i => i.Status.Contains("refund")).ToList();
            }

            #region r discount group
            // Line types left out of a discount's base amount; discount lines themselves are type
            // D.
            string[] type = { "T", "D", "C" };
            var checkDiscount = _productPending.Where(i => i.Type.Equals("D") && i.Name.Contains("Discount %"));
            foreach (var item in checkDiscount)
            {
                // The percentage is whatever remains of the name once "Discount %" is removed, so
                // a line named "Discount %10" gives 10.
                var discount = item.Name.Replace("Discount %", "").ToDecimal();
                // The base is price times quantity over the same technician's lines whose type is
                // not T, D or C.
                var total = _productPending.Where(i => i.EmployeeID.Equals(item.EmployeeID) && !type.Contains(i.Type))
                    .Sum(i => i.Price * i.Qty);
                // Example: a base of 125 at 10 gives 12.5, which Math.Round's default
                // midpoint-to-even rule makes 12, so price and total become -12. The line is
                // recomputed on every load, so it follows later quantity changes.
                var valueRefund = Math.Round((total * discount) / 100, 0);
                item.Price = valueRefund * -1;
                item.Total = valueRefund * -1;
            }
            #endregion

            // The query window runs from one minute before midnight today to midnight tomorrow.
            DateTime todayStart = DateTime.Today.AddMinutes(-1);
            DateTime todayEnd = DateTime.Today.AddDays(1);

            #region Service
            // Pending rows that agree on every key field collapse into one display row, with
            // quantities and totals summed and the earliest No kept for ordering. A service split
            // into ticket and refund rows therefore shows as two lines.
            var q = from i in _productPending
                    group i by new { i.ID, i.Name, i.Type, i.Status, i.TransferFrom, i.Price, i.IsRefund, i.EmployeeID, i.EmployeeName } into i
                    select new ProductRefund
                    {
                        IsRefund = i.Key.IsRefund,
                        No = i.Min(g => g.No),
                        ID = i.Key.ID,
                        Name = i.Key.Name,
                        Type = i.Key.Type,
                        Status = i.Key.Status,
                        TransferFrom = i.Key.TransferFrom,
                        Qty = i.Sum(g => g.Qty),
                        EmployeeID = i.Key.EmployeeID,
                        EmployeeName = i.Key.EmployeeName,
                        Price = i.Key.Price,
                        Total = i.Sum(g => g.Qty * g.Price),
                    };
            var q2 = q.OrderBy(i => i.No);

            int tc1 = q2.Count();
            // Rows per page is the panel height less a 44-pixel header, divided by the 44-pixel
            // row height, minus one. For example, a height of 500 gives 456 / 44 = 10, minus 1 =
            // 9.
            int pageitem = (flowLayoutReceipt.Height - 44) / (44) - 1;
            // This is ceiling division: 20 rows at 9 per page gives 2 full pages plus 1 for the
            // remainder, so 3 pages.
            _pageReceiptTotal = tc1 / pageitem + (tc1 % pageitem > 0 ? 1 : 0);

            // The current page is clamped because the row count can shrink between loads. The
            // lower bound is checked second, so an empty list (0 pages) still lands on page 1.
            if (_pageReceiptCurrent > _pageReceiptTotal)
            {
                _pageReceiptCurrent = _pageReceiptTotal;
            }
            if (_pageReceiptCurrent < 1)
            {
                _pageReceiptCurrent = 1;
            }
            // The arrows are enabled only when a further page exists in that direction.
            ButtonArrow(ref sbtnReceiptNext, _pageReceiptCurrent < _pageReceiptTotal);
            ButtonArrow(ref sbtnReceiptPrev, _pageReceiptCurrent > 1);
            var t1 = q2.Skip((_pageReceiptCurrent - 1) * pageitem).Take(pageitem).ToList();
            #endregion

            #region order detail
            var emplList = t1.Select(i => i.EmployeeID).ToList();
            // Fetches today's order details for the technicians on this page, limited to orders
            // whose status is 4. The IDs and dates go into the SQL text through JoinSQL and
            // DateTimeSQL.
            var t5 = _Di._orderDetailService.GetList(string.Format(@" WHERE [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) 
                                                                        AND [EmployeeID] IS NOT NULL AND [EmployeeID] IN ({0}) 
                                                                        AND [CreatedDate] >= '{1}'
                                                                        AND [CreatedDate] <= '{2}' ", emplList.JoinSQL(), todayStart.DateTimeSQL(), todayEnd.DateTimeSQL()), "").ToList();
            #endregion

            #region Technician
            // Groups this page's rows by technician. A technician whose rows span two pages gets a
            // header on each page, counting only that page's rows.
            var r = t1.GroupBy(i => new { i.EmployeeID, i.EmployeeName });
            #endregion

            // Layout stays suspended while the panel is emptied and refilled, and is resumed at
            // the end.
            SuspendUpdate.SuspendTN(flowLayoutReceipt);
            flowLayoutReceipt.Controls.Clear();

            TableHeader tableheader = new TableHeader();
            tableheader.Margin = new Padding(0);
            tableheader.Width = flowLayoutReceipt.Width;
            flowLayoutReceipt.Controls.Add(tableheader);

            // With nothing pending, a header for the current employee with a zero count is still
            // shown; it gets no Tag and no click handler.
            if (_productPending.Count == 0)
            {
                Employee aa = EmployeeCurrent;
                if (aa != null)
                {
                    Technician technicianAA = new Technician
                    {
                        EmployeeName = DisplayName(aa) + string.Format(Lang.service_count, 0)
                    };
                    technicianAA.Margin = new Padding(0);
                    technicianAA.Width = flowLayoutReceipt.Width;
                    flowLayoutReceipt.Controls.Add(technicianAA);
                }
            }

            foreach (var empl in r)
            {
                List<ProductRefund> rItem = empl.ToList();
                // The count in the header is the number of grouped rows, not the summed quantity.
                var technician = new Technician
                {
                    EmployeeName = empl.Key.EmployeeName + " - " + rItem.Count + " items"
                };
                technician.Margin = new Padding(0);
                technician.Width = flowLayoutReceipt.Width;
                // The Tag holds the employee ID that OnSelectedTechnician reads back.
                technician.lblTechnician.Tag = empl.Key.EmployeeID;
                technician.lblTechnician.Click += OnSelectedTechnician;
                flowLayoutReceipt.Controls.Add(technician);
                foreach (var item in rItem)
                {
                    // Incoming transfer lines use a receipt row with a remove button instead of a
                    // refund checkbox; removal goes through OnDeletedItem.
                    if (item.Status == "transferto")
                    {
                        var receiptItem = new Controls.ReceiptItem.Item
                        {
                            Service = item.Name,
                            Qty = item.Qty,
                            Price = item.Price
                        };
                        receiptItem.Margin = new Padding(0);
                        receiptItem.Width = flowLayoutReceipt.Width;
                        receiptItem.Service = item.Name + " (Transfer from " + item.TransferFrom + ")";
                        // All the row's child controls share one ProductRefund in Tag, so
                        // whichever control raises an event, the handler gets the same row data.
                        receiptItem.lblQty.Tag = receiptItem.lblPrice.Tag = receiptItem.lblName.Tag = receiptItem.sbtnRemove.Tag = item;
                        receiptItem.sbtnRemove.Click += OnDeletedItem;
                        flowLayoutReceipt.Controls.Add(receiptItem);
                        if (_serviceSelected != null && item.ID == _serviceSelected.ID)
                        {
                            SetActiveItem(receiptItem, item);
                        }
                    }
                    else if (item.Status == "giftcard")
                    {
                        // Gift card lines show only the last four characters of the card code and
                        // always display quantity 1.
                        string service = "Refund with giftcard#***" + item.Name.Right(4);
                        var receiptItem = new Controls.ReceiptItem.Item
                        {
                            Service = service,
                            Qty = 1,
                            Price = item.Price
                        };
                        receiptItem.Margin = new Padding(0);
                        receiptItem.Width = flowLayoutReceipt.Width;
                        receiptItem.Service = service;
                        receiptItem.lblQty.Tag = receiptItem.lblPrice.Tag = receiptItem.lblName.Tag = receiptItem.sbtnRemove.Tag = item;
                        receiptItem.sbtnRemove.Click += OnDeletedItem;
                        flowLayoutReceipt.Controls.Add(receiptItem);
                    }
                    else
                    {
                        // Every other status gets a refund row whose checkbox toggles the refund.
                        var refundItem = new Controls.RefundItem.Item
                        {
                            Service = item.Name,
                            Qty = item.Qty,
                            Price = item.Price
                        };
                        refundItem.Margin = new Padding(0);
                        refundItem.Width = flowLayoutReceipt.Width;
                        if (item.Status == "refund")
                        {
                            refundItem.Service = item.Name + " (Refund)";
                            // Checked is set before CheckedChanged is attached further down, so
                            // building the row does not run OnSelectedRefundItem.
                            refundItem.chkRefund.Checked = true;
                            refundItem.lblName.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;

                            if (item.IsRefund)
                            {
                                // A saved refund detail matches on product ID and this technician;
                                // the lookup is made only for rows flagged IsRefund.
                                if (rdlist.Any(i => (i.PID.Equals(item.ID) && i.EmployeeID.HasValue) && i.EmployeeID.Value.Equals(empl.Key.EmployeeID)))
                                {
                                    //đã lưu rồi, không cho bỏ stt refund và thay đổi qty
                                    refundItem.chkRefund.Visible = false;
                                    refundItem.chkRefund.Enabled = false;
                                }
                            }
                        }
                        else if (item.Status == "transferfrom")
                        {
                            // An outgoing transfer is struck through and has no checkbox, because
                            // the service now belongs to another technician.
                            refundItem.Service = item.Name + " (Transfer)";
                            refundItem.chkRefund.Checked = false;
                            refundItem.chkRefund.Visible = false;
                            refundItem.lblName.Appearance.FontStyleDelta = System.Drawing.FontStyle.Strikeout;
                        }
                        else if (item.Status == "transferto")
                        {
                            refundItem.Service = item.Name + " (Transfer from " + item.TransferFrom + ")";
                            refundItem.chkRefund.Checked = false;
                            refundItem.chkRefund.Visible = false;
                        }

                        // Types R and RD never show a checkbox, whatever their status.
                        if (item.Type == "R" || item.Type == "RD")
                        {
                            refundItem.chkRefund.Checked = false;
                            refundItem.chkRefund.Visible = false;
                        }

                        refundItem.lblQty.Tag = refundItem.lblPrice.Tag = refundItem.lblName.Tag = refundItem.chkRefund.Tag = item;
                        refundItem.chkRefund.CheckedChanged += OnSelectedRefundItem;
                        // Rows flagged IsRefund cannot be selected by clicking their name, and
                        // they are never highlighted below.
                        if (!item.IsRefund)
                        {
                            refundItem.lblName.Click += OnSelectedItem;
                        }

                        flowLayoutReceipt.Controls.Add(refundItem);
                        // Highlighting is restored after each rebuild by matching the stored
                        // selection's product ID.
                        if (_serviceSelected != null && item.ID == _serviceSelected.ID && !item.IsRefund)
                        {
                            SetActiveItem(refundItem, item);
                        }
                    }
                }
            }

            SuspendUpdate.ResumeTN(flowLayoutReceipt);
        }

        /// <summary>
        /// Reads the employee ID from the sender's Tag and the name from its Text, and asks for
        /// confirmation. On OK it removes every pending row of that employee and recalculates.
        /// </summary>
        private void OnDeletedTechnician(object sender, EventArgs e)
        {
            var ctrTag = (Control)sender;
            var emplId = ctrTag.Tag.GetString().ToInt();
            var emplName = ctrTag.Text;
            var yn = new frmYesNo(string.Format(Lang.clearall_confirm, emplName), "");
            yn.ShowDialog();
            if (!yn._IsOK) return;
            // The matches are copied with ToList first, so removing from _productPending does not
            // disturb the sequence being enumerated.
            var clearservices = _productPending.Where(i => i.EmployeeID.Equals(emplId)).ToList();
            foreach (var service in clearservices)
            {
                _productPending.Remove(service);
            }
            Calculator();
        }

        /// <summary>
        /// Handles a refund checkbox toggle. It selects the row and its technician, moves quantity
        /// between the ticket row and the refund row of that service, and recalculates. Afterwards
        /// it clears unsaved payments when no refund line is left.
        /// </summary>
        private void OnSelectedRefundItem(object sender, EventArgs e)
        {
            try
            {
                if (sender is CheckEdit)
                {
                    var checkEdit = (CheckEdit)sender;
                    var isRefund = checkEdit.Checked;
                    // Parent.Parent is the refund row control (Item is the RefundItem alias). Any
                    // other checkbox skips the edit but still reaches the check at the end.
                    if (checkEdit.Parent.Parent is Item)
                    {

                        var service = (ProductRefund)((Control)sender).Tag;
                        _serviceSelected = service;
                        if (_employeeID != service.EmployeeID)
                        {
                            _employeeID = service.EmployeeID;
                            LoadInfoEmployee();
                        }
                        SetActiveItem((Control)checkEdit.Parent.Parent, service);

                        // Looks up the ticket row and the refund row for the same service and
                        // technician. Take(1).SingleOrDefault yields the first match or null.
                        var getOriginalService = _productPending.Where(i => !i.IsRefund && i.Status == "ticket" && i.Name.Equals(service.Name) && i.ID.Equals(service.ID) && i.EmployeeID.Equals(service.EmployeeID)).Take(1).SingleOrDefault();
                        var getService = _productPending.Where(i => !i.IsRefund && i.Status == "refund" && i.Name.Equals(service.Name) && i.ID.Equals(service.ID) && i.EmployeeID.Equals(service.EmployeeID)).Take(1).SingleOrDefault();
                        if (checkEdit.Checked)
                        {
                            // With more than one unit, the user is asked how many to refund.
                            if (service.Qty > 1)
                            {
                                ToggleModal(false, this);
                                var modalNumber = new frmNumber
                                {
                                    _Title = "Quantity of service: " + service.Qty,
                                    _Money = service.Qty
                                };
                                modalNumber.ShowDialog();
                                ToggleModal(true, this);
                                // Setting Checked to false raises CheckedChanged again, so this
                                // handler runs once more through the unchecked branch before
                                // returning.
                                if (!modalNumber._IsOK || modalNumber._Value <= 0)
                                {
                                    // Hủy thì trả lại Unchecked
                                    checkEdit.Checked = false;
                                    return;
                                }
                                var qty = (int)modalNumber._Value;
                                if (qty > service.Qty)
                                {
                                    new frmOK(@"Maximum quantity is " + service.Qty, "").ShowDialog();
                                    checkEdit.Checked = false;
                                    return;
                                }
                                // A full quantity simply flips the ticket row to refund. For a
                                // partial quantity, e.g. 5 units refunding 2, the ticket row keeps
                                // 3 and a new refund row gets 2. That row's total is Price × 2, it
                                // takes the next No, and its type is cut to the first character.
                                if (getOriginalService != null)
                                {
                                    if (service.Qty == qty)
                                    {
                                        getOriginalService.Status = "refund";
                                    }
                                    else
                                    {
                                        getOriginalService.Qty = service.Qty - qty;
                                        _productPending.Add(new ProductRefund
                                        {
                                            IsRefund = false,
                                            No = ++_numberItemInGrid,
                                            ID = getOriginalService.ID,
                                            Name = getOriginalService.Name,
                                            Qty = qty,
                                            Type = getOriginalService.Type.Substring(0, 1),
                                            Price = getOriginalService.Price,
                                            Tax = getOriginalService.Tax,
                                            PC = getOriginalService.PC,
                                            Status = "refund",
                                            TransferFrom = "",
                                            Total = getOriginalService.Price * qty,
                                            EmployeeID = getOriginalService.EmployeeID,
                                            EmployeeName = getOriginalService.EmployeeName
                                        });
                                    }
                                }
                            }
                            else
                            {
                                // For a single unit, any leftover refund row is merged back into
                                // the ticket row before the whole ticket row is marked as refund,
                                // so only one row remains.
                                if (getService != null)
                                {
                                    getOriginalService.Qty += getService.Qty;
                                    _productPending.Remove(getService);
                                }

                                getOriginalService.Status = "refund";
                            }
                        }
                        else
                        {
                            // On unchecking, the refund quantity returns to the ticket row, e.g.
                            // ticket 3 plus refund 2 gives ticket 5, and the refund row is
                            // removed. When no ticket row is left, the refund row itself becomes a
                            // ticket row.
                            if (getService != null)
                            {
                                if (getOriginalService != null)
                                {
                                    getOriginalService.Qty += getService.Qty;
                                    _productPending.Remove(getService);
                                }
                                else
                                {
                                    getService.Status = "ticket";
                                }
                            }
                        }
                        Calculator();
                    }
                }

                // This runs for every sender. Once no unsaved refund line remains, pending cash,
                // check and credit payments are cleared and the buttons are turned off. Card
                // refunds already done on the terminal stay, as they do on an overrun.
                var isDataRefund = _productPending.Where(i => !i.IsRefund && i.Status.Equals("refund")).Any();
                if (!isDataRefund)
                {
                    _cashPayment.Clear();
                    _checkPayment.Clear();
                    _creditPayment.RemoveAll(i => !i.Complete);
                    ToggleButton(false);
                    Calculator();
                }
            }
            catch (Exception exception)
            {
                // Any exception raised in the handler is shown in a dialog instead of propagating
                // to the event source.
                new frmOK(exception.ToAllMessages(), "").ShowDialog();
            }
        }

        /// <summary>
        /// Switches the current employee to the ID in the header label's Tag and reloads the
        /// employee info. It also clears both the selection and the highlight.
        /// </summary>
        private void OnSelectedTechnician(object sender, EventArgs e)
        {
            var ctrTag = (Control)sender;
            var emplId = ctrTag.Tag.GetString().ToInt();
            _employeeID = emplId;
            LoadInfoEmployee();
            SetActiveItem(null, null);
        }

        private void OnSelectedItem(object sender, EventArgs e)
        {
            // The sender is a row's name label; its Tag is the row's ProductRefund and
            // Parent.Parent is the row control to highlight.
            var this1 = (Control)sender;
            var service = (ProductRefund)this1.Tag;
            _serviceSelected = service;
            // Employee info is reloaded only when the clicked row belongs to a different
            // technician.
            if (_employeeID != service.EmployeeID)
            {
                _employeeID = service.EmployeeID;
                LoadInfoEmployee();
            }
            SetActiveItem(this1.Parent.Parent, service);
        }

        /// <summary>
        /// Resets every receipt and refund row to white, stores the given service as the selection
        /// (null clears it), then paints the given row light green. Header controls are left
        /// untouched.
        /// </summary>
        private void SetActiveItem(Control controlActive, ProductRefund service)
        {
            foreach (Control control in flowLayoutReceipt.Controls)
            {
                if (control is LanviRix.Forms.Controls.ReceiptItem.Item)
                    ((LanviRix.Forms.Controls.ReceiptItem.Item)control).BackColor = System.Drawing.Color.White;
                else if (control is LanviRix.Forms.Controls.RefundItem.Item)
                    ((LanviRix.Forms.Controls.RefundItem.Item)control).BackColor = System.Drawing.Color.White;
            }
            _serviceSelected = service;

            if (controlActive != null)
            {
                if (controlActive is LanviRix.Forms.Controls.ReceiptItem.Item)
                    ((LanviRix.Forms.Controls.ReceiptItem.Item)controlActive).BackColor = System.Drawing.Color.LightGreen;

                if (controlActive is LanviRix.Forms.Controls.RefundItem.Item)
                    ((LanviRix.Forms.Controls.RefundItem.Item)controlActive).BackColor = System.Drawing.Color.LightGreen;
            }
        }

        private void OnDeletedItem(object sender, EventArgs e)
        {
            // Called from a receipt row's remove button, whose Tag holds the row's ProductRefund.
            var service = (ProductRefund)((Control)sender).Tag;
            if (service.Status == "giftcard")
            {
                // For a gift card, all pending gift card rows with the same code are removed,
                // along with every gift card payment carrying that code.
                var getServices = _productPending.Where(i => i.Name.Equals(service.Name) && i.Status.Equals(service.Status)).ToList();
                foreach (var get in getServices)
                {
                    _productPending.Remove(get);
                }

                var giftCards = _giftCardPayment.Where(i => i.Code.Equals(service.Name)).ToList();
                foreach (var giftCard in giftCards)
                {
                    _giftCardPayment.Remove(giftCard);
                }
            }
            else
            {
                // For an incoming transfer, this technician's incoming rows for the service are
                // removed. Outgoing rows with the same product ID, for any technician, revert to
                // ticket status.
                var getServices = _productPending.Where(i => i.EmployeeID.Equals(service.EmployeeID) && i.ID.Equals(service.ID) && i.Status.Equals("transferto")).ToList();
                var getServices1 = _productPending.Where(i => i.ID.Equals(service.ID) && i.Status.Equals("transferfrom")).ToList();
                foreach (var get in getServices)
                {
                    _productPending.Remove(get);
                }

                foreach (var removed in getServices1)
                {
                    removed.Status = "ticket";
                }
            }

            // Recalculation follows every removal so totals match the edited list.
            Calculator();
        }
        #endregion
    }
}
