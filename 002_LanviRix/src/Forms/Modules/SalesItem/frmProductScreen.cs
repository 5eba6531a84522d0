/*
 * Edits sale-item products and their categories on a touch screen. New categories and products are
 * first kept in the in-memory lists _categoryPending and _productPending, shown as buttons in
 * table layouts, and given 32-character hex ids. Ids that parse as positive numbers belong to rows
 * already in the database. Saving writes every pending category and named product through the _Di
 * services, then reloads Globals.Products and Globals.ProductCats and rebuilds the order screen's
 * buttons. The remove and transfer handlers change the database first when the selected id is
 * numeric, then update the pending lists and controls, and finish with ReloadData and LoadCategory
 * to refresh the screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanviRix.Forms.Base;
using LanviRix.Forms.Tools;
using Tai;
using Tai.Services;
using LanviRix.Forms.Modules.Orders;
using Tai.Core.Domain.Categories;
using Tai.Core.Caching;
using LanviRix.Models.Entity;
using Tai.Core.Domain.Products;
using Tai.Core;
using LanviRix.UControl;
using LanviRix.Forms.Modules.SalesItem;
using Tai.Core.Utilities;
using DevExpress.XtraSplashScreen;
using ClosedXML.Excel;

namespace LanviRix.Forms.Modules.SalesItem {
    public partial class frmProduct : frmBaseSmall {
        /// <summary>
        /// Creates a blank product in the clicked grid cell of the current page, adds it to
        /// _productPending and shows it as a button. It then opens the keyboard so the user can
        /// name it. A category must be selected first, otherwise only a message is shown.
        /// </summary>
        private void sbtnAddItem_Click(int colIndex, int rowIndex) {
            if (_categoryID.IsEmpty()) {
                new frmOK(LanviRix.Localization.Lang.please_select_category, "").ShowDialog();
                return;
            }

            // _isLoad stays true while the item is built. Because the catch below is empty,
            // _isLoad is reset to false at the end even when a step throws.
            _isLoad = true;
            try {
                // Removing the dashes from a GUID gives 32 hex characters. Such an id normally
                // won't parse as a number, which is how SaveCat, sbtnSave_Click and the remove
                // handler tell an unsaved item from a stored one.
                string id = System.Guid.NewGuid().ToString().Replace("-", "");
                _productID = id;
                ResetForm();

                string background = colorBackground.Text;
                string foreColor = colorFore.Text;

                // With copy-colour on, the colours come from the pending category view if there is
                // one. Otherwise, when the category id is numeric, they come from the stored
                // category, whose Path2 and Path3 hold the background and fore colours. If neither
                // is found, the colour pickers' values are kept.
                if (chkCopyBG.Checked) {
                    var cat = _categoryPending.Where(i => i.Id.Equals(_categoryID)).Take(1).SingleOrDefault();
                    if (cat == null && _categoryID.IsNumber()) {
                        var category = _Di._categoryService.Find(_categoryID.ToInt(0));
                        if (category != null) {
                            background = category.Path2;
                            foreColor = category.Path3;
                        }
                    } else if (cat != null) {
                        background = cat.BackgroundColor;
                        foreColor = cat.ForeColor;
                    }
                }

                // Order is the item's 1-based position across pages. For example, with page 2,
                // _pageSize 20, row 1, col 2 and Grid_SaleItem_Column 4, it is (1*20)+(1*4+2+1) =
                // 27. The Page, Row and Col fields keep the exact cell for the save.
                var product = new ProductView() {
                    Id = id,
                    CatID = _categoryID,
                    Name = "",
                    Code = "",
                    Order = (((_pageItemCurrent - 1) * _pageSize) + (rowIndex * Globals.Grid_SaleItem_Column + colIndex + 1)),
                    Page = _pageItemCurrent,
                    Row = rowIndex,
                    Col = colIndex,
                    WorkTime = "None",
                    Type = "product",
                    Unit = "",
                    Price = 1,
                    PricePC = 0,
                    Tax = 0,
                    Status = Status.Active,
                    Location = "List",
                    Quantity = 1,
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
                    BackgroundColor = background,
                    ForeColor = foreColor,
                    SubIDs = ""
                };
                // The view goes into the pending list before the button exists, so the save can
                // find it by CatID even if naming is skipped. Unnamed products are ignored by the
                // save.
                _productPending.Add(product);

                // The button's Tag carries the view, and its Name "SaleItem_" + Id is the key that
                // the remove handlers pass to RemoveByKey.
                var uBtn = new UControl.ItemProduct()
                {
                    Id = product.Id.ToString(),
                    ItemName = product.Name,
                    ItemType = product.Type.Substring(0, 1),
                    ItemPrice = product.Price,
                    Tag = product,
                    Name = "SaleItem_" + product.Id,
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0),
                };
                // Colours are converted with GetColor. The background image is set only when a
                // Base64 Path is present, which never holds for this fresh view because Path isn't
                // assigned above.
                uBtn.btnItem.BackColor = GetColor(product.BackgroundColor, "");
                uBtn.btnItem.ForeColor = GetColor(product.ForeColor, "");
                if (product.Path.HasValue()) {
                    uBtn.Path = product.Path;
                    uBtn.btnItem.BackgroundImage = product.Path.ImageFromBase64();
                }
                // Wires dragging and selection so the new button behaves like the buttons that
                // LoadCategory builds.
                uBtn.SetMove(new MouseEventHandler(this.pb_MouseMove));
                uBtn.SetEvent(this.OnSelectedSaleItem);
                uBtn.btnItem.AllowDrop = true;
                uBtn.AllowDrop = true;

                // Adds the button at the same column and row that were used for Order, Row and
                // Col.
                tableLayoutService.Controls.Add(uBtn, colIndex, rowIndex);
                uBtn.SetLocation();


                // Selects the new product and switches the panel from categories to the product
                // editor before the name prompt opens.
                _productID = product.Id.GetString();
                txtItemName.Text = product.Name;

                SelectSaleItem();
                SetActiveProduct(uBtn.btnItem);
                ToggleCatOrService(false);

                // Change name
                txtItemName.Text = KeyboardText(txtItemName, txtItemName.Text, txtItemName.ToolTip, "NoName");
                // The sub-items grid is enabled only when the sub-item checkbox is clear.
                gcSubItems.Enabled = !chkSubItem.Checked;

                // An empty name after the keyboard works as a cancel. The view and its button are
                // taken out again and the category panel comes back, so nothing from this click is
                // left to save.
                if (txtItemName.Text.IsEmpty())
                {
                    _productPending.Remove(product);
                    tableLayoutService.Controls.Remove(uBtn);
                    ToggleCatOrService(true);
                }
            } catch {
            }
            _isLoad = false;
        }
        private void btnEveryDay_Click(object sender, EventArgs e) {
        }

        private void btnEveryDayStudent_Click(object sender, EventArgs e) {
        }

        private void btnEveryDaySenior_Click(object sender, EventArgs e) {
        }
        /// <summary>
        /// Deletes the selected category after a confirmation. A stored category is deleted from
        /// the database; a pending category is only dropped from memory, together with its products
        /// and buttons.
        /// </summary>
        private void sbtnRemoveCategory_Click(object sender, EventArgs e) {
            if (_categoryID.HasValue()) {
                var f = new frmYesNo(LanviRix.Localization.Lang.category_remove, "");
                f.ShowDialog();
                if (f._IsOK) {
                    // Only ids that parse as positive numbers are database rows. Pending hex ids
                    // skip straight to the in-memory cleanup below.
                    if (_categoryID.IsNumeric() && _categoryID.ToInt(0) > 0) {
                        var cat = _Di._categoryService.Find(_categoryID.ToInt(0));
                        if (cat != null) {
                            // An empty category is deleted at once. One that has products needs a
                            // second confirmation; declining it returns before any pending data or
                            // controls are touched.
                            if (cat.Products.Count == 0) {
                                Globals.ProductCats.Remove(cat);
                                _Di._categoryService.Delete(cat);
                            } else {
                                var f2 = new frmYesNo(LanviRix.Localization.Lang.category_remove_has_product ,"");
                                f2.ShowDialog();
                                if (f2._IsOK) {
                                    // Loads every stored product of the category by its numeric
                                    // cID. Each one is marked IsDelete, deleted, and removed from
                                    // Globals.Products.
                                    var products = _Di._productService.GetList(string.Format(" WHERE [cID] = {0} ", cat.Id), " ORDER BY [Order] ");
                                    foreach (var product in products) {
                                        Globals.Products.Remove(product);
                                        product.IsDelete = true;
                                        _Di._productService.Delete(product);
                                    }
                                    // Clears the cached product list for this site and language so
                                    // later readers reload it without the deleted products.
                                    new InMemoryCache().Clear("Products_" + Globals.Site + "_" + Globals.Lang);
                                    _productID = "";

                                    Globals.ProductCats.Remove(cat);
                                    _Di._categoryService.Delete(cat);
                                } else {
                                    return;
                                }
                            }
                        }
                    }
                    // This cleanup runs for stored and pending categories alike. It removes the
                    // product buttons, the pending product views, the category button and the
                    // category view, each found by its "SaleItem_" or "Category_" key.
                    var categoryView = _categoryPending.Where(i => i.Id.Equals(_categoryID)).Take(1).SingleOrDefault();

                    if (categoryView != null) {
                        var products = _productPending.Where(i => i.CatID.Equals(categoryView.Id)).ToList();

                        foreach (var product in products) {
                            this.tableLayoutService.Controls.RemoveByKey("SaleItem_" + product.Id);
                            _productPending.Remove(product);
                        }

                        this.tableLayoutCategory.Controls.RemoveByKey("Category_" + categoryView.Id);
                        _categoryPending.Remove(categoryView);
                    }

                    // Clears the selection before reloading, so no view points at the removed
                    // category.
                    _categoryID = "";
                    ReloadData();
                    LoadCategory(false);
                }
            }
        }
        /// <summary>
        /// Returns the numeric database id for a category id. A numeric id is returned as it is,
        /// without a lookup. A pending hex id is inserted as a new Category and then remapped
        /// everywhere in memory. An id found in neither form gives 0.
        /// </summary>
        private int SaveCat(string id) {
            int getRET;
            if (id.IsNumber()) {
                getRET = id.ToInt(0);
            } else {
                var cat = _categoryPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();

                if (cat != null) {
                    var category = new Category();
                    category.Name = cat.Name;
                    category.Parent = cat.SubItem ? 1 : 0;
                    category.Level = 0;
                    category.Order = cat.Order;
                    category.Alias = category.Name;
                    category.Status = Status.Active;
                    category.Site = Globals.Site;
                    category.Lang = Globals.Lang;
                    category.Type = _type;
                    category.Approved = true;
                    category.Path = cat.Photo;
                    category.Path2 = cat.BackgroundColor;
                    category.Path3 = cat.ForeColor;
                    category.CreatedByID = Globals.UserID;

                    // An Order of 0 is replaced by the value of GetOrderLast(0, _type), the same
                    // rule that sbtnSave_Click applies to new categories.
                    if (category.Order == 0) {
                        category.Order = _Di._categoryService.GetOrderLast(0, _type);
                    }

                    category.CreatedByID = Globals.UserID;
                    category.CreatedDate = DateTime.Now;

                    _Di._categoryService.Insert(category);
                    // The old hex id must be kept before cat.Id is overwritten. It is needed to
                    // move the current selection and every pending product over to the new id. For
                    // example, pending "9f3a…" inserted as 15 becomes "15" on the view, in
                    // _categoryID if it was selected, and in each matching product's CatID.
                    var oldId = cat.Id;
                    cat.Id = category.Id.GetString();

                    if (oldId.Equals(_categoryID)) {
                        _categoryID = category.Id.ToString();
                    }

                    var products = _productPending.Where(i => i.CatID != null && i.CatID.Equals(oldId)).ToList();
                    foreach (var product in products) {
                        product.CatID = cat.Id;
                    }

                    // The inserted category is added to Globals.ProductCats so screens that read
                    // it see the new entry without a reload.
                    Globals.ProductCats.Add(category);
                    getRET = category.Id;
                } else getRET = 0;
            }

            return getRET;
        }
        /// <summary>
        /// Writes all pending categories and their named products to the database, then resets the
        /// pending state from fresh database lists. A wait form is shown during the save and must
        /// be closed on every exit path, including the early return and the catch.
        /// </summary>
        private void sbtnSave_Click(object sender, EventArgs e) {
            SplashScreenManager.ShowDefaultWaitForm(this, true, true, "Please waiting...", "Saving...");
            try {
                // AutoSaveItem runs first so that edits still in the form controls reach the
                // pending view before it is copied.
                AutoSaveItem();

                // An empty category name stops the save before anything is written and puts focus
                // back on the field.
                if (txtCategory.Text.IsEmpty()) {
                    SplashScreenManager.CloseForm();
                    txtCategory.Focus();
                    return;
                }

                Category category2 = null;
                foreach (var cat in _categoryPending) {
                    // A hex id converts to 0. When Find yields nothing, a new Category with Id 0
                    // is filled in and inserted below; otherwise the found row is updated in
                    // place.
                    var category = _Di._categoryService.Find(cat.Id.ToInt(0)) ?? new Category();
                    category.Name = cat.Name;
                    category.Parent = cat.SubItem ? 1 : 0;
                    category.Level = 0;
                    category.Order = cat.Order;
                    category.Alias = category.Name;
                    category.Status = Status.Active;
                    category.Site = Globals.Site;
                    category.Lang = Globals.Lang;
                    category.Type = _type;
                    category.Approved = true;
                    category.Path = cat.Photo;
                    category.Path2 = cat.BackgroundColor;
                    category.Path3 = cat.ForeColor;

                    if (category.Id == 0) {
                        if (category.Order == 0) {
                            category.Order = _Di._categoryService.GetOrderLast(0, _type);
                        }

                        category.CreatedByID = Globals.UserID;
                        category.CreatedDate = DateTime.Now;

                        _Di._categoryService.Insert(category);
                    } else {
                        category.UpdatedByID = Globals.UserID;
                        category.UpdatedDate = DateTime.Now;

                        _Di._categoryService.Update(category);
                    }

                    // Remembers which database category matches the current selection, so it can
                    // be selected again after the pending lists are replaced.
                    if (cat.Id.Equals(_categoryID)) {
                        category2 = category;
                    }

                    // Products are matched by the pending category id as it was before this save.
                    // cat.Id is not changed here, so products of a newly inserted category are
                    // still found by its hex id.
                    var products = _productPending.Where(i => i.CatID != null && i.CatID.Equals(cat.Id)).ToList();
                    foreach (var product in products)
                    {
                        // Products without a name are skipped. They are then lost when the pending
                        // list is replaced below.
                        if (product.Name.HasValue()) {
                            var item = new Product();
                            if (product.Id.ToInt(0) > 0) {
                                item = _Di._productService.Find(product.Id.ToInt(0)) ?? new Product();
                            }

                            // Links the product to the category's database id. For a new category
                            // this relies on Insert having filled category.Id, as SaveCat also
                            // does.
                            item.cID = category.Id;
                            item.Name = product.Name;
                            item.Code = product.Code;
                            item.WorkTime = product.WorkTime;
                            item.Price = product.Price;
                            item.PricePC = product.PricePC;
                            item.Tax = product.Tax;
                            item.Qualtity = product.Quantity;
                            item.Type = _type;
                            item.Site = Globals.Site;
                            item.Lang = Globals.Lang;
                            // The unit text is stored in Tags and the sub-item ids in
                            // ProductOption; these are the only places the view's Unit and SubIDs
                            // are kept.
                            item.Tags = product.Unit;
                            item.DiscountPreset = product.DiscountPreset;
                            item.DiscountPresetDate = product.DiscountPresetDate;
                            item.DiscountPresetSat = product.DiscountPresetSat;
                            item.DiscountPresetFri = product.DiscountPresetFri;
                            item.DiscountPresetThur = product.DiscountPresetThur;
                            item.DiscountPresetWeb = product.DiscountPresetWeb;
                            item.DiscountPresetTues = product.DiscountPresetTues;
                            item.DiscountPresetMon = product.DiscountPresetMon;
                            item.DiscountPresetSun = product.DiscountPresetSun;

                            item.DiscountStudent = product.DiscountStudent;
                            item.DiscountStudentSat = product.DiscountStudentSat;
                            item.DiscountStudentFri = product.DiscountStudentFri;
                            item.DiscountStudentThur = product.DiscountStudentThur;
                            item.DiscountStudentWeb = product.DiscountStudentWeb;
                            item.DiscountStudentTues = product.DiscountStudentTues;
                            item.DiscountStudentMon = product.DiscountStudentMon;
                            item.DiscountStudentSun = product.DiscountStudentSun;

                            item.DiscountSenior = product.DiscountSenior;
                            item.DiscountSeniorSat = product.DiscountSeniorSat;
                            item.DiscountSeniorFri = product.DiscountSeniorFri;
                            item.DiscountSeniorThur = product.DiscountSeniorThur;
                            item.DiscountSeniorWeb = product.DiscountSeniorWeb;
                            item.DiscountSeniorTues = product.DiscountSeniorTues;
                            item.DiscountSeniorMon = product.DiscountSeniorMon;
                            item.DiscountSeniorSun = product.DiscountSeniorSun;

                            item.ProductOption = product.SubIDs;
                            item.Path = product.Path;
                            item.BackgroundColor = product.BackgroundColor;
                            item.ForeColor = product.ForeColor;
                            item.Order = product.Order;
                            item.Page = product.Page;
                            item.Row = product.Row;
                            item.Col = product.Col;
                            item.Status = Status.Active;

                            if (item.Id > 0) {
                                item.UpdatedByID = Globals.UserID;
                                item.UpdatedDate = DateTime.Now;
                                
                                _Di._productService.Update(item);
                            } else {
                                // A new product with Order 0 goes after the last one:
                                // GetOrderLast(_type) + 1. For categories the value of
                                // GetOrderLast is used without adding 1.
                                if (item.Order == 0) {
                                    item.Order = _Di._productService.GetOrderLast(_type) + 1;
                                }

                                item.CreatedByID = Globals.UserID;
                                item.CreatedDate = DateTime.Now;

                                _Di._productService.Insert(item);
                            }
                        }
                    }
                }

                // After the writes, both pending lists are emptied and the global lists are
                // reloaded from the database. From here on every id in memory is numeric.
                _productPending = new List<ProductView>();
                _categoryPending = new List<CategoryView>();
                Globals.Products = _Di._productService.GetList(" WHERE [Type] = 'product' ", "").ToList();
                Globals.ProductCats = _Di._categoryService.GetList(" WHERE [Type] = 'product' ", "").ToList();

                // While the form is closing (_isExit), the screen is not reloaded; the global
                // refresh and the order-screen rebuild below still run.
                if (!_isExit) {
                    if (category2 != null) {
                        _categoryID = category2.Id.GetString();
                        // The selected category is put back as a pending view with its database
                        // id, so LoadCategory can show it as selected again.
                        this._categoryPending.Add(new CategoryView {
                            Id = category2.Id.GetString(),
                            Name = category2.Name,
                            Photo = category2.Path,
                            BackgroundColor = category2.Path2,
                            ForeColor = category2.Path3,
                            Order = category2.Order,
                            SubItem = (category2.Parent == 1)
                        });
                    }

                    _productID = "";
                    gcSubItems.DataSource = null;
                    ReloadData();
                }

                if (!_isExit) {
                    LoadCategory(false);
                }
                // Flags the services as edited and clears the form's unsaved-change flag.
                Globals.FlagEditService = true;
                this._flagChange = false;

                // Rebuilds the product buttons on the order form so it shows the saved items.
                _Form.frmOrder.InitButtonProducts();

                SplashScreenManager.CloseForm();
                new frmOK(LanviRix.Localization.Lang.product_update_success, "").ShowDialog();
            } catch (Exception ex) {
                SplashScreenManager.CloseForm();
                WriteLog("SaleItems/frmProduct", "Save", ex.ToAllMessages());
                _Di._messageService.WriteLogError("Product", "Save", ex.ToAllMessages());
                MessageBox.Show(ex.ToAllMessages(), "Message", MessageBoxButtons.OK);
            }
        }
        private void sbtnKBCategory_Click(object sender, EventArgs e) {
            txtCategory.Text = KeyboardText(txtCategory, txtCategory.Text, txtItemName.ToolTip, "");
        }
        private void sbtnKBName_Click(object sender, EventArgs e) {
            txtItemName.Text = KeyboardText(txtItemName, txtItemName.Text, txtItemName.ToolTip, "");
        }
        /// <summary>
        /// Asks for a price with the money pad and writes it with two decimals and thousands
        /// separators, so 1234.5 shows as "1,234.50". AutoSaveItem then copies it to the pending
        /// view.
        /// </summary>
        private void sbtnKBPrice_Click(object sender, EventArgs e) {
            var f = new frmMoney();
            f._Title = LanviRix.Localization.Lang.money_enter_price;
            f.ShowDialog();
            if (f._IsOK) {
                numPrice.Text = string.Format("{0:#,##0.00}", f._Value);
                AutoSaveItem();
            }
        }
        /// <summary>
        /// Works like the price button but for the cost field numPricePC.
        /// </summary>
        private void sbtnKBPC_Click(object sender, EventArgs e) {
            var f = new frmMoney();
            f._Title = LanviRix.Localization.Lang.enter_cost;
            f.ShowDialog();
            if (f._IsOK) {
                numPricePC.Text = string.Format("{0:#,##0.00}", f._Value);
                AutoSaveItem();
            }
        }
        private void sbtnKBPreset_Click(object sender, EventArgs e) {
        }
        private void sbtnKBStudent_Click(object sender, EventArgs e) {
        }
        private void sbtnKBSenior_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Writes the tax with one decimal and a percent sign, so 12.5 shows as "12.5%". A value of
        /// 0 or less leaves the field and the pending view unchanged.
        /// </summary>
        private void sbtnKBTax_Click(object sender, EventArgs e) {
            var f = new frmPercent();
            f.ShowDialog();
            if (f._IsOK) {
                if (f._Value > 0) {
                    numTax.Text = string.Format("{0:0.0}%", f._Value);
                    AutoSaveItem();
                }
            }
        }
        private void sbtnKBCalendar_Click(object sender, EventArgs e) {
        }
        private void numPrice_EditValueChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Deletes the selected product after a confirmation. A stored product is marked IsDelete
        /// and deleted, and the product cache is cleared; the matching pending view and its button
        /// are then removed.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e) {
            if (_productID.HasValue()) {
                var f = new frmYesNo(LanviRix.Localization.Lang.product_remove, "");
                f.ShowDialog();
                if (f._IsOK) {
                    if (_productID.IsNumeric() && _productID.ToInt(0) > 0) {
                        var product = _Di._productService.Find(_productID.ToInt(0));
                        if (product != null) {
                            product.IsDelete = true;
                            _Di._productService.Delete(product);

                            new InMemoryCache().Clear("Products_" + Globals.Site + "_" + Globals.Lang);
                        }
                    }

                    // The view found here is the product, not a category. Its CatID selects the
                    // parent category again before the editor panel is switched back and the
                    // button is removed.
                    var categoryView = _productPending.Where(i => i.Id.Equals(_productID)).Take(1).SingleOrDefault();
                    if (categoryView != null) {
                        SelectCategory(categoryView.CatID);
                       
                        ToggleCatOrService(true);
                        this.tableLayoutService.Controls.RemoveByKey("SaleItem_" + categoryView.Id);
                        this._productPending.Remove(categoryView);
                    }

                    // Clears the selection before the reload so the editor no longer points at the
                    // deleted product.
                    _productID = "";
                    ReloadData();
                }
            }
        }

        /// <summary>
        /// Moves the selected product to another category chosen in the transfer dialog. The
        /// product's current CatID must be numeric, so products in a pending category are not
        /// offered for transfer.
        /// </summary>
        private void sbtnTransfer_Click(object sender, EventArgs e) {
            if (!string.IsNullOrEmpty(_productID)) {
                var productID = _productID;
                var product = _productPending.Where(i => i.Id.Equals(productID)).Take(1).SingleOrDefault();
                if (product == null || !product.CatID.IsNumeric()) return;

                var f = new frmTransferCategory("product");
                f._SaleItem = product.Name;
                f._catID = product.CatID.ToInt(0);
                f.ShowDialog();
                if (f._isOK) {
                    // The selection follows the product to its target category.
                    this._categoryID = f._catID.ToString();
                    // A stored product gets its new cID saved at once. A pending product only has
                    // its view's CatID changed, which the next save writes.
                    if (productID.IsNumeric() && productID.ToInt(0) > 0 && f._catID > 0) {
                        var p = _Di._productService.Find(productID.ToInt(0));
                        if (p != null) {
                            p.cID = f._catID;
                            _Di._productService.Update(p);
                            product.CatID = f._catID.ToString();
                        }
                    } else {
                        product.CatID = f._catID.ToString();
                    }

                    // Clears the product cache and redraws both panels so the product appears
                    // under its new category.
                    new InMemoryCache().Clear("Products_" + Globals.Site + "_" + Globals.Lang);
                    ReloadData();
                    LoadCategory(false);
                }

            }
        }

        /// <summary>
        /// Opens the number pad with the current quantity. Commas are stripped before parsing and
        /// text that cannot be parsed gives 0. The result is written without decimals, so 1500
        /// shows as "1,500"; this handler changes only the field.
        /// </summary>
        private void txtQualtity_Click(object sender, EventArgs e) {
            var f = new Forms.Tools.frmNumber();
            f._Title = "Enter Quantity";
            f._Value = (txtQualtity.Text.GetString().Replace(",", "")).ToDecimal(0);
            f.ShowDialog();
            if (f._IsOK) {
                txtQualtity.Text = string.Format("{0:#,##0}", f._Value);
            }
        }

        /// <summary>
        /// Edits the product code with the on-screen keyboard, keeping the current text as the
        /// start value.
        /// </summary>
        private void txtCode_Click(object sender, EventArgs e) {
            txtCode.Text = KeyboardText(txtCode, txtCode.Text, txtCode.ToolTip, "");
        }

        /// <summary>
        /// Edits the unit text the same way. The save later stores it in the product's Tags.
        /// </summary>
        private void txtUnit_Click(object sender, EventArgs e) {
            txtUnit.Text = KeyboardText(txtUnit, txtUnit.Text, txtUnit.ToolTip, "");
        }
    }
}
