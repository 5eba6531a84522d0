/*
 * Builds and edits the lines of a sale ticket, all held in _productPending. Lines come from a
 * stored ticket, from an appointment, from tickets being combined, from category tiles, from
 * barcodes or from price-entered open items. The category and item tiles and the receipt are each
 * paged by their own current-page field, and each redraw reads that field. _employeeID picks the
 * technician that new lines go to. Almost every edit of the lines ends with ToggleButton and
 * Calculator, so the buttons and the redrawn state follow the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Tai;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Employees;
using Tai.Core.Domain.Products;
using Tai.Core.Domain.Categories;
using LanviRix.Forms.Base;
using LanviRix.Forms.Controls.ReceiptItem;
using LanviRix.Forms.Tools;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using LanviRix.UControl;

namespace LanviRix.Forms.Modules.Orders
{
    public partial class frmOrder : frmBaseSmall
    {
        #region Load ticket

        /// <summary>
        /// Fills the ticket from what the caller set: a stored ticket (_orderID), an appointment
        /// to check out (_appointmentID) and the tickets to combine into it (_ticketCombineIds).
        /// </summary>
        private void LoadOrder()
        {
            // Every list is replaced before loading, so loading again never doubles the lines.
            // LoadCustomer(0) resets the customer to "not selected" in case nothing below sets
            // one.
            _productPending = new List<ProductOrder>();
            _cashPayment = new List<OrderPayment>();
            _creditPayment = new List<OrderPayment>();
            _checkPayment = new List<OrderPayment>();
            _giftCardPayment = new List<OrderPayment>();
            LoadCustomer(0, false);

            // A stored ticket wins over an appointment; only one of the two branches runs.
            if (_orderID > 0)
            {
                var order = _Di._orderService.Find(_orderID);
                if (order != null)
                {
                    lblTicket.Text = order.TicketNo.GetString();
                    // The transaction id is padded to four digits: 42 shows as "0042", and longer
                    // ids print in full.
                    lblTransID.Text = string.Format("{0:0000}", order.Id);
                    LoadCustomer(order.CustomerID ?? 0, false);
                    AddOrderLines(order, false);
                }
            }
            else if (_appointmentID > 0)
            {
                var appointment = _Di._appointmentService.Find(_appointmentID);
                if (appointment != null)
                {
                    LoadCustomer(appointment.CustomerID ?? 0, false);
                    var details = _Di._appointmentDetailService.GetList(i => i.AppointID == _appointmentID).ToList();
                    foreach (var detail in details)
                    {
                        AddAppointmentLines(detail);
                    }
                }
            }

            // Tickets chosen for combining are shown on this ticket; they are merged into it when
            // it is saved.
            foreach (var id in _ticketCombineIds.Where(i => i != _orderID).ToList())
            {
                var order = _Di._orderService.Find(id);
                if (order == null) continue;
                // lblCustomer.Tag holds the customer id, and 0 means none. So the first combined
                // ticket that carries a customer supplies one only when the ticket has none yet.
                if (!(lblCustomer.Tag.GetString().ToInt() > 0)) LoadCustomer(order.CustomerID ?? 0, false);
                // The lines are flagged IsCombine, so AddSaleItem never adds a new item's quantity
                // onto them.
                AddOrderLines(order, true);
            }

            if (_employeeID == 0)
            {
                // With no technician given, the first line that has one is used; when no line has
                // one, _employeeID stays 0.
                _employeeID = _productPending.Select(i => i.EmployeeID).Where(i => i > 0).FirstOrDefault();
            }

            ToggleButton(_productPending.Count > 0);
            Calculator();
        }

        private void AddOrderLines(Order order, bool isCombine)
        {
            // Weight and then Id restore the order in which the lines were saved. Each line takes
            // the next value of the shared _numberItemInGrid counter, which later orders the
            // receipt rows.
            foreach (var item in order.OrderDetails.OrderBy(i => i.Weight).ThenBy(i => i.Id))
            {
                _productPending.Add(new ProductOrder
                {
                    No = ++_numberItemInGrid,
                    ID = item.PID,
                    Name = item.Name,
                    Qty = item.Qualtity,
                    Type = item.Type,
                    Price = item.Price,
                    Tax = item.Tax,
                    PC = item.PC,
                    ApplyTo = item.Path,
                    Total = item.Price * item.Qualtity,
                    EmployeeID = item.EmployeeID ?? 0,
                    EmployeeName = DisplayName(item.EmployeeID),
                    IsCombine = isCombine,
                });
            }
            // Payments are sorted by Type. Any type other than cash, credit or giftcard goes to
            // the check list.
            foreach (var pay in order.OrderPayments)
            {
                switch (pay.Type)
                {
                    case "cash": _cashPayment.Add(pay); break;
                    case "credit": _creditPayment.Add(pay); break;
                    case "giftcard": _giftCardPayment.Add(pay); break;
                    default: _checkPayment.Add(pay); break;
                }
            }
        }

        /// <summary>
        /// An appointment line holds its products in QtyPrice ("id|qty|price,..."), or their ids in
        /// PID (",id,id,") with the prices alone in QtyPrice ("price,price", in PID's order), or,
        /// without QtyPrice, in PID at the catalogue price.
        /// </summary>
        private void AddAppointmentLines(Tai.Core.Domain.Appointments.AppointmentDetail detail)
        {
            // Only positive ids are kept, so ",12,15," gives ["12","15"].
            var ids = detail.PID.GetString().Split(',').Where(i => i.ToInt() > 0).ToList();
            // An entry with '|' splits into id, qty and price. Any other entry is a price paired
            // with the id at the same index, at qty 1. The index counts only the non-empty
            // entries. PID ",12,15," with QtyPrice "20,35" gives [12,1,20] and [15,1,35]. A price
            // past the end of the ids gets id "0".
            var records = detail.QtyPrice.GetString().Split(',').Where(i => i.HasValue())
                .Select((i, n) => i.Contains("|") ? i.Split('|') : new[] { n < ids.Count ? ids[n] : "0", "1", i }).ToList();
            // Without QtyPrice each id is a one-cell record, so below it takes qty 1 and the
            // catalogue price.
            if (!records.Any())
            {
                records = ids.Select(i => new[] { i }).ToList();
            }
            foreach (var cells in records)
            {
                var product = _Di._productService.Find(cells[0].ToInt());
                if (product == null) continue;
                // A record "7|0|10" gives qty 0, which becomes 1 in the call below, at price 10.
                var qty = cells.Length > 1 ? cells[1].ToInt(0) : 1;
                var price = cells.Length > 2 ? cells[2].ToDecimal(0) : product.Price;
                AddLine(product, qty < 1 ? 1 : qty, price, detail.EmployeeID ?? 0);
            }
        }

        private void AddLine(Product product, int qty, decimal price, int employeeID)
        {
            // The line type is the first letter of the product type in upper case: "product"
            // becomes "P" and "service" becomes "S". The receipt and the tax rule test these
            // letters.
            var type = product.Type.GetString().Substring(0, 1).ToUpper();
            _productPending.Add(new ProductOrder
            {
                No = ++_numberItemInGrid,
                ID = product.Id,
                Name = product.Name,
                Qty = qty,
                Type = type,
                Price = price,
                // Tax is kept per unit, as the receipt and the refund read it (Tax * Qty).
                Tax = type == "P" ? Math.Round(price * Globals.ProductTax, 2) : 0,
                PC = product.PricePC,
                Total = price * qty,
                EmployeeID = employeeID,
                EmployeeName = DisplayName(employeeID),
                WorkTime = product.WorkTime.ToInt(0),
            });
        }

        #endregion

        #region Category and items

        public void LoadCategory()
        {
            // The list comes from ServiceCats or ProductCats according to _typeService. A null
            // list is read as empty, and only active categories are kept.
            var list = (_typeService == "service" ? Globals.ServiceCats : Globals.ProductCats) ?? new List<Category>();
            list = list.Where(i => i.Status == Tai.Core.Status.Active).ToList();

            // Since ToDictionary runs at once, max already counts the unnumbered categories when
            // it is read below. Orders 3, 0, 5, 0 give positions 3, 6, 5, 7, and max ends at 7.
            int max = list.Count > 0 ? list.Max(i => i.Order) : 0;
            // Categories with no Order (0) are numbered after the highest Order.
            var orderOf = list.ToDictionary(i => i.Id, i => i.Order == 0 ? ++max : i.Order);
            // max stays 0 only when the list is empty, because any unnumbered category raises it.
            // The highest position becomes a page count by rounding up: 7 positions at 6 per page
            // give 7/6 + 1 = 2 pages.
            _pageCatTotal = max == 0 ? list.Count : max;
            if (_pageCatTotal > 0)
            {
                _pageCatTotal = _pageCatTotal / _pageSizeCat + (_pageCatTotal % _pageSizeCat > 0 ? 1 : 0);
            }
            // The page is clamped into 1..total; with no categories the total is 0 and the page
            // becomes 1.
            if (_pageCatCurrent > _pageCatTotal) _pageCatCurrent = _pageCatTotal;
            if (_pageCatCurrent < 1) _pageCatCurrent = 1;
            ButtonArrow(ref sbtnCatNext, _pageCatCurrent < _pageCatTotal);
            ButtonArrow(ref sbtnCatPrev, _pageCatCurrent > 1);

            // A page holds positions fromOrder+1 through toOrder: page 2 at 6 per page holds 7 to
            // 12. Categories whose position is on another page are dropped.
            int fromOrder = (_pageCatCurrent - 1) * _pageSizeCat;
            int toOrder = _pageCatCurrent * _pageSizeCat;
            list = list.Where(i => orderOf[i.Id] > fromOrder && orderOf[i.Id] <= toOrder).ToList();

            // No category is shown, so none gets selected below. The item tiles of the previous
            // category are cleared by hand.
            if (list.Count == 0)
            {
                SuspendUpdate.SuspendTN(tableLayoutService);
                tableLayoutService.Controls.Clear();
                SuspendUpdate.ResumeTN(tableLayoutService);
            }

            SuspendUpdate.SuspendTN(tableLayoutCategory);
            tableLayoutCategory.Controls.Clear();
            int index = 0;
            foreach (var category in list)
            {
                var uc = new ItemCategory(category.Id, category.Name)
                {
                    Tag = category.Id,
                    Dock = DockStyle.Fill,
                    Name = "Category_" + category.Id,
                    Margin = new Padding(0),
                    Font = new Font("Arial", 12, FontStyle.Bold),
                };
                uc.btnItem.BackColor = GetColor(category.Path2, "");
                uc.btnItem.ForeColor = GetColor(category.Path3, "fore");
                uc.SetEvent(new EventHandler(OnSelectedCategory));
                // The cell on the page is the position less one less fromOrder. Position 8 on page
                // 2 (fromOrder 6) with 3 columns gives cell 1, which is column 1, row 0.
                int column = (orderOf[category.Id] - 1 - fromOrder) % Globals.Grid_Category_Column;
                int row = (orderOf[category.Id] - 1 - fromOrder) / Globals.Grid_Category_Column;
                tableLayoutCategory.Controls.Add(uc, column, row);
                uc.SetLocation();
                // The first category in list order is selected, and that loads its items. The list
                // is not sorted by position, so this is not always the top-left tile.
                if (index == 0)
                {
                    SelectCategory(category.Id.GetString());
                    SetActiveCategory(uc.btnItem);
                }
                index++;
            }
            SuspendUpdate.ResumeTN(tableLayoutCategory);
        }

        private void OnSelectedCategory(object sender, EventArgs e)
        {
            var control = (Control)sender;
            // The click can come from the tile's button or from a control inside it, so a
            // non-button sender is taken to sit inside the button.
            var button = control is Button ? (Button)control : (Button)control.Parent;
            _pageItemCurrent = 1;
            // A new category starts at item page 1. Its id is read from the enclosing
            // ItemCategory's Tag, or from the button's Tag when there is no such tile.
            SelectCategory(FindParent<ItemCategory>(button)?.Tag.GetString() ?? button.Tag.GetString());
            SetActiveCategory(button);
        }

        public void SelectCategory(string id)
        {
            _categoryID = id;
            LoadItems();
        }

        private void SetActiveCategory(Button controlActive)
        {
            // All borders go back to silver first, so only the active category is red.
            foreach (var item in tableLayoutCategory.Controls)
            {
                if (item is ItemCategory)
                    ((ItemCategory)item).btnItem.FlatAppearance.BorderColor = Color.Silver;
            }
            controlActive.FlatAppearance.BorderColor = Color.Red;
        }

        /// <summary>
        /// Shows the tiles of the selected category, each at the cell of its Order, the number
        /// every editor writes: (page - 1) * cells per page + row * columns + col + 1. A tile with
        /// no Order stands at the cell its Page/Row/Col name (as earlier imports left them); tiles
        /// with neither are numbered in turn.
        /// </summary>
        private void LoadItems()
        {
            int catID = _categoryID.ToInt();
            // The tiles are the cached buttons of the current type whose product belongs to this
            // category. Each tile's Tag holds its Product.
            var buttons = (_typeService == "service" ? _buttonServices : _buttonProducts)
                .Where(i => ((Product)i.Tag).cID.HasValue && ((Product)i.Tag).cID.Value.Equals(catID)).ToList();
            // Page 2, Row 1, Col 2 with 12 cells per page and 4 columns gives 12 + 4 + 2 + 1 = 19.
            // A tile with no Order and no Page gives 0.
            Func<Product, int> orderOf = p => p.Order > 0 ? p.Order : p.Page > 0 ? (p.Page - 1) * _pageSize + p.Row * Globals.Grid_SaleItem_Column + p.Col + 1 : 0;

            int max = buttons.Count > 0 ? buttons.Max(i => orderOf((Product)i.Tag)) : 0;
            // When every tile gives 0, the tile count sets the page total; otherwise the highest
            // position does, rounded up to whole pages as for categories.
            _pageItemTotal = max == 0 ? buttons.Count : max;
            if (_pageItemTotal > 0)
            {
                _pageItemTotal = _pageItemTotal / _pageSize + (_pageItemTotal % _pageSize > 0 ? 1 : 0);
            }
            if (_pageItemCurrent > _pageItemTotal) _pageItemCurrent = _pageItemTotal;
            if (_pageItemCurrent < 1) _pageItemCurrent = 1;
            ButtonArrow(ref sbtnNext, _pageItemCurrent < _pageItemTotal);
            ButtonArrow(ref sbtnPrev, _pageItemCurrent > 1);

            SuspendUpdate.SuspendTN(tableLayoutService);
            tableLayoutService.Controls.Clear();
            // Tiles with no position are numbered 1, 2, 3 … in list order.
            int unnumbered = 0;
            foreach (var button in buttons)
            {
                int order = orderOf((Product)button.Tag) > 0 ? orderOf((Product)button.Tag) : ++unnumbered;
                // Position 19 on page 2 with 12 per page gives cell 6. Tiles whose cell falls
                // outside this page are not shown.
                int cell = order - 1 - (_pageItemCurrent - 1) * _pageSize;
                if (cell < 0 || cell >= _pageSize) continue;
                tableLayoutService.Controls.Add(button, cell % Globals.Grid_SaleItem_Column, cell / Globals.Grid_SaleItem_Column);
                button.SetLocation();
            }
            SuspendUpdate.ResumeTN(tableLayoutService);
        }

        private void OnSelectedSaleItem(object sender, EventArgs e)
        {
            var control = (Control)sender;
            // The click is traced up to its ItemProduct tile. The product is read again so the
            // current price and stock are used, and the tile's copy is used when it is not found.
            var tile = FindParent<ItemProduct>(control);
            var product = tile != null ? (Product)tile.Tag : null;
            if (product == null) return;
            AddSaleItem(_Di._productService.Find(product.Id) ?? product);
        }

        /// <summary>
        /// Adds one of the product to the current technician's lines: a repeated item raises the
        /// quantity, a new one takes the price of the day (weekday discount) or, for the virtual
        /// price, the price entered.
        /// </summary>
        private void AddSaleItem(Product product)
        {
            var employee = EmployeeCurrent;
            if (employee == null)
            {
                new frmOK(Lang.technician_select).ShowDialog();
                return;
            }

            decimal money = product.Price;
            DateTime now = DateTime.Today;
            // The discount applies only from DiscountPresetDate on, and only on a weekday whose
            // flag is set. Price 30 with DiscountPreset 5 on a flagged Monday gives 25.
            if (product.DiscountPresetDate.HasValue && now >= product.DiscountPresetDate.Value)
            {
                if (product.DiscountPresetMon && now.DayOfWeek == DayOfWeek.Monday) money = money - product.DiscountPreset;
                else if (product.DiscountPresetTues && now.DayOfWeek == DayOfWeek.Tuesday) money = money - product.DiscountPreset;
                else if (product.DiscountPresetWeb && now.DayOfWeek == DayOfWeek.Wednesday) money = money - product.DiscountPreset;
                else if (product.DiscountPresetThur && now.DayOfWeek == DayOfWeek.Thursday) money = money - product.DiscountPreset;
                else if (product.DiscountPresetFri && now.DayOfWeek == DayOfWeek.Friday) money = money - product.DiscountPreset;
                else if (product.DiscountPresetSat && now.DayOfWeek == DayOfWeek.Saturday) money = money - product.DiscountPreset;
                else if (product.DiscountPresetSun && now.DayOfWeek == DayOfWeek.Sunday) money = money - product.DiscountPreset;
            }

            // Only a line for the same product, the same technician and not from a combined ticket
            // is reused. Take(1) keeps SingleOrDefault from throwing when there are several.
            var pending = _productPending.Where(i => i.ID.Equals(product.Id) && i.EmployeeID.Equals(employee.Id) && !i.IsCombine).Take(1).SingleOrDefault();
            if (pending != null)
            {
                // Unless TicketSoldOut is set, a stock product asks before selling past its stock.
                // With Qualtity 2 and 2 already on the line, 2 < 3 asks.
                if (!Globals.TicketSoldOut && product.Type == "product" && product.Qualtity < (pending.Qty ?? 0) + 1)
                {
                    var yn = new frmYesNo(string.Format(Lang.product_qty_out_stock + "\n" + Lang.product_continue_sell, product.Name, product.Qualtity), "");
                    yn.ShowDialog();
                    if (!yn._IsOK) return;
                }
                // A repeated item only raises Qty; the existing line keeps its own price.
                pending.Qty = (pending.Qty ?? 0) + 1;
            }
            else
            {
                // The VirtualPrice marker means the price is typed in, and that price replaces the
                // weekday price.
                if (product.Price == Globals.VirtualPrice)
                {
                    ToggleModal(false, this);
                    var frm = new frmMoney { _Title = Lang.money_enter_price + product.Name };
                    frm.ShowDialog();
                    ToggleModal(true, this);
                    if (!frm._IsOK) return;
                    money = frm._Value;
                }
                // For a new line the stock prompt appears only when the stock is already 0 or
                // below.
                if (!Globals.TicketSoldOut && product.Type == "product" && product.Qualtity <= 0)
                {
                    var yn = new frmYesNo(string.Format(Lang.product_out_stock + "\n" + Lang.product_continue_sell, product.Name), "");
                    yn.ShowDialog();
                    if (!yn._IsOK) return;
                }
                AddLine(product, 1, money, employee.Id);
            }
            ToggleButton(_productPending.Count > 0);
            Calculator();
        }

        private void txtBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;
            // The Enter key is handled here and goes no further. The box is emptied before the
            // lookup, so the next scan starts clean even when this one fails.
            e.Handled = true;
            var code = txtBarcode.Text.Trim();
            txtBarcode.Text = "";
            if (code.IsEmpty()) return;

            // The scanned code is the product's Code, looked up among the loaded services and
            // products.
            var product = (Globals.Products ?? new List<Product>()).Concat(Globals.Services ?? new List<Product>())
                .Where(i => i.Code.HasValue() && i.Code.Equals(code) && i.Status == Tai.Core.Status.Active).Take(1).SingleOrDefault();
            if (product == null)
            {
                new frmOK(Lang.barcode_not_found, "").ShowDialog();
                return;
            }
            AddSaleItem(product);
        }

        private void sbtnCatNext_Click(object sender, EventArgs e)
        {
            // No upper check here; LoadCategory clamps the page to the total.
            _pageCatCurrent++;
            LoadCategory();
        }

        private void sbtnCatPrev_Click(object sender, EventArgs e)
        {
            if (_pageCatCurrent <= 1) return;
            _pageCatCurrent--;
            LoadCategory();
        }

        private void sbtnNext_Click(object sender, EventArgs e)
        {
            // LoadItems clamps the page, so stepping past the last page just shows the last one
            // again.
            _pageItemCurrent++;
            LoadItems();
        }

        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            if (_pageItemCurrent <= 1) return;
            _pageItemCurrent--;
            LoadItems();
        }

        private void sbtnServiceItems_Click(object sender, EventArgs e)
        {
            _typeService = "service";
            // Switching between services and products restarts both the category paging and the
            // item paging.
            _pageCatCurrent = 1;
            _pageItemCurrent = 1;
            LoadCategory();
        }

        private void sbtnProductItems_Click(object sender, EventArgs e)
        {
            _typeService = "product";
            _pageCatCurrent = 1;
            _pageItemCurrent = 1;
            LoadCategory();
        }

        /// <summary>
        /// An open service line (not in the catalogue) at the price entered, for the current
        /// technician.
        /// </summary>
        private void sbtnService_Click(object sender, EventArgs e)
        {
            AddOpenItem("service");
        }

        private void sbtnProduct_Click(object sender, EventArgs e)
        {
            AddOpenItem("product");
        }

        private void AddOpenItem(string type)
        {
            if (EmployeeCurrent == null)
            {
                new frmOK(Lang.technician_select).ShowDialog();
                return;
            }
            ToggleModal(false, this);
            var frm = new frmMoney { _Title = Lang.money_enter_price + (type == "service" ? "Service" : "Product") };
            frm.ShowDialog();
            ToggleModal(true, this);
            // A cancelled dialog, or a price of 0 or below, adds nothing.
            if (!frm._IsOK || frm._Value <= 0) return;
            // Id 0 keeps the line out of the catalogue. Type "service" becomes line type "S", with
            // no tax, and "product" becomes "P", taxed.
            AddLine(new Product { Id = 0, Name = type == "service" ? "Service" : "Product", Type = type }, 1, frm._Value, _employeeID);
            ToggleButton(true);
            Calculator();
        }

        private void sbtnTableProducts_Click(object sender, EventArgs e)
        {
            var frm = new SalesItem.frmTableProduct();
            frm.ShowDialog();
            // The product tiles are rebuilt, since the table editor may have changed the products.
            InitButtonProducts();
        }

        private void timerCheckService_Tick(object sender, EventArgs e)
        {
            try
            {
                // The flag is cleared only after a rebuild that did not throw, so a failed rebuild
                // is tried again on the next tick. Errors are logged rather than thrown, so the
                // timer keeps running.
                if (!Globals.FlagEditService) return;
                InitButtonServices();
                InitButtonProducts();
                LoadCategory();
                Globals.FlagEditService = false;
            }
            catch (Exception ex)
            {
                WriteLog("frmOrder", "timerCheckService_Tick", ex.ToAllMessages());
            }
        }

        /// <summary>
        /// Walks up the Parent chain from the control itself. It returns null when no ancestor is a
        /// T.
        /// </summary>
        private static T FindParent<T>(Control control) where T : Control
        {
            while (control != null && !(control is T)) control = control.Parent;
            return (T)control;
        }

        #endregion

        #region Receipt

        private void LoadGrid()
        {
            // Tips, discounts, coupons, rewards and gift cards by type letter, left out of the
            // percent base.
            string[] type = { "T", "D", "C", "R", "RD", "Gift" };
            foreach (var item in _productPending.Where(i => i.Type.Equals("D") && i.Name.Contains("Discount %")))
            {
                // A percent discount is worked out again from the technician's own lines each
                // time, so it follows later changes. Tips, discounts, coupons and rewards are left
                // out of the base.
                var percent = item.Name.Replace("Discount %", "").ToDecimal();
                var sum = _productPending.Where(i => i.EmployeeID.Equals(item.EmployeeID) && !type.Contains(i.Type)).Sum(i => (i.Price ?? 0) * (i.Qty ?? 0));
                var money = Math.Round(sum * percent / 100, 2);
                item.Price = money * -1;
                item.Total = money * -1;
            }

            // Lines that match in product, name, type, price and technician become one receipt
            // row, combined lines included. Two lines of 1 at 15 become one row with Qty 2 and
            // Total 30, keeping the smaller No for ordering.
            var pendingGroup = _productPending
                .GroupBy(i => new { i.ID, i.Name, i.Type, i.Price, i.EmployeeID, i.EmployeeName })
                .Select(i => new ProductOrder
                {
                    No = i.Min(g => g.No),
                    ID = i.Key.ID,
                    Name = i.Key.Name,
                    Type = i.Key.Type,
                    Qty = i.Sum(g => g.Qty ?? 0),
                    EmployeeID = i.Key.EmployeeID,
                    EmployeeName = i.Key.EmployeeName,
                    Price = i.Key.Price,
                    Total = i.Sum(g => (g.Qty ?? 0) * (g.Price ?? 0)),
                })
                .OrderBy(i => i.No).ToList();

            SuspendUpdate.SuspendTN(flowLayoutReceipt);
            flowLayoutReceipt.Controls.Clear();
            var header = new TableHeader { Margin = new Padding(0), Width = flowLayoutReceipt.Width };
            flowLayoutReceipt.Controls.Add(header);

            // Rows are taken as 41 pixels high, less a heading row for each technician of the
            // ticket (a page shows one above its lines); at least one line fits on a page.
            int sizeRow = Math.Max(1, (flowLayoutReceipt.Height - header.Height) / 41 - pendingGroup.Select(i => i.EmployeeID).Distinct().Count());
            int totalCount = pendingGroup.Count;
            // 20 rows at 9 per page round up to 3 pages. An empty ticket gives 0 pages, which the
            // clamp below turns into page 1.
            _pageReceiptTotal = totalCount / sizeRow + (totalCount % sizeRow > 0 ? 1 : 0);
            if (_pageReceiptCurrent > _pageReceiptTotal) _pageReceiptCurrent = _pageReceiptTotal;
            if (_pageReceiptCurrent < 1) _pageReceiptCurrent = 1;
            ButtonArrow(ref sbtnReceiptNext, _pageReceiptCurrent < _pageReceiptTotal);
            ButtonArrow(ref sbtnReceiptPrev, _pageReceiptCurrent > 1);
            var page = pendingGroup.Skip((_pageReceiptCurrent - 1) * sizeRow).Take(sizeRow).ToList();

            // An empty ticket still shows the current technician's heading, with a count of 0 and
            // no remove button.
            if (_productPending.Count == 0)
            {
                var employee = EmployeeCurrent;
                if (employee != null)
                {
                    var none = new Technician { EmployeeName = DisplayName(employee, true) + string.Format(Lang.service_count, 0) };
                    none.sbtnRemove.Visible = false;
                    none.Margin = new Padding(0);
                    none.Width = flowLayoutReceipt.Width;
                    none.lblTechnician.Tag = employee.Id;
                    none.lblTechnician.Click += new EventHandler(OnSelectedTechnician);
                    flowLayoutReceipt.Controls.Add(none);
                }
            }

            // Headings are built per page, so a technician whose rows cross a page break is headed
            // on both pages. The count is taken over all the rows, not only this page.
            foreach (var empl in page.GroupBy(i => new { i.EmployeeID, i.EmployeeName }))
            {
                var count = pendingGroup.Count(i => i.EmployeeID.Equals(empl.Key.EmployeeID));
                var technician = new Technician { EmployeeName = empl.Key.EmployeeName + " " + string.Format(Lang.service_count, count) };
                technician.Margin = new Padding(0);
                technician.Width = flowLayoutReceipt.Width;
                technician.lblTechnician.Tag = empl.Key.EmployeeID;
                technician.sbtnRemove.Tag = empl.Key.EmployeeID;
                technician.sbtnRemove.Text = empl.Key.EmployeeName;
                technician.sbtnRemove.Click += new EventHandler(OnDeletedTechnician);
                technician.lblTechnician.Click += new EventHandler(OnSelectedTechnician);
                flowLayoutReceipt.Controls.Add(technician);

                foreach (var item in empl.OrderBy(i => i.No))
                {
                    // A gift card row shows only the last four characters of its name.
                    var name = item.Type == "Gift" ? "Giftcard#***" + item.Name.Right(4) : item.Name;
                    var line = new Item { Service = name, Qty = item.Qty, Price = item.Price };
                    line.Margin = new Padding(0);
                    line.Width = flowLayoutReceipt.Width;
                    // Every part of the row carries the grouped row, not the lines under it. So
                    // the handlers find those lines again by matching fields.
                    line.lblQty.Tag = line.lblPrice.Tag = line.lblName.Tag = line.sbtnRemove.Tag = item;
                    line.lblQty.Click += new EventHandler(OnChangeQtyItem);
                    line.lblPrice.Click += new EventHandler(OnChangePriceItem);
                    line.lblName.Click += new EventHandler(OnSelectedItem);
                    line.sbtnRemove.Click += new EventHandler(OnDeletedItem);
                    flowLayoutReceipt.Controls.Add(line);
                    // The highlight follows the selection across redraws by product and
                    // technician.
                    if (_serviceSelected != null && item.ID == _serviceSelected.ID && item.EmployeeID == _serviceSelected.EmployeeID)
                    {
                        line.BackColor = Color.LightGreen;
                    }
                }
            }
            SuspendUpdate.ResumeTN(flowLayoutReceipt);
        }

        private void sbtnReceiptPrev_Click(object sender, EventArgs e)
        {
            if (_pageReceiptCurrent <= 1) return;
            _pageReceiptCurrent--;
            LoadGrid();
        }

        private void sbtnReceiptNext_Click(object sender, EventArgs e)
        {
            _pageReceiptCurrent++;
            LoadGrid();
        }

        private void SetActiveItem(Control controlActive, ProductOrder service)
        {
            foreach (var item in flowLayoutReceipt.Controls)
            {
                // Clears the highlight on every row before marking the new one. A null control
                // only clears it.
                if (item is Item) ((Item)item).BackColor = Color.White;
            }
            _serviceSelected = service;
            if (controlActive != null) controlActive.BackColor = Color.LightGreen;
        }

        private void OnSelectedTechnician(object sender, EventArgs e)
        {
            // Selecting a heading makes its technician current and drops any selected line.
            _employeeID = ((Control)sender).Tag.GetString().ToInt();
            LoadInfoEmployee();
            SetActiveItem(null, null);
        }

        private void OnSelectedItem(object sender, EventArgs e)
        {
            var control = (Control)sender;
            var service = (ProductOrder)control.Tag;
            _employeeID = service.EmployeeID;
            LoadInfoEmployee();
            // The row to highlight is taken as the clicked label's grandparent.
            SetActiveItem(control.Parent.Parent, service);
        }

        private void OnDeletedTechnician(object sender, EventArgs e)
        {
            var control = (Control)sender;
            int id = control.Tag.GetString().ToInt();
            var frm = new frmYesNo(string.Format(Lang.clearall_confirm, control.Text));
            frm.ShowDialog();
            // A false result from AdjustTip(id, 0) stops the removal just as a "No" does.
            if (!frm._IsOK || !AdjustTip(id, 0)) return;
            foreach (var item in _productPending.Where(i => i.EmployeeID.Equals(id)).ToList())
                _productPending.Remove(item);
            ToggleButton(_productPending.Count > 0);
            Calculator();
        }

        private void OnDeletedItem(object sender, EventArgs e)
        {
            var service = (ProductOrder)((Control)sender).Tag;
            // Removing a tip row also needs AdjustTip to succeed.
            if (service.Type == "T" && !AdjustTip(service.EmployeeID, 0)) return;
            // Price is not compared, so lines of the same item at other prices for this technician
            // are removed as well.
            foreach (var item in _productPending.Where(i => i.EmployeeID.Equals(service.EmployeeID) && i.ID.Equals(service.ID) && i.Type.Equals(service.Type) && i.Name.Equals(service.Name)).ToList())
                _productPending.Remove(item);
            if (_serviceSelected != null && _serviceSelected.ID == service.ID) _serviceSelected = null;
            ToggleButton(_productPending.Count > 0);
            Calculator();
        }

        private void OnChangeQtyItem(object sender, EventArgs e)
        {
            OnSelectedItem(sender, e);
            var service = (ProductOrder)((Control)sender).Tag;
            // Tips, discounts, coupons, rewards and gift cards have no quantity to change.
            if (service.Type == "D" || service.Type == "C" || service.Type == "T" || service.Type == "R" || service.Type == "RD" || service.Type == "Gift") return;

            ToggleModal(false, this);
            var frm = new frmNumber { _Title = string.Format(Lang.change_qty_title, service.Name) };
            frm.ShowDialog();
            ToggleModal(true, this);
            if (!frm._IsOK) return;

            // Here price is compared, so this matches exactly the lines grouped into the tapped
            // row.
            var list = _productPending.Where(i => i.ID.Equals(service.ID) && i.Price.Equals(service.Price) && i.EmployeeID.Equals(service.EmployeeID) && i.Name.Equals(service.Name)).ToList();
            // The entered number is truncated to a whole quantity.
            var qty = (int)frm._Value;
            if (qty > 0)
            {
                var first = list.Take(1).SingleOrDefault();
                if (first == null) return;
                // Unless TicketSoldOut is set, a stock product asks before going past its stock.
                if (!Globals.TicketSoldOut && service.Type == "P")
                {
                    var product = _Di._productService.Find(service.ID);
                    if (product != null && product.Qualtity < qty)
                    {
                        var yn = new frmYesNo(string.Format(Lang.product_qty_out_stock + "\n" + Lang.product_continue_sell, product.Name, product.Qualtity));
                        yn.ShowDialog();
                        if (!yn._IsOK) return;
                    }
                }
                // The row's lines collapse into the first one: lines of Qty 1 and 2 set to 5 leave
                // one line of Qty 5.
                foreach (var item in list.Skip(1)) _productPending.Remove(item);
                first.Qty = qty;
            }
            else
            {
                // A quantity of 0 or below removes the whole row, but only after confirmation.
                var yn = new frmYesNo(Lang.change_qty_zero);
                yn.ShowDialog();
                if (yn._IsOK)
                {
                    foreach (var item in list) _productPending.Remove(item);
                }
            }
            ToggleButton(_productPending.Count > 0);
            Calculator();
        }

        /// <summary>
        /// Tapping a price asks whether to change the price or discount the item (frmChangePrice);
        /// both need the change-price role.
        /// </summary>
        private void OnChangePriceItem(object sender, EventArgs e)
        {
            // The role check comes before the row is even selected.
            if (!CanChangePrice()) return;
            OnSelectedItem(sender, e);
            var service = (ProductOrder)((Control)sender).Tag;
            // Discounts, coupons and rewards keep their price; tips and gift cards can still be
            // changed.
            if (service.Type == "D" || service.Type == "C" || service.Type == "R" || service.Type == "RD") return;

            ToggleModal(false, this);
            var choose = new frmChangePrice();
            choose.ShowDialog();
            ToggleModal(true, this);
            if (choose._IsExit || choose._Type.IsEmpty()) return;

            if (choose._Type == "discount")
            {
                // The discount route goes to sbtnDiscount_Click with the same sender, the price
                // label of the tapped row.
                sbtnDiscount_Click(sender, e);
                return;
            }

            ToggleModal(false, this);
            var frm = new frmMoney { _Title = string.Format(Lang.change_price_title, service.Price, service.Name) };
            frm.ShowDialog();
            ToggleModal(true, this);
            if (!frm._IsOK) return;

            foreach (var item in _productPending.Where(i => i.ID.Equals(service.ID) && i.Price.Equals(service.Price) && i.EmployeeID.Equals(service.EmployeeID) && i.Name.Equals(service.Name)).ToList())
            {
                item.Price = frm._Value;
                item.Total = frm._Value * (item.Qty ?? 0);
                // Every line of the row takes the new price and Total. Only product lines get
                // their per-unit tax worked out again.
                if (item.Type == "P") item.Tax = Math.Round(frm._Value * Globals.ProductTax, 2);
            }
            Calculator();
        }

        /// <summary>
        /// On the "main3" screen the owner, or an employee holding the change-price role, goes
        /// straight through; everyone else must pass the role check.
        /// </summary>
        private bool CanChangePrice()
        {
            if (Globals.ScreenMain_Display.Equals("main3"))
            {
                if (Globals.IsOwner) return true;
                // RoleIDs is read as a comma-separated list; with no employee logged in the list
                // is empty.
                var roles = Globals.IsEmployeeLogin == null ? new List<string>() : Globals.IsEmployeeLogin.RoleIDs.GetString().SplitSafe(",").ToList();
                if (roles.Contains(CheckRoles.ChangePrice.Value)) return true;
            }
            // On any other screen, or with no owner or role match, the result rests on
            // CheckRoles.RoleName.
            return CheckRoles.RoleName(CheckRoles.ChangePrice);
        }

        #endregion

        #region Technician and customer

        /// <summary>
        /// Picks the technician the next items go to; a technician new to the ticket gets an
        /// empty heading.
        /// </summary>
        private void sbtnChangeTechnician_Click(object sender, EventArgs e)
        {
            var frm = new frmTechnician();
            // The dialog opens on the current technician; a result of 0 or below means nothing was
            // picked.
            frm._employeeID = _employeeID;
            frm.ShowDialog();
            if (frm._employeeID <= 0) return;

            // The receipt is redrawn first, so an empty heading added earlier is dropped before a
            // new one is added.
            LoadGrid();
            _employeeID = frm._employeeID;
            var employee = EmployeeCurrent;
            if (!_productPending.Any(i => i.EmployeeID.Equals(_employeeID)))
            {
                var technician = new Technician { EmployeeName = DisplayName(employee, true) + string.Format(Lang.service_count, 0) };
                technician.sbtnRemove.Visible = false;
                technician.Margin = new Padding(0);
                technician.Width = flowLayoutReceipt.Width;
                technician.lblTechnician.Tag = _employeeID;
                technician.lblTechnician.Click += new EventHandler(OnSelectedTechnician);
                // The empty heading goes after the rows of the current page; the next LoadGrid
                // only keeps it while the ticket is empty.
                flowLayoutReceipt.Controls.Add(technician);
            }
            LoadInfoEmployee();
        }

        /// <summary>
        /// Moves the credit of the selected line, or of all the current technician's lines, to
        /// another technician.
        /// </summary>
        private void sbtnTechnician_Click(object sender, EventArgs e)
        {
            var productList = new List<ProductOrder>();
            var confirmText = "";
            if (_serviceSelected != null)
            {
                confirmText = string.Format(Lang.transfer_item_to_technician, _serviceSelected.Name, _serviceSelected.EmployeeName);
                // All lines of the selected item at its price for that technician move, whatever
                // their name.
                productList = _productPending.Where(i => i.ID.Equals(_serviceSelected.ID) && i.Price.Equals(_serviceSelected.Price) && i.EmployeeID.Equals(_serviceSelected.EmployeeID)).ToList();
            }
            else if (EmployeeCurrent != null)
            {
                confirmText = string.Format(Lang.transfer_items_to_technician, DisplayName(EmployeeCurrent, true));
                productList = _productPending.Where(i => i.EmployeeID.Equals(_employeeID)).ToList();
            }
            if (!productList.Any())
            {
                new frmOK(Lang.please_select_sale_item).ShowDialog();
                return;
            }

            var frm = new frmTechnician();
            frm.ShowDialog();
            if (frm._employeeID <= 0) return;

            var employeeNew = _Di._employeeService.Find(frm._employeeID);
            // The chosen technician becomes current before the confirmation, so even a "No" leaves
            // them as the current technician.
            _employeeID = employeeNew.Id;
            LoadInfoEmployee();
            var yn = new frmYesNo(string.Format(Lang.transfer_item_confirm, confirmText, DisplayName(employeeNew, true)));
            yn.ShowDialog();
            if (!yn._IsOK) return;

            foreach (var item in productList)
            {
                item.EmployeeID = employeeNew.Id;
                item.EmployeeName = DisplayName(employeeNew.Id);
            }
            _serviceSelected = null;
            Calculator();
        }

        private void sbtnCustomer_Click(object sender, EventArgs e)
        {
            var frm = new Customers.frmCustomer() { _IsAppointment = true };
            frm.ShowDialog();
            if (!frm._IsOK) return;
            LoadCustomer(frm._IdCurrent, true);
            Calculator();
        }

        private void lblCustomer_Click(object sender, EventArgs e)
        {
            sbtnCustomer_Click(sender, e);
        }

        private void sbtnEditCustomer_Click(object sender, EventArgs e)
        {
            var id = lblCustomer.Tag.GetString().ToInt();
            if (id <= 0)
            {
                sbtnCustomer_Click(sender, e);
                return;
            }
            var frm = new Customers.frmCustomer() { _IdCurrent = id, _IsAppointment = true };
            frm.ShowDialog();
            // The cache is cleared so the reload shows edits made in the dialog. A cancelled
            // dialog reloads the same customer.
            _Di._customerService.ClearCache();
            LoadCustomer(frm._IsOK ? frm._IdCurrent : id, false);
        }

        private void LoadCustomer(int id, bool showNotFound)
        {
            if (id > 0)
            {
                var customer = _Di._customerService.Find(id);
                if (customer != null)
                {
                    lblCustomer.Text = customer.FullName;
                    lblCustomer.Tag = customer.Id;
                    // The reward shows as money, for example "$1,234.50", and a null reward shows
                    // as 0.
                    lblReward.Text = string.Format("${0:#,##0.00}", customer.DiscountPatron ?? 0);
                    return;
                }
                if (showNotFound) new frmOK(Lang.customer_not_found, "").ShowDialog();
            }
            // An id of 0 or an unknown customer resets the label. The resulting Tag of 0 is what
            // LoadOrder reads as "no customer".
            lblCustomer.Text = Lang.customer_not_select;
            lblCustomer.Tag = 0;
            lblReward.Text = "";
        }

        #endregion

        private void sbtnClearAll_Click(object sender, EventArgs e)
        {
            var yn = new frmYesNo(string.Format(Lang.clearall_confirm, lblTicket.Text));
            yn.ShowDialog();
            if (!yn._IsOK) return;
            // Card payments already taken on the terminal stay on the ticket.
            _productPending = new List<ProductOrder>();
            _cashPayment = new List<OrderPayment>();
            _checkPayment = new List<OrderPayment>();
            _giftCardPayment = new List<OrderPayment>();
            // Only completed credit payments survive the clear; pending ones are dropped.
            _creditPayment = _creditPayment.Where(i => i.Complete).ToList();
            // The reward and discount flags are reset along with the lines.
            _usedReward = _usedDiscount = false;
            _serviceSelected = null;
            ToggleButton(false);
            Calculator();
        }

        private void sbtnExit_Click(object sender, EventArgs e)
        {
            _isOK = false;
            Close();
        }
    }
}
