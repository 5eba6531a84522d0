/*
 * Builds two paged panels for the refund form: a grid of sale-item buttons for the chosen category
 * and a receipt list of pending refund lines grouped by employee. LoadItems places items on each
 * page by their stored Row and Col. When a page has none, it lays out items that have no valid
 * spot and writes that placement back onto the product objects. LoadGrid reprices percentage
 * discounts, merges matching pending lines and builds the header, employee and item rows. Row
 * handlers either change _productPending and then call Calculator, or set _employeeID and call
 * LoadInfoEmployee and SetActiveItem.
 */
#region Using

using LanviRix.Localization;
using LanviRix.Models.Entity;
using LanviRix.Forms.Controls.ReceiptItem;
using LanviRix.Forms.Modules.Appointments;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using LanviRix.UControl;
using LanviRix.Forms.Base;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Tai;
using Tai.Core;
using Tai.Services;
using Tai.Core.Utilities;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Products;
using Tai.Core.Domain.Orders;
#endregion

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmRefundNoTicket : frmBaseSmall
    {
        #region Functions
        private void LoadItems()
        {
            var catID = _categoryID.ToInt();
            // Keeps only active items whose cID is set and equals the category. The source is
            // Globals.Services when _typeService is "service" and Globals.Products otherwise.
            List<Product> _itemsSource = (_typeService == "service" ? Globals.Services : Globals.Products).Where(i => i.cID.HasValue ? i.cID.Value.Equals(catID) && i.Status == Status.Active : false).ToList();
            // The page count is based on the highest Order value, or on the item count when that
            // maximum is 0.
            var m = (_itemsSource.Count > 0 ? _itemsSource.Max(i => i.Order) : 0);
            _pageItemTotal = m == 0 ? _itemsSource.Count : m;
            if (_pageItemTotal > 0)
            {
                // Rounds up to whole pages. For example, 30 items with page size 12 give 2 full
                // pages plus a remainder of 6, so 3 pages.
                _pageItemTotal = _pageItemTotal / _pageSize + (_pageItemTotal % _pageSize > 0 ? 1 : 0);
            }
            // One extra page is always added, so Next can reach a page with no placed items; that
            // empty page triggers the auto-layout branch below.
            _pageItemTotal++;
            if (_pageItemCurrent > _pageItemTotal) _pageItemCurrent = _pageItemTotal;
            else if (_pageItemCurrent < 1)
            {
                _pageItemCurrent = 1;
            }
            // Each call gets whether a further page exists in that direction.
            ButtonArrow(ref sbtnNext, _pageItemCurrent < _pageItemTotal);
            ButtonArrow(ref sbtnPrev, _pageItemCurrent > 1);
            // Worked out before the page filter. It keeps items with Page 0, or with a Row or Col
            // outside the configured grid, which are the items still waiting for a slot.
            var _itemsSourceCheckRow = _itemsSource.Where(i => !(i.Page != 0 && i.Row < Globals.Grid_SaleItem_Row) || !(i.Col < Globals.Grid_SaleItem_Column)).ToList();
            
            _itemsSource = _itemsSource.Where(i => i.Page == _pageItemCurrent).ToList();

            // _pageNotShow keeps the first empty page reached and goes back to 0 as soon as a page
            // with items is shown.
            if (_itemsSource.Count == 0 && _pageNotShow == 0)
            {
                _pageNotShow = _pageItemCurrent;
            }
            else if (_itemsSource.Count > 0)
            {
                _pageNotShow = 0;
            }
            var rowIndex = 0;
            var colIndex = 0;
            // Drawing of the table is held until ResumeTN at the end of the method, so the clear
            // and all adds show as one update.
            SuspendUpdate.SuspendTN(tableLayoutService);
            tableLayoutService.Controls.Clear();
            WriteLogLoad("frmOrder", "Load Sale Item", "Load ");
            foreach (var item in _itemsSource)
            {
                decimal price = item.Price;
                // Items priced at Globals.VirtualPrice are shown with a price of 0.
                if (item.Price == Globals.VirtualPrice)
                {
                    price = 0;
                }
                var sl = new ItemProduct
                {
                    Id = item.Id + "",
                    ItemName = item.Name,
                    ItemType = item.Type == "product" ? string.Format("Qty: {0}", item.Qualtity) : item.Type.Substring(0, 1),
                    ItemPrice = price,
                };
                var itemProduct = sl;
                // Here Tag holds the Id string, while the auto-layout branch below replaces Tag
                // with the Product itself.
                itemProduct.Tag = itemProduct.Id;
                itemProduct.Name = "SaleItem_" + itemProduct.Id;
                itemProduct.Dock = DockStyle.Fill;

                itemProduct.btnItem.BackColor = GetColor(item.BackgroundColor);
                itemProduct.btnItem.ForeColor = GetColor(item.ForeColor, "fore");
                if (item.Path.HasValue())
                {
                    itemProduct.Path = item.Path;
                    itemProduct.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(item.Path);
                }
                itemProduct.SetEvent(new EventHandler(OnSelectedSaleItem));
                itemProduct.lblType.Visible = item.Type == "product";
                // Stored items go straight to their saved Col and Row cells.
                colIndex = item.Col;
                rowIndex = item.Row;
                tableLayoutService.Controls.Add(itemProduct, colIndex, rowIndex);
                itemProduct.SetLocation();
            }
            // Runs only when the current page has no stored items, so new placements never
            // overwrite cells already in use.
            if (_itemsSource.Count == 0)
            {
                var rowIndex_ = 0;
                var colIndex_ = 0;
                // This fills one grid's worth of the items still unplaced. Placing an item writes
                // its page back below, so the next empty page takes the next N items, where N is
                // columns times rows.
                foreach (var item in _itemsSourceCheckRow.Take(Globals.Grid_SaleItem_Column * Globals.Grid_SaleItem_Row))
                {
                    decimal price = item.Price;
                    if (item.Price == Globals.VirtualPrice)
                    {
                        price = 0;
                    }
                    var sl = new ItemProduct
                    {
                        Id = item.Id + "",
                        ItemName = item.Name,
                        ItemType = item.Type == "product" ? string.Format("Qty: {0}", item.Qualtity) : item.Type.Substring(0, 1),
                        ItemPrice = price,
                    };
                    var itemProduct = sl;
                    itemProduct.Tag = itemProduct.Id;
                    itemProduct.Name = "SaleItem_" + itemProduct.Id;
                    itemProduct.Dock = DockStyle.Fill;
                    itemProduct.Margin = new Padding(0);

                    itemProduct.btnItem.BackColor = GetColor(item.BackgroundColor);
                    itemProduct.btnItem.ForeColor = GetColor(item.ForeColor, "fore");
                    if (item.Path.HasValue())
                    {
                        itemProduct.Path = item.Path;
                        itemProduct.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(item.Path);
                    }
                    itemProduct.SetEvent(new EventHandler(OnSelectedSaleItem));
                    itemProduct.lblType.Visible = item.Type == "product";
                    // Fills row by row. With 4 columns, the first four items take row 0, columns 0
                    // to 3, and the fifth wraps to row 1, column 0.
                    rowIndex = rowIndex_;
                    colIndex = colIndex_++;
                    if (colIndex_ >= Globals.Grid_SaleItem_Column)
                    {
                        colIndex_ = 0;
                        rowIndex_++;
                    }
                    // Skips any computed cell outside the grid, so nothing is placed off the
                    // table.
                    if (!(colIndex < (Globals.Grid_SaleItem_Column)) || !(rowIndex < (Globals.Grid_SaleItem_Row)))
                        continue;
                    // Writing Page, Row and Col onto the shared product takes it out of the
                    // unplaced set, so later loads show it on this page at this cell.
                    item.Page = _pageItemCurrent;
                    item.Row = rowIndex;
                    item.Col = colIndex;
                    itemProduct.Tag = item;
                    tableLayoutService.Controls.Add(itemProduct, colIndex, rowIndex);
                    itemProduct.SetLocation();
                }
            }
            SuspendUpdate.ResumeTN(tableLayoutService);
            WriteLogLoad("frmOrder", "Load Sale Item", "End ");
        }
        #endregion

        #region Events

        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            // Stops at page 1.
            if (_pageItemCurrent > 1)
            {
                _pageItemCurrent--;
                LoadItems();
            }
        }

        private void sbtnNext_Click(object sender, EventArgs e)
        {
            // No upper bound is checked here; LoadItems clamps the page to the total.
            _pageItemCurrent++;
            LoadItems();
        }

        #endregion

        /// <summary>
        /// Load danh sách các giao dịch
        /// </summary>
        private void LoadGrid()
        {
            // Lines of these types are left out of the subtotal that a percentage discount applies
            // to.
            string[] type = { "T", "D", "C" };
            var disItem = _productPending.Where(i => i.Type.Equals("D") && i.Name.Contains("Discount %"));
            foreach (var item in disItem)
            {
                // The percentage is whatever follows the "Discount %" text. With a name of
                // "Discount %10" and an employee subtotal of 200, the line becomes -20.00.
                var disPercent = item.Name.Replace("Discount %", "").ToDecimal();
                var sumTotal = _productPending.Where(i => i.EmployeeID.Equals(item.EmployeeID) && !type.Contains(i.Type)).Sum(i => i.Price * i.Qty);
                var disMoney = Math.Round(sumTotal * (disPercent / 100), 2);
                item.Price = disMoney * -1;
                item.Total = disMoney * -1;
            }

            // Merges pending lines that share ID, Name, Type, Price and employee, adding up Qty
            // and Total. The smallest No sets the display order, so the same item at two prices
            // stays as two rows.
            var dataPending = _productPending.GroupBy(i => new { i.ID, i.Name, i.Type, i.Price, i.EmployeeID, i.EmployeeName })
                .Select(i => new ProductRefund
                {
                    No = i.Min(g => g.No),

                    ID = i.Key.ID,
                    Name = i.Key.Name,
                    Type = i.Key.Type,
                    Qty = i.Sum(g => g.Qty),
                    EmployeeID = i.Key.EmployeeID,
                    EmployeeName = i.Key.EmployeeName,
                    Price = i.Key.Price,
                    Total = i.Sum(g => g.Qty * g.Price)
                }).OrderBy(i => i.No);
            SuspendUpdate.SuspendTN(flowLayoutReceipt);
            flowLayoutReceipt.Controls.Clear();
            var itemTableHeader = new TableHeader
            {
                Margin = new Padding(0),
                Width = flowLayoutReceipt.Width
            };
            flowLayoutReceipt.Controls.Add(itemTableHeader);

            // Every row is taken to be 41 pixels tall. A 500-pixel panel with a 41-pixel header
            // fits 459 / 41 = 11 rows per page.
            var sizeRow = (flowLayoutReceipt.Height - itemTableHeader.Height) / 41;

            var totalCount = dataPending.Count();
            // Rounds up to whole pages. For example, 25 merged lines at 11 per page give 3 pages.
            _pageReceiptTotal = totalCount / (sizeRow) + (totalCount % (sizeRow) > 0 ? 1 : 0);
            if (_pageReceiptCurrent > _pageReceiptTotal)
            {
                _pageReceiptCurrent = _pageReceiptTotal;
            }
            // With no lines the total is 0, so the page is first clamped to 0 and then raised back
            // to 1.
            if (_pageReceiptCurrent < 1)
            {
                _pageReceiptCurrent = 1;
            }
            ButtonArrow(ref sbtnReceiptNext, _pageReceiptCurrent < _pageReceiptTotal);
            ButtonArrow(ref sbtnReceiptPrev, _pageReceiptCurrent > 1);
            var dataPendings = dataPending.Skip((_pageReceiptCurrent - 1) * sizeRow).Take(sizeRow).ToList();

            // Only lines on the current page are grouped, so an employee's header is repeated on
            // each page that holds their lines.
            var empls = dataPendings.GroupBy(item => new { item.EmployeeID, item.EmployeeName });
            // With nothing pending, a placeholder row for the current employee shows a count of 0,
            // with its remove button hidden and no click handlers.
            if (_productPending.Count == 0)
            {
                // Không checkout trước đó tạo nhân viên đầu
                var ell = EmployeeCurrent;
                if (ell != null)
                {
                    var t = new Technician
                    {
                        EmployeeName = DisplayName(ell, true) + string.Format(Lang.service_count, 0),
                    };
                    var itemTechnicianNone = t;
                    itemTechnicianNone.sbtnRemove.Visible = false;
                    itemTechnicianNone.Margin = new Padding(0);
                    itemTechnicianNone.Width = flowLayoutReceipt.Width;
                    flowLayoutReceipt.Controls.Add(itemTechnicianNone);
                }
            }
            
            foreach (var empl in empls)
            {
                // The count covers this employee's merged lines on all pages, not only the ones
                // shown.
                var countServiceAdd = dataPending.Where(i => i.EmployeeID.Equals(empl.Key.EmployeeID)).Count();
                var tech = new Technician
                {
                    EmployeeName = empl.Key.EmployeeName + " " + string.Format(Lang.service_count, countServiceAdd)
                };
                var itemTechnician = tech;

                itemTechnician.Margin = new Padding(0);
                itemTechnician.Width = flowLayoutReceipt.Width;
                itemTechnician.lblTechnician.Tag = empl.Key.EmployeeID;
                // The remove button carries both the employee ID in Tag and the name in Text;
                // OnDeletedTechnician reads both.
                itemTechnician.sbtnRemove.Tag = empl.Key.EmployeeID;
                itemTechnician.sbtnRemove.Text = empl.Key.EmployeeName;
                itemTechnician.sbtnRemove.Click += new EventHandler(OnDeletedTechnician);
                itemTechnician.lblTechnician.Click += new EventHandler(OnSelectedTechnician);

                flowLayoutReceipt.Controls.Add(itemTechnician);
                foreach (var item in empl.OrderBy(i => i.No))
                {
                    var serName = item.Name;
                    if (item.Type == "G")
                    {
                        // Gift card rows show only the last four characters of the name.
                        serName = "Giftcard#***" + serName.Right(4);
                    }
                    var itemServiceTechnician = new Item
                    {
                        Service = serName,
                        Qty = item.Qty,
                        Price = item.Price
                    };
                    var itemService = itemServiceTechnician;
                    itemService.Margin = new Padding(0);
                    itemService.Width = flowLayoutReceipt.Width;
                    itemService.lblQty.Click += new EventHandler(OnChangeQtyItem);
                    itemService.lblPrice.Click += new EventHandler(OnChangePriceItem);
                    // All four controls share the merged ProductRefund, a new object built by the
                    // grouping. Handlers therefore match back to _productPending by field values
                    // rather than by reference.
                    itemService.lblQty.Tag = itemService.lblPrice.Tag = itemService.lblName.Tag = itemService.sbtnRemove.Tag = item;
                    itemService.sbtnRemove.Click += new EventHandler(OnDeletedItem);
                    itemService.lblName.Click += new EventHandler(OnSelectedItem);
                    flowLayoutReceipt.Controls.Add(itemService);
                }
            }

            SuspendUpdate.ResumeTN(flowLayoutReceipt);
        }

        #region Action Technician

        private void OnDeletedTechnician(object sender, EventArgs e)
        {
            var itemControl = (Control)sender;
            // The ID comes back from the Tag set in LoadGrid.
            int id = itemControl.Tag.GetString().ToInt();
            var employeeName = itemControl.Text;

            var frm = new frmYesNo(string.Format(Lang.clearall_confirm, employeeName));
            frm.ShowDialog();
            if (!frm._IsOK) return;

            // Removes every pending line of that employee, of any type, after the user confirms.
            var serviceItems = _productPending.Where(i => i.EmployeeID.Equals(id)).ToList();
            foreach (var item in serviceItems)
                _productPending.Remove(item);

            Calculator();
        }

        private void OnDeletedItem(object sender, EventArgs e)
        {
            var service = (ProductRefund)((Control)sender).Tag;
            // Matching ignores Price, so rows of the same item split by price are all removed
            // together.
            var serviceItems = _productPending.Where(i => i.EmployeeID.Equals(service.EmployeeID) && i.ID.Equals(service.ID) && i.Type.Equals(service.Type)).ToList();
            foreach (var item in serviceItems)
                _productPending.Remove(item);

            Calculator();
        }

        /// <summary>
        /// Lựa chọn nhân viên bằng việc click selectbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectedTechnician(object sender, EventArgs e)
        {
            // The employee is selected with no active item.
            var employeeID = ((Control)sender).Tag.GetString().ToInt();
            this._employeeID = employeeID;
            LoadInfoEmployee();
            SetActiveItem(null, null);
        }

        #endregion

        #region Action Item

        private void OnSelectedItem(object sender, EventArgs e)
        {
            var serviceControl = (Control)sender;
            var serviceItem = (ProductRefund)serviceControl.Tag;
            this._employeeID = serviceItem.EmployeeID;
            LoadInfoEmployee();
            // The label's grandparent control is passed along with the line.
            SetActiveItem(serviceControl.Parent.Parent, serviceItem);
        }

        /// <summary>
        /// Thay đổi giá cho item được chọn
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChangePriceItem(object sender, EventArgs e)
        {
            // On the "main3" display, owners and employees whose role IDs include ChangePrice go
            // straight through. Others must pass CheckRoles.RoleName, and any other display always
            // uses that check.
            if (Globals.ScreenMain_Display.Equals("main3"))
            {
                if (!Globals.IsOwner)
                {
                    var roles = Globals.IsEmployeeLogin.RoleIDs.GetString().SplitSafe(",").ToList();
                    if (!roles.Contains(CheckRoles.ChangePrice.Value))
                    {
                        if (!CheckRoles.RoleName(CheckRoles.ChangePrice))
                        {
                            return;
                        }
                    }
                }
            }
            else
            {
                if (!CheckRoles.RoleName(CheckRoles.ChangePrice))
                {
                    return;
                }
            }
            // Selects the line first, so its employee becomes the current one before editing.
            OnSelectedItem(sender, e);
            var service = (ProductRefund)((Control)sender).Tag;
            // Discount and C-type lines keep their price.
            if (service.Type == "D" || service.Type == "C") return;
            // Modal state is toggled off while the money dialog is open and turned back on
            // afterwards, whether or not the user confirms.
            ToggleModal(false, this);
            var frm = new frmMoney
            {
                _Title = string.Format(Lang.change_price_title, service.Price, service.Name)
            };
            frm.ShowDialog();
            ToggleModal(true, this);
            if (!frm._IsOK) return;
            // Matches on ID, the old Price and employee but not Type. Every pending line behind
            // the clicked row gets the new value before totals are recalculated.
            var serviceItems = _productPending.Where(i => i.ID.Equals(service.ID) && i.Price.Equals(service.Price) && i.EmployeeID.Equals(service.EmployeeID)).ToList();
            foreach (var item in serviceItems)
                item.Price = frm._Value;
            Calculator();
        }

        #endregion
    }
}
