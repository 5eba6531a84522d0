/*
 * Drives the expense list and expense box screens through their named handlers, then checks what
 * the grid shows and what the services stored. Tests that need existing data seed categories and
 * expense products through the _Di services before the screen opens. Each screen is opened with
 * Screen.Show inside a using block. Tests that depend on a sort flag read its config content first
 * and write it back once the drop is done, so later tests in the collection see the old setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using LanviRix.Models.Entity;
using LanviRix.Tests.TaiCore;
using LanviRix.UControl;
using Xunit;
using ExpenseList = LanviRix.Forms.Modules.Expense.frmList;
using ExpenseBox = LanviRix.Forms.Modules.Expense.frmBox;

namespace LanviRix.Tests.SalesItem
{
    /// <summary>
    /// The xUnit collection makes these tests share one DatabaseFixture with the other database
    /// test classes, and xUnit does not run a collection's tests in parallel.
    /// </summary>
    [Collection("Database")]
    public class ExpenseListTests
    {
        public ExpenseListTests(DatabaseFixture database)
        {
            // xUnit builds a new instance of the class for each test, so the fixture is handed to
            // Screen.Start before every test.
            Screen.Start(database);
        }

        [Fact]
        public void ExpenseIsRecordedForTheChosenDay()
        {
            using (var form = Screen.Show(new ExpenseList()))
            {
                // Creates a category and an item by typing into the editor, then saves them before
                // any expense is entered.
                Screen.Call(form, "sbtnAddCategory_Click", 0, 0);
                Screen.Get<TextEdit>(form, "txtCategory").Text = "Supplies";
                Screen.Call(form, "sbtnAddItem_Click", 0, 0);
                Screen.Get<TextEdit>(form, "txtItemName").Text = "Towels";
                Screen.Click(form, "sbtnSave2_Click");

                // Single throws if the new category shows any tile besides the one just saved, so
                // this also checks that Supplies holds only Towels.
                var tile = Screen.Get<TableLayoutPanel>(form, "tableLayoutService").Controls.OfType<ItemProduct>().Single();
                // The tile's button is passed as the sender, the way a click on it would arrive.
                Screen.Call(form, "OnSelectedSaleItem", tile.btnItem, EventArgs.Empty);
                // Stepping back one day before Enter is what makes the stored Date yesterday, as
                // the service check after the form closes expects.
                Screen.Click(form, "sbtnDayPrev_Click");
                Screen.Get<TextEdit>(form, "txtValue").Text = "12.50";
                Screen.Click(form, "sbtnEnter_Click");

                // The grid's data source is cast to List<ExpenseView>, so any other source type
                // fails the test here.
                var rows = (List<ExpenseView>)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1").DataSource;
                Assert.Equal("Towels 12.50", string.Join(";", rows.Select(i => i.Name + " " + i.Price.ToString("0.00"))));
                Screen.Click(form, "sbtnDayNext_Click");
                // The Towels row must not appear once the screen steps forward to today.
                Assert.Empty((List<ExpenseView>)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1").DataSource);
            }
            // The form is disposed by now, so this reads what was stored: one Towels row, dated
            // yesterday, with the typed text parsed as 12.50m.
            var expense = _Di._expenseService.GetList(i => i.Name == "Towels").Single();
            Assert.Equal(DateTime.Today.AddDays(-1), expense.Date);
            Assert.Equal(12.50m, expense.Price);
        }
    

        [Fact]
        public void AddingAnExpenseOnAFullPageStartsTheNextPage()
        {
            // Orders 1 to 24 are taken in this category, so the next expense added must be
            // numbered 25.
            var category = new Tai.Core.Domain.Categories.Category { Name = "Rent", Alias = "Rent", Type = "expense", Order = 1, Status = Tai.Core.Status.Active, Site = Globals.Site, Lang = Globals.Lang };
            _Di._categoryService.Insert(category);
            for (var i = 1; i <= 24; i++)
            {
                _Di._productService.Insert(new Tai.Core.Domain.Products.Product { cID = category.Id, Name = "Bill " + i, Type = "expense", Order = i, Status = Tai.Core.Status.Active });
            }
            using (var form = Screen.Show(new ExpenseList()))
            {
                Screen.Call(form, "SelectCategory", category.Id.ToString(), false);
                Screen.Click(form, "sbtnAddExpense_Click");
                // _productPending holds the unsaved tiles, and this picks the one whose Id is not
                // all digits; the seeded products, with their numeric database ids, are all
                // digits.
                var added = Screen.Get<List<ProductView>>(form, "_productPending").Single(i => !i.Id.All(char.IsDigit));
                Assert.Equal(25, added.Order);
            }
        }

        [Fact]
        public void EnterWithoutAnExpenseItemRecordsNothing()
        {
            // The count is taken with the same call before and after, so only a change caused by
            // Enter would show.
            var before = _Di._expenseService.GetList("", "").Count;
            using (var form = Screen.Show(new ExpenseList()))
            {
                // No tile has been selected, so Enter has a value but no expense item to record it
                // against.
                Screen.Get<TextEdit>(form, "txtValue").Text = "5.00";
                Screen.Click(form, "sbtnEnter_Click");
            }
            Assert.Equal(before, _Di._expenseService.GetList("", "").Count);
        }

        [Fact]
        public void ExpenseDroppedOnAnotherInTheBoxTradesOrdersWithIt()
        {
            var category = new Tai.Core.Domain.Categories.Category { Name = "Shop", Alias = "Shop", Type = "expense", Order = 1, Status = Tai.Core.Status.Active, Site = Globals.Site, Lang = Globals.Lang };
            _Di._categoryService.Insert(category);
            _Di._productService.Insert(new Tai.Core.Domain.Products.Product { cID = category.Id, Name = "Soap", Type = "expense", Order = 1, Status = Tai.Core.Status.Active });
            _Di._productService.Insert(new Tai.Core.Domain.Products.Product { cID = category.Id, Name = "Foil", Type = "expense", Order = 2, Status = Tai.Core.Status.Active });
            // Without the flag the box numbers every expense 1, 2, 3 ... so the first page is full from its first cell.
            var sort = _Di._configService.GetContent("sort_expense_cat_deactive", Globals.Site, Globals.Lang);
            // The old content is kept in sort so it can be written back after the drop; a null
            // read is written back as an empty string.
            _Di._configService.InsertOrUpdate("sort_expense_cat_deactive", Globals.Site, Globals.Lang, "");
            using (var box = Screen.Show(new ExpenseBox()))
            {
                Screen.Pump();
                var table = Screen.Get<TableLayoutPanel>(box, "tableLayoutService");
                // GetControlFromPosition takes the column first, so first and second are the tiles
                // in columns 0 and 1 of row 0; the cast fails if either cell holds anything else.
                var first = (ItemProduct)table.GetControlFromPosition(0, 0);
                var second = (ItemProduct)table.GetControlFromPosition(1, 0);
                // The middle of the second cell of the first row of the 3 x 3 grid: order 2.
                var point = table.PointToScreen(new System.Drawing.Point(table.ClientSize.Width / 2, table.ClientSize.Height / 6));
                // DragEventArgs carries screen coordinates, hence PointToScreen; with a 300 by 300
                // client area the point is (150, 50), the centre of the second cell of the first
                // row. The dragged tile travels in the data object under the "MyData" format.
                Screen.Call(box, "tableLayoutService_DragDrop", table, new DragEventArgs(new DataObject("MyData", first), 0, point.X, point.Y, DragDropEffects.All, DragDropEffects.Move));
                _Di._configService.InsertOrUpdate("sort_expense_cat_deactive", Globals.Site, Globals.Lang, sort ?? "");
                // The two tiles must trade orders, and the second tile must now sit in the first
                // cell.
                Assert.Equal("2 1", _Di._productService.Find(int.Parse(first.Id)).Order + " " + _Di._productService.Find(int.Parse(second.Id)).Order);
                Assert.Same(second, table.GetControlFromPosition(0, 0));
            }
        }

        [Fact]
        public void ExpenseDroppedOnAnotherCategoryMovesThereThoughAnotherIsSelected()
        {
            var from = new Tai.Core.Domain.Categories.Category { Name = "Office", Alias = "Office", Type = "expense", Order = 1, Status = Tai.Core.Status.Active, Site = Globals.Site, Lang = Globals.Lang };
            // The last cell of the first row, a cell of its own.
            var to = new Tai.Core.Domain.Categories.Category { Name = "Travel", Alias = "Travel", Type = "expense", Order = 6, Status = Tai.Core.Status.Active, Site = Globals.Site, Lang = Globals.Lang };
            _Di._categoryService.Insert(from);
            _Di._categoryService.Insert(to);
            var expense = new Tai.Core.Domain.Products.Product { cID = from.Id, Name = "Paper", Type = "expense", Order = 1, Status = Tai.Core.Status.Active };
            var selected = new Tai.Core.Domain.Products.Product { cID = from.Id, Name = "Pens", Type = "expense", Order = 2, Status = Tai.Core.Status.Active };
            _Di._productService.Insert(expense);
            _Di._productService.Insert(selected);
            // With the flag the screen keeps these orders instead of numbering every category 1, 2, 3 ...
            var sort = _Di._configService.GetContent("sort_expense_cat_active", Globals.Site, Globals.Lang);
            _Di._configService.InsertOrUpdate("sort_expense_cat_active", Globals.Site, Globals.Lang, "true");
            using (var form = Screen.Show(new ExpenseList()))
            {
                // Office is selected, so both of its expenses are shown as tiles.
                Screen.Call(form, "SelectCategory", from.Id.ToString(), false);
                var tiles = Screen.Get<TableLayoutPanel>(form, "tableLayoutService").Controls.OfType<ItemProduct>().ToList();
                var tile = tiles.Single(i => i.Id == expense.Id.ToString());
                Screen.Call(form, "OnSelectedSaleItem", tile.btnItem, EventArgs.Empty);
                // Paper is selected and then Pens, so the tile dragged below is no longer the
                // selected one.
                Screen.Call(form, "OnSelectedSaleItem", tiles.Single(i => i != tile).btnItem, EventArgs.Empty);
                var categories = Screen.Get<TableLayoutPanel>(form, "tableLayoutCategory");
                // Five pixels in from the right edge and five down from the top lands inside the
                // top-right cell of the category table.
                var point = categories.PointToScreen(new System.Drawing.Point(categories.GetColumnWidths().Sum() - 5, 5));
                Screen.Call(form, "tableLayoutCategory_DragDrop", categories, new DragEventArgs(new DataObject("MyData", tile), 0, point.X, point.Y, DragDropEffects.All, DragDropEffects.Move));
                _Di._configService.InsertOrUpdate("sort_expense_cat_active", Globals.Site, Globals.Lang, sort ?? "");
            }
            // Only the dragged Paper moves to Travel; the selected Pens must stay in Office.
            Assert.Equal(to.Id + " " + from.Id, _Di._productService.Find(expense.Id).cID + " " + _Di._productService.Find(selected.Id).cID);
        }
    }
}
