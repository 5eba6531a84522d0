/*
 * Exercises the product editor screen: typing categories and products, editing stock and barcode,
 * copying a category, exporting to Excel and importing back, and moving products by menu and by
 * drag. Helpers seed rows straight through the _Di services, and tests that seed call
 * Screen.ReloadLists before opening the screen. Some tests put a new frmOrder on _Form first, so
 * the order screen's product tiles can be checked after a save. The static hooks Screen.FileName
 * and Screen.Dialog are set only for one test and cleared in a finally block. Results are read
 * back through the product and category services.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Forms.Modules.SalesItem;
using LanviRix.Tests.TaiCore;
using LanviRix.UControl;
using Tai.Core;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Products;
using Xunit;

namespace LanviRix.Tests.SalesItem
{
    /// <summary>
    /// Shares the database collection with the expense tests, so none of them run in parallel
    /// against the same data.
    /// </summary>
    [Collection("Database")]
    public class ProductListTests
    {
        public ProductListTests(DatabaseFixture database)
        {
            Screen.Start(database);
        }

        /// <summary>
        /// Inserts an active category at order 1 for the current site and language; callers use its
        /// Id afterwards, relying on Insert to fill it in.
        /// </summary>
        private static Category NewCategory(string name, string type)
        {
            var category = new Category { Name = name, Alias = name, Type = type, Order = 1, Status = Status.Active, Site = Globals.Site, Lang = Globals.Lang };
            _Di._categoryService.Insert(category);
            return category;
        }

        /// <summary>
        /// Every seeded product gets the same price 9.5, barcode, stock 7, order 1 and page 1, the
        /// values the import test compares against.
        /// </summary>
        private static Product NewProduct(Category category, string name)
        {
            var product = new Product { cID = category.Id, Name = name, Type = "product", Price = 9.5m, Code = "4006381333931", Qualtity = 7, Order = 1, Page = 1, Status = Status.Active, Site = Globals.Site, Lang = Globals.Lang };
            _Di._productService.Insert(product);
            return product;
        }

        /// <summary>
        /// categoryCell goes as the first argument to sbtnAddCategory_Click, so a second call can
        /// pass 1 for a second category. Nothing is saved until the caller clicks save.
        /// </summary>
        private static void TypeProduct(frmProduct form, int categoryCell, string category, string name, string price)
        {
            Screen.Call(form, "sbtnAddCategory_Click", categoryCell, 0);
            Screen.Get<TextEdit>(form, "txtCategory").Text = category;
            Screen.Call(form, "sbtnAddItem_Click", 0, 0);
            Screen.Get<TextEdit>(form, "txtItemName").Text = name;
            Screen.Get<TextEdit>(form, "numPrice").Text = price;
        }

        [Fact]
        public void ProductWithStockIsSavedAndShownAsPosTile()
        {
            // A fresh frmOrder is set so that its _buttonProducts list can be checked for the new
            // tile after the save.
            _Form.frmOrder = new frmOrder();
            using (var form = Screen.Show(new frmProduct()))
            {
                TypeProduct(form, 0, "Hair care", "Shampoo", "12.00");
                Screen.Get<TextEdit>(form, "txtQualtity").Text = "24";
                Screen.Click(form, "sbtnSave_Click");
            }

            // The first GetList argument is a WHERE clause, restricting the rows to products
            // before Single picks Shampoo.
            var product = _Di._productService.GetList(" WHERE [Type] = 'product' ", "").Single(i => i.Name == "Shampoo");
            Assert.Equal(new object[] { "Hair care", 12m, 24 }, new object[] { product.Cat.Name, product.Price, product.Qualtity });
            var tiles = Screen.Get<List<ItemProduct>>(_Form.frmOrder, "_buttonProducts");
            // The order screen shows stock in ItemType as "Qty: " plus the quantity, so 24 appears
            // as "Qty: 24".
            Assert.Contains(tiles, i => i.ItemName == "Shampoo" && i.ItemType == "Qty: 24");
        }

        [Fact]
        public void LastProductTypedBeforeANewCategoryIsSavedWithIt()
        {
            _Form.frmOrder = new frmOrder();
            using (var form = Screen.Show(new frmProduct()))
            {
                TypeProduct(form, 0, "Nail care", "Nail File", "3.50");
                // Nail File is never saved before Tools is added, so the one save at the end must
                // still store it under Nail care.
                TypeProduct(form, 1, "Tools", "Buffer", "4.25");
                Screen.Click(form, "sbtnSave_Click");
            }
            var products = _Di._productService.GetList(" WHERE [Type] = 'product' ", "").Where(i => i.Cat.Name == "Nail care" || i.Cat.Name == "Tools");
            // Both sides are sorted strings, so the check does not depend on the order the rows
            // come back in.
            Assert.Equal(new[] { "Nail care:Nail File:3.50", "Tools:Buffer:4.25" }, products.Select(i => i.Cat.Name + ":" + i.Name + ":" + i.Price.ToString("0.00")).OrderBy(i => i));
        }

        [Fact]
        public void SavedCategoryShowsWithItsProductsWhoseStockAndBarcodeAreEdited()
        {
            var category = NewCategory("Polish", "product");
            var product = NewProduct(category, "Top coat");
            Screen.ReloadLists();
            _Form.frmOrder = new frmOrder();
            using (var form = Screen.Show(new frmProduct()))
            {
                // Category tiles are named "Category_" plus the id, which finds the seeded Polish
                // tile among any left by other tests.
                var tile = Screen.Get<TableLayoutPanel>(form, "tableLayoutCategory").Controls.OfType<ItemCategory>().Single(i => i.Name == "Category_" + category.Id);
                Screen.Call(form, "OnSelectedCategory", tile.btnItem, EventArgs.Empty);
                var item = Screen.Get<TableLayoutPanel>(form, "tableLayoutService").Controls.OfType<ItemProduct>().Single();
                // Selecting the single Top coat tile puts its stock and barcode into the edit
                // fields that are overwritten below.
                Screen.Call(form, "OnSelectedSaleItem", item.btnItem, EventArgs.Empty);
                Screen.Get<TextEdit>(form, "txtQualtity").Text = "3";
                Screen.Get<TextEdit>(form, "txtCode").Text = "5012345678900";
                Screen.Click(form, "sbtnSave_Click");
            }
            var stored = _Di._productService.Find(product.Id);
            // The stored row must carry the edited stock 3 and the new barcode.
            Assert.Equal(new object[] { 3, "5012345678900" }, new object[] { stored.Qualtity, stored.Code });
        }

        [Fact]
        public void ProductsExportedToExcelComeBackThroughTheProductImport()
        {
            var category = NewCategory("Retail", "product");
            var product = NewProduct(category, "Conditioner");
            Screen.ReloadLists();
            Globals.LisenceRoleFunction = new List<string> { "product_import" };
            // The export and the import share this unique temp .xlsx path through Screen.FileName.
            // The finally block deletes the file and clears the name.
            Screen.FileName = Path.Combine(Path.GetTempPath(), "products-" + Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                using (var form = Screen.Show(new frmProduct()))
                {
                    Screen.Click(form, "sbtnExport_Click");
                    // The product is deleted between export and import, so the row found
                    // afterwards can only have come from the file.
                    _Di._productService.Delete(product);
                    Screen.ReloadLists();
                    Screen.Click(form, "sbtnImport_Click");
                }
            }
            finally
            {
                File.Delete(Screen.FileName);
                Screen.FileName = null;
            }
            var imported = _Di._productService.GetList(" WHERE [Type] = 'product' ", "").Single(i => i.Name == "Conditioner");
            // The import must restore the category id, the 9.5 price, the barcode and the stock of
            // 7 that NewProduct wrote.
            Assert.Equal(new object[] { category.Id, 9.5m, "4006381333931", 7 }, new object[] { imported.cID, imported.Price, imported.Code, imported.Qualtity });
        }

        [Fact]
        public void CopyOfAnUnsavedCategoryCopiesItsProducts()
        {
            using (var form = Screen.Show(new frmProduct()))
            {
                TypeProduct(form, 0, "Gift sets", "Candle", "15.00");
                // The category is copied while still unsaved, so the save must store two Gift sets
                // categories, each holding a Candle.
                Screen.Click(form, "stmCopyCategory_Click");
                Screen.Click(form, "sbtnSave_Click");
            }
            var copies = _Di._categoryService.GetList(" WHERE [Type] = 'product' ", "").Where(i => i.Name == "Gift sets");
            Assert.Equal(new[] { "Candle", "Candle" }, copies.SelectMany(i => i.Products).Select(i => i.Name));
        }

        [Fact]
        public void ProductIsMovedOnlyAmongProductCategories()
        {
            var from = NewCategory("Shelf", "product");
            var to = NewCategory("Counter", "product");
            var service = NewCategory("Massage", "service");
            var product = NewProduct(from, "Brush");
            Screen.ReloadLists();
            var offered = new List<string>();
            // The handler receives the opened dialog, records every Name listed in gridView1,
            // focuses the Counter row and confirms with OK.
            Screen.Dialog = dialog =>
            {
                var grid = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(dialog, "gridView1");
                offered = Enumerable.Range(0, grid.DataRowCount).Select(i => (string)grid.GetRowCellValue(i, "Name")).ToList();
                grid.FocusedRowHandle = offered.IndexOf("Counter");
                Screen.Call(dialog, "sbtnOK_Click", dialog, EventArgs.Empty);
            };
            try
            {
                using (var form = Screen.Show(new frmProduct()))
                {
                    Screen.Call(form, "SelectCategory", from.Id.ToString());
                    var tile = Screen.Get<TableLayoutPanel>(form, "tableLayoutService").Controls.OfType<ItemProduct>().Single();
                    Screen.Call(form, "OnSelectedSaleItem", tile.btnItem, EventArgs.Empty);
                    // The transfer menu opens the dialog that the handler above answers.
                    Screen.Click(form, "tsmenuTransferCategory_Click");
                }
            }
            finally
            {
                // Cleared in finally so a later test never answers its dialogs with this handler.
                Screen.Dialog = null;
            }
            // Massage is a service category, so it must not be offered as a target for a product.
            Assert.DoesNotContain("Massage", offered);
            Assert.Equal(to.Id, _Di._productService.Find(product.Id).cID);
        }

        [Fact]
        public void ProductDroppedOnAnotherCategoryMovesThereThoughAnotherIsSelected()
        {
            var from = NewCategory("Drawer", "product");
            var to = NewCategory("Window", "product");
            // A cell of its own, whatever categories other tests left.
            var taken = _Di._categoryService.GetList(" WHERE [Type] = 'product' ").Select(i => i.Order).ToList();
            // With orders 1, 2 and 4 taken, Range(2, 100) yields 3 as the first free order.
            to.Order = Enumerable.Range(2, 100).First(i => !taken.Contains(i));
            _Di._categoryService.Update(to);
            var product = NewProduct(from, "Comb");
            var selected = NewProduct(from, "Clip");
            Screen.ReloadLists();
            // With the flag the screen keeps these orders instead of numbering every category 1, 2, 3 ...
            var sort = _Di._configService.GetContent("sort_product_cat_active", Globals.Site, Globals.Lang);
            _Di._configService.InsertOrUpdate("sort_product_cat_active", Globals.Site, Globals.Lang, "true");
            using (var form = Screen.Show(new frmProduct()))
            {
                Screen.Call(form, "SelectCategory", from.Id.ToString());
                var tiles = Screen.Get<TableLayoutPanel>(form, "tableLayoutService").Controls.OfType<ItemProduct>().ToList();
                var tile = tiles.Single(i => i.Id == product.Id.ToString());
                Screen.Call(form, "OnSelectedSaleItem", tile.btnItem, EventArgs.Empty);
                // Comb is selected and then Clip, so the dragged Comb tile is no longer the
                // selected one.
                Screen.Call(form, "OnSelectedSaleItem", tiles.Single(i => i != tile).btnItem, EventArgs.Empty);
                // The page and the cell of the target category.
                var pageSize = Globals.Grid_Category_Column * Globals.Grid_Category_Row;
                // With a 3 by 2 category grid, pageSize is 6; order 8 gives (8 - 1) / 6 = 1 page
                // forward and cell 7 % 6 = 1, column 1 of row 0.
                for (var page = 1; page <= (to.Order - 1) / pageSize; page++) Screen.Click(form, "sbtnCatNext_Click");
                var cell = (to.Order - 1) % pageSize;
                var categories = Screen.Get<TableLayoutPanel>(form, "tableLayoutCategory");
                // Sums the widths of the columns before the cell and the heights of the rows above
                // it, then adds 5 pixels to land inside the cell.
                var point = categories.PointToScreen(new System.Drawing.Point(categories.GetColumnWidths().Take(cell % Globals.Grid_Category_Column).Sum() + 5, categories.GetRowHeights().Take(cell / Globals.Grid_Category_Column).Sum() + 5));
                Screen.Call(form, "tableLayoutCategory_DragDrop", categories, new DragEventArgs(new DataObject("MyData", tile), 0, point.X, point.Y, DragDropEffects.All, DragDropEffects.Move));
                _Di._configService.InsertOrUpdate("sort_product_cat_active", Globals.Site, Globals.Lang, sort ?? "");
            }
            // Only the dragged Comb moves to Window; the selected Clip must stay in Drawer.
            Assert.Equal(to.Id + " " + from.Id, _Di._productService.Find(product.Id).cID + " " + _Di._productService.Find(selected.Id).cID);
        }
    }
}
