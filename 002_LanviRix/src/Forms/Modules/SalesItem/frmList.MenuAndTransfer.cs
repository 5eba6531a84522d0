/*
 * Handles the keypad dialogs, removal, category transfer, item and category copying, grid
 * hit-testing and edit-mode switching for the sales-item list form. Items and categories come in
 * two kinds. Those whose id is a positive number go through _Di._productService or
 * _Di._categoryService. Pending ones live in _productPending or _categoryPending under GUID-based
 * ids. Most handlers branch on IsNumeric to choose between service calls and list edits. After a
 * change they clear the site- and language-keyed cache entry, then call ReloadData and
 * LoadCategory or LoadItems to redraw. The shared fields _productID and _categoryID hold the
 * current selection and are reset or moved as each action finishes.
 */
using LanviRix.Forms.Base;
using LanviRix.Localization;
using LanviRix.Models;
using LanviRix.Models.Entity;
using LanviRix.UControl;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Tai;

namespace LanviRix.Forms.Modules.SalesItem
{
    public partial class frmList : frmBaseSmall
    {
        /// <summary>
        /// Asks for a student discount amount in frmMoney. Cancelling leaves the field untouched.
        /// Otherwise the value is written with thousands separators and two decimals (1234.5
        /// becomes "1,234.50") and AutoSaveItem runs.
        /// </summary>
        private void sbtnKBStudent_Click(object sender, EventArgs e)
        {
            var frmNum = new Orders.frmMoney();
            frmNum._Title = Lang.enter_discount_student;
            frmNum.ShowDialog();
            if (!frmNum._IsOK) return;

            numDiscountStudent.Text = string.Format("{0:#,##0.00}", frmNum._Value);
            AutoSaveItem();
        }

        /// <summary>
        /// Same flow as the student discount, but for numDiscountSenior with the senior prompt
        /// title.
        /// </summary>
        private void sbtnKBSenior_Click(object sender, EventArgs e)
        {
            var frmNum = new Orders.frmMoney();
            frmNum._Title = Lang.enter_discount_senior;
            frmNum.ShowDialog();
            if (!frmNum._IsOK) return;

            numDiscountSenior.Text = string.Format("{0:#,##0.00}", frmNum._Value);
            AutoSaveItem();
        }

        /// <summary>
        /// Asks for a tax percentage in frmPercent and writes it with one decimal and a percent
        /// sign, so 7.5 gives "7.5%" and 10 gives "10.0%".
        /// </summary>
        private void sbtnKBTax_Click(object sender, EventArgs e)
        {
            var frm = new Orders.frmPercent();
            frm.ShowDialog();
            if (!frm._IsOK) return;
            // A confirmed value of zero or less is ignored: the field keeps its old text and
            // AutoSaveItem is not called.
            if (frm._Value > 0)
            {
                numTax.Text = string.Format("{0:0.0}%", frm._Value);
                AutoSaveItem();
            }
        }

        /// <summary>
        /// Puts the date picked in frmCalendar into dePresetTodate and autosaves. Cancelling keeps
        /// the current date.
        /// </summary>
        private void sbtnKBCalendar_Click(object sender, EventArgs e)
        {
            var frm = new Tools.frmCalendar();
            frm.ShowDialog();
            if (!frm._isOK) return;
            dePresetTodate.DateTime = frm._resultValue;
            AutoSaveItem();
        }

