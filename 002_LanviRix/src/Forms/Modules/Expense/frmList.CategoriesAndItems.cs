/*
 * Drives the expense screen. Categories and items are read from the category and product services
 * into _categoryList and _productList and shown as pages of tiles, each placed by its Order. They
 * are edited through pending copies in _categoryPending and _productPending: stored entries carry
 * numeric ids, new ones GUID strings. Selecting a tile copies it into the pending list, and
 * AutoSaveItem writes the name box back into the selected pending item and its tile before another
 * item is chosen. Dragging reorders categories or moves an item to another category. Entering an
 * amount inserts an expense row for the chosen day, and LoadGrid rereads that day's rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanviRix.Helpers;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using LanviRix.UControl;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Products;

namespace LanviRix.Forms.Modules.Expense
{
    /// <summary>
    /// Expense categories (Category.Type "expense") on the category grid, their expense items
    /// (Product.Type "expense") on the item grid, six tiles a row, and the expenses recorded for
    /// the chosen day (Tai Expense rows) in the grid on the left. The loading, paging and
    /// drag-and-drop follow SalesItem/frmList and SalesItem/frmProduct.
    /// </summary>
    public partial class frmList
    {
        /// <summary>
        /// Tiles a row on both grids; the drop handlers compute orders with it.
        /// </summary>
        private const int _columnSize = 6;

        /// <summary>
        /// Tiles per category page, the grid's columns times its rows; six columns by two rows
        /// would give 12.
        /// </summary>
        private int PageSizeCat
        {
            get { return tableLayoutCategory.ColumnCount * tableLayoutCategory.RowCount; }
        }

        #region Data

        /// <summary>
        /// Replaces both cached lists with the expense categories and expense items from the
        /// database, each sorted by Order.
        /// </summary>
        private void ReloadData()
        {
            _categoryList = _Di._categoryService.GetList(" WHERE [Type] = 'expense' ", " ORDER BY [Order] ").ToList();
            _productList = _Di._productService.GetList(" WHERE [Type] = 'expense' ", " ORDER BY [Order] ").ToList();
        }

        /// <summary>
        /// Categories are numbered 1..n in list order, and the items of each category 1..m, all
        /// made active. Items with no category are left alone.
        /// </summary>
        private void UpdateSort()
        {
            int i = 1;
            foreach (Category cat in _categoryList)
            {
                cat.Order = i++;
                _Di._categoryService.Update(cat);
                int j = 1;
                // Items are taken in the order _productList holds, which ReloadData sorts by
                // Order, so their relative order is kept and the gaps close: orders 2, 5, 9 become
                // 1, 2, 3.
                foreach (Product p in _productList.Where(o => o.cID.HasValue && o.cID.Value.Equals(cat.Id)))
                {
                    p.Status = Status.Active;
                    p.Order = j++;
                    _Di._productService.Update(p);
                }
            }
            // The lists are reread so the cached entities match what was just written.
            ReloadData();
        }

        /// <summary>
        /// The expenses recorded for the day of _viewMode.
        /// </summary>
        private void LoadGrid()
        {
            // The range runs from midnight to the end of the day of _viewMode, so an expense at
            // any time on that day matches.
            _dateFrom = _viewMode.Value.Date;
            _dateTo = _dateFrom.ToEndOfTheDay();
            var from = _dateFrom;
            var to = _dateTo;
            // The service rows are projected to ExpenseView and sorted by Id.
            gridControl1.DataSource = _Di._expenseService.GetList(i => i.Date >= from && i.Date <= to)
                .OrderBy(i => i.Id)
                .Select(i => new ExpenseView { ID = i.Id, Date = i.Date, Name = i.Name, Price = i.Price })
                .ToList();
        }

        #endregion

        #region Category

        public void LoadCategory(bool AddCat = false)
        {
            // Ids of hidden categories; neither their stored row nor a pending copy of them is
            // shown.
            var arrayBox = _categoryList.Where(i => i.Status == Status.Inactive).Select(i => i.Id).ToList();
            // A pending copy replaces the stored category, unless the stored one is hidden.
            var categoriesPending = _categoryPending.Where(i => !arrayBox.Contains(i.Id.ToInt())).ToList();
            // A stored category that is hidden or has a pending copy is left out of the stored
            // part, so a pending copy takes its place.
            var arrayID = arrayBox.Union(_categoryPending.Select(i => i.Id.ToInt())).ToList();
            var list = _categoryList.Where(i => i.Status == Status.Active && !arrayID.Contains(i.Id)).Select(i => new CategoryView
            {
                Id = i.Id.GetString(),
                Name = i.Name,
                Order = i.Order,
                Status = i.Status,
                Location = "List"
            }).Union(categoriesPending).OrderBy(i => i.Order).ToList();

            // The page count follows the highest Order, not the count, because orders can have
            // gaps: with 12 tiles a page and orders up to 14, 14 / 12 = 1 plus 1 for the remainder
            // gives 2 pages, and the spare page makes 3. If every order is zero, the count is used
            // instead.
            var maxOrder = list.Count > 0 ? list.Max(i => i.Order) : 0;
            _categoryTotal = maxOrder == 0 ? list.Count : maxOrder;
            _pageCatTotal = _categoryTotal;
            if (_pageCatTotal > 0)
            {
                _pageCatTotal = _pageCatTotal / PageSizeCat + (_pageCatTotal % PageSizeCat > 0 ? 1 : 0);
            }
            // One spare page to add categories on.
            _pageCatTotal++;
            // The current page is clamped into 1 to _pageCatTotal, for example after the number of
            // pages shrinks.
            if (_pageCatCurrent > _pageCatTotal) _pageCatCurrent = _pageCatTotal;
            else if (_pageCatCurrent < 1) _pageCatCurrent = 1;
            ButtonArrow(ref sbtnCatNext, _pageCatCurrent < _pageCatTotal);
            ButtonArrow(ref sbtnCatPrev, _pageCatCurrent > 1);

            // Only orders in (from, to] belong to this page: page 2 with 12 a page shows orders 13
            // to 24, and an order of zero or below shows on no page.
            var from = (_pageCatCurrent - 1) * PageSizeCat;
            var to = _pageCatCurrent * PageSizeCat;
            list = list.Where(i => i.Order > from && i.Order <= to).ToList();

            SuspendUpdate.SuspendTN(tableLayoutCategory);
            tableLayoutCategory.Controls.Clear();
            int index = 0;
            foreach (var item in list)
            {
                var tile = NewCategoryTile(item);
                // The order picks the cell: order 15 on page 2 with 12 a page is offset 15 - 1 -
                // 12 = 2, so column 2 of row 0.
                var offset = item.Order - 1 - from;
                tableLayoutCategory.Controls.Add(tile, offset % _columnSize, offset / _columnSize);
                tile.SetLocation();
                // After an add the last category is selected, else the current one, else the
                // first.
                if (AddCat ? index == list.Count - 1 : (_categoryID == item.Id || (index == 0 && _categoryID == "")))
                {
                    // Selecting copies the category into _categoryPending if needed and loads its
                    // items from page 1.
                    SelectCategory(item.Id, false);
                    SetActiveCategory(tile.btnItem);
                }
                index++;
            }
            SuspendUpdate.ResumeTN(tableLayoutCategory);
        }

        private ItemCategory NewCategoryTile(CategoryView item)
        {
            // The tile keeps its CategoryView in Tag, which the click and drop handlers read back,
            // and its name carries the category id.
            var tile = new ItemCategory(item.Id, item.Name)
            {
                Tag = item,
                Dock = DockStyle.Fill,
                Name = "Category_" + item.Id,
                Margin = new System.Windows.Forms.Padding(0),
                Font = new Font("Arial", 12, FontStyle.Bold)
            };
            tile.btnItem.BackColor = GetColor(item.BackgroundColor, "");
            tile.btnItem.ForeColor = GetColor(item.ForeColor, "fore");
            // A click selects the category, a mouse move starts a drag, and AllowDrop lets other
            // tiles be dropped on it.
            tile.SetEvent(OnSelectedCategory);
            tile.SetMove(pb_CatMouseMove);
            tile.AllowDrop = true;
            return tile;
        }

        /// <summary>
        /// A stored category seen for the first time is copied into _categoryPending, so that the
        /// save writes it and its items.
        /// </summary>
        public void SelectCategory(string id = "", bool onlyCat = false)
        {
            // Setting a category clears the item selection, so AutoSaveItem does nothing until an
            // item is picked.
            _categoryID = id;
            _productID = "";
            var cat = _categoryPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
            // Only a numeric id can name a stored category; an id that is neither pending nor
            // numeric leaves cat null and the name box empty.
            if (cat == null && id.IsNumeric())
            {
                // The cached list is tried first, and the service only when the cache lacks the
                // category.
                var entity = _categoryList.Where(i => i.Id == id.ToInt()).Take(1).SingleOrDefault() ?? _Di._categoryService.Find(id.ToInt());
                if (entity != null)
                {
                    cat = new CategoryView
                    {
                        Id = entity.Id.GetString(),
                        Name = entity.Name,
                        Order = entity.Order,
                        Status = entity.Status,
                        Location = "List"
                    };
                    _categoryPending.Add(cat);
                }
            }
            // _isLoad is raised while the boxes are filled, so AutoSaveItem does not save the fill
            // back as an edit.
            _isLoad = true;
            txtCategory.Text = cat != null ? cat.Name : "";
            txtItemName.Text = "";
            // The item name box stays disabled until an item is chosen.
            txtItemName.Enabled = false;
            _isLoad = false;
            if (!onlyCat)
            {
                _pageItemCurrent = 1;
                LoadItems();
            }
        }

        private void OnSelectedCategory(object sender, EventArgs e)
        {
            // The click may come from the tile's button or from a control inside it; either way
            // the button is found, and its parent tile holds the CategoryView.
            var ctrl = (Control)sender;
            var btnCat = !(ctrl is Button) ? (Button)ctrl.Parent : (Button)ctrl;
            var cat = (CategoryView)btnCat.Parent.Tag;
            // Edits of the item being left are kept first.
            AutoSaveItem();
            SetActiveCategory(btnCat);
            SelectCategory(cat.Id, false);
        }

        private void SetActiveCategory(Button controlActive)
        {
            // Every category tile gets a silver border, then the chosen one gets red, so only one
            // is marked.
            foreach (var cel in tableLayoutCategory.Controls)
            {
                if (cel is ItemCategory)
                {
                    ((ItemCategory)cel).btnItem.FlatAppearance.BorderColor = Color.Silver;
                }
            }
            controlActive.FlatAppearance.BorderColor = Color.Red;
        }

        private void pb_CatMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // A left-button move rebuilds the cell rectangles, so the drop can find its cell,
                // and starts a move drag of the button under the format MyData. Errors here are
                // ignored.
                if (e.Button == MouseButtons.Left)
                {
                    BuildCatCellRects();
                    var ctrl = (Control)sender;
                    var btnCat = !(ctrl is Button) ? (Button)ctrl.Parent : (Button)ctrl;
                    btnCat.DoDragDrop(new DataObject("MyData", btnCat), DragDropEffects.Move);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A category tile dropped on a cell takes that cell's order (saved with the other pending
        /// categories). An item tile dropped on a category moves that item there, into
        /// the first free order of that category.
        /// </summary>
        private void tableLayoutCategory_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // The screen point of the drop is turned into grid coordinates to match against
                // the cell rectangles.
                Point clientPoint = tableLayoutCategory.PointToClient(new Point(e.X, e.Y));
                // The rectangles are built here when no drag has built them.
                if (CellCatRects.Count == 0)
                {
                    BuildCatCellRects();
                }
                foreach (var cell in CellCatRects)
                {
                    // The first cell that contains the point is used; the break at the end stops
                    // the loop after it, whatever was dropped.
                    if (!cell.Value.Contains(clientPoint)) continue;
                    int col = cell.Key.X;
                    int row = cell.Key.Y;
                    object data = e.Data.GetData("MyData");
                    if (data is Button && ((Button)data).Parent is ItemCategory)
                    {
                        var tile = (ItemCategory)((Button)data).Parent;
                        var view = (CategoryView)tile.Tag;
                        // The cell gives the new order: row 1, column 2 on page 1 is 0 + 1 * 6 + 2
                        // + 1 = 9.
                        var order = (_pageCatCurrent - 1) * PageSizeCat + (row * _columnSize + col + 1);
                        // Removing the tile and adding it back places it in the drop cell without
                        // reloading the page.
                        tableLayoutCategory.Controls.Remove(tile);
                        var pending = _categoryPending.Where(i => i.Id.Equals(view.Id)).Take(1).SingleOrDefault();
                        view.Location = "List";
                        view.Order = order;
                        // A pending copy takes the new order too; with no copy, the view itself is
                        // made active and becomes the pending entry.
                        if (pending != null)
                        {
                            pending.Order = order;
                        }
                        else
                        {
                            view.Status = Status.Active;
                            _categoryPending.Add(view);
                        }
                        tableLayoutCategory.Controls.Add(tile, col, row);
                    }
                    else if (data is ItemProduct)
                    {
                        // Nothing changes unless the drop cell holds a category tile and the
                        // dragged item is pending.
                        var target = tableLayoutCategory.GetControlFromPosition(col, row) as ItemCategory;
                        var item = _productPending.Where(i => i.Id.Equals(((ItemProduct)data).Id)).Take(1).SingleOrDefault();
                        if (target == null || item == null) break;
                        var catID = ((CategoryView)target.Tag).Id;
                        // Dropping an item on its own category does nothing.
                        if (item.CatID == catID) break;
                        // The first gap in the target's orders: 1, 2, 4 give 3.
                        var orders = catID.IsNumeric()
                            ? _productList.Where(i => i.cID.HasValue && i.cID.Value == catID.ToInt()).Select(i => i.Order)
                            : _productPending.Where(i => catID.Equals(i.CatID)).Select(i => i.Order);
                        // Counting up from 1 stops at the first order missing from the sorted
                        // list, so orders 1, 2, 3 give 4 and an empty category gives 1. A stored
                        // category's orders come from _productList, and a new category's from the
                        // pending items.
                        int order = 1;
                        foreach (var o in orders.OrderBy(i => i))
                        {
                            if (o != order) break;
                            order++;
                        }
                        item.CatID = catID;
                        item.Order = order;
                        // Only when both the item and the category are stored is the move written
                        // to the database at once and the cache reread; otherwise it stays in the
                        // pending item.
                        if (item.Id.IsNumeric() && catID.IsNumeric())
                        {
                            var product = _Di._productService.Find(item.Id.ToInt());
                            product.cID = catID.ToInt();
                            product.Order = order;
                            _Di._productService.Update(product);
                            ReloadData();
                        }
                        // The item's tile leaves the item grid, since the item now belongs to
                        // another category.
                        tableLayoutService.Controls.Remove((ItemProduct)data);
                    }
                    break;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged both locally and through the message service.
                WriteLog("Expense List", "Drag_Drop_Category", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Expense List", "Drag_Drop_Category", ex.ToAllMessages());
            }
        }

        /// <summary>
        /// A new category waits in _categoryPending (with a GUID id) until it is saved.
        /// </summary>
        private void sbtnAddCategory_Click(int colIndex, int rowIndex)
        {
            // Edits of the open item are kept before the selection moves to the new category.
            AutoSaveItem();
            var cat = new CategoryView
            {
                Id = Guid.NewGuid().ToString().Replace("-", ""),
                Name = "",
                Order = (_pageCatCurrent - 1) * PageSizeCat + (rowIndex * _columnSize + colIndex + 1),
                Status = Status.Active,
                Location = "List"
            };
            _categoryPending.Add(cat);
            var tile = NewCategoryTile(cat);
            tableLayoutCategory.Controls.Add(tile, colIndex, rowIndex);
            _categoryID = cat.Id;
            _productID = "";
            // The item grid is emptied, because a new category has no items yet.
            SuspendUpdate.SuspendTN(tableLayoutService);
            tableLayoutService.Controls.Clear();
            SuspendUpdate.ResumeTN(tableLayoutService, 0);
            txtItemName.Text = "";
            txtItemName.Enabled = false;
            // The on-screen keyboard asks for the name, which is then copied to the pending entry
            // and to the tile.
            txtCategory.Text = KeyboardText(txtCategory, "", txtCategory.ToolTip);
            cat.Name = txtCategory.Text;
            tile.ChangeName(cat.Name);
            SetActiveCategory(tile.btnItem);
        }

        private void sbtnCatPrev_Click(object sender, EventArgs e)
        {
            if (_pageCatCurrent <= 1) return;
            _pageCatCurrent--;
            LoadCategory();
        }

        private void sbtnCatNext_Click(object sender, EventArgs e)
        {
            // No upper check is needed: LoadCategory clamps a page past the last one.
            _pageCatCurrent++;
            LoadCategory();
        }

        #endregion

        #region Items

        private void LoadItems(bool AddNew = false)
        {
            try
            {
                var catID = _categoryID.ToInt();
                var pendingIDs = _productPending.Select(i => i.Id).ToList();
                // Pending items are matched by the category id string and stored ones by its
                // number; a stored item that has a pending copy shows only through the copy.
                var listPending = _productPending.Where(i => i.CatID != null && i.CatID.Equals(_categoryID)).ToList();
                var list = _productList.Where(i => i.Status == Status.Active && i.cID.HasValue && i.cID.Value == catID && !pendingIDs.Contains(i.Id.GetString()))
                    .Select(ToView).Union(listPending).OrderBy(i => i.Order).ToList();

                // Pages follow the highest Order plus one spare, as for categories: with a
                // pageSize of 20 and orders up to 20, one page plus the spare gives 2.
                var maxOrder = list.Count > 0 ? list.Max(i => i.Order) : 0;
                _ItemTotal = maxOrder == 0 ? list.Count : maxOrder;
                _pageItemTotal = _ItemTotal;
                if (_pageItemTotal > 0)
                {
                    _pageItemTotal = _pageItemTotal / pageSize + (_pageItemTotal % pageSize > 0 ? 1 : 0);
                }
                // One spare page to add items on.
                _pageItemTotal++;
                if (_pageItemCurrent > _pageItemTotal) _pageItemCurrent = _pageItemTotal;
                else if (_pageItemCurrent < 1) _pageItemCurrent = 1;
                ButtonArrow(ref sbtnNext, _pageItemCurrent < _pageItemTotal);
                ButtonArrow(ref sbtnPrev, _pageItemCurrent > 1);

                // Only orders in (from, to] are placed, each in the cell its offset gives, six to
                // a row.
                var from = (_pageItemCurrent - 1) * pageSize;
                var to = _pageItemCurrent * pageSize;
                list = list.Where(i => i.Order > from && i.Order <= to).ToList();

                SuspendUpdate.SuspendTN(tableLayoutService);
                tableLayoutService.Controls.Clear();
                int index = 0;
                foreach (var item in list)
                {
                    var btn = NewItemTile(item);
                    var offset = item.Order - 1 - from;
                    tableLayoutService.Controls.Add(btn, offset % _columnSize, offset / _columnSize);
                    btn.SetLocation();
                    // After an add, the last tile on the page is selected and opened in the
                    // editor.
                    if (AddNew && index == list.Count - 1)
                    {
                        _productID = item.Id;
                        SelectSaleItem();
                    }
                    if (item.Id == _productID)
                    {
                        SetActiveProduct(btn.btnItem);
                    }
                    index++;
                }
                SuspendUpdate.ResumeTN(tableLayoutService, 0);
            }
            catch (Exception ex)
            {
                WriteLog("Expense List", "LoadItem", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Expense", "LoadItem", ex.ToAllMessages());
            }
        }

        private ItemProduct NewItemTile(ProductView item)
        {
            // Id, Tag and the SaleItem_ name tie the tile back to its ProductView; AutoSaveItem
            // finds the tile by that name.
            var btn = new ItemProduct
            {
                Id = item.Id,
                ItemName = item.Name,
                ItemType = item.Type,
                ItemPrice = item.Price,
                Tag = item,
                Name = "SaleItem_" + item.Id,
                Dock = DockStyle.Fill,
                Margin = new System.Windows.Forms.Padding(0)
            };
            btn.btnItem.BackColor = GetColor(item.BackgroundColor, "");
            btn.btnItem.ForeColor = GetColor(item.ForeColor, "fore");
            btn.SetMove(pb_MouseMove);
            btn.SetEvent(OnSelectedSaleItem);
            // Both the button and the tile accept drops.
            btn.btnItem.AllowDrop = true;
            btn.AllowDrop = true;
            return btn;
        }

        private ProductView ToView(Product i)
        {
            // An item with no category gets the string of 0 as CatID; the discount and colour
            // fields are copied so the pending copy keeps them.
            return new ProductView
            {
                CatID = (i.cID ?? 0).GetString(),
                Id = i.Id.GetString(),
                Name = i.Name,
                Order = i.Order,
                WorkTime = i.WorkTime,
                Type = i.Type,
                Price = i.Price,
                PricePC = i.PricePC,
                Status = i.Status,
                Location = "List",
                DiscountPreset = i.DiscountPreset,
                DiscountPresetDate = i.DiscountPresetDate,
                DiscountPresetMon = i.DiscountPresetMon,
                DiscountPresetTues = i.DiscountPresetTues,
                DiscountPresetWeb = i.DiscountPresetWeb,
                DiscountPresetThur = i.DiscountPresetThur,
                DiscountPresetFri = i.DiscountPresetFri,
                DiscountPresetSat = i.DiscountPresetSat,
                DiscountPresetSun = i.DiscountPresetSun,
                DiscountStudent = i.DiscountStudent,
                DiscountStudentMon = i.DiscountStudentMon,
                DiscountStudentTues = i.DiscountStudentTues,
                DiscountStudentWeb = i.DiscountStudentWeb,
                DiscountStudentThur = i.DiscountStudentThur,
                DiscountStudentFri = i.DiscountStudentFri,
                DiscountStudentSat = i.DiscountStudentSat,
                DiscountStudentSun = i.DiscountStudentSun,
                DiscountSenior = i.DiscountSenior,
                DiscountSeniorMon = i.DiscountSeniorMon,
                DiscountSeniorTues = i.DiscountSeniorTues,
                DiscountSeniorWeb = i.DiscountSeniorWeb,
                DiscountSeniorThur = i.DiscountSeniorThur,
                DiscountSeniorFri = i.DiscountSeniorFri,
                DiscountSeniorSat = i.DiscountSeniorSat,
                DiscountSeniorSun = i.DiscountSeniorSun,
                BackgroundColor = i.BackgroundColor,
                ForeColor = i.ForeColor
            };
        }

        private void OnSelectedSaleItem(object sender, EventArgs e)
        {
            var ctrl = (Control)sender;
            var btn = !(ctrl is Button) ? (Button)ctrl.Parent : (Button)ctrl;
            // The id comes from the tile's ProductView, or from the button's Tag when the tile
            // holds none.
            var view = btn.Parent.Tag as ProductView;
            var id = view != null ? view.Id : btn.Tag.GetString();
            // Clicking the item that is already open only marks it again, so its name box is not
            // refilled.
            if (id != _productID)
            {
                // Runs while _productID still names the item being left.
                AutoSaveItem();
                _productID = id;
                SelectSaleItem();
            }
            SetActiveProduct(btn);
        }

        /// <summary>
        /// A stored item seen for the first time is copied into _productPending, so that the save
        /// writes its edits.
        /// </summary>
        private void SelectSaleItem()
        {
            // The pending copy is used first; otherwise a stored item is read through the service
            // and copied in. An id found in neither place leaves the editor unchanged.
            var item = _productPending.Where(i => i.Id.Equals(_productID)).Take(1).SingleOrDefault();
            if (item == null && _productID.IsNumeric())
            {
                var entity = _Di._productService.Find(_productID.ToInt());
                if (entity != null)
                {
                    item = ToView(entity);
                    _productPending.Add(item);
                }
            }
            if (item == null) return;
            // _isLoad keeps the name fill from being saved back as an edit; focus then moves to
            // the name box.
            _isLoad = true;
            txtItemName.Text = item.Name;
            txtItemName.Enabled = true;
            _isLoad = false;
            txtItemName.Focus();
        }

        private void SetActiveProduct(Button controlActive)
        {
            foreach (var cel in tableLayoutService.Controls)
            {
                if (cel is ItemProduct)
                {
                    ((ItemProduct)cel).btnItem.FlatAppearance.BorderColor = Color.Silver;
                }
            }
            controlActive.FlatAppearance.BorderColor = Color.Red;
        }

        /// <summary>
        /// Copies the name box into the selected item's pending entry and its tile.
        /// </summary>
        private void AutoSaveItem()
        {
            // Nothing is saved while boxes are being filled or when no item is open.
            if (_isLoad || _productID.IsEmpty())
                return;
            var item = _productPending.Where(i => i.Id.Equals(_productID)).Take(1).SingleOrDefault();
            if (item == null)
                return;
            item.Name = txtItemName.Text;
            // The tile is found by its SaleItem_ name; for an item not on the current page there
            // is none, and only the pending entry changes.
            var tile = this.FindControl<ItemProduct>("SaleItem_" + item.Id);
            if (tile != null)
            {
                tile.ItemName = item.Name;
                tile.Change(item.Name, item.Type, item.Price);
            }
        }

        /// <summary>
        /// Every editor on the form reports its changes to c_ControlChanged.
        /// </summary>
        private void SetEventChange()
        {
            if (_isLoad)
                return;
            // DateEdit is tested before TextEdit because it derives from TextEdit in DevExpress;
            // date editors report through EditValueChanged, text editors through TextChanged.
            foreach (Control ctrl in Helper.FindControlByType<Control>(this, true))
            {
                if (ctrl is DateEdit)
                    (ctrl as DateEdit).EditValueChanged += c_ControlChanged;
                else if (ctrl is TextEdit)
                    (ctrl as TextEdit).TextChanged += c_ControlChanged;
            }
        }

        private void c_ControlChanged(object sender, EventArgs e)
        {
            // Any edit goes straight into the pending item and its tile.
            AutoSaveItem();
        }

        /// <summary>
        /// A new item waits in _productPending (with a GUID id) until it is saved; the on-screen
        /// keyboard opens for its name.
        /// </summary>
        private void sbtnAddItem_Click(int colIndex, int rowIndex)
        {
            // An item needs a category, so without one nothing is added.
            if (_categoryID.IsEmpty())
            {
                new frmOK(Lang.please_select_category);
                return;
            }
            AutoSaveItem();
            var item = new ProductView
            {
                Id = Guid.NewGuid().ToString().Replace("-", ""),
                CatID = _categoryID,
                Name = "",
                Order = (_pageItemCurrent - 1) * pageSize + (rowIndex * _columnSize + colIndex + 1),
                WorkTime = "0",
                Type = _type,
                Price = 0,
                PricePC = 0,
                Status = Status.Active,
                Location = "List"
            };
            _productPending.Add(item);
            var btn = NewItemTile(item);
            tableLayoutService.Controls.Add(btn, colIndex, rowIndex);
            btn.SetLocation();
            _productID = item.Id;
            SelectSaleItem();
            SetActiveProduct(btn.btnItem);
            // The keyboard result fills the name box, and AutoSaveItem then copies it to the
            // pending item and its tile.
            txtItemName.Text = KeyboardText(txtItemName, txtItemName.Text, txtItemName.ToolTip);
            AutoSaveItem();
        }

        private void sbtnPrev_Click(object sender, EventArgs e)
        {
            if (_pageItemCurrent <= 1) return;
            _pageItemCurrent--;
            LoadItems();
        }

        private void sbtnNext_Click(object sender, EventArgs e)
        {
            // No upper check is needed: LoadItems clamps a page past the last one.
            _pageItemCurrent++;
            LoadItems();
        }

        /// <summary>
        /// The items can also be laid out in the expense box.
        /// </summary>
        private void sbtnBox_Click(object sender, EventArgs e)
        {
            // The box opens modeless and on top, owned by this form.
            var frm = new frmBox(_type);
            frm.TopMost = true;
            frm.Show(this);
        }

        #endregion

        #region Expenses of the day

        /// <summary>
        /// Records the amount in txtValue as an expense of the selected item on the day in
        /// deExpenseDate.
        /// </summary>
        private void sbtnEnter_Click(object sender, EventArgs e)
        {
            // With no item open, nothing is recorded.
            if (_productID.IsEmpty()) return;
            // The current name is saved first, and the expense takes its name from the name box.
            AutoSaveItem();
            _Di._expenseService.Insert(new Tai.Core.Domain.Expensies.Expense
            {
                Name = txtItemName.Text,
                Price = txtValue.Text.GetString().Replace(",", "").ToDecimal(0),
                Date = deExpenseDate.DateTime.Date
            });
            // The amount box resets and the day grid is reread, so the new row shows.
            txtValue.Text = "0";
            LoadGrid();
        }

        /// <summary>
        /// Only the day arrows exist; they are switched off here and on again for the day view.
        /// </summary>
        private void ToggleButton()
        {
            sbtnDayNext.Enabled = false;
            sbtnDayPrev.Enabled = false;
        }

        private void deExpenseDate_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the date switches to the day view of that date and rereads the grid.
            _viewMode = new KeyValuePair<string, DateTime>("day", deExpenseDate.DateTime.Date);
            LoadGrid();
        }

        private void sbtnDayPrev_Click(object sender, EventArgs e)
        {
            // The arrows move the date box by one day, and its change handler then rereads the
            // grid.
            deExpenseDate.EditValue = _viewMode.Value.AddDays(-1);
        }

        private void sbtnDayNext_Click(object sender, EventArgs e)
        {
            deExpenseDate.EditValue = _viewMode.Value.AddDays(1);
        }

        private void sbtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
