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
    [Collection("Database")]
    public class ExpenseListTests
    {
        public ExpenseListTests(DatabaseFixture database)
        {
            Screen.Start(database);
        }

        [Fact]
        public void ExpenseIsRecordedForTheChosenDay()
        {
            using (var form = Screen.Show(new ExpenseList()))
            {
                Screen.Call(form, "sbtnAddCategory_Click", 0, 0);
                Screen.Get<TextEdit>(form, "txtCategory").Text = "Supplies";
                Screen.Call(form, "sbtnAddItem_Click", 0, 0);
                Screen.Get<TextEdit>(form, "txtItemName").Text = "Towels";
                Screen.Click(form, "sbtnSave2_Click");

                var tile = Screen.Get<TableLayoutPanel>(form, "tableLayoutService").Controls.OfType<ItemProduct>().Single();
                Screen.Call(form, "OnSelectedSaleItem", tile.btnItem, EventArgs.Empty);
                Screen.Click(form, "sbtnDayPrev_Click");
                Screen.Get<TextEdit>(form, "txtValue").Text = "12.50";
                Screen.Click(form, "sbtnEnter_Click");

                var rows = (List<ExpenseView>)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1").DataSource;
                Assert.Equal("Towels 12.50", string.Join(";", rows.Select(i => i.Name + " " + i.Price.ToString("0.00"))));
                Screen.Click(form, "sbtnDayNext_Click");
                Assert.Empty((List<ExpenseView>)Screen.Get<DevExpress.XtraGrid.GridControl>(form, "gridControl1").DataSource);
            }
            var expense = _Di._expenseService.GetList(i => i.Name == "Towels").Single();
            Assert.Equal(DateTime.Today.AddDays(-1), expense.Date);
            Assert.Equal(12.50m, expense.Price);
        }
    

        [Fact]
        public void AddingAnExpenseOnAFullPageStartsTheNextPage()
        {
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
                var added = Screen.Get<List<ProductView>>(form, "_productPending").Single(i => !i.Id.All(char.IsDigit));
                Assert.Equal(25, added.Order);
            }
        }

        [Fact]
        public void EnterWithoutAnExpenseItemRecordsNothing()
        {
            var before = _Di._expenseService.GetList("", "").Count;
            using (var form = Screen.Show(new ExpenseList()))
            {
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
            _Di._configService.InsertOrUpdate("sort_expense_cat_deactive", Globals.Site, Globals.Lang, "");
            using (var box = Screen.Show(new ExpenseBox()))
            {
                Screen.Pump();
                var table = Screen.Get<TableLayoutPanel>(box, "tableLayoutService");
                var first = (ItemProduct)table.GetControlFromPosition(0, 0);
                var second = (ItemProduct)table.GetControlFromPosition(1, 0);
                // The middle of the second cell of the first row of the 3 x 3 grid: order 2.
                var point = table.PointToScreen(new System.Drawing.Point(table.ClientSize.Width / 2, table.ClientSize.Height / 6));
                Screen.Call(box, "tableLayoutService_DragDrop", table, new DragEventArgs(new DataObject("MyData", first), 0, point.X, point.Y, DragDropEffects.All, DragDropEffects.Move));
                _Di._configService.InsertOrUpdate("sort_expense_cat_deactive", Globals.Site, Globals.Lang, sort ?? "");
                Assert.Equal("2 1", _Di._productService.Find(int.Parse(first.Id)).Order + " " + _Di._productService.Find(int.Parse(second.Id)).Order);
                Assert.Same(second, table.GetControlFromPosition(0, 0));
            }
        }
    }
}