        private void numPrice_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes the selected item after a yes/no confirmation, handling both a stored item and a
        /// pending one with the same selection. Both branches are checked, so an id can be cleaned
        /// from the service and from the pending list in one pass.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (_productID.HasValue())
            {
                var frm = new frmYesNo(Lang.service_remove);
                frm.ShowDialog();
                if (frm._IsOK)
                {
                    // Remove Online
                    if (_productID.IsNumeric() && _productID.ToInt() > 0)
                    {
                        // The stored path only runs for a positive numeric id, and only if Find
                        // returns the entity.
                        var p = _Di._productService.Find(_productID.ToInt());
                        if (p != null)
                        {
                            // The shared Globals.Products list is updated together with the
                            // service so the deleted entity stops showing there. IsDelete is set
                            // before the entity is handed to Delete.
                            Globals.Products.Remove(p);
                            p.IsDelete = true;
                            _Di._productService.Delete(p);
                            // Drops the cached product list for this site and language so later
                            // loads do not serve the removed item.
                            new Tai.Core.Caching.InMemoryCache().Clear("Products_" + Globals.Site + "_" + Globals.Lang);
                        }
                    }

                    // Remove Pending
                    var view = _productPending.Where(i => i.Id.Equals(_productID)).Take(1).SingleOrDefault();
                    if (view != null)
                    {
                        // Selects the item's category and switches the editor to category mode,
                        // which also blanks _productID. Then the tile keyed "SaleItem_" plus the
                        // id is removed from the service grid before the view leaves the list.
                        SelectCategory(view.CatID, false);
                        ToggleCatOrService(true);
                        tableLayoutService.Controls.RemoveByKey("SaleItem_" + view.Id);
                        _productPending.Remove(view);
                    }
                    // The selection is cleared whichever branch ran, and ReloadData redraws from
                    // the updated data.
                    _productID = "";
                    ReloadData();
                }
            }
        }

