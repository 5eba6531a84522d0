/*
 * Handles adding, removing and saving service categories and sale items on a paged grid of tile
 * controls. New categories and items are created in memory with a 32-character hex GUID id and
 * kept in _categoryPending and _productPending, while stored records carry numeric database ids;
 * the code tells them apart with IsNumeric. Tiles are named "Category_" or "SaleItem_" plus the id
 * so they can later be removed by key. Saving walks the pending categories, inserts or updates
 * each one and its named items, then empties both pending lists and reloads Globals.Services and
 * Globals.ServiceCats. Removing a category can delete its stored products as well as its pending
 * tiles.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Localization;
using LanviRix.Models.Entity;
using LanviRix.UControl;
using Tai;
using Tai.Core;
using Tai.Core.Caching;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Products;
using Tai.Core.Utilities;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;

// ReSharper disable PossibleNullReferenceException
// ReSharper disable StringLiteralTypo
// ReSharper disable IdentifierTypo
// ReSharper disable InconsistentNaming

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmList : frmBaseSmall
    {
        #region Events

        /// <summary>
        /// Creates a pending category for the empty grid cell at colIndex, rowIndex and makes it
        /// the current selection. The new id has no dashes and is not numeric, which SaveCat and
        /// sbtnRemoveCategory_Click rely on to tell it from a stored category.
        /// </summary>
        private void sbtnAddCategory_Click(int colIndex, int rowIndex)
        {
            // Order is the cell's 1-based position across all pages: with _pageCatCurrent 2,
            // _pageSizeCat 12, Grid_Category_Column 4, row 1 and column 2 it is (2-1)*12 +
            // (1*4+2+1) = 19. The colors are copied from the current color pickers.
            var cat = new CategoryView
            {
                Id = Guid.NewGuid().ToString().Replace("-", ""),
                Name = "",
                Order = (_pageCatCurrent - 1) * _pageSizeCat + (rowIndex * Globals.Grid_Category_Column + colIndex + 1),
                Photo = "",
                BackgroundColor = colorBackground.Text,
                ForeColor = colorFore.Text,
                Status = Status.Active,
                Location = "List",
                DisplayOnline = false
            };
            // The category is only added to the pending list here; nothing reaches the database
            // until sbtnSave_Click.
            _categoryPending.Add(cat);

            // The control name must match the "Category_" key that sbtnRemoveCategory_Click passes
            // to RemoveByKey, and Tag keeps the view so the selection handler can read it back.
            var item = new ItemCategory(cat.Id, cat.Name)
            {
                Tag = cat,
                Dock = DockStyle.Fill,
                Name = "Category_" + cat.Id,
                Margin = new System.Windows.Forms.Padding(0),
                btnItem =
                {
                    BackColor = GetColor(cat.BackgroundColor),
                    ForeColor = GetColor(cat.ForeColor, "fore"),
                },
                Font = new Font("Arial", 12, FontStyle.Bold)
            };
            // Selection and drag handlers are wired here, and AllowDrop lets other tiles be
            // dropped onto this one.
            item.SetEvent(OnSelectedCategory);
            item.SetMove(pb_CatMouseMove);
            item.AllowDrop = true;
            tableLayoutCategory.Controls.Add(item, colIndex, rowIndex);
            // shows to screen
            _categoryID = cat.Id;
            // A new category has no items yet, so the item grid is emptied between the suspend and
            // resume calls.
            SuspendUpdate.SuspendTN(tableLayoutService);
            tableLayoutService.Controls.Clear();
            SuspendUpdate.ResumeTN(tableLayoutService, 0);
            // _isLoad is raised only around ResetForm. The field assignments below run with it
            // cleared, after the item selection is dropped so they cannot reach that item.
            _isLoad = true;
            ResetForm();
            _isLoad = false;
            _productID = "";
            colorBackground.Text = cat.BackgroundColor;
            colorFore.Text = cat.ForeColor;
            txtCategory.Text = cat.Name;
            chkDisplayOnline.Checked = cat.DisplayOnline;
            txtItemName.Text = "";
            // The editor panel switches to category fields before the name prompt on the next
            // line, and the new tile is then marked active.
            ToggleCatOrService(true);
            txtCategory.Text = KeyboardText(txtCategory, txtCategory.Text, txtCategory.ToolTip);
            SetActiveCategory(item.btnItem);
        }

        /// <summary>
        /// Creates a pending sale item in the cell at colIndex, rowIndex under the current
        /// category, adds its tile and selects it for editing. A category must be selected;
        /// otherwise a notice is raised and nothing is added.
        /// </summary>
        private void sbtnAddItem_Click(int colIndex, int rowIndex)
        {
            if (_categoryID.IsEmpty())
            {
                new frmOK(Lang.please_select_category);
                return;
            }
            // _isLoad stays raised for the whole body and is lowered after the try, so it is
            // cleared even when an exception ends up in the empty catch.
            _isLoad = true;
            try
            {
                var id = Guid.NewGuid().ToString().Replace("-", "");
                _productID = id;
                ResetForm();
                // The colors default to the current pickers, read after ResetForm; with chkCopyBG
                // checked they are taken from the category instead.
                var backGroundColor = colorBackground.Text;
                var foreColor = colorFore.Text;
                if (chkCopyBG.Checked)
                {
                    // A pending category supplies its own colors, while a stored category,
                    // recognised by its numeric id, supplies Path2 and Path3, the fields SaveCat
                    // and sbtnSave_Click use for the background and fore colors.
                    var catNew = _categoryPending.Where(i => i.Id.Equals(_categoryID)).Take(1).SingleOrDefault();
                    if (catNew == null && _categoryID.IsNumeric())
                    {
                        var cat = _Di._categoryService.Find(_categoryID.ToInt());
                        if (cat != null)
                        {
                            backGroundColor = cat.Path2;
                            foreColor = cat.Path3;
                        }
                    }
                    else
                    {
                        backGroundColor = catNew.BackgroundColor;
                        foreColor = catNew.ForeColor;
                    }
                }

                // Order example: _pageItemCurrent 3, _pageSize 20, Grid_SaleItem_Column 5, row 2,
                // column 0 gives (3-1)*20 + (2*5+0+1) = 51. Page, Row and Col record the cell so
                // sbtnSave_Click can store the grid position. Every discount starts at 0 with all
                // weekday flags off.
                var saleItem = new ProductView
                {
                    Id = id,
                    CatID = _categoryID,
                    Name = "",
                    Order = (_pageItemCurrent - 1) * _pageSize + (rowIndex * Globals.Grid_SaleItem_Column + colIndex + 1),
                    Page = _pageItemCurrent,
                    Row = rowIndex,
                    Col = colIndex,
                    WorkTime = "None",
                    Type = "Service",
                    Price = 0,
                    PricePC = 0,
                    Tax = 0,
                    Status = Status.Active,
                    Location = "List",
                    DiscountPreset = 0,
                    DiscountPresetDate = DateTime.Today,
                    DiscountPresetMon = false,
                    DiscountPresetTues = false,
                    DiscountPresetWeb = false,
                    DiscountPresetThur = false,
                    DiscountPresetFri = false,
                    DiscountPresetSat = false,
                    DiscountPresetSun = false,
                    DiscountStudent = 0,
                    DiscountStudentMon = false,
                    DiscountStudentTues = false,
                    DiscountStudentWeb = false,
                    DiscountStudentThur = false,
                    DiscountStudentFri = false,
                    DiscountStudentSat = false,
                    DiscountStudentSun = false,
                    DiscountSenior = 0,
                    DiscountSeniorMon = false,
                    DiscountSeniorTues = false,
                    DiscountSeniorWeb = false,
                    DiscountSeniorThur = false,
                    DiscountSeniorFri = false,
                    DiscountSeniorSat = false,
                    DiscountSeniorSun = false,
                    BackgroundColor = backGroundColor,
                    ForeColor = foreColor,
                    DisplayPrice = false,
                    DisplayOnline = false
                };

                // The item is held only in memory until saved, and sbtnSave_Click skips items
                // whose Name is still empty, so an unnamed tile is dropped when the pending list
                // is reset.
                _productPending.Add(saleItem);

                // init sale item control
                var item = new ItemProduct
                {
                    Id = saleItem.Id.ToString(),
                    ItemName = saleItem.Name,
                    ItemType = saleItem.Type,
                    ItemPrice = saleItem.Price
                };
                item.Tag = saleItem;
                // The "SaleItem_" name is the key that sbtnRemoveCategory_Click uses to remove
                // this tile.
                item.Name = "SaleItem_" + item.Id;
                item.Dock = DockStyle.Fill;
                item.Margin = new System.Windows.Forms.Padding(0);
                item.btnItem.BackColor = GetColor(saleItem.BackgroundColor);
                item.btnItem.ForeColor = GetColor(saleItem.ForeColor, "fore");
                // The image is decoded from the base64 text in Path, and only when Path has a
                // value.
                if (saleItem.Path.HasValue())
                {
                    item.Path = saleItem.Path;
                    item.btnItem.BackgroundImage = ImageHelper.ImageFromBase64(saleItem.Path);
                }
                item.SetMove(pb_MouseMove);
                item.SetEvent(OnSelectedSaleItem);
                item.btnItem.AllowDrop = true;
                item.AllowDrop = true;
                // Once the tile is placed, its id becomes the selected product and SelectSaleItem
                // loads it into the editor. The panel then switches to item mode and prompts for a
                // name.
                tableLayoutService.Controls.Add(item, colIndex, rowIndex);
                item.SetLocation();
                _productID = saleItem.Id.GetString();
                txtItemName.Text = saleItem.Name;
                SelectSaleItem();
                SetActiveProduct(item.btnItem);
                ToggleCatOrService(false);

                txtItemName.Text = KeyboardText(txtItemName, txtItemName.Text, txtItemName.ToolTip);
            }
            catch
            {
                // ignored
            }
            _isLoad = false;
        }

        // every day
        private void btnEveryDay_Click(object sender, EventArgs e)
        {
            // Tag holds the string "false" or "true" as the toggle state. From "false", all seven
            // preset weekday boxes are checked and Tag becomes "true", so the next click clears
            // them all again.
            if (btnEveryDay.Tag.Equals("false"))
            {
                btnEveryDay.Tag = "true";
                chkDiscountPresetSat.Checked = true;
                chkDiscountPresetFri.Checked = true;
                chkDiscountPresetThur.Checked = true;
                chkDiscountPresetWeb.Checked = true;
                chkDiscountPresetTues.Checked = true;
                chkDiscountPresetMon.Checked = true;
                chkDiscountPresetSun.Checked = true;
            }
            else
            {
                btnEveryDay.Tag = "false";
                chkDiscountPresetSat.Checked = false;
                chkDiscountPresetFri.Checked = false;
                chkDiscountPresetThur.Checked = false;
                chkDiscountPresetWeb.Checked = false;
                chkDiscountPresetTues.Checked = false;
                chkDiscountPresetMon.Checked = false;
                chkDiscountPresetSun.Checked = false;
            }
        }

        // every day
        private void btnEveryDayStudent_Click(object sender, EventArgs e)
        {
            // The same toggle for the student discount days, with its own Tag state that does not
            // depend on the preset and senior buttons.
            if (btnEveryDayStudent.Tag.Equals("false"))
            {
                btnEveryDayStudent.Tag = "true";
                chkStudentSat.Checked = true;
                chkStudentFri.Checked = true;
                chkStudentThur.Checked = true;
                chkStudentWeb.Checked = true;
                chkStudentTues.Checked = true;
                chkStudentMon.Checked = true;
                chkStudentSun.Checked = true;
            }
            else
            {
                btnEveryDayStudent.Tag = "false";
                chkStudentSat.Checked = false;
                chkStudentFri.Checked = false;
                chkStudentThur.Checked = false;
                chkStudentWeb.Checked = false;
                chkStudentTues.Checked = false;
                chkStudentMon.Checked = false;
                chkStudentSun.Checked = false;
            }
        }

        // every day
        private void btnEveryDaySenior_Click(object sender, EventArgs e)
        {
            // The same toggle for the senior discount days, again kept in this button's own Tag.
            if (btnEveryDaySenior.Tag.Equals("false"))
            {
                btnEveryDaySenior.Tag = "true";
                chkSeniorSat.Checked = true;
                chkSeniorFri.Checked = true;
                chkSeniorThur.Checked = true;
                chkSeniorWeb.Checked = true;
                chkSeniorTues.Checked = true;
                chkSeniorMon.Checked = true;
                chkSeniorSun.Checked = true;
            }
            else
            {
                btnEveryDaySenior.Tag = "false";
                chkSeniorSat.Checked = false;
                chkSeniorFri.Checked = false;
                chkSeniorThur.Checked = false;
                chkSeniorWeb.Checked = false;
                chkSeniorTues.Checked = false;
                chkSeniorMon.Checked = false;
                chkSeniorSun.Checked = false;
            }
        }

        /// <summary>
        /// Deletes the selected category after confirmation, whether it is stored or still pending.
        /// Nothing happens when no category is selected or when the first prompt is declined.
        /// </summary>
        private void sbtnRemoveCategory_Click(object sender, EventArgs e)
        {
            if (_categoryID.HasValue())
            {
                var frm = new frmYesNo(Lang.category_remove);
                frm.ShowDialog();
                if (frm._IsOK)
                {
                    //remove saved category
                    if (_categoryID.IsNumeric() && _categoryID.ToInt() > 0)
                    {
                        // Only a positive numeric id refers to a stored category; pending GUID ids
                        // skip straight to the pending cleanup below.
                        var cat = _Di._categoryService.Find(_categoryID.ToInt());
                        if (cat != null)
                        {
                            // A category with no products is deleted at once. Otherwise a second
                            // prompt asks before its products are deleted too, and declining
                            // returns before any tile or pending entry is touched.
                            if (cat.Products.Count == 0)
                            {
                                Globals.ServiceCats.Remove(cat);
                                _Di._categoryService.Delete(cat);
                            }
                            else
                            {
                                var frm1 = new frmYesNo(Lang.category_remove_has_items);
                                frm1.ShowDialog();
                                if (frm1._IsOK)
                                {
                                    // Each product of the category is removed from
                                    // Globals.Services, flagged IsDelete and deleted. The product
                                    // cache keyed by site and language is then cleared and the
                                    // product selection dropped before the category itself is
                                    // deleted.
                                    var products = _Di._productService.GetList(
                                        $" WHERE [cID] = {cat.Id} ",
                                        " ORDER BY [Order] ");
                                    foreach (var product in products)
                                    {
                                        Globals.Services.Remove(product);
                                        product.IsDelete = true;
                                        _Di._productService.Delete(product);
                                    }
                                    new InMemoryCache().Clear("Products_" + Globals.Site + "_" + Globals.Lang);
                                    _productID = "";

                                    Globals.ServiceCats.Remove(cat);
                                    _Di._categoryService.Delete(cat);
                                }
                                else return;
                            }
                        }
                    }
                    // remove control item category
                    var catView = _categoryPending.Where(i => i.Id.Equals(_categoryID)).Take(1).SingleOrDefault();
                    // For a pending category, its pending items and both kinds of tile are removed
                    // by their "SaleItem_" and "Category_" names.
                    if (catView != null)
                    {
                        // remove control item products
                        var saleItemViews = _productPending.Where(i => i.CatID.Equals(catView.Id)).ToList();
                        foreach (var saleItemView in saleItemViews)
                        {
                            tableLayoutService.Controls.RemoveByKey("SaleItem_" + saleItemView.Id);
                            _productPending.Remove(saleItemView);
                        }

                        // remove control item category
                        tableLayoutCategory.Controls.RemoveByKey("Category_" + catView.Id);
                        _categoryPending.Remove(catView);
                    }
                    // The selection is cleared and both grids reloaded whichever path ran,
                    // including when a numeric id matched no stored category.
                    _categoryID = "";
                    ReloadData();
                    LoadCategory(false);
                }
            }
        }

        /// <summary>
        /// Stores one category by id and returns its database id. A numeric id is taken as already
        /// stored and returned as is. A pending id is inserted, and the new id replaces the old one
        /// in its view, in _categoryID when it is the current selection, and in the CatID of its
        /// pending items so they attach to it on save. Returns 0 when the id matches no pending
        /// category.
        /// </summary>
        private int SaveCat(string id)
        {
            if (id.IsNumeric())
            {
                return id.ToInt();
            }
            var cat = _categoryPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
            if (cat != null)
            {
                var category = new Category
                {
                    Name = cat.Name,
                    Parent = 0,
                    Level = 0,
                    Order = cat.Order,
                    Alias = cat.Name,
                    Status = Status.Active,
                    Site = Globals.Site,
                    Lang = Globals.Lang,
                    Type = "service",
                    Approved = true,
                    Path = cat.Photo,
                    Path2 = cat.BackgroundColor,
                    Path3 = cat.ForeColor,
                    DisplayOnline = cat.DisplayOnline,
                    CreatedByID = Globals.UserID
                };
                if (category.Order == 0)
                    category.Order = _Di._categoryService.GetOrderLast(0, _type);
                category.CreatedByID = Globals.UserID;
                category.CreatedDate = DateTime.Now;
                _Di._categoryService.Insert(category);
                var oldId = cat.Id;
                cat.Id = category.Id.GetString();
                if (oldId.Equals(_categoryID))
                {
                    _categoryID = category.Id.ToString();
                }

                // Update category products
                var sales = _productPending.Where(i => i.CatID != null && i.CatID.Equals(oldId)).ToList();
                foreach (var m in sales)
                {
                    m.CatID = cat.Id;
                }

                //Update AppCache
                Globals.ServiceCats.Add(category);
                return category.Id;
            }
            return 0;
        }
        /// <summary>
        /// Persists every pending category and its named items, refreshes the cached lists, grants
        /// new items to employees and rebuilds the order screen's service buttons. A wait form is
        /// shown for the whole run and closed on each exit path.
        /// </summary>
        private void sbtnSave_Click(object sender, EventArgs e)
        {
            SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", "Saving...");
            try
            {
                // AutoSaveItem runs first. If the category name box is then empty, the save stops
                // with nothing stored and focus moves to that box.
                AutoSaveItem();
                if (txtCategory.Text.IsEmpty())
                {
                    SplashScreenManager.CloseForm();
                    txtCategory.Focus();
                    return;
                }

                var productIds = new System.Collections.Generic.List<int>();
                Category newCat = null;
                foreach (var item in _categoryPending)
                {
                    var cat = item;
                    // When the lookup finds no row, a new Category is built. An Id of 0 sends it
                    // to the insert branch below; any other Id sends it to the update branch,
                    // which sets the updater stamps.
                    var category = _Di._categoryService.Find(cat.Id.ToInt()) ?? new Category();
                    category.Name = item.Name;
                    category.Parent = 0;
                    category.Level = 0;
                    category.Order = item.Order;
                    category.Alias = item.Name;
                    category.Status = Status.Active;
                    category.Site = Globals.Site;
                    category.Lang = Globals.Lang;
                    category.Type = "service";
                    category.Approved = true;
                    category.Path = item.Photo;
                    category.Path2 = item.BackgroundColor;
                    category.Path3 = item.ForeColor;
                    category.DisplayOnline = item.DisplayOnline;
                    if (category.CreatedByID.IsEmpty()) category.CreatedByID = Globals.UserID;
                    if (category.Id == 0)
                    {
                        if (category.Order == 0)
                            category.Order = _Di._categoryService.GetOrderLast(0, _type);
                        category.CreatedByID = Globals.UserID;
                        category.CreatedDate = DateTime.Now;
                        _Di._categoryService.Insert(category);
                    }
                    else
                    {
                        category.UpdatedByID = Globals.UserID;
                        category.UpdatedDate = DateTime.Now;
                        _Di._categoryService.Update(category);
                    }
                    // The category matching the current selection is remembered so it can be
                    // reselected after the pending lists are reset.
                    if (cat.Id.Equals(_categoryID))
                    {
                        newCat = category;
                    }

                    // services
                    var smodels = _productPending.Where(i => (i.CatID != null && i.CatID.Equals(cat.Id))).ToList();
                    foreach (var m in smodels)
                    {
                        // Items with an empty Name are not stored.
                        if (m.Name.HasValue())
                        {
                            var product = new Product();
                            // Only a positive numeric id is looked up; pending GUID ids start from
                            // a new Product. cID links the product to the category id just
                            // inserted or updated.
                            if (m.Id.ToInt() > 0)
                                product = _Di._productService.Find(m.Id.ToInt()) ?? new Product();
                            product.cID = category.Id;
                            product.Name = m.Name;
                            product.WorkTime = m.WorkTime;
                            product.Price = m.Price;
                            product.PricePC = m.PricePC;
                            // Tax is kept only for Type "Product"; any other type, such as the
                            // default "Service", is saved with tax 0.
                            product.Tax = m.Type == "Product" ? m.Tax : 0;
                            product.Type = m.Type;
                            product.Site = Globals.Site;
                            product.Lang = Globals.Lang;
                            product.DiscountPreset = m.DiscountPreset;
                            product.DiscountPresetDate = m.DiscountPresetDate;
                            product.DiscountPresetSat = m.DiscountPresetSat;
                            product.DiscountPresetFri = m.DiscountPresetFri;
                            product.DiscountPresetThur = m.DiscountPresetThur;
                            product.DiscountPresetWeb = m.DiscountPresetWeb;
                            product.DiscountPresetTues = m.DiscountPresetTues;
                            product.DiscountPresetMon = m.DiscountPresetMon;
                            product.DiscountPresetSun = m.DiscountPresetSun;
                            product.DiscountStudent = m.DiscountStudent;
                            product.DiscountStudentSat = m.DiscountStudentSat;
                            product.DiscountStudentFri = m.DiscountStudentFri;
                            product.DiscountStudentThur = m.DiscountStudentThur;
                            product.DiscountStudentWeb = m.DiscountStudentWeb;
                            product.DiscountStudentTues = m.DiscountStudentTues;
                            product.DiscountStudentMon = m.DiscountStudentMon;
                            product.DiscountStudentSun = m.DiscountStudentSun;
                            product.DiscountSenior = m.DiscountSenior;
                            product.DiscountSeniorSat = m.DiscountSeniorSat;
                            product.DiscountSeniorFri = m.DiscountSeniorFri;
                            product.DiscountSeniorThur = m.DiscountSeniorThur;
                            product.DiscountSeniorWeb = m.DiscountSeniorWeb;
                            product.DiscountSeniorTues = m.DiscountSeniorTues;
                            product.DiscountSeniorMon = m.DiscountSeniorMon;
                            product.DiscountSeniorSun = m.DiscountSeniorSun;
                            product.DisplayOnline = m.DisplayOnline;
                            product.DisplayPrice = m.DisplayPrice;

                            product.Path = m.Path;
                            product.BackgroundColor = m.BackgroundColor;
                            product.ForeColor = m.ForeColor;
                            product.Order = m.Order;
                            product.Page = m.Page;
                            product.Row = m.Row;
                            product.Col = m.Col;

                            product.Status = Status.Active;
                            if (product.Id > 0)
                            {
                                product.UpdatedByID = Globals.UserID;
                                product.UpdatedDate = DateTime.Now;
                                _Di._productService.Update(product);
                            }
                            else
                            {
                                // A new product whose Order is 0 gets the last order plus one, and
                                // OrderOnline becomes the last within its category plus one. It is
                                // also marked online, and its new id is collected for the employee
                                // update.
                                if (product.Order == 0)
                                    product.Order = _Di._productService.GetOrderLast(_type) + 1;
                                if (product.OrderOnline == 0)
                                    product.OrderOnline = _Di._productService.GetOrderOnlilneLast(product.cID ?? 0) + 1;
                                product.StatusOnline = true;
                                product.CreatedByID = Globals.UserID;
                                product.CreatedDate = DateTime.Now;
                                _Di._productService.Insert(product);
                                productIds.Add(product.Id);
                            }
                        }
                    }
                }
                // Both pending lists are replaced, which discards unnamed items and any remaining
                // pending state. The cached service and category lists are then reloaded from the
                // services.
                _productPending = new System.Collections.Generic.List<ProductView>();
                _categoryPending = new System.Collections.Generic.List<CategoryView>();

                // Update AppCache
                Globals.Services = _Di._productService.GetList($" WHERE [Type] = '{_type}' ", "").ToList();
                Globals.ServiceCats = _Di._categoryService.GetList(" WHERE [Type] = 'service' ", "").ToList();
                // Unless _isExit is set, the saved current category is put back as the only
                // pending entry under its stored id, so further edits update that row instead of
                // inserting a new one.
                if (!_isExit)
                {
                    if (newCat != null)
                    {
                        _categoryID = newCat.Id.GetString();
                        _categoryPending.Add(new CategoryView
                        {
                            Id = newCat.Id.GetString(),
                            Name = newCat.Name,
                            Order = newCat.Order,
                            Photo = newCat.Path,
                            BackgroundColor = newCat.Path2,
                            ForeColor = newCat.Path3,
                            DisplayOnline = newCat.DisplayOnline
                        });
                    }

                    _productID = "";
                    ReloadData();
                }

                // update pids for position employee
                if (productIds.Count > 0)
                {
                    // Appends the new ids to [PIDs] on every employee row. For example, with PIDs
                    // "3,7" and new ids 41 and 42, the value becomes "3,7,41,42". The employee
                    // cache is then cleared and Globals.Employees reloaded.
                    string sql = "UPDATE [dbo].[" + TablePrefix.Key + "employee] SET [PIDs] = [PIDs] + '," +
                                 string.Join(",", productIds) + "'";
                    _Di._productService.ExecuteSQL(sql);
                    _Di._employeeService.ClearCache();
                    Globals.Employees = _Di._employeeService.GetListFromCache();
                }
                if (!_isExit)
                {
                    LoadCategory(false);
                }
                // Globals.FlagEditService is raised, the unsaved-change flag is cleared and the
                // order form's service buttons are rebuilt before the success message.
                Globals.FlagEditService = true;
                _flagChange = false;
                _Form.frmOrder.InitButtonServices();
                SplashScreenManager.CloseForm();
                new frmOK(Lang.service_update_success).ShowDialog();
            }
            catch (Exception ex)
            {
                // Any exception closes the wait form, is logged locally and through the message
                // service, and is shown in a message box. If the failure comes before the reset,
                // the pending lists stay as they were.
                SplashScreenManager.CloseForm();
                WriteLog("SaleItems/frmList", "Save", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Service", "Save", ex.ToAllMessages());
                MessageBox.Show(ex.ToAllMessages(), "Message", MessageBoxButtons.OK);
            }
        }

        private void sbtnWorkTime_Click(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
