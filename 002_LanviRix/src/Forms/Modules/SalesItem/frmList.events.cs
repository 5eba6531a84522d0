/*
 * Event handlers and loaders for a form that arranges service categories and sale items on paged
 * grids and edits the selected one. Categories are placed on tableLayoutCategory by their Order,
 * which maps to a page and a cell. Dragging a category button to a cell rewrites its Order, and
 * dragging an item onto a category moves the item there with the first free Order. Working copies
 * are kept as view objects in _categoryPending and _productPending, and these take precedence over
 * the database rows cached in Globals.ServiceCats and Globals.Services. Some actions write
 * straight through the _Di services and then call ReloadData to refresh those caches, while
 * selecting a category or item fills the editor controls with _isLoad raised.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

using Tai;
using Tai.Core;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Products;
using Tai.Core.Utilities;

using LanviRix.Models.Entity;
using LanviRix.UControl;
using System.IO;


namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmList
    {
        #region [ Global ]
        /// <summary>
        /// This handles two kinds of drop on the category grid. A category button moves to the drop
        /// cell and takes its Order from it. An item control moves that item into the
        /// category under the pointer.
        /// </summary>
        void tableLayoutCategory_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // DragEventArgs carries screen coordinates, so the drop point is converted into
                // the grid's client space before it is tested against the cell rectangles, which
                // are keyed by a (column, row) Point.
                Point clientPoint = tableLayoutCategory.PointToClient(new Point(e.X, e.Y));
                // The cell map is built here if no drag start has filled it yet; with an empty map
                // neither branch would find a cell and the drop would do nothing.
                if (CellCatRects.Count == 0)
                {
                    BuildCatCellRects();
                }

                // Both drag sources store their payload under the "MyData" format, and the
                // payload's type decides which branch runs.
                object _Data = e.Data.GetData("MyData");
                if (_Data is Button)
                {
                    foreach (var tmpCell in CellCatRects)
                    {
                        if (tmpCell.Value.Contains(clientPoint))
                        {
                            int col = tmpCell.Key.X;
                            int row = tmpCell.Key.Y;
                            // numpage is the 1-based global Order of the drop cell. With page 2,
                            // _pageSizeCat 12, four grid columns, column 2 and row 1, it is 12 +
                            // (1*4 + 2 + 1) = 19; LoadCategory maps Order 19 back to this same
                            // cell.
                            var numpage = (_pageCatCurrent - 1) * _pageSizeCat + (row * Globals.Grid_Category_Column + col + 1);
                            Button btnSelected = (Button)_Data;
                            // The dragged button sits inside an ItemCategory whose Tag holds the
                            // CategoryView; that view is the object edited below.
                            ItemCategory UC_CatSelected = (ItemCategory)btnSelected.Parent;
                            var catRoomSelected = (CategoryView)UC_CatSelected.Tag;
                            // A "List" category already on the grid is taken out so it can be
                            // re-added at the drop cell. A "box" category with a numeric Id is
                            // written to the database at once as Active with the new Order, the
                            // caches are refreshed, and it becomes the selected category with its
                            // items loaded.
                            if (catRoomSelected.Location == "List")
                            {
                                tableLayoutCategory.Controls.Remove(UC_CatSelected);
                            }
                            else if (catRoomSelected.Location == "box")
                            {
                                if (catRoomSelected.Id.IsNumeric())
                                {
                                    var cat = _Di._categoryService.Find(catRoomSelected.Id.ToInt());
                                    cat.Status = Status.Active;
                                    cat.Order = numpage;
                                    _Di._categoryService.Update(cat);
                                    ReloadData();
                                    this._categoryID = catRoomSelected.Id;
                                    SetActiveCategory(btnSelected);
                                    LoadItems();
                                }
                            }
                            // The pending list is updated whichever Location the category had, and
                            // its Location becomes "List" afterwards.
                            var catID = catRoomSelected.Id;
                            var CategoriesPending = this._categoryPending.Where(i => i.Id.Equals(catID)).Take(1).SingleOrDefault();
                            catRoomSelected.Location = "List";
                            catRoomSelected.Order = numpage;
                            // An existing pending entry only gets the new Order; a category not
                            // yet pending is marked Active and added, so the dragged view itself
                            // becomes the pending entry.
                            if (CategoriesPending != null)
                            {
                                catRoomSelected.Order = numpage;
                                CategoriesPending.Order = numpage;
                            }
                            else
                            {
                                catRoomSelected.Status = Status.Active;
                                this._categoryPending.Add(catRoomSelected);
                            }
                            UC_CatSelected.Tag = catRoomSelected;
                            // Click and drag handlers are attached to the control again before it
                            // goes back onto the grid, so it can be selected and dragged from its
                            // new cell.
                            UC_CatSelected.SetEvent(new EventHandler(OnSelectedCategory));
                            UC_CatSelected.SetMove(new MouseEventHandler(pb_CatMouseMove));
                            UC_CatSelected.AllowDrop = true;
                            tableLayoutCategory.Controls.Add(UC_CatSelected, col, row);
                            break;
                        }
                    }

                }
                else if (e.Data.GetData("MyData") is ItemProduct)
                {
                    foreach (var tmpCell in CellCatRects)
                    {
                        if (tmpCell.Value.Contains(clientPoint))
                        {
                            int col = tmpCell.Key.X;
                            int row = tmpCell.Key.Y;
                            // The target category is whatever ItemCategory occupies the drop cell;
                            // an empty cell gives null and nothing changes.
                            Button btnCat = (tableLayoutCategory.GetControlFromPosition(col, row) as ItemCategory)?.btnItem;
                            if (btnCat != null)
                            {
                                // The category button's Tag holds the category Id as text, which
                                // is compared with the item's CatID below.
                                var catID = btnCat.Tag.GetString();
                                ItemProduct btnSelected = (ItemProduct)e.Data.GetData("MyData");
                                // The pending entry is the dragged item's, which pb_MouseMove put in
                                // _productPending when the drag began.
                                var ProductPending = _productPending.Where(i => i.Id.Equals(btnSelected.Id)).Take(1).SingleOrDefault();
                                // Nothing changes unless the dragged item has a pending entry and
                                // is being moved to a different category.
                                if (ProductPending != null)
                                {
                                    if (ProductPending.CatID != catID)
                                    {
                                        ProductPending.CatID = catID;
                                        // Order is reset to 0 as a marker: each gap search below
                                        // sets it only when it finds a free slot, and a value
                                        // still 0 afterwards means the category has no gap, so the
                                        // next Order after the last is used.
                                        ProductPending.Order = 0;
                                        var numPage = 1;
                                        if (catID.IsNumeric())
                                        {
                                            var intCat = catID.ToInt();
                                            // For a stored category, its items are read from the
                                            // database sorted by Order and walked with numPage
                                            // counting 1, 2, 3. The first item whose Order differs
                                            // from its position exposes a free slot: Orders 1, 2,
                                            // 4 give Order 3; Orders 1, 2, 3 have no gap and the
                                            // fallback gives 4; an empty category gives 1.
                                            var products = _Di._productService.GetList(string.Format(@" WHERE [cID] = {0} ", intCat), " ORDER BY [Order] ");
                                            foreach (var item in products)
                                            {
                                                if (item.Order != numPage)
                                                {
                                                    ProductPending.Order = numPage;
                                                    break;
                                                }
                                                numPage++;
                                            }
                                            if (ProductPending.Order == 0)
                                            {
                                                ProductPending.Order = numPage;
                                            }
                                            // Only an item with a numeric Id is looked up and
                                            // written to the database with its new category and
                                            // Order, followed by a cache refresh; other items keep
                                            // the change only in the pending list.
                                            if (ProductPending.Id.IsNumeric())
                                            {
                                                var ProductEntity = _Di._productService.Find(ProductPending.Id.ToInt());
                                                ProductEntity.cID = intCat;
                                                ProductEntity.Order = ProductPending.Order;
                                                _Di._productService.Update(ProductEntity);
                                                ReloadData();
                                            }
                                        }
                                        else
                                        {
                                            // For a category whose Id is not numeric, the same gap
                                            // search runs over the pending items of that category,
                                            // leaving out the dragged item by reference so its own
                                            // Order does not count.
                                            var products = _productPending.Where(i => i.CatID.Equals(catID) && !ReferenceEquals(i, ProductPending)).OrderBy(i => i.Order);
                                            foreach (var item in products)
                                            {
                                                if (item.Order != numPage)
                                                {
                                                    ProductPending.Order = numPage;
                                                    break;
                                                }
                                                numPage++;
                                            }
                                            if (ProductPending.Order == 0)
                                            {
                                                ProductPending.Order = numPage;
                                            }
                                        }
                                        // The item's control is taken off the item grid once it
                                        // has been assigned to the other category.
                                        tableLayoutService.Controls.Remove(btnSelected);
                                    }
                                }
                            }
                            // The loop stops at the first cell that contains the point, whether or
                            // not a move happened.
                            break;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure is logged both locally and through the message service and is not
                // rethrown, so the drop is abandoned and changes made before the failure stay.
                WriteLog("Service Categoiry List", "Darp_Drop_Service", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Service Categoiry List", "Darp_Drop_Service", ex.ToAllMessages());
            }

        }
        /// <summary>
        /// Starts a move drag of a category button while the left mouse button is held and _IsMove
        /// is set. The cell rectangles are rebuilt first so the drop handler tests against the
        /// current layout. The sender may be the button or a control inside it, in which case its
        /// parent is used as the button. DoDragDrop does not return until the drop ends, and any
        /// exception leaves the drag simply not started.
        /// </summary>
        private void pb_CatMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left&&_IsMove)
                {
                    BuildCatCellRects();
                    var ctrl = (Control)sender;
                    var btnCat = !(ctrl is Button) ? (Button)ctrl.Parent : (Button)ctrl;
                    var data = (object)new DataObject("MyData", btnCat);
                    btnCat.DoDragDrop(data, DragDropEffects.Move);
                }
            }
            catch (Exception)
            { }

        }
        /// <summary>
        /// Refreshes the shared caches of service items and service categories from the database.
        /// LoadCategory builds the grid from Globals.ServiceCats, so this must follow any direct
        /// database write for the grid to show it.
        /// </summary>
        void ReloadData()
        {
            Globals.Services = _Di._productService.GetList(" WHERE [Type] = 'service' ", "").ToList();
            Globals.ServiceCats = _Di._categoryService.GetList(" WHERE [Type] = 'service' ", "").ToList();
        }

        /// <summary>
        /// Every ItemCategory on the grid gets a silver border first and then the chosen button is
        /// made red, so only one category button on the grid is highlighted.
        /// </summary>
        void SetActiveCategory(Button controlActive)
        {
            foreach (var cel in this.tableLayoutCategory.Controls)
            {
                if (cel is ItemCategory)
                {
                    ((ItemCategory)cel).btnItem.FlatAppearance.BorderColor = Color.Silver;
                }
            }
            controlActive.FlatAppearance.BorderColor = Color.Red;
        }

        #endregion

        #region ================== Category Right ==================

        /// <summary>
        /// Rebuilds the category grid for the current page. Stored categories appear only when
        /// Active and not pending, and pending views appear unless their stored row is Inactive.
        /// With AddCat the last category placed is selected; otherwise the one matching
        /// _categoryID, or the first one when no category is selected.
        /// </summary>
        public void LoadCategory(bool AddCat = false)
        {
            //Category
            var arrayBox = Globals.ServiceCats.Where(i => i.Status == Status.Inactive).Select(i => i.Id).ToList();
            var CategoriesPending = this._categoryPending.Where(i => !arrayBox.Contains(i.Id.ToInt())).OrderBy(i => i.Order).ToList();

            // Stored rows are skipped when Inactive or already pending, so the two lists joined
            // below never share an Id.
            List<int> arrayID = arrayBox.Union(this._categoryPending.Select(i => i.Id.ToInt())).ToList();

            var CategoriesPendingStore = Globals.ServiceCats.Where(i => i.Status == Status.Active && !arrayID.Contains(i.Id)).Select(i => new CategoryView
            {
                Id = i.Id.ToString(),
                Name = i.Name,
                Order = i.Order,
                Photo = i.Path,
                BackgroundColor = i.Path2,
                ForeColor = i.Path3,
                DisplayOnline = i.DisplayOnline

            }).OrderBy(i => i.Order).ToList();

            var List = CategoriesPendingStore.Union(CategoriesPending).ToList();



            // The page count follows the highest Order rather than the count, because Orders can
            // have gaps; the count is used only when every Order is 0.
            var maxtable = List.Count > 0 ? List.Max(i => i.Order) : 0;

            this._categoryTotal = maxtable == 0 ? List.Count : maxtable;
            this._pageCatTotal = this._categoryTotal;
            // Ceiling division, then one extra page. Max Order 25 with _pageSizeCat 12: 25/12 = 2
            // with remainder 1 gives 3, then 4, so there is always a page past the last category
            // that can take a drop; with no categories the total is 1.
            if (this._pageCatTotal > 0)
            {
                this._pageCatTotal = this._pageCatTotal / this._pageSizeCat + (this._pageCatTotal % this._pageSizeCat > 0 ? 1 : 0);
            }
            this._pageCatTotal++;
            // The current page is held to 1 through _pageCatTotal, which is what bounds
            // sbtnCatNext.
            if (this._pageCatCurrent > this._pageCatTotal) this._pageCatCurrent = this._pageCatTotal;
            else if (this._pageCatCurrent < 1)
            {
                this._pageCatCurrent = 1;
            }

            // Each arrow is enabled only when a page exists in its direction.
            ButtonArrow(ref this.sbtnCatNext, this._pageCatCurrent < this._pageCatTotal);
            ButtonArrow(ref this.sbtnCatPrev, this._pageCatCurrent > 1);



            // fromOrder is the exclusive lower bound and toOrder the inclusive upper bound of
            // Order on this page. Page 2 with _pageSizeCat 12 shows orders 13 to 24. An
            // Order of 0 or less never appears on any page.
            var fromOrder = (this._pageCatCurrent - 1) * this._pageSizeCat;
            var toOrder = this._pageCatCurrent * this._pageSizeCat;
            List = List.Where(i => i.Order > fromOrder && i.Order <= toOrder).ToList();
            int collRow = 0;
            int collCel = 0;
            // Drawing is suspended while all grid controls are cleared and re-added, and resumed
            // after the loop.
            SuspendUpdate.SuspendTN(this.tableLayoutCategory);
            this.tableLayoutCategory.Controls.Clear();
            int i0 = 0;
            foreach (var item in List)
            {
                ItemCategory UC_CatRoom = new ItemCategory(item.Id, item.Name);
                UC_CatRoom.Tag = item;
                UC_CatRoom.Dock = DockStyle.Fill;
                UC_CatRoom.Name = ("Category_" + item.Id);
                UC_CatRoom.Margin = new Padding(0);
                UC_CatRoom.btnItem.BackColor = GetColor(item.BackgroundColor, "");
                UC_CatRoom.btnItem.ForeColor = GetColor(item.ForeColor, "fore");

                UC_CatRoom.Font = new Font("Arial", 12, FontStyle.Bold);
                UC_CatRoom.SetEvent(new EventHandler(OnSelectedCategory));
                UC_CatRoom.SetMove(new MouseEventHandler(pb_CatMouseMove));
                UC_CatRoom.AllowDrop = true;
                // A category's cell comes from its offset within the page. Order 19 on page 2 with
                // size 12 and four columns has offset 6, so column 2 and row 1, the reverse of
                // numpage in the drop handler.
                collCel = ((item.Order - 1) - (this._pageCatCurrent - 1) * this._pageSizeCat) % Globals.Grid_Category_Column;
                collRow = ((item.Order - 1) - (this._pageCatCurrent - 1) * this._pageSizeCat) / Globals.Grid_Category_Column;
                this.tableLayoutCategory.Controls.Add(UC_CatRoom, collCel, collRow);
                UC_CatRoom.SetLocation();
                // With AddCat the last entry of the filtered list is chosen; the two source lists
                // are each sorted but only joined end to end, so this is by list position, not by
                // highest Order.
                if (AddCat)
                {
                    if (i0 == List.Count - 1)
                    {
                        SelectCategory(item.Id.GetString(), false);
                        SetActiveCategory(UC_CatRoom.btnItem);
                    }
                }
                else if (this._categoryID == item.Id.GetString())
                {
                    SelectCategory(item.Id.GetString(), false);
                    SetActiveCategory(UC_CatRoom.btnItem);
                }
                else if (i0 == 0 && this._categoryID == "")
                {
                    SelectCategory(item.Id.GetString(), false);
                    SetActiveCategory(UC_CatRoom.btnItem);
                }
                i0++;

            }
            SuspendUpdate.ResumeTN(this.tableLayoutCategory);
        }

        /// <summary>
        /// Handles a click on a category button or a control inside it. It clears the item
        /// highlight, resets the editor with _isLoad raised, returns the item grid to page 1 and
        /// selects the category. Clicking the current category again passes onlyCat true, so its
        /// items are not reloaded. _isSelectedCategory stays true for the whole handler.
        /// </summary>
        void OnSelectedCategory(object sender, EventArgs e)
        {
            this._isSelectedCategory = true;
            var ctrl = (Control)sender;
            var btnCat = !(ctrl is Button) ? (Button)ctrl.Parent : (Button)ctrl;
            var catRoom = (CategoryView)btnCat.Parent.Tag;

            SetActiveCategory(btnCat);
            foreach (var cel in this.tableLayoutService.Controls)
            {
                if (cel is ItemProduct)
                {
                    ((ItemProduct)cel).btnItem.FlatAppearance.BorderColor = Color.Silver;
                }
            }
            this._isLoad = true;
            ResetForm();
            this._isLoad = false;
            this._pageItemCurrent = 1;
            SelectCategory(catRoom.Id, this._categoryID == catRoom.Id);
            ToggleCatOrService(true);
            this._isSelectedCategory = false;
        }
        /// <summary>
        /// Makes id the current category and clears the current item. The view comes from
        /// _categoryPending, or for a numeric id from the database, in which case it is added to
        /// the pending list as a "List" entry. An unknown id resets the editor but leaves
        /// _categoryID set to it. The editor fields are written with _isLoad raised, and items load
        /// unless onlyCat is set.
        /// </summary>
        public void SelectCategory(string id = "", bool onlyCat = false)
        {
            this._categoryID = id;
            this._productID = "";
            var catRoom = this._categoryPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
            if ((catRoom == null) && this._categoryID.IsNumeric())
            {
                var crEntity = _Di._categoryService.Find(this._categoryID.ToInt());
                if (crEntity != null)
                {
                    catRoom = new CategoryView()
                    {
                        Id = crEntity.Id.GetString(),
                        Location = "List",
                        Status = crEntity.Status,
                        Name = crEntity.Name,
                        Order = crEntity.Order,
                        Photo = crEntity.Path.GetString(),
                        BackgroundColor = crEntity.Path2.GetString(),
                        ForeColor = crEntity.Path3.GetString(),
                        DisplayOnline = crEntity.DisplayOnline
                    };
                    this._categoryPending.Add(catRoom);
                }
            }
            if (catRoom == null)
            {
                this._isLoad = true;
                ResetForm();
                this._isLoad = false;
                return;
            }
            this._isLoad = true;
            this.colorBackground.Text = catRoom.BackgroundColor;
            this.colorFore.Text = catRoom.ForeColor;
            this.txtCategory.Text = catRoom.Name;
            this.chkDisplayOnline.Checked = catRoom.DisplayOnline;
            this._categoryID = catRoom.Id;
            this._isLoad = false;

            if (!onlyCat)
            {
                LoadItems();
            }
        }



        /// <summary>
        /// There is no upper check here because LoadCategory pulls the page back to _pageCatTotal.
        /// </summary>
        private void sbtnCatNext_Click(object sender, EventArgs e)
        {

            this._pageCatCurrent++;
            LoadCategory();
        }

        private void sbtnCatPrev_Click(object sender, EventArgs e)
        {
            // The lower bound is checked here before LoadCategory runs.
            if (this._pageCatCurrent <= 1) return;
            this._pageCatCurrent--;
            LoadCategory();
        }


        #endregion

        #region ================== Left ==================

        /// <summary>
        /// Same highlight rule as SetActiveCategory, applied to the item grid.
        /// </summary>
        void SetActiveProduct(Button controlActive)
        {
            foreach (var cel in this.tableLayoutService.Controls)
            {
                if (cel is ItemProduct)
                {
                    ((ItemProduct)cel).btnItem.FlatAppearance.BorderColor = Color.Silver;
                }
            }
            controlActive.FlatAppearance.BorderColor = Color.Red;
        }

        /// <summary>
        /// Handles a click on an item button or a control inside it, whose Tag holds the item Id.
        /// When a different item is chosen, AutoSaveItem runs while _productID still names the
        /// previous item, and only then is the new Id loaded into the editor. Clicking the current
        /// item again only re-highlights it.
        /// </summary>
        void OnSelectedSaleItem(object sender, EventArgs e)
        {
            ToggleCatOrService(false);
            this._isSelectedCategory = true;
            var ctrl = (Control)sender;
            var btnProduct = !(ctrl is Button) ? (Button)ctrl.Parent : (Button)ctrl;
            var idProduct = btnProduct.Tag.GetString();
            if (idProduct != this._productID)
            {
                AutoSaveItem();
                this._productID = idProduct;
                SelectSaleItem();
                SelectSaleItem();
            }
            SetActiveProduct(btnProduct);
            this._isSelectedCategory = false;
        }

        /// <summary>
        /// Loads the current item into the editor. The view comes from _productPending or else from
        /// the database, where it is cached as a pending "List" entry; the database lookup is tried
        /// only when the current category Id is numeric. When no view is found the method returns
        /// without touching the controls.
        /// </summary>
        public void SelectSaleItem()
        {
            this._isLoad = true;
            var id = this._productID;
            var itemPending = this._productPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
            if ((itemPending == null) && this._categoryID.IsNumeric())
            {
                var ItemEntity = _Di._productService.Find(id.ToInt());
                if (ItemEntity != null)
                {
                    itemPending = new ProductView()
                    {
                        CatID = ItemEntity.cID.GetValueOrDefault().GetString(),
                        Id = ItemEntity.Id.GetString(),
                        Order = ItemEntity.Order,
                        Name = ItemEntity.Name,
                        WorkTime = ItemEntity.WorkTime,
                        Type = ItemEntity.Type,
                        Price = ItemEntity.Price,
                        PricePC = ItemEntity.PricePC,
                        Tax = ItemEntity.Tax,
                        Status = ItemEntity.Status,
                        Location = "List",
                        DiscountPreset = ItemEntity.DiscountPreset,
                        DiscountPresetDate = ItemEntity.DiscountPresetDate,
                        DiscountPresetMon = ItemEntity.DiscountPresetMon,
                        DiscountPresetTues = ItemEntity.DiscountPresetTues,
                        DiscountPresetWeb = ItemEntity.DiscountPresetWeb,
                        DiscountPresetThur = ItemEntity.DiscountPresetThur,
                        DiscountPresetFri = ItemEntity.DiscountPresetFri,
                        DiscountPresetSat = ItemEntity.DiscountPresetSat,
                        DiscountPresetSun = ItemEntity.DiscountPresetSun,
                        DiscountStudent = ItemEntity.DiscountStudent,
                        DiscountStudentMon = ItemEntity.DiscountStudentMon,
                        DiscountStudentTues = ItemEntity.DiscountStudentTues,
                        DiscountStudentWeb = ItemEntity.DiscountStudentWeb,
                        DiscountStudentThur = ItemEntity.DiscountStudentThur,
                        DiscountStudentFri = ItemEntity.DiscountStudentFri,
                        DiscountStudentSat = ItemEntity.DiscountStudentSat,
                        DiscountStudentSun = ItemEntity.DiscountStudentSun,
                        DiscountSenior = ItemEntity.DiscountSenior,
                        DiscountSeniorMon = ItemEntity.DiscountSeniorMon,
                        DiscountSeniorTues = ItemEntity.DiscountSeniorTues,
                        DiscountSeniorWeb = ItemEntity.DiscountSeniorWeb,
                        DiscountSeniorThur = ItemEntity.DiscountSeniorThur,
                        DiscountSeniorFri = ItemEntity.DiscountSeniorFri,
                        DiscountSeniorSat = ItemEntity.DiscountSeniorSat,
                        DiscountSeniorSun = ItemEntity.DiscountSeniorSun,
                        Path = ItemEntity.Path,
                        BackgroundColor = ItemEntity.BackgroundColor,
                        ForeColor = ItemEntity.ForeColor,
                        Col = ItemEntity.Col,
                        Row = ItemEntity.Row,
                        Page = ItemEntity.Page,
                        DisplayOnline = ItemEntity.DisplayOnline,
                        DisplayPrice = ItemEntity.DisplayPrice
                    };
                    this._productPending.Add(itemPending);
                }
            }
            if (itemPending == null) return;

            // WorkTime is read as minutes, so a WorkTime of 90 gives a span of 1:30.
            this.cboWorkTime.TimeSpan = TimeSpan.FromMinutes(itemPending.WorkTime.ToDouble());
            this.txtItemName.Text = itemPending.Name;
            // Money values get group separators and two decimals, so 1234.5 shows as "1,234.50" in
            // a culture with comma grouping; tax gets one decimal and a percent sign, so 8 shows
            // as "8.0%".
            this.numPrice.Text = string.Format("{0:#,##0.00}", itemPending.Price);
            this.numPricePC.Text = string.Format("{0:#,##0.00}", itemPending.PricePC);
            this.numTax.Text = string.Format("{0:0.0}%", itemPending.Tax);
            // Each of the four types has its own radio; a Type matching none of them leaves all
            // unchecked. Tax can be edited only when the type is Product.
            this.radService.Checked = itemPending.Type.Equals("Service");
            this.radNoCharge.Checked = itemPending.Type.Equals("NoCharge");
            this.radProduct.Checked = itemPending.Type.Equals("Product");
            this.radTanning.Checked = itemPending.Type.Equals("Tanning");
            this.numTax.Enabled = this.radProduct.Checked;
            this.numDiscountPreset.Text = string.Format("{0:#,##0.00}", itemPending.DiscountPreset);
            this.dePresetTodate.Text = string.Format("{0:d}", itemPending.DiscountPresetDate);
            // Each every-day toggle's Tag is set back to "false" on every item load, before the
            // day boxes are filled from the item.
            this.btnEveryDay.Tag = "false";
            this.chkDiscountPresetSat.Checked = itemPending.DiscountPresetSat;
            this.chkDiscountPresetFri.Checked = itemPending.DiscountPresetFri;
            this.chkDiscountPresetThur.Checked = itemPending.DiscountPresetThur;
            this.chkDiscountPresetWeb.Checked = itemPending.DiscountPresetWeb;
            this.chkDiscountPresetTues.Checked = itemPending.DiscountPresetTues;
            this.chkDiscountPresetMon.Checked = itemPending.DiscountPresetMon;
            this.chkDiscountPresetSun.Checked = itemPending.DiscountPresetSun;
            this.btnEveryDayStudent.Tag = "false";
            this.numDiscountStudent.Text = string.Format("{0:#,##0.00}", itemPending.DiscountStudent);
            this.chkStudentSat.Checked = itemPending.DiscountStudentSat;
            this.chkStudentFri.Checked = itemPending.DiscountStudentFri;
            this.chkStudentThur.Checked = itemPending.DiscountStudentThur;
            this.chkStudentWeb.Checked = itemPending.DiscountStudentWeb;
            this.chkStudentTues.Checked = itemPending.DiscountStudentTues;
            this.chkStudentMon.Checked = itemPending.DiscountStudentMon;
            this.chkStudentSun.Checked = itemPending.DiscountStudentSun;
            this.btnEveryDaySenior.Tag = "false";
            this.numDiscountSenior.Text = string.Format("{0:#,##0.00}", itemPending.DiscountSenior);
            this.chkSeniorSat.Checked = itemPending.DiscountSeniorSat;
            this.chkSeniorFri.Checked = itemPending.DiscountSeniorFri;
            this.chkSeniorThur.Checked = itemPending.DiscountSeniorThur;
            this.chkSeniorWeb.Checked = itemPending.DiscountSeniorWeb;
            this.chkSeniorTues.Checked = itemPending.DiscountSeniorTues;
            this.chkSeniorMon.Checked = itemPending.DiscountSeniorMon;
            this.chkSeniorSun.Checked = itemPending.DiscountSeniorSun;
            this.colorBackground.Text = itemPending.BackgroundColor;
            this.colorFore.Text = itemPending.ForeColor;

            this.chkDisplayOnline.Checked = itemPending.DisplayOnline;
            this.chkDisplayPrice.Checked = itemPending.DisplayPrice;

            // Path holds the picture as Base64 text; with no Path the picture box is cleared
            // instead.
            this.ptAvatar.Tag = "";
            if (itemPending.Path.HasValue())
            {
                this.ptAvatar.Image = ImageHelper.ImageFromBase64(itemPending.Path);
            }
            else
            {
                this.ptAvatar.Image = null;
                this.ptAvatar.ImageLocation = "";
            }
            this._isLoad = false;
            this.txtItemName.Focus();
        }

        /// <summary>
        /// Handles the delete button inside an item control, whose Tag holds the item Id. The
        /// control is removed at once. A positive numeric Id is marked IsDelete and passed to the
        /// product service's Delete, and the caches are refreshed even when no row was found. Any
        /// pending entry for the Id is dropped as well, so unsaved edits to it are discarded.
        /// </summary>
        void OnDeletedSaleItem(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            string id = btn.Parent.Tag.GetString();
            tableLayoutService.Controls.Remove(btn.Parent);
            //delete database
            if (id.IsNumeric() && id.ToInt() > 0)
            {
                var serEntity = _Di._productService.Find(id.ToInt());
                if (serEntity != null)
                {
                    serEntity.IsDelete = true;
                    _Di._productService.Delete(serEntity);
                }
                ReloadData();
            }
            var ItemPending = this._productPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
            if (ItemPending != null) this._productPending.Remove(ItemPending);
        }

        #endregion
    }
}