        /// <summary>
        /// Moves the selected item to another category chosen in frmTransferCategory. The id is
        /// copied to a local first so the lookup lambda and the later steps keep using the same
        /// value.
        /// </summary>
        private void sbtnTransfer_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_productID))
            {
                var id = _productID;
                var view = _productPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
                // Only pending views with a numeric CatID can be moved; anything else returns
                // silently. The IsNumeric check keeps the ToInt call below on numeric text.
                if (view == null || !view.CatID.IsNumeric()) return;

                var frm = new frmTransferCategory("service");
                frm._SaleItem = view.Name;
                // The dialog opens with the item's current category preselected.
                frm._catID = view.CatID.ToInt();
                frm.ShowDialog();
                if (frm._isOK)
                {
                    // _categoryID follows the chosen target in both branches, so the form's
                    // current category becomes the one the item moved to.
                    _categoryID = frm._catID.GetString();
                    // A stored item (positive id) with a positive target gets its cID updated
                    // through the service, and the pending view is changed only when Find returns
                    // the entity. A pending item, or a target of zero or less, only has the view's
                    // CatID rewritten.
                    if (id.IsNumeric() && id.ToInt() > 0 && frm._catID > 0)
                    {
                        var model = _Di._productService.Find(id.ToInt());
                        if (model != null)
                        {
                            model.cID = frm._catID;
                            _Di._productService.Update(model);
                            view.CatID = frm._catID.GetString();
                        }
                    }
                    else
                    {
                        view.CatID = frm._catID.GetString();
                    }


                    // Clears the product cache, then reloads the data and the category grid so the
                    // item appears under its new category.
                    new Tai.Core.Caching.InMemoryCache().Clear("Products_" + Globals.Site + "_" + Globals.Lang);
                    ReloadData();
                    LoadCategory();
                }
            }
        }

        private void sbtnProduct_Click(object sender, EventArgs e)
        {
            var frm = new frmProduct();
            frm.ShowDialog();
        }

        /// <summary>
        /// Context-menu version of the transfer. It runs the same steps as sbtnTransfer_Click, so a
        /// change to one belongs in both.
        /// </summary>
        private void tsmenuTransferCategory_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_productID))
            {
                var id = _productID;
                var view = _productPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
                if (view == null || !view.CatID.IsNumeric()) return;

                var frm = new frmTransferCategory("service");
                frm._SaleItem = view.Name;
                frm._catID = view.CatID.ToInt();
                frm.ShowDialog();
                if (frm._isOK)
                {
                    _categoryID = frm._catID.GetString();
                    if (id.IsNumeric() && id.ToInt() > 0 && frm._catID > 0)
                    {
                        var model = _Di._productService.Find(id.ToInt());
                        if (model != null)
                        {
                            model.cID = frm._catID;
                            _Di._productService.Update(model);
                            view.CatID = frm._catID.GetString();
                        }
                    }
                    else
                    {
                        view.CatID = frm._catID.GetString();
                    }


                    new Tai.Core.Caching.InMemoryCache().Clear("Products_" + Globals.Site + "_" + Globals.Lang);
                    ReloadData();
                    LoadCategory();
                }
            }
        }

        /// <summary>
        /// Copies the selected item into a category chosen in frmTransferCategory. The dialog opens
        /// in copy mode with no category preselected (_catID is 0).
        /// </summary>
        private void tsmenuCopyItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_productID))
            {
                var id = _productID;
                var view = _productPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
                if (view == null || !view.CatID.IsNumeric()) return;

                var frm = new frmTransferCategory("service");
                frm._SaleItem = view.Name;
                frm._catID = 0;
                frm._isCopy = true;

                frm.ShowDialog();
                if (frm._isOK)
                {
                    _categoryID = frm._catID.GetString();
                    // A stored source with a positive target becomes a new service entity. Any
                    // other case adds a new pending view instead.
                    if (id.IsNumeric() && id.ToInt() > 0 && frm._catID > 0)
                    {
                        var oo = _Di._productService.Find(id.ToInt());
                        if (oo != null)
                        {
                            // The new entity copies name, order, page/row/col placement, work
                            // time, prices, type, site, language, every discount preset and the
                            // display and colour settings from the stored item. Tax is set to 0,
                            // and the creator and time are the current user and now. Id is left
                            // for Insert to assign.
                            var model = new Tai.Core.Domain.Products.Product()
                            {
                                cID = frm._catID,

                                Name = oo.Name,
                                Order = oo.Order,
                                Page = oo.Page,
                                Row = oo.Row,
                                Col = oo.Col,
                                WorkTime = oo.WorkTime,
                                Price = oo.Price,
                                PricePC = oo.PricePC,
                                Tax = 0,
                                Type = oo.Type,
                                Site = oo.Site,
                                Lang = oo.Lang,
                                DiscountPreset = oo.DiscountPreset,
                                DiscountPresetDate = oo.DiscountPresetDate,
                                DiscountPresetSat = oo.DiscountPresetSat,
                                DiscountPresetFri = oo.DiscountPresetFri,
                                DiscountPresetThur = oo.DiscountPresetThur,
                                DiscountPresetWeb = oo.DiscountPresetWeb,
                                DiscountPresetTues = oo.DiscountPresetTues,
                                DiscountPresetMon = oo.DiscountPresetMon,
                                DiscountPresetSun = oo.DiscountPresetSun,
                                DiscountStudent = oo.DiscountStudent,
                                DiscountStudentSat = oo.DiscountStudentSat,
                                DiscountStudentFri = oo.DiscountStudentFri,
                                DiscountStudentThur = oo.DiscountStudentThur,
                                DiscountStudentWeb = oo.DiscountStudentWeb,
                                DiscountStudentTues = oo.DiscountStudentTues,
                                DiscountStudentMon = oo.DiscountStudentMon,
                                DiscountStudentSun = oo.DiscountStudentSun,
                                DiscountSenior = oo.DiscountSenior,
                                DiscountSeniorSat = oo.DiscountSeniorSat,
                                DiscountSeniorFri = oo.DiscountSeniorFri,
                                DiscountSeniorThur = oo.DiscountSeniorThur,
                                DiscountSeniorWeb = oo.DiscountSeniorWeb,
                                DiscountSeniorTues = oo.DiscountSeniorTues,
                                DiscountSeniorMon = oo.DiscountSeniorMon,
                                DiscountSeniorSun = oo.DiscountSeniorSun,
                                BackgroundColor = oo.BackgroundColor,
                                DisplayOnline = oo.DisplayOnline,
                                DisplayPrice = oo.DisplayPrice,
                                ForeColor = oo.ForeColor,

                                CreatedByID = Globals.UserID,
                                CreatedDate = DateTime.Now
                            };
                            _Di._productService.Insert(model);
                        }
                    }
                    else
                    {
                        // The pending copy gets a fresh id: a GUID with its hyphens stripped, 32
                        // hex characters. Its category is _categoryID as just set from the dialog.
                        // Type is fixed to "Service", status to Active and Location to "List".
                        // Unlike the stored branch, Tax is copied from the source view.
                        _productPending.Add(new ProductView
                        {
                            Id = Guid.NewGuid().GetString().Replace("-", ""),
                            CatID = _categoryID,

                            Name = view.Name,
                            Order = view.Order,
                            WorkTime = view.WorkTime,                            
                            Type = "Service",
                            Price = view.Price,
                            PricePC = view.PricePC,
                            Tax = view.Tax,
                            Status = Tai.Core.Status.Active,
                            Location = "List",                            
                            DiscountPreset = view.DiscountPreset,
                            DiscountPresetDate = view.DiscountPresetDate,
                            DiscountPresetMon = view.DiscountPresetMon,
                            DiscountPresetTues = view.DiscountPresetTues,
                            DiscountPresetWeb = view.DiscountPresetWeb,
                            DiscountPresetThur = view.DiscountPresetThur,
                            DiscountPresetFri = view.DiscountPresetFri,
                            DiscountPresetSat = view.DiscountPresetSat,
                            DiscountPresetSun = view.DiscountPresetSun,
                            DiscountStudent = view.DiscountStudent,
                            DiscountStudentMon = view.DiscountStudentMon,
                            DiscountStudentTues = view.DiscountStudentTues,
                            DiscountStudentWeb = view.DiscountStudentWeb,
                            DiscountStudentThur = view.DiscountStudentThur,
                            DiscountStudentFri = view.DiscountStudentFri,
                            DiscountStudentSat = view.DiscountStudentSat,
                            DiscountStudentSun = view.DiscountStudentSun,
                            DiscountSenior = view.DiscountSenior,
                            DiscountSeniorMon = view.DiscountSeniorMon,
                            DiscountSeniorTues = view.DiscountSeniorTues,
                            DiscountSeniorWeb = view.DiscountSeniorWeb,
                            DiscountSeniorThur = view.DiscountSeniorThur,
                            DiscountSeniorFri = view.DiscountSeniorFri,
                            DiscountSeniorSat = view.DiscountSeniorSat,
                            DiscountSeniorSun = view.DiscountSeniorSun,
                            BackgroundColor = view.BackgroundColor,
                            ForeColor = view.ForeColor,
                            DisplayOnline = view.DisplayOnline,
                            DisplayPrice = view.DisplayPrice
                        });
                    }

                    // Clears the product cache, then reloads so the copy shows up in its category.
                    new Tai.Core.Caching.InMemoryCache().Clear("Products_" + Globals.Site + "_" + Globals.Lang);
                    ReloadData();
                    LoadCategory();
                }
            }
        }

        /// <summary>
        /// Copies the selected category together with all of its items, after a confirmation naming
        /// the category. An empty _categoryID, or an id with no matching pending view, returns
        /// before any dialog opens.
        /// </summary>
        private void stmCopyCategory_Click(object sender, EventArgs e)
        {
            if (_categoryID == "") return;
            var catID = _categoryID;
            var view = _categoryPending.Where(i => i.Id.Equals(catID)).Take(1).SingleOrDefault();

            if (view == null) return;
            var frm = new frmYesNo(string.Format(Lang.category_copy, view.Name));
            frm.ShowDialog();
            if (frm._IsOK)
            {
                // A numeric id takes the stored path. The category is loaded from the service and
                // re-inserted as a new top-level entry with Parent and Level 0, Alias set to its
                // name, Active, approved, type "service", and the current site and language.
                if (view.Id.IsNumeric())
                {
                    var id = view.Id.ToInt();

                    // Get data from id
                    var oo = _Di._categoryService.Find(id);

                    // Insert Category
                    var model = new Tai.Core.Domain.Categories.Category()
                    {
                        Name = oo.Name,
                        Parent = 0,
                        Level = 0,
                        Order = oo.Order,
                        Alias = oo.Name,
                        Status = Tai.Core.Status.Active,
                        Site = Globals.Site,
                        Lang = Globals.Lang,
                        Type = "service",
                        Approved = true,

                        CreatedByID = Globals.UserID,
                        CreatedDate = DateTime.Now
                    };
                    // The products below use model.Id as their cID and _categoryID is set from it,
                    // so Insert must fill in the new category's Id before the loop.
                    _Di._categoryService.Insert(model);

                    // Insert Item                                        
                    foreach (var pp in oo.Products)
                    {
                        var ii = new Tai.Core.Domain.Products.Product()
                        {
                            cID = model.Id,
                            Name = pp.Name,
                            Order = pp.Order,
                            Page = pp.Page,
                            Row = pp.Row,
                            Col = pp.Col,
                            WorkTime = pp.WorkTime,
                            Price = pp.Price,
                            PricePC = pp.PricePC,
                            Tax = 0,
                            Type = pp.Type,
                            Site = pp.Site,
                            Lang = pp.Lang,
                            DiscountPreset = pp.DiscountPreset,
                            DiscountPresetDate = pp.DiscountPresetDate,
                            DiscountPresetSat = pp.DiscountPresetSat,
                            DiscountPresetFri = pp.DiscountPresetFri,
                            DiscountPresetThur = pp.DiscountPresetThur,
                            DiscountPresetWeb = pp.DiscountPresetWeb,
                            DiscountPresetTues = pp.DiscountPresetTues,
                            DiscountPresetMon = pp.DiscountPresetMon,
                            DiscountPresetSun = pp.DiscountPresetSun,
                            DiscountStudent = pp.DiscountStudent,
                            DiscountStudentSat = pp.DiscountStudentSat,
                            DiscountStudentFri = pp.DiscountStudentFri,
                            DiscountStudentThur = pp.DiscountStudentThur,
                            DiscountStudentWeb = pp.DiscountStudentWeb,
                            DiscountStudentTues = pp.DiscountStudentTues,
                            DiscountStudentMon = pp.DiscountStudentMon,
                            DiscountStudentSun = pp.DiscountStudentSun,
                            DiscountSenior = pp.DiscountSenior,
                            DiscountSeniorSat = pp.DiscountSeniorSat,
                            DiscountSeniorFri = pp.DiscountSeniorFri,
                            DiscountSeniorThur = pp.DiscountSeniorThur,
                            DiscountSeniorWeb = pp.DiscountSeniorWeb,
                            DiscountSeniorTues = pp.DiscountSeniorTues,
                            DiscountSeniorMon = pp.DiscountSeniorMon,
                            DiscountSeniorSun = pp.DiscountSeniorSun,
                            BackgroundColor = pp.BackgroundColor,
                            DisplayOnline = pp.DisplayOnline,
                            DisplayPrice = pp.DisplayPrice,
                            ForeColor = pp.ForeColor,

                            CreatedByID = Globals.UserID,
                            CreatedDate = DateTime.Now
                        };
                        _Di._productService.Insert(ii);
                    }
                    // The selection moves to the newly created category.
                    _categoryID = model.Id.GetString();
                }
                else
                {
                    // The pending path deep-copies the category view and gives it a fresh
                    // hyphen-free GUID id, so edits to the copy do not reach the original object.
                    var copy = CloneView(view);
                    copy.Id = Guid.NewGuid().GetString().Replace("-", "");
                    _categoryID = copy.Id;
                    _categoryPending.Add(copy);

                    // The matching items are materialised with ToList first because the loop adds
                    // to _productPending, and changing a collection such as List<T> while a query
                    // over it is being enumerated throws.
                    var items = _productPending.Where(i => i.CatID.Equals(catID)).ToList();
                    foreach (var item in items)
                    {
                        // Each item clone gets its own new id and is pointed at the copied
                        // category through CatID.
                        var itemCopy = CloneView(item);
                        itemCopy.Id = Guid.NewGuid().GetString().Replace("-", "");
                        itemCopy.CatID = copy.Id;
                        _productPending.Add(itemCopy);        
                    }
                }
                
                // Both caches are cleared because a copy can add a category and products at the
                // same time.
                new Tai.Core.Caching.InMemoryCache().Clear("Categories_" + Globals.Site + "_" + Globals.Lang);
                new Tai.Core.Caching.InMemoryCache().Clear("Products_" + Globals.Site + "_" + Globals.Lang);
                ReloadData();
                LoadCategory();
            }
        }

        /// <summary>
        /// Deep-copies an object by serialising it to JSON with Newtonsoft and reading it back as
        /// the same type. Only members that Json.NET serialises survive the copy. A null source
        /// becomes the text "null" and comes back as null.
        /// </summary>
        internal static T CloneView<T>(T source)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
        }

        /// <summary>
        /// Context-menu removal of the selected item after confirmation. A stored item is flagged
        /// IsDelete and deleted through the service. The product cache is cleared only when Find
        /// returned the entity.
        /// </summary>
        private void tsmenuRemoveItem_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(_productID))
            {
                var frm = new frmYesNo(Lang.service_remove);
                frm.ShowDialog();
                if (!frm._IsOK) return;
                var id = _productID;

                // Remove Online                                
                if (id.IsNumeric() && id.ToInt() > 0)
                {
                    var oo = _Di._productService.Find(id.ToInt());
                    if (oo != null)
                    {
                        oo.IsDelete = true;
                        _Di._productService.Delete(oo);
                        new Tai.Core.Caching.InMemoryCache().Clear("Products_" + Globals.Site + "_" + Globals.Lang);
                    }
                }


                // Any pending view with the same id is dropped too. Unlike simpleButton1_Click,
                // this path leaves Globals.Products and the grid tile alone and redraws through
                // ReloadData and LoadItems(true).
                var view = _productPending.Where(i => i.Id.Equals(id)).Take(1).SingleOrDefault();
                if (view != null) _productPending.Remove(view);

                _productID = "";
                ReloadData();
                LoadItems(true);
            }
        }

        /// <summary>
        /// Editing only moves focus to the item name box; no data changes here.
        /// </summary>
        private void tsmenuEditItem_Click(object sender, EventArgs e)
        {
            txtItemName.Focus();
        }

        private void sbtnTable_Click(object sender, EventArgs e)
        {
            var frm = new frmTableService();
            frm.ShowDialog();
        }

        /// <summary>
        /// Finds which grid cell was clicked by adding up row heights and column widths into cell
        /// rectangles from the panel origin, the same client coordinates as e.Location. The first
        /// cell that contains the point passes (col, row) to sbtnAddItem_Click. Example: widths
        /// 100,120 and heights 50,50 with a click at (150,60) miss the three earlier cells and hit
        /// (100,50,120,50), giving col 1, row 1. A click outside every cell does nothing.
        /// </summary>
        private void tableLayoutService_MouseClick(object sender, MouseEventArgs e)
        {
            var row = 0;
            var rowHeight = 0;
            foreach (int rowH in tableLayoutService.GetRowHeights())
            {
                // The column index and x offset restart for each row, while the y offset keeps
                // growing.
                var col = 0;
                var colWidth = 0;
                foreach (int colW in tableLayoutService.GetColumnWidths())
                {
                    var r = new Rectangle(colWidth, rowHeight, colW, rowH);
                    if (r.Contains(e.Location))
                    {
                        sbtnAddItem_Click(col, row);
                        return;
                    }
                    colWidth += colW;
                    col++;
                }
                rowHeight += rowH;
                row++;
            }
        }

        /// <summary>
        /// Same hit test as the service grid, applied to the category grid and sending the cell to
        /// sbtnAddCategory_Click.
        /// </summary>
        private void tableLayoutCategory_MouseClick(object sender, MouseEventArgs e)
        {
            var row = 0;
            var rowHeight = 0;
            foreach (int rowH in tableLayoutCategory.GetRowHeights())
            {
                var col = 0;
                var colWidth = 0;
                foreach (int colW in tableLayoutCategory.GetColumnWidths())
                {
                    var r = new Rectangle(colWidth, rowHeight, colW, rowH);
                    if (r.Contains(e.Location))
                    {
                        sbtnAddCategory_Click(col, row);
                        return;
                    }
                    colWidth += colW;
                    col++;
                }
                rowHeight += rowH;
                row++;
            }
        }


        /// <summary>
        /// Opens frmBox for services as a non-modal window owned by this form and keeps it in
        /// _frmBoxService. The RemovePending callback lets the box remove pending items from this
        /// form's list.
        /// </summary>
        private void sbtnBox_Click(object sender, EventArgs e)
        {
            _frmBoxService = new frmBox("Service");
            _frmBoxService.removePending = new frmBox.RemovePending(RemovePending);
            _frmBoxService.Show(this);
        }
        /// <summary>
        /// Removes the first pending item whose id matches. An unknown id is a no-op, and neither
        /// the grid nor the cache is touched.
        /// </summary>
        public void RemovePending(string idView)
        {
            var view = _productPending.Where(i => i.Id.Equals(idView)).Take(1).SingleOrDefault();
            if (view != null)
            {
                _productPending.Remove(view);
            }
        }
        /// <summary>
        /// Opens frmBoxCat for services as a topmost, owned, non-modal window. PassData and
        /// RemovePendingCat are wired as its callbacks.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            frmBoxCat f = new frmBoxCat("Service");
            f.passControl = new frmBoxCat.PassControl(PassData);
            f.removePending = new frmBoxCat.RemovePending(RemovePendingCat);
            f.TopMost = true;
            f.Show(this);
        }
        /// <summary>
        /// Category counterpart of RemovePending: drops the first pending category with this id, or
        /// does nothing if none matches.
        /// </summary>
        public void RemovePendingCat(string idView)
        {
            var view2 = _categoryPending.Where(i => i.Id.Equals(idView)).Take(1).SingleOrDefault();
            if (view2 != null)
            {
                _categoryPending.Remove(view2);
            }
        }

        /// <summary>
        /// Resets the selection when the category box passes data back. It clears _categoryID,
        /// disables paging, and empties the service grid with layout suspended around the clear.
        /// </summary>
        private void PassData(Object sender)
        {
            _categoryID = "";
            sbtnNext.Enabled = false;
            sbtnPrev.Enabled = false;
            SuspendUpdate.SuspendTN(tableLayoutService);
            tableLayoutService.Controls.Clear();            
            SuspendUpdate.ResumeTN(tableLayoutService);
            // Only an ItemCategory sender is also removed from the category grid; any other sender
            // gets just the reset above.
            if (sender is ItemCategory)
            {
                ItemCategory item = (ItemCategory)sender;
                tableLayoutCategory.Controls.Remove(item);
            }
        }
        
        /// <summary>
        /// Switches the editor between category mode (isCat true) and item mode (the default).
        /// Category mode enables only the category name box; item mode enables the item name, work
        /// time, price, type radios and photo controls.
        /// </summary>
        private void ToggleCatOrService(bool isCat = false)
        {
            txtCategory.Enabled = isCat;

            txtItemName.Enabled = !isCat;            
            cboWorkTime.Enabled = !isCat;
            numPrice.Enabled = !isCat;
            numPricePC.Enabled = !isCat;            
            radService.Enabled = !isCat;
            radNoCharge.Enabled = !isCat;
            radProduct.Enabled = !isCat;
            radTanning.Enabled = !isCat;            
            sbtnChangePhoto.Enabled = !isCat;
            sbtnRemovePhoto.Enabled = !isCat;
            ptAvatar.Enabled = !isCat;


            // Category mode also clears _productID. It shows the bulk display-price and
            // display-online items and hides the tabbed group and the single DisplayPrice item;
            // item mode reverses that. Each chained assignment gives every listed item the same
            // visibility.
            if (isCat)
            {
                _productID = "";
                txtCategory.Focus();
                layoutControlGroup5.Visibility = lciDisplayPriceAll.Visibility = lciUnDisplayPriceAll.Visibility = lciUnDisplayOnlineAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                tabbedControlGroup1.Visibility = lciDisplayPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                txtItemName.Focus();
                layoutControlGroup5.Visibility = lciDisplayPriceAll.Visibility = lciUnDisplayPriceAll.Visibility = lciUnDisplayOnlineAll.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                tabbedControlGroup1.Visibility = lciDisplayPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
    }
}
