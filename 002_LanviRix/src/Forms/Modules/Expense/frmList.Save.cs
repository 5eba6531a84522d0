/*
 * Handles the buttons and grid clicks of the expense list form. Saving walks the pending category
 * list, inserts or updates each category through the category service, and then saves the pending
 * products whose CatID matches that category, linking each to the stored category's Id. After a
 * full pass it clears the pending state and reloads the data. The add buttons place a new tile in
 * the first free cell of a TableLayoutPanel, or move to a new page when the grid is full. Price
 * edits go through the frmMoney dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Tai;
using Tai.Core;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Expensies;
using Tai.Core.Domain.Products;
using Tai.Core.Domain.Users;
using LanviRix.Forms.Base;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Localization;
using LanviRix.Models.Entity;

namespace LanviRix.Forms.Modules.Expense
{
    public partial class frmList : LanviRix.Forms.Base.frmBaseSmall
    {
        #region Events
        /// <summary>
        /// Persists all pending categories and products in one pass. Nothing runs unless a product
        /// is selected.
        /// </summary>
        private void sbtnSave2_Click(object sender, EventArgs e)
        {
            if (_productID.IsEmpty()) return;
            try
            {
                // The item being edited is auto-saved first so it is part of the pending lists.
                // Only then is the category name checked.
                AutoSaveItem();
                if (txtCategory.Text.IsEmpty())
                {
                    txtCategory.Focus();
                    return;
                }
                // A numeric Id means the category already exists and is loaded for update. Any
                // other Id means a new Category is built.
                foreach (var cat in _categoryPending)
                {
                    var category = new Category();
                    if (cat.Id.IsNumeric()) category = _Di._categoryService.Find(cat.Id.ToInt());
                    // Only the currently selected category takes its name from the text box. The
                    // other pending categories keep the name they were queued with.
                    category.Name = !cat.Id.Equals(_categoryID) ? cat.Name : txtCategory.Text;
                    category.Parent = 0;
                    category.Level = 0;
                    category.Order = cat.Order;
                    category.Alias = category.Name;
                    category.Status = Status.Active;
                    category.Site = Globals.Site;
                    category.Lang = Globals.Lang;
                    category.Type = _type;
                    category.Approved = true;
                    // Id 0 means the category was never stored. If its Order is also 0, it takes
                    // the value returned by GetOrderLast(0, _type).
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
                    // Ties the selection to the saved record's Id, so a pending Id that is not
                    // numeric is swapped for the stored one.
                    if (cat.Id.Equals(_categoryID))
                        _categoryID = category.Id.GetString();

                    // Products are matched on the pending category Id (cat.Id), which this loop
                    // never changes. Pending products without a CatID are skipped.
                    var items = _productPending.Where(i => i.CatID != null && i.CatID.Equals(cat.Id)).ToList();
                    foreach (var item in items)
                    {
                        var product = new Product();
                        if (item.Id.IsNumeric()) product = _Di._productService.Find(item.Id.ToInt());
                        // Links the product to the Id of the category as it stands after the
                        // category was saved.
                        product.cID = category.Id;
                        product.Name = item.Name;
                        product.WorkTime = item.WorkTime;
                        product.Price = item.Price;
                        product.PricePC = item.PricePC;
                        product.Tax = 0;
                        product.Type = _type;
                        product.Site = Globals.Site;
                        product.Lang = Globals.Lang;
                        product.DiscountPreset = item.DiscountPreset;
                        product.DiscountPresetDate = item.DiscountPresetDate;
                        product.DiscountPresetSat = item.DiscountPresetSat;
                        product.DiscountPresetFri = item.DiscountPresetFri;
                        product.DiscountPresetThur = item.DiscountPresetThur;
                        product.DiscountPresetWeb = item.DiscountPresetWeb;
                        product.DiscountPresetTues = item.DiscountPresetTues;
                        product.DiscountPresetMon = item.DiscountPresetMon;
                        product.DiscountPresetSun = item.DiscountPresetSun;
                        product.DiscountStudent = item.DiscountStudent;
                        product.DiscountStudentSat = item.DiscountStudentSat;
                        product.DiscountStudentFri = item.DiscountStudentFri;
                        product.DiscountStudentThur = item.DiscountStudentThur;
                        product.DiscountStudentWeb = item.DiscountStudentWeb;
                        product.DiscountStudentTues = item.DiscountStudentTues;
                        product.DiscountStudentMon = item.DiscountStudentMon;
                        product.DiscountStudentSun = item.DiscountStudentSun;
                        product.DiscountSenior = item.DiscountSenior;
                        product.DiscountSeniorSat = item.DiscountSeniorSat;
                        product.DiscountSeniorFri = item.DiscountSeniorFri;
                        product.DiscountSeniorThur = item.DiscountSeniorThur;
                        product.DiscountSeniorWeb = item.DiscountSeniorWeb;
                        product.DiscountSeniorTues = item.DiscountSeniorTues;
                        product.DiscountSeniorMon = item.DiscountSeniorMon;
                        product.DiscountSeniorSun = item.DiscountSeniorSun;
                        product.BackgroundColor = item.BackgroundColor;
                        product.ForeColor = item.ForeColor;
                        product.Order = item.Order;
                        product.Status = Status.Active;
                        // Only a positive numeric Id counts as an existing product. Ids such as
                        // "0", or any text that is not numeric, fall through to insert.
                        if (item.Id.IsNumeric() && item.Id.ToInt() > 0)
                        {
                            product.UpdatedByID = Globals.UserID;
                            product.UpdatedDate = DateTime.Now;
                            _Di._productService.Update(product);
                        }
                        else
                        {
                            // A new product with Order 0 goes after the last one of this type. For
                            // example, if GetOrderLast returns 7, the product gets 8. New
                            // categories, by contrast, take GetOrderLast's value as it is.
                            if (product.Order == 0)
                                product.Order = _Di._productService.GetOrderLast(_type) + 1;
                            product.CreatedByID = Globals.UserID;
                            product.CreatedDate = DateTime.Now;
                            _Di._productService.Insert(product);
                        }
                        if (item.Id.Equals(_productID))
                            _productID = product.Id.GetString();
                    }
                }
                // The pending lists are reset only after the whole loop ends. If any save throws,
                // they are kept, while the records saved before the error stay stored.
                _productPending = new List<ProductView>();
                _categoryPending = new List<CategoryView>();
                _productID = "";
                txtItemName.Enabled = false;
                ReloadData();
                LoadCategory(false);
                // After the reload the entry state returns to no product selected, name box
                // disabled and value 0.
                txtValue.Text = "0";
            }
            catch (Exception em)
            {
                // Any failure during the save is shown as a message box rather than being thrown
                // out of the click handler.
                MessageBox.Show(em.ToAllMessages(), "Message", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Works only while a product is selected. A cancelled dialog leaves the value unchanged.
        /// </summary>
        private void txtValue_Click(object sender, EventArgs e)
        {
            if (_productID.HasValue())
            {
                var frm = new LanviRix.Forms.Modules.Orders.frmMoney() { _Title = Lang.money_enter_price };
                frm.ShowDialog();
                if (!frm._IsOK) return;
                // The entered amount is formatted with group separators and two decimals, for
                // example 1234.5 becomes "1,234.50" under a culture that uses commas and points.
                // The result is then applied through the same path as the Enter button.
                txtValue.Text = string.Format("{0:#,##0.00}", frm._Value);
                this.sbtnEnter_Click(sender, e);
            }
        }
        /// <summary>
        /// Reads the ID from the focused row rather than from e.RowHandle, converting it to text
        /// and then to an int before the expense lookup.
        /// </summary>
        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            int id = (sender as DevExpress.XtraGrid.Views.Grid.GridView).GetFocusedRowCellValue("ID").GetString().ToInt();
            var _service = _Di._expenseService.Find(id);
            // The dialog title shows the expense's current price and name so the user can see what
            // is being changed.
            var frm = new LanviRix.Forms.Modules.Orders.frmMoney() { _Title = string.Format(Lang.change_price_title, _service.Price, _service.Name) };
            frm.Text = Lang.change_price;
            frm.ShowDialog();
            if (!frm._IsOK) return;
            // Only the price is changed. The grid is reloaded afterwards so it shows the stored
            // value.
            _service.Price = frm._Value;
            _Di._expenseService.Update(_service);
            LoadGrid();
        }

        /// <summary>
        /// Searches row by row, then column by column, for the first empty cell of the category
        /// table. For example, with 3 columns, a full row 0 and only column 0 filled in row 1, the
        /// new tile goes to column 1, row 1.
        /// </summary>
        private void sbtnAddCategory_Click(object sender, EventArgs e)
        {
            //Get New Location
            var colPos = -1;
            var rowPos = -1;
            var bAdd = false;
            for (var j = 0; j < tableLayoutCategory.RowCount; j++)
            {
                // Once a free cell is found, the remaining rows are skipped. The inner break alone
                // would only end the current row.
                if (bAdd) continue;
                for (var i = 0; i < tableLayoutCategory.ColumnCount; i++)
                {
                    if (tableLayoutCategory.GetControlFromPosition(i, j) != null) continue;
                    bAdd = true;
                    colPos = i;
                    rowPos = j;
                    break;
                }
            }
            //New Location Found
            if (bAdd)
            {
                sbtnAddCategory_Click(colPos, rowPos);
                return;
            }
            ////No more location
            _pageCatCurrent++;
            // Layout updates are suspended while the controls are cleared and the tile is added,
            // then resumed together.
            SuspendUpdate.SuspendTN(tableLayoutCategory);
            tableLayoutCategory.Controls.Clear();
            sbtnAddCategory_Click(0, 0);
            SuspendUpdate.ResumeTN(tableLayoutCategory, 0);
        }

        /// <summary>
        /// Uses the same first-free-cell search as the category button, but on the service table,
        /// and places an item tile through sbtnAddItem_Click.
        /// </summary>
        private void sbtnAddExpense_Click(object sender, EventArgs e)
        {
            //Get New Location
            var colPos = -1;
            var rowPos = -1;
            var bAdd = false;
            for (var j = 0; j < tableLayoutService.RowCount; j++)
            {
                if (bAdd) continue;
                for (var i = 0; i < tableLayoutService.ColumnCount; i++)
                {
                    if (tableLayoutService.GetControlFromPosition(i, j) != null) continue;
                    bAdd = true;
                    colPos = i;
                    rowPos = j;
                    break;
                }
            }
            //New Location Found
            if (bAdd)
            {
                sbtnAddItem_Click(colPos, rowPos);
                return;
            }
            ////No more location
            _pageItemCurrent++;
            SuspendUpdate.SuspendTN(tableLayoutService);
            tableLayoutService.Controls.Clear();
            sbtnAddItem_Click(0, 0);
            SuspendUpdate.ResumeTN(tableLayoutService, 0);
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, not during
        /// finalization, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
