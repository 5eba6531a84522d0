/*
 * Handles the product editor's menu and click actions: moving, copying and removing products,
 * copying categories, mapping clicks on the two grid tables to cells, and opening the side boxes.
 * Products and categories live either as saved rows with numeric IDs, reached through the _Di
 * services, or as pending view entries in _productPending and _categoryPending whose IDs are new
 * GUID strings with the dashes removed and which change only in memory. Handlers read _productID
 * and _categoryID as the current selection, and several reset or replace them. After a change,
 * most handlers clear the "Products_" and/or "Categories_" cache key for the current Site and
 * Lang, then call ReloadData followed by LoadCategory or LoadItems so the grids are rebuilt from
 * the updated state.
 */
using LanviRix.Localization;
using LanviRix.Models.Entity;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Tai;
using Tai.Core;
using Tai.Core.Caching;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Products;
using Dapper;
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmProduct : Base.frmBaseSmall
    {
        /// <summary>
        /// Moves the selected product to a category picked in frmTransferCategory, which opens
        /// preset with the product's name and current category. The handler returns silently when
        /// nothing is selected, when the product is not in _productPending, or when its CatID is
        /// not numeric.
        /// </summary>
        private void tsmenuTransferCategory_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_productID))
            {
                string id = _productID;
                // Take(1) before SingleOrDefault gives the first match or null, so duplicate IDs
                // in the pending list do not throw.
                var ent = _productPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
                if (ent == null || !ent.CatID.IsNumeric()) return;
                frmTransferCategory frm = new frmTransferCategory("product");
                frm._SaleItem = ent.Name;
                frm._catID = ent.CatID.ToInt();
                frm.ShowDialog();
                // On cancel _isOK stays false, and neither the store nor the view entry changes.
                if (frm._isOK)
                {
                    // The chosen category becomes the selection, so the reload below shows the
                    // product in its new place.
                    _categoryID = frm._catID.GetString();
                    // A numeric, positive ID with a positive target category means a saved row.
                    // For example, id "17" with target 5 updates row 17 to cID 5 and sets the
                    // view's CatID to "5". Any other case, including a target of 0, changes only
                    // the pending view entry.
                    if (id.IsNumeric() && id.ToInt() > 0 && frm._catID > 0)
                    {
                        var item = _Di._productService.Find(id.ToInt());
                        // If the saved row is no longer found, neither the store nor the view
                        // entry is changed.
                        if (item != null)
                        {
                            item.cID = frm._catID;
                            _Di._productService.Update(item);
                            ent.CatID = frm._catID.GetString();
                        }
                    }
                    else
                    {
                        ent.CatID = frm._catID.GetString();
                    }
                    // The cache key is built per site and language, so only the current Site/Lang
                    // product list is dropped.
                    InMemoryCache cache = new InMemoryCache();
                    cache.Clear("Products_" + Globals.Site + "_" + Globals.Lang);
                    ReloadData();
                    LoadCategory(false);
                }
            }
        }

        /// <summary>
        /// Copies the selected product into a category picked in frmTransferCategory. The dialog
        /// opens with no category (_catID 0) and copy mode on. The same selection and numeric-CatID
        /// checks as the transfer handler apply.
        /// </summary>
        private void tsmenuCopyItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_productID))
            {
                string id = _productID;
                var ent = _productPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
                if (ent == null || !ent.CatID.IsNumeric()) return;
                frmTransferCategory frm = new frmTransferCategory("product");
                frm._SaleItem = ent.Name;
                frm._catID = 0;
                frm._isCopy = true;
                frm.ShowDialog();
                if (frm._isOK)
                {
                    _categoryID = frm._catID.GetString();
                    // Saved source with a positive target: the stored Product is reloaded and
                    // copied field by field into a new row under the chosen cID, rather than
                    // copied from the view entry.
                    if (id.IsNumeric() && id.ToInt() > 0 && frm._catID > 0)
                    {
                        var item = _Di._productService.Find(id.ToInt());
                        if (item != null)
                        {
                            //Insert
                            Product valueItem = new Product();
                            valueItem.cID = frm._catID;
                            valueItem.Name = item.Name;
                            valueItem.Order = item.Order;
                            valueItem.Page = item.Page;
                            valueItem.Row = item.Row;
                            valueItem.Col = item.Col;
                            valueItem.WorkTime = item.WorkTime;
                            valueItem.Price = item.Price;
                            valueItem.PricePC = item.PricePC;
                            // Tax is set to 0 here instead of being copied, while the pending
                            // branch below copies ent.Tax.
                            valueItem.Tax = 0;
                            valueItem.Type = item.Type;
                            valueItem.Site = item.Site;
                            valueItem.Lang = item.Lang;
                            valueItem.DiscountPreset = item.DiscountPreset;
                            valueItem.DiscountPresetDate = item.DiscountPresetDate;
                            valueItem.DiscountPresetSat = item.DiscountPresetSat;
                            valueItem.DiscountPresetFri = item.DiscountPresetFri;
                            valueItem.DiscountPresetThur = item.DiscountPresetThur;
                            valueItem.DiscountPresetWeb = item.DiscountPresetWeb;
                            valueItem.DiscountPresetTues = item.DiscountPresetTues;
                            valueItem.DiscountPresetMon = item.DiscountPresetMon;
                            valueItem.DiscountPresetSun = item.DiscountPresetSun;
                            valueItem.DiscountStudent = item.DiscountStudent;
                            valueItem.DiscountStudentSat = item.DiscountStudentSat;
                            valueItem.DiscountStudentFri = item.DiscountStudentFri;
                            valueItem.DiscountStudentThur = item.DiscountStudentThur;
                            valueItem.DiscountStudentWeb = item.DiscountStudentWeb;
                            valueItem.DiscountStudentTues = item.DiscountStudentTues;
                            valueItem.DiscountStudentMon = item.DiscountStudentMon;
                            valueItem.DiscountStudentSun = item.DiscountStudentSun;
                            valueItem.DiscountSenior = item.DiscountSenior;
                            valueItem.DiscountSeniorSat = item.DiscountSeniorSat;
                            valueItem.DiscountSeniorFri = item.DiscountSeniorFri;
                            valueItem.DiscountSeniorThur = item.DiscountSeniorThur;
                            valueItem.DiscountSeniorWeb = item.DiscountSeniorWeb;
                            valueItem.DiscountSeniorTues = item.DiscountSeniorTues;
                            valueItem.DiscountSeniorMon = item.DiscountSeniorMon;
                            valueItem.DiscountSeniorSun = item.DiscountSeniorSun;
                            valueItem.ProductOption = item.ProductOption;
                            valueItem.BackgroundColor = item.BackgroundColor;
                            valueItem.ForeColor = item.ForeColor;
                            // The copy is attributed to the current user and stamped with the
                            // current time, not the source's creator and date.
                            valueItem.CreatedByID = Globals.UserID;
                            valueItem.CreatedDate = DateTime.Now;
                            _Di._productService.Insert(valueItem);
                        }
                    }
                    else
                    {
                        // Pending branch: the copy is a new view entry with a fresh GUID ID under
                        // the chosen category. Type is fixed to "Product", and SubIDs is carried
                        // over from the source; Page, Row and Col are not set.
                        var value = new ProductView
                        {
                            Id = Guid.NewGuid().GetString().Replace("-", ""),
                            CatID = _categoryID,
                            Name = ent.Name,
                            Order = ent.Order,
                            WorkTime = ent.WorkTime,
                            Type = "Product",
                            Price = ent.Price,
                            PricePC = ent.PricePC,
                            Tax = ent.Tax,
                            DiscountPreset = ent.DiscountPreset,
                            DiscountPresetDate = ent.DiscountPresetDate,
                            DiscountPresetMon = ent.DiscountPresetMon,
                            DiscountPresetTues = ent.DiscountPresetTues,
                            DiscountPresetWeb = ent.DiscountPresetWeb,
                            DiscountPresetThur = ent.DiscountPresetThur,
                            DiscountPresetFri = ent.DiscountPresetFri,
                            DiscountPresetSat = ent.DiscountPresetSat,
                            DiscountPresetSun = ent.DiscountPresetSun,
                            DiscountStudent = ent.DiscountStudent,
                            DiscountStudentMon = ent.DiscountStudentMon,
                            DiscountStudentTues = ent.DiscountStudentTues,
                            DiscountStudentWeb = ent.DiscountStudentWeb,
                            DiscountStudentThur = ent.DiscountStudentThur,
                            DiscountStudentFri = ent.DiscountStudentFri,
                            DiscountStudentSat = ent.DiscountStudentSat,
                            DiscountStudentSun = ent.DiscountStudentSun,
                            DiscountSenior = ent.DiscountSenior,
                            DiscountSeniorMon = ent.DiscountSeniorMon,
                            DiscountSeniorTues = ent.DiscountSeniorTues,
                            DiscountSeniorWeb = ent.DiscountSeniorWeb,
                            DiscountSeniorThur = ent.DiscountSeniorThur,
                            DiscountSeniorFri = ent.DiscountSeniorFri,
                            DiscountSeniorSat = ent.DiscountSeniorSat,
                            DiscountSeniorSun = ent.DiscountSeniorSun,
                            BackgroundColor = ent.BackgroundColor,
                            ForeColor = ent.ForeColor,
                            SubIDs = ent.SubIDs
                        };
                        // The copy exists only in _productPending until it is saved elsewhere;
                        // adding it here lets ReloadData show it.
                        _productPending.Add(value);
                    }

                    InMemoryCache cache = new InMemoryCache();
                    cache.Clear("Products_" + Globals.Site + "_" + Globals.Lang);
                    ReloadData();
                    LoadCategory(false);
                }
            }
        }

        /// <summary>
        /// Duplicates the selected category together with its products after a yes/no confirmation
        /// that names the category. It returns when nothing is selected or the category is not in
        /// _categoryPending.
        /// </summary>
        private void stmCopyCategory_Click(object sender, EventArgs e)
        {
            if (_categoryID == "") return;
            string catID = _categoryID;
            var entCat = _categoryPending.Where(i => i.Id.Equals(catID)).Take(1).SingleOrDefault();
            if (entCat == null) return;
            frmYesNo frm = new frmYesNo(string.Format(Lang.category_copy, entCat.Name), "");
            frm.ShowDialog();
            if (frm._IsOK)
            {
                // A numeric ID means the category is saved, so the copy is written through the
                // services. Otherwise the pending branch clones it in memory.
                if (entCat.Id.IsNumeric())
                {
                    int id = entCat.Id.ToInt();
                    Category rootentity = _Di._categoryService.Find(id);
                    var value = new Category();
                    value.Name = rootentity.Name;
                    value.Parent = rootentity.Parent;
                    // The copy is created at Level 0, published, approved and of type "product"
                    // for the current Site and Lang, with Alias set to the source name.
                    value.Level = 0;
                    value.Order = rootentity.Order;
                    value.Alias = rootentity.Name;
                    value.Status = Status.Publish;
                    value.Site = Globals.Site; value.Lang = Globals.Lang; value.Type = "product";
                    value.Approved = true;
                    value.CreatedByID = Globals.UserID;
                    value.CreatedDate = DateTime.Now;

                    // Each copied product reads value.Id for its cID, so the category has to be
                    // inserted before the loop.
                    _Di._categoryService.Insert(value);

                    // Each stored product of the source category is copied the same way as in
                    // tsmenuCopyItem_Click, with Tax 0 and the current user and time.
                    foreach (var ent in rootentity.Products)
                    {
                        //Insert
                        Product valueItem = new Product();
                        valueItem.cID = value.Id;
                        valueItem.Name = ent.Name;
                        valueItem.Order = ent.Order;
                        valueItem.Page = ent.Page;
                        valueItem.Row = ent.Row;
                        valueItem.Col = ent.Col;
                        valueItem.WorkTime = ent.WorkTime;
                        valueItem.Price = ent.Price;
                        valueItem.PricePC = ent.PricePC;
                        valueItem.Tax = 0;
                        valueItem.Type = ent.Type;
                        valueItem.Site = ent.Site;
                        valueItem.Lang = ent.Lang;
                        valueItem.DiscountPreset = ent.DiscountPreset;
                        valueItem.DiscountPresetDate = ent.DiscountPresetDate;
                        valueItem.DiscountPresetSat = ent.DiscountPresetSat;
                        valueItem.DiscountPresetFri = ent.DiscountPresetFri;
                        valueItem.DiscountPresetThur = ent.DiscountPresetThur;
                        valueItem.DiscountPresetWeb = ent.DiscountPresetWeb;
                        valueItem.DiscountPresetTues = ent.DiscountPresetTues;
                        valueItem.DiscountPresetMon = ent.DiscountPresetMon;
                        valueItem.DiscountPresetSun = ent.DiscountPresetSun;
                        valueItem.DiscountStudent = ent.DiscountStudent;
                        valueItem.DiscountStudentSat = ent.DiscountStudentSat;
                        valueItem.DiscountStudentFri = ent.DiscountStudentFri;
                        valueItem.DiscountStudentThur = ent.DiscountStudentThur;
                        valueItem.DiscountStudentWeb = ent.DiscountStudentWeb;
                        valueItem.DiscountStudentTues = ent.DiscountStudentTues;
                        valueItem.DiscountStudentMon = ent.DiscountStudentMon;
                        valueItem.DiscountStudentSun = ent.DiscountStudentSun;
                        valueItem.DiscountSenior = ent.DiscountSenior;
                        valueItem.DiscountSeniorSat = ent.DiscountSeniorSat;
                        valueItem.DiscountSeniorFri = ent.DiscountSeniorFri;
                        valueItem.DiscountSeniorThur = ent.DiscountSeniorThur;
                        valueItem.DiscountSeniorWeb = ent.DiscountSeniorWeb;
                        valueItem.DiscountSeniorTues = ent.DiscountSeniorTues;
                        valueItem.DiscountSeniorMon = ent.DiscountSeniorMon;
                        valueItem.DiscountSeniorSun = ent.DiscountSeniorSun;
                        valueItem.ProductOption = ent.ProductOption;
                        valueItem.BackgroundColor = ent.BackgroundColor;
                        valueItem.ForeColor = ent.ForeColor;
                        valueItem.CreatedByID = Globals.UserID;
                        valueItem.CreatedDate = DateTime.Now;
                        _Di._productService.Insert(valueItem);
                    }
                    // The new category becomes the selection, so the reload opens the copy.
                    _categoryID = value.Id.GetString();
                }
                else
                {
                    // Pending branch: the category is cloned through frmList.CloneView and given a
                    // new GUID ID, so it does not collide with the source.
                    var category = frmList.CloneView(entCat);
                    category.Id = Guid.NewGuid().GetString().Replace("-", "");
                    _categoryID = category.Id;
                    _categoryPending.Add(category);
                    // ToList takes a snapshot before the loop, because the loop itself adds to
                    // _productPending and enumerating a list while it grows would throw.
                    var listService = _productPending.Where(i => i.CatID.Equals(catID)).ToList();
                    foreach (var source in listService)
                    {
                        var item = frmList.CloneView(source);
                        item.Id = Guid.NewGuid().GetString().Replace("-", "");
                        // Each cloned product gets its own new ID and is re-pointed to the cloned
                        // category, leaving the source products untouched.
                        item.CatID = category.Id;
                        _productPending.Add(item);
                    }
                }

                // Both cache keys are cleared because a category and its products were added.
                InMemoryCache cache = new InMemoryCache();
                cache.Clear("Categories_" + Globals.Site + "_" + Globals.Lang);
                cache.Clear("Products_" + Globals.Site + "_" + Globals.Lang);
                ReloadData();
                LoadCategory(false);
            }
        }

        /// <summary>
        /// Removes the selected product after confirmation. A saved row is flagged IsDelete and
        /// passed to Delete, and the product cache is cleared only in that case. Any matching
        /// pending entry is dropped either way.
        /// </summary>
        private void tsmenuRemoveItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_productID))
            {
                frmYesNo frm = new frmYesNo(Lang.product_remove, "");
                frm.ShowDialog();
                if (!frm._IsOK) return;
                string id = _productID;
                if (id.IsNumeric() && id.ToInt() > 0)
                {
                    var item = _Di._productService.Find(id.ToInt());
                    if (item != null)
                    {
                        item.IsDelete = true;
                        _Di._productService.Delete(item);
                        InMemoryCache cache = new InMemoryCache();
                        cache.Clear("Products_" + Globals.Site + "_" + Globals.Lang);
                    }
                }
                var ent = _productPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
                if (ent != null) _productPending.Remove(ent);
                // The selection is cleared so later actions do not act on the removed product.
                _productID = "";
                ReloadData();
                LoadItems(true);
            }
        }

        /// <summary>
        /// Opens frmTableProduct modally and then refreshes the product table with
        /// LoadItems(false), whatever the dialog's result.
        /// </summary>
        private void sbtnTable_Click(object sender, EventArgs e)
        {
            frmTableProduct frm = new frmTableProduct();
            frm.ShowDialog();
            LoadItems(false);
        }

        /// <summary>
        /// Turns a click on the product table into a column/row cell and passes it to
        /// sbtnAddItem_Click. It does this only while a category is selected, and any exception is
        /// swallowed.
        /// </summary>
        private void tableLayoutService_MouseClick(object sender, MouseEventArgs e)
        {
            //Products
            try
            {
                if (_categoryID.HasValue())
                {
                    int row = 0;
                    int yvalue = 0;

                    // Rows and columns are walked while adding up their heights and widths to get
                    // each cell's rectangle. For example, with widths 100,100, heights 50,50 and a
                    // click at (150,60), the first row fails, then the cell at (100,50,100,50)
                    // matches as col 1, row 1. Rectangle.Contains includes the left and top edges
                    // but not the right and bottom ones, so a click on a border belongs to the
                    // next cell.
                    foreach (int RowH in tableLayoutService.GetRowHeights())
                    {
                        int xvalue = 0;
                        int col = 0;

                        foreach (int ColW in tableLayoutService.GetColumnWidths())
                        {
                            Rectangle headerrec = new Rectangle(xvalue, yvalue, ColW, RowH);
                            if (headerrec.Contains(e.Location))
                            {
                                sbtnAddItem_Click(col, row);
                                return;
                            }
                            xvalue += ColW;
                            col += 1;
                        }
                        yvalue += RowH;
                        row += 1;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same cell lookup for the category table, passed to sbtnAddCategory_Click. It has no
        /// selection guard and no exception handling; a click outside every cell does nothing.
        /// </summary>
        private void tableLayoutCategory_MouseClick(object sender, MouseEventArgs e)
        {
            int row = 0;
            int yvalue = 0;

            foreach (int RowH in tableLayoutCategory.GetRowHeights())
            {
                int xvalue = 0;
                int col = 0;

                foreach (int ColW in tableLayoutCategory.GetColumnWidths())
                {
                    Rectangle headerrec = new Rectangle(xvalue, yvalue, ColW, RowH);
                    if (headerrec.Contains(e.Location))
                    {
                        sbtnAddCategory_Click(col, row);
                        return;
                    }
                    xvalue += ColW;
                    col += 1;
                }
                yvalue += RowH;
                row += 1;
            }
        }

        /// <summary>
        /// Shows frmBox without blocking, owned by this form and kept on top, with RemovePending as
        /// its callback for dropping pending products.
        /// </summary>
        private void sbtnBox_Click(object sender, EventArgs e)
        {
            frmBox frmBox = new frmBox("product");
            frmBox.TopMost = true;
            frmBox.removePending = RemovePending;
            frmBox.Show(this);
        }

        /// <summary>
        /// Drops the first pending product with the given view ID; an unknown ID is ignored.
        /// </summary>
        public void RemovePending(string idView)
        {
            ProductView item = _productPending.Where(i => i.Id.Equals(idView)).Take(1).SingleOrDefault();
            if (item != null)
            {
                _productPending.Remove(item);
            }
        }

        /// <summary>
        /// Shows frmBoxCat without blocking, on top, wired to PassData and RemovePendingCat so it
        /// can act on this form's category state.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            frmBoxCat frmBoxCat = new frmBoxCat("product");
            frmBoxCat.passControl = PassData;
            frmBoxCat.removePending = RemovePendingCat;
            frmBoxCat.TopMost = true;
            frmBoxCat.Show(this);
        }

        /// <summary>
        /// Drops the first pending category with the given view ID; an unknown ID is ignored.
        /// </summary>
        public void RemovePendingCat(string idView)
        {
            CategoryView row = _categoryPending.Where(i => i.Id.Equals(idView)).Take(1).SingleOrDefault();
            if (row != null)
            {
                _categoryPending.Remove(row);
            }
        }

        /// <summary>
        /// Clears the category selection, disables paging and empties the product table. The
        /// Controls.Clear call is wrapped in SuspendTN/ResumeTN on the same table.
        /// </summary>
        private void PassData(object sender)
        {
            _categoryID = "";
            sbtnNext.Enabled = false;
            sbtnPrev.Enabled = false;
            SuspendUpdate.SuspendTN(tableLayoutService);
            tableLayoutService.Controls.Clear();
            SuspendUpdate.ResumeTN(tableLayoutService, 0);
            // Only a Button sender is removed from the category table; any other sender leaves
            // that table as it is.
            if (sender is Button)
            {
                tableLayoutCategory.Controls.Remove((Button)sender);
            }
        }

        /// <summary>
        /// Switches the editor between category mode, where only the category fields are enabled,
        /// and product mode, where the product fields are enabled instead.
        /// </summary>
        private void ToggleCatOrService(bool isCat = false)
        {
            txtCategory.Enabled = isCat;
            chkSubItem.Enabled = isCat;
            gcSubItems.Enabled = !isCat;
            txtItemName.Enabled = !isCat;
            txtCode.Enabled = !isCat;
            numPrice.Enabled = !isCat;
            numPricePC.Enabled = !isCat;
            numTax.Enabled = !isCat;
            txtQualtity.Enabled = !isCat;
            txtUnit.Enabled = !isCat;
            // The quantity buttons start disabled in both modes and are enabled only below, for a
            // saved product.
            sbtnAddQty.Enabled = false;
            sbtnRemoveQty.Enabled = false;
            sbtnChangePhoto.Enabled = !isCat;
            sbtnRemovePhoto.Enabled = !isCat;
            ptAvatar.Enabled = !isCat;
            if (isCat)
            {
                // Category mode drops the product selection, so product actions see nothing
                // selected.
                _productID = "";
                txtCategory.Focus();
            }
            else
            {
                txtItemName.Focus();
                // When _productID.ToInt() is above 0, the quantity box is locked and changes go
                // through the add/remove buttons instead.
                if (_productID.ToInt() > 0)
                {
                    txtQualtity.Enabled = false;
                    sbtnAddQty.Enabled = true;
                    sbtnRemoveQty.Enabled = true;
                }
            }
        }
    }
}
