/*
 * Drives the category and product panes of the product editor form. LoadCategory merges the global
 * category list with the form's pending edits and lays them out by Order, one page at a time, in
 * tableLayoutCategory. It then selects one category, which SelectCategory loads into the edit
 * fields before calling LoadItems. Clicking a product tile first autosaves the previous product,
 * then SelectSaleItem fills the product fields and the sub-item grid. Both selection methods read
 * _categoryPending or _productPending first and fall back to the services, adding whatever they
 * fetch to those lists. _isLoad is set while the fields are filled from code and cleared
 * afterwards.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

using System.Drawing;

using System.Linq;
using System.Text;
using System.Windows.Forms;

using Tai.Core.Domain.Categories;

using Tai.Core.Caching;
using LanviRix.Models.Entity;
using System.Media;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using LanviRix.UControl;
using DevExpress.Data;
using Tai.Core.Domain.Products;
using Tai;

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmProduct : Base.frmBaseSmall
    {
        /// <summary>
        /// Resets every ItemCategory button in the category grid to a one-pixel silver flat border,
        /// then gives the chosen button a red border, so only one category looks active. Controls
        /// of any other type in the grid are left alone.
        /// </summary>
        private void SetActiveCategory(Button controlActive)
        {
            foreach (Control flc in tableLayoutCategory.Controls)
            {
                if (flc is ItemCategory)
                {
                    ((ItemCategory)(flc)).btnItem.FlatStyle = FlatStyle.Flat;
                    ((ItemCategory)(flc)).btnItem.FlatAppearance.BorderColor = Color.Silver;
                    ((ItemCategory)(flc)).btnItem.FlatAppearance.BorderSize = 1;
                }
            }
            controlActive.FlatStyle = FlatStyle.Flat;
            controlActive.FlatAppearance.BorderColor = Color.Red;
            controlActive.FlatAppearance.BorderSize = 1;
        }
        /// <summary>
        /// Rebuilds the visible page of category tiles and selects one of them. With AddCat true
        /// the last tile on the page is selected. Otherwise it selects the tile whose Id equals
        /// _categoryID, or the first tile when _categoryID is empty.
        /// </summary>
        public void LoadCategory(bool AddCat = false)
        {
            // Ids of inactive categories; such categories are hidden even when a pending entry
            // exists for them.
            List<int> arrayBox = Globals.ProductCats.Where(i => i.Status == Tai.Core.Status.Inactive).Select(i => i.Id).ToList();
            var dataCachePending = _categoryPending.Where(i => !arrayBox.Contains(i.Id.ToInt())).OrderBy(i => i.Order).ToList();
            // Pending ids join the exclusion list, so a category with a pending entry appears only
            // once, as its pending version, not as its global copy.
            var arrayID = arrayBox.Union(_categoryPending.Select(i => (i.Id).ToInt())).ToList();
            var listPending = Globals.ProductCats.Where(i => i.Status == Tai.Core.Status.Active && !arrayID.Contains(i.Id)).Select(i => new CategoryView
            {
                Id = i.Id.ToString(),
                Name = i.Name,
                Order = i.Order,
                Photo = i.Path,
                BackgroundColor = i.Path2,
                ForeColor = i.Path3,
                SubItem = i.Parent == 1
            }).OrderBy(i => i.Order).ToList();
            // Global categories come first, then pending ones, each sorted by Order on its own.
            // The page filter below uses Order, not list position.
            var dataSource = listPending.Union(dataCachePending).ToList();

            // Page count is based on the highest Order, because Orders can leave gaps. Only when
            // the highest Order is 0 is the number of categories used instead.
            int maxOrder = dataSource.Count > 0 ? dataSource.Max(i => i.Order) : 0;
            _categoryTotal = maxOrder == 0 ? dataSource.Count : maxOrder;

            _pageCatTotal = _categoryTotal;
            if (_pageCatTotal > 0)
            {
                // Ceiling division: a highest Order of 25 with page size 12 gives 2 full pages
                // plus 1, so 3.
                _pageCatTotal = (_pageCatTotal / _pageSizeCat) + ((_pageCatTotal % _pageSizeCat > 0) ? 1 : 0);
            }
            // One page more than needed is counted, so 25 and 12 give 4, and Next stays enabled on
            // page 3, leading to an empty page. With no categories the total is 1.
            _pageCatTotal++;

            // Clamps the page after sbtnCatNext increments it without a bound, or after categories
            // are removed. Page 1 is the floor.
            if (_pageCatCurrent > _pageCatTotal)
                _pageCatCurrent = _pageCatTotal;
            else if (_pageCatCurrent < 1)
            {
                _pageCatCurrent = 1;
            }

            ButtonArrow(ref sbtnCatNext, _pageCatCurrent < _pageCatTotal);
            ButtonArrow(ref sbtnCatPrev, _pageCatCurrent > 1);

            // fromOrder is the exclusive lower Order bound and toOrder the inclusive upper bound. Page 2
            // with size 12 keeps Orders 13 to 24.
            int fromOrder = (_pageCatCurrent - 1) * _pageSizeCat;
            int toOrder = (_pageCatCurrent) * _pageSizeCat;

            dataSource = dataSource.Where(i => i.Order > fromOrder && i.Order <= toOrder).ToList();

            int rowIndex = 0;
            int colIndex = 0;

            SuspendUpdate.SuspendTN(tableLayoutCategory);
            tableLayoutCategory.Controls.Clear();
            int index = 0;
            foreach (var item in dataSource)
            {
                var lbItem = new ItemCategory(item.Id, item.Name);
                lbItem.Tag = item;
                lbItem.Dock = DockStyle.Fill;
                lbItem.Name = "Category_" + item.Id;
                lbItem.Margin = new Padding(0);
                lbItem.btnItem.BackColor = GetColor(item.BackgroundColor, "");
                lbItem.btnItem.ForeColor = GetColor(item.ForeColor, "fore");
                lbItem.Font = new Font("Arial", 12.0f, FontStyle.Bold);
                lbItem.SetEvent(OnSelectedCategory);
                lbItem.SetMove(pb_CatMouseMove);
                lbItem.AllowDrop = true;
                // Cell position comes from the Order's offset within the page: with page size 12,
                // 4 columns and page 2, Order 18 gives offset 5, so column 1, row 1. Gaps in Order
                // leave empty cells.
                colIndex = (item.Order - 1 - ((_pageCatCurrent - 1) * _pageSizeCat)) % Globals.Grid_Category_Column;
                rowIndex = (item.Order - 1 - ((_pageCatCurrent - 1) * _pageSizeCat)) / Globals.Grid_Category_Column;
                tableLayoutCategory.Controls.Add(lbItem, colIndex, rowIndex);
                lbItem.SetLocation();
                // AddCat picks the last tile of the filtered list, which follows list order
                // (global categories, then pending ones), not the highest Order.
                if (AddCat)
                {
                    if (index == dataSource.Count - 1)
                    {
                        SelectCategory(item.Id.GetString());
                        SetActiveCategory(lbItem.btnItem);
                    }
                }
                else if (_categoryID == item.Id.GetString())
                {
                    SelectCategory(item.Id.GetString());
                    SetActiveCategory(lbItem.btnItem);
                }
                else if (index == 0 && _categoryID == "")
                {
                    SelectCategory(item.Id.GetString());
                    SetActiveCategory(lbItem.btnItem);
                }
                index++;
            }

            SuspendUpdate.ResumeTN(tableLayoutCategory, 0);
        }
        /// <summary>
        /// Handles a click on a category tile; _isSelectedCategory stays true for the duration of
        /// the handler.
        /// </summary>
        private void OnSelectedCategory(object sender, EventArgs e)
        {
            _isSelectedCategory = true;
            var btnSelected = (Control)sender;
            // The sender is either the button or a control inside it. The CategoryView is read
            // from the Tag of the button's parent tile, which LoadCategory set.
            var control = btnSelected is Button ? (Button)btnSelected : (Button)btnSelected.Parent;
            var item = (CategoryView)control.Parent.Tag;

            SetActiveCategory(control);

            // Clicking the current category again only restyles it. A different category clears
            // the form with _isLoad set, resets the product page to 1 and loads the new category.
            if (_categoryID != item.Id)
            {
                _isLoad = true;
                this.ResetForm();
                _isLoad = false;
                _pageItemCurrent = 1;
                this.SelectCategory(item.Id);
            }
            // The barcode generator is enabled only for a numeric category Id.
            sbtnGeneratorBarcode.Enabled = _categoryID.IsNumeric();
            ToggleCatOrService(true);
            _isSelectedCategory = false;
        }
        /// <summary>
        /// Makes id the current category and clears the current product. The pending list is
        /// searched first. A numeric id not found there is fetched from the category service and
        /// added to _categoryPending with Location "List", so later lookups and LoadCategory use
        /// that copy. Take(1) keeps duplicate pending entries from making SingleOrDefault throw.
        /// </summary>
        public void SelectCategory(string id)
        {
            _categoryID = id;
            _productID = "";
            var item = _categoryPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
            if (item == null && _categoryID.IsNumeric())
            {
                var cItem = _Di._categoryService.Find(_categoryID.ToInt());
                if (cItem != null)
                {
                    item = new CategoryView();
                    item.Id = cItem.Id.GetString();
                    item.Location = "List";
                    item.Status = cItem.Status;
                    item.Name = cItem.Name;
                    item.Order = cItem.Order;
                    item.Photo = cItem.Path.GetString();
                    item.BackgroundColor = cItem.Path2.GetString();
                    item.ForeColor = cItem.Path3.GetString();
                    item.SubItem = cItem.Parent == 1;
                    _categoryPending.Add(item);
                }
            }

            // An id found in neither place resets the form and skips LoadItems.
            if (item == null)
            {
                _isLoad = true;
                this.ResetForm();
                _isLoad = false;
            }
            else
            {
                // _isLoad stays true while the boxes are filled and is cleared before LoadItems
                // runs.
                _isLoad = true;
                colorBackground.Text = item.BackgroundColor;
                colorFore.Text = item.ForeColor;
                txtCategory.Text = item.Name;
                chkSubItem.Checked = item.SubItem;
                _categoryID = item.Id;

                _isLoad = false;
                LoadItems();
            }
        }

        private void sbtnCatNext_Click(object sender, EventArgs e)
        {
            // No upper check here; LoadCategory clamps _pageCatCurrent to _pageCatTotal.
            _pageCatCurrent++;
            this.LoadCategory();
        }

        private void sbtnCatPrev_Click(object sender, EventArgs e)
        {
            if (_pageCatCurrent > 1)
            {
                _pageCatCurrent--;
                this.LoadCategory();
            }

        }


        /// <summary>
        /// Unlike SetActiveCategory, only the border colours of product buttons change here.
        /// </summary>
        private void SetActiveProduct(Button controlActive)
        {
            foreach (Control flc in tableLayoutService.Controls)
            {
                if (flc is ItemProduct)
                {
                    ((ItemProduct)(flc)).btnItem.FlatAppearance.BorderColor = Color.Silver;
                }
            }
            controlActive.FlatAppearance.BorderColor = Color.Red;
        }
        /// <summary>
        /// Handles a click on a product tile. The product Id is the button's own Tag, unlike
        /// categories, where the parent tile holds the data.
        /// </summary>
        private void OnSelectedSaleItem(object sender, EventArgs e)
        {
            this.ToggleCatOrService(false);
            _isSelectedCategory = true;
            sbtnGeneratorBarcode.Enabled = true;
            var btnSelected = (Control)sender;
            var control = btnSelected is Button ? (Button)btnSelected : (Button)btnSelected.Parent;
            var Item = control.Tag.GetString();

            // AutoSaveItem runs while _productID still holds the previous product's Id. Clicking
            // the same product only restyles it.
            if (Item != _productID)
            {
                this.AutoSaveItem();
                _productID = Item;
                this.SelectSaleItem();
            }
            SetActiveProduct(control);
            _isSelectedCategory = false;
        }
        /// <summary>
        /// Loads the product named by _productID into the product fields. Like SelectCategory, it
        /// reads _productPending first; otherwise it fetches from the product service and keeps the
        /// result in _productPending with Location "List". The service fallback runs only when
        /// _categoryID is numeric.
        /// </summary>
        public void SelectSaleItem()
        {
            var id = _productID;
            _isLoad = true;
            var item = _productPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
            if (item == null && _categoryID.IsNumeric())
            {
                var cItem = _Di._productService.Find(id.ToInt());
                if (cItem != null)
                {
                    item = new ProductView();
                    // A null category id on the product becomes "0".
                    item.CatID = (cItem.cID ?? 0).GetString();
                    item.Id = cItem.Id.GetString();
                    item.Order = cItem.Order;
                    item.Name = cItem.Name;
                    item.Code = cItem.Code;
                    item.WorkTime = cItem.WorkTime;
                    item.Type = cItem.Type;
                    item.Price = cItem.Price;
                    item.PricePC = cItem.PricePC;
                    item.Tax = cItem.Tax;
                    item.Unit = cItem.Tags;
                    item.Quantity = cItem.Qualtity;
                    item.Status = cItem.Status;
                    item.Location = "List";
                    item.DiscountPreset = cItem.DiscountPreset;
                    item.DiscountPresetDate = cItem.DiscountPresetDate;
                    item.DiscountPresetMon = cItem.DiscountPresetMon;
                    item.DiscountPresetTues = cItem.DiscountPresetTues;
                    item.DiscountPresetWeb = cItem.DiscountPresetWeb;
                    item.DiscountPresetThur = cItem.DiscountPresetThur;
                    item.DiscountPresetFri = cItem.DiscountPresetFri;
                    item.DiscountPresetSat = cItem.DiscountPresetSat;
                    item.DiscountPresetSun = cItem.DiscountPresetSun;
                    item.DiscountStudent = cItem.DiscountStudent;
                    item.DiscountStudentMon = cItem.DiscountStudentMon;
                    item.DiscountStudentTues = cItem.DiscountStudentTues;
                    item.DiscountStudentWeb = cItem.DiscountStudentWeb;
                    item.DiscountStudentThur = cItem.DiscountStudentThur;
                    item.DiscountStudentFri = cItem.DiscountStudentFri;
                    item.DiscountStudentSat = cItem.DiscountStudentSat;
                    item.DiscountStudentSun = cItem.DiscountStudentSun;
                    item.DiscountSenior = cItem.DiscountSenior;
                    item.DiscountSeniorMon = cItem.DiscountSeniorMon;
                    item.DiscountSeniorTues = cItem.DiscountSeniorTues;
                    item.DiscountSeniorWeb = cItem.DiscountSeniorWeb;
                    item.DiscountSeniorThur = cItem.DiscountSeniorThur;
                    item.DiscountSeniorFri = cItem.DiscountSeniorFri;
                    item.DiscountSeniorSat = cItem.DiscountSeniorSat;
                    item.DiscountSeniorSun = cItem.DiscountSeniorSun;
                    item.Path = cItem.Path;
                    item.BackgroundColor = cItem.BackgroundColor;
                    item.ForeColor = cItem.ForeColor;
                    item.SubIDs = cItem.ProductOption;
                    item.Col = cItem.Col;
                    item.Row = cItem.Row;
                    item.Page = cItem.Page; 
                    _productPending.Add(item);
                }
            }

            if (item == null) return;
            txtItemName.Text = item.Name;
            txtCode.Text = item.Code;
            // Prices show two decimals with group separators, so 1234.5 becomes 1,234.50. Quantity
            // shows no decimals.
            numPrice.Text =  String.Format("{0:#,##0.00}", item.Price);
            numPricePC.Text = String.Format("{0:#,##0.00}", item.PricePC);
            txtQualtity.Text = String.Format("{0:#,##0}", item.Quantity);
            // The tax box shows Globals.ProductTax, not the item's Tax.
            numTax.Text = string.Format("{0:0.0}%", Globals.ProductTax);
            colorBackground.Text = item.BackgroundColor;
            txtUnit.Text = item.Unit;
            colorFore.Text = item.ForeColor;
            ptAvatar.Tag = "";
            // Path holds the image as Base64 text; without it the picture box is cleared.
            if (item.Path.HasValue())
            {
                ptAvatar.Image = Tai.Core.Utilities.ImageHelper.ImageFromBase64(item.Path);
            }
            else
            {
                ptAvatar.Image = null;
                ptAvatar.ImageLocation = "";
            }

            InitListBox(item.SubIDs);
            this.ToggleCatOrService(false);
            // chkSubItem reflects the selected category, as set in SelectCategory. The sub-item
            // grid is usable only when that category is not itself a sub-item category.
            gcSubItems.Enabled = !chkSubItem.Checked;
            _isLoad = false;
            txtItemName.Focus();
        }
 
        /// <summary>
        /// Fills the sub-item grid once, then selects the rows named in subItemIDs.
        /// </summary>
        private void InitListBox(string subItemIDs = "")
        {
            // The source is built only on first use. It lists products of categories with Parent 1
            // and Type "product", grouped by category Order and then by product Order, as
            // anonymous rows with ID first.
            if (gcSubItems.DataSource == null)
            {
                var source = new List<object>();
                var cats = _Di._categoryService.GetListFromCache(Globals.Site, Globals.Lang).Where(i => i.Parent == 1 && i.Type.Equals("product")).OrderBy(i => i.Order).ToList();
                var listSubItems  = _Di._productService.GetListFromCache(Globals.Site, Globals.Lang).Where(i => i.cID.HasValue && i.Cat.Parent == 1 && i.Type.Equals("product")).OrderBy(i => i.Order).ToList();
                foreach (var cat in cats)
                {
                    var items = listSubItems.Where(i => i.cID.HasValue && i.cID.Value.Equals(cat.Id));
                    foreach (var item in items)
                    {
                        source.Add(new {
                            ID =item.Id,
                            Desc = item.Name,
                            Cat = cat.Name,
                            CatID = cat.Id,
                            Price = item.Price
                        });

                    }
                }
                gcSubItems.DataSource = source;
            }

            // Selection is cleared on every call; for a category marked as sub-item, nothing is
            // selected again.
            gridSubItems.ClearSelection();
            if (!chkSubItem.Checked)
            {
                // A comma list such as "3,7" selects the rows whose first column, ID, is 3 or 7.
                var subIDs = subItemIDs.SplitSafe(",").Select(i => i.ToInt()).ToList();
                if (subIDs.Count > 0)
                {
                    for (int i = 0; i < gridSubItems.DataRowCount; i++)
                    {

                        var itemID = gridSubItems.GetRowCellValue(i, gridSubItems.Columns[0]).GetString().ToInt();
                        if (subIDs.Contains(itemID))
                        {
                            gridSubItems.SelectRow(i);
                        }

                    }
                }
            }

        }
        /// <summary>
        /// Removes a product tile. The sender is the delete button, and its parent tile holds the
        /// product Id in Tag.
        /// </summary>
        private void OnDeletedSaleItem(object sender, EventArgs e)
        {
            var control = (Button)sender;
            string id = control.Parent.Tag.GetString();
            tableLayoutService.Controls.Remove(control.Parent);
            // Only a positive numeric Id is deleted through the service, with IsDelete set first;
            // the category and product cache keys for the current site and language are then
            // cleared. Other Ids are only removed from the grid and from the pending list.
            if (id.IsNumeric() && id.ToInt() > 0)
            {
                var iproduct = _Di._productService.Find(id.ToInt());
                if (iproduct != null)
                {
                    iproduct.IsDelete = true;
                    _Di._productService.Delete(iproduct);
                }
                
                new InMemoryCache().Clear("Categories_" + Globals.Site + "_" + Globals.Lang);
                new InMemoryCache().Clear("Products_" + Globals.Site + "_" + Globals.Lang);
            }
            // Any pending copy is dropped, so the deleted product is not read back from
            // _productPending.
            var item = _productPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
            if (item == null) return;
            _productPending.Remove(item);
        }
    }
}
