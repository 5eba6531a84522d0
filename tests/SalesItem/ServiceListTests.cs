/*
 * Tests of the service list screen and the box, online and table forms around it. The forms are
 * driven through Screen: each test seeds categories and services with the _Di services, shows a
 * form, calls its handlers by name, and then reads the result back from the database, from Globals
 * or from frmOrder's tiles. Screen.Call answers the program's OK and Yes/No boxes while each
 * handler runs. Screen.FileName and Screen.Dialog are static and shared by all tests, so a test
 * that sets one clears it again in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Tai.Core;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Products;
using LanviRix.Forms.Modules.Orders;
using LanviRix.Tests.Orders;
using LanviRix.Tests.TaiCore;
using LanviRix.UControl;
using LanviRix.Forms.Modules.SalesItem;
using LanviRix.Forms.Tools;
using Xunit;
using ServiceList = LanviRix.Forms.Modules.SalesItem.frmList;

namespace LanviRix.Tests.SalesItem
{
    /// <summary>
    /// Every class in the "Database" collection shares one DatabaseFixture, and xUnit does not run
    /// tests of the same collection in parallel, so the static Screen and Globals state is never
    /// touched by two tests at once.
    /// </summary>
    [Collection("Database")]
    public class ServiceListTests
    {
        private readonly DatabaseFixture _database;

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. Screen.Start
        /// loads the kernel only the first time, but it reloads the config, sets DisableKeyboard to
        /// true and refills the Globals lists every time.
        /// </summary>
        public ServiceListTests(DatabaseFixture database)
        {
            _database = database;
            Screen.Start(database);
            _Form.frmOrder = new frmOrder();   // as the program's start makes it; Save, a move, a drop and the import rebuild its tiles
        }

        [Fact]
        public void CategoryWithTwoServicesIsSavedAndShownAsPosTiles()
        {
            // This replaces the frmOrder the constructor made, and the _buttonServices tiles read
            // at the end are read from this instance.
            _Form.frmOrder = new frmOrder();
            using (var form = Screen.Show(new ServiceList()))
            {
                // Call picks the method by name, by argument count and by argument types, so these
                // two boxed ints select the two-parameter overload that accepts them, not the
                // (sender, EventArgs) handler.
                Screen.Call(form, "sbtnAddCategory_Click", 0, 0);
                // Setting the editor's Text stands in for the user typing; Get returns the form's
                // own field, not a copy.
                Screen.Get<DevExpress.XtraEditors.TextEdit>(form, "txtCategory").Text = "Hair";
                Screen.Call(form, "sbtnAddItem_Click", 0, 0);
                Screen.Get<DevExpress.XtraEditors.TextEdit>(form, "txtItemName").Text = "Cut";
                Screen.Get<DevExpress.XtraEditors.TextEdit>(form, "numPrice").Text = "20.00";
                // A second call with different arguments (1, 0) starts a second item, and the
                // first item's values are still in the editors at that point.
                Screen.Call(form, "sbtnAddItem_Click", 1, 0);
                Screen.Get<DevExpress.XtraEditors.TextEdit>(form, "txtItemName").Text = "Color";
                Screen.Get<DevExpress.XtraEditors.TextEdit>(form, "numPrice").Text = "45.00";
                // Click passes the form as sender and EventArgs.Empty; Call confirms any box Save
                // shows and then pumps 300 ms, so the tiles can be rebuilt before the form is
                // disposed.
                Screen.Click(form, "sbtnSave_Click");
            }

            // Single throws if no service category, or more than one, is named "Hair".
            var category = _Di._categoryService.GetList(" WHERE [Type] = 'service' ", "").Single(i => i.Name == "Hair");
            // The names are sorted so the save order does not matter, and "0.00" formats a price
            // of 20 as "20.00".
            Assert.Equal(new[] { "Color:45.00", "Cut:20.00" }, category.Products.OrderBy(i => i.Name).Select(i => i.Name + ":" + i.Price.ToString("0.00")));
            // _buttonServices is frmOrder's list of service tiles; each tile's Tag holds its
            // Product, so cID picks out only the tiles of this category.
            var tiles = Screen.Get<List<ItemProduct>>(_Form.frmOrder, "_buttonServices");
            Assert.Equal(new[] { "Color", "Cut" }, tiles.Where(i => ((Product)i.Tag).cID == category.Id).Select(i => i.ItemName).OrderBy(i => i));
        }
    

        [Fact]
        public void LastServiceTypedBeforeANewCategoryIsSavedWithIt()
        {
            _Form.frmOrder = new frmOrder();
            using (var form = Screen.Show(new ServiceList()))
            {
                Screen.Call(form, "sbtnAddCategory_Click", 0, 1);
                Screen.Get<DevExpress.XtraEditors.TextEdit>(form, "txtCategory").Text = "Gel";
                Screen.Call(form, "sbtnAddItem_Click", 0, 0);
                Screen.Get<DevExpress.XtraEditors.TextEdit>(form, "txtItemName").Text = "Gel Polish";
                Screen.Get<DevExpress.XtraEditors.TextEdit>(form, "numPrice").Text = "25.00";
                Screen.Call(form, "sbtnAddItem_Click", 1, 0);
                Screen.Get<DevExpress.XtraEditors.TextEdit>(form, "txtItemName").Text = "Nail Art";
                Screen.Get<DevExpress.XtraEditors.TextEdit>(form, "numPrice").Text = "10.00";
                // At this point "Nail Art" and its price are only in the editors; the assertions
                // below expect them saved under Gel, with nothing of them under Facials.
                Screen.Call(form, "sbtnAddCategory_Click", 1, 1);
                Screen.Get<DevExpress.XtraEditors.TextEdit>(form, "txtCategory").Text = "Facials";
                Screen.Call(form, "sbtnAddItem_Click", 0, 0);
                Screen.Get<DevExpress.XtraEditors.TextEdit>(form, "txtItemName").Text = "Facial";
                Screen.Get<DevExpress.XtraEditors.TextEdit>(form, "numPrice").Text = "45.00";
                Screen.Click(form, "sbtnSave_Click");
            }
            var categories = _Di._categoryService.GetList(" WHERE [Type] = 'service' ", "");
            Assert.Equal(new[] { "Gel Polish:25.00", "Nail Art:10.00" }, categories.Single(i => i.Name == "Gel").Products.OrderBy(i => i.Name).Select(i => i.Name + ":" + i.Price.ToString("0.00")));
            // Facials must hold exactly the one service typed after it was started.
            Assert.Equal(new[] { "Facial:45.00" }, categories.Single(i => i.Name == "Facials").Products.Select(i => i.Name + ":" + i.Price.ToString("0.00")));
        }

        [Fact]
        public void CategoryNamedOnTheKeyboardIsSavedAndRenamed()
        {
            _Form.frmOrder = new frmOrder();
            // The on-screen keyboard is only used when DisableKeyboard is false; the finally block
            // puts back the true value that Start set, so later tests do not open the keyboard.
            Globals.DisableKeyboard = false;
            // The ids that already exist are kept, so the new category can be found as the one id
            // not in this list, whatever names earlier tests left behind.
            var before = _Di._categoryService.GetList(" WHERE [Type] = 'service' ", "").Select(i => i.Id).ToList();
            // id is assigned inside the try block; the assertion after finally is only reached
            // when that block ran to its end.
            int id;
            try
            {
                using (var form = Screen.Show(new ServiceList()))
                {
                    // The keyboard answer lives only around the handler that opens the keyboard,
                    // so the name is typed during that call alone.
                    using (Keys("Nails"))
                        Screen.Call(form, "sbtnAddCategory_Click", 0, 0);
                    Screen.Click(form, "sbtnSave_Click");
                    var saved = _Di._categoryService.GetList(" WHERE [Type] = 'service' ", "").Single(i => !before.Contains(i.Id));
                    Assert.Equal("Nails", saved.Name);
                    id = saved.Id;

                    // Category tiles are named "Category_" + id, so this finds the tile of the row
                    // just saved.
                    var tile = Screen.Get<TableLayoutPanel>(form, "tableLayoutCategory").Controls.OfType<ItemCategory>().Single(i => i.Name == "Category_" + id);
                    // The tile's button is passed as sender so that the category is selected
                    // before the keyboard button renames it.
                    Screen.Call(form, "OnSelectedCategory", tile.btnItem, EventArgs.Empty);
                    using (Keys("Toes"))
                        Screen.Click(form, "sbtnKBCategory_Click");
                    Screen.Click(form, "sbtnSave_Click");
                }
            }
            finally
            {
                Globals.DisableKeyboard = true;
            }
            // The new name is read from the database after the form is disposed, by the id saved
            // earlier.
            Assert.Equal("Toes", _Di._categoryService.Find(id).Name);
        }

        /// <summary>
        /// Answers the on-screen keyboard as a user does: Clear, the keys (Shift for a capital), Enter.
        /// </summary>
        private static IDisposable Keys(string text)
        {
            // The callback gets the open frmKeyBoard; the returned handle is scoped by the
            // caller's using block.
            return MainScreens.Desk.Answer<frmKeyBoard>(keyboard =>
            {
                // Clear comes first, so text already in the keyboard does not end up in front of
                // the new name.
                Screen.Get<DevExpress.XtraEditors.SimpleButton>(keyboard, "sbtnClear").PerformClick();
                var shift = Screen.Get<DevExpress.XtraEditors.CheckButton>(keyboard, "sbtnShift");
                var keys = Screen.Get<FlowLayoutPanel>(keyboard, "pnlKeys").Controls.OfType<Button>().ToList();
                foreach (var c in text)
                {
                    // Shift is pressed only when the letter's case differs from its checked state.
                    // For "Nails": 'N' is upper and Shift is off, so it is pressed; 'a' is lower
                    // and Shift is on, so it is pressed again; "ils" need no more presses.
                    if (char.IsUpper(c) != shift.Checked) shift.PerformClick();
                    // The keys are matched by a Tag that holds the lower-case letter; Single
                    // throws for a character that has no key.
                    keys.Single(k => (string)k.Tag == char.ToLower(c).ToString()).PerformClick();
                }
                Screen.Get<DevExpress.XtraEditors.SimpleButton>(keyboard, "sbtnEnter").PerformClick();
            });
        }

        [Fact]
        public void ServicesExportedToExcelComeBackThroughImport()
        {
            // The rows are seeded directly rather than through the form, so the export starts from
            // known values.
            var category = new Category { Name = "Nails", Alias = "Nails", Type = "service", Order = 1, Status = Status.Active, Site = Globals.Site, Lang = Globals.Lang };
            _Di._categoryService.Insert(category);
            // DiscountPresetMon is set and DiscountPresetTues is left at false, so the last check
            // shows that both values of a flag survive the round trip.
            var service = new Product { cID = category.Id, Name = "Manicure", Type = "Service", Price = 25, PricePC = 5, WorkTime = "30", Order = 1, Page = 1, DiscountPresetMon = true, Status = Status.Active, Site = Globals.Site, Lang = Globals.Lang };
            _Di._productService.Insert(service);
            // The form reads the Globals lists, so they are refreshed after the direct inserts.
            Screen.ReloadLists();
            // The two import roles are granted for the import button.
            Globals.LisenceRoleFunction = new List<string> { "service_import", "product_import" };
            // A unique temp name keeps runs apart; the Answer timer types it into Mono's file
            // dialog both for Export's Save and for Import's Open.
            Screen.FileName = Path.Combine(Path.GetTempPath(), "services-" + Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                using (var form = Screen.Show(new ServiceList()))
                {
                    Screen.Click(form, "sbtnExport_Click");
                    // The service is deleted between export and import, so the import has to
                    // create it again from the file.
                    _Di._productService.Delete(service);
                    Screen.ReloadLists();
                    Screen.Click(form, "sbtnImport_Click");

                    // After the import, the open category's tiles must show exactly the one
                    // service read from the file.
                    var tiles = Screen.Get<TableLayoutPanel>(form, "tableLayoutService").Controls.OfType<ItemProduct>();
                    Assert.Equal(new[] { "Manicure" }, tiles.Select(i => i.ItemName));
                }
            }
            finally
            {
                // The file is removed even if an assertion fails, and FileName is reset so later
                // file dialogs are not filled in; with it null, Answer falls through to Dialog.
                File.Delete(Screen.FileName);
                Screen.FileName = null;
            }
            var imported = _Di._productService.GetList(" WHERE [Type] = 'service' ", "").Single(i => i.Name == "Manicure");
            // Object arrays are compared element by element with Equals, so each expected value
            // must have the same type as the property it is compared with.
            Assert.Equal(new object[] { category.Id, 25m, 5m, "30", true, false }, new object[] { imported.cID, imported.Price, imported.PricePC, imported.WorkTime, imported.DiscountPresetMon, imported.DiscountPresetTues });
        }
    

        /// <summary>
        /// Inserts an active service category with the given Order for the current site and
        /// language; Insert fills in Id, which callers use.
        /// </summary>
        private static Category NewCategory(string name, int order = 1)
        {
            var category = new Category { Name = name, Alias = name, Type = "service", Order = order, Status = Status.Active, Site = Globals.Site, Lang = Globals.Lang };
            _Di._categoryService.Insert(category);
            return category;
        }

        /// <summary>
        /// Inserts a service at page 1, column col, with Order col + 1, price 10 and the price
        /// displayed; for example col 1 gives Order 2.
        /// </summary>
        private static Product NewService(Category category, string name, int col = 0)
        {
            var service = new Product { cID = category.Id, Name = name, Type = "Service", Price = 10, Order = col + 1, Page = 1, Col = col, DisplayPrice = true, Status = Status.Active, Site = Globals.Site, Lang = Globals.Lang };
            _Di._productService.Insert(service);
            return service;
        }

        [Fact]
        public void ShowOnlineTogglesChangeEveryServiceOfTheChosenCategoryOnly()
        {
            var brows = NewCategory("Brows");
            NewService(brows, "Tint");
            NewService(brows, "Shape", 1);
            var other = NewService(NewCategory("Lashes"), "Lift");
            Screen.ReloadLists();
            using (var form = Screen.Show(new ServiceList()))
            {
                // The category is selected by its id as a string, as the form's tiles carry it.
                Screen.Call(form, "SelectCategory", brows.Id.ToString(), false);
                Screen.Click(form, "sbtnDisplayAll_Click");
                Screen.Click(form, "sbtnUnDisplayPriceAll_Click");
                // Both labels must read "2/2", one count for each of Brows' two services.
                Assert.Equal("2/2 2/2", Screen.Get<Control>(form, "lblDisplayAll").Text + " " + Screen.Get<Control>(form, "lblUnDisplayPrice").Text);
            }
            // Every Brows service is now shown online with its price hidden.
            Assert.All(_Di._categoryService.Find(brows.Id).Products, i => Assert.Equal("True False", i.DisplayOnline + " " + i.DisplayPrice));
            var lift = _Di._productService.Find(other.Id);
            // Lift, in another category, keeps what it was created with: not online (the default)
            // and price shown (set by NewService).
            Assert.Equal("False True", lift.DisplayOnline + " " + lift.DisplayPrice);
        }

        [Fact]
        public void ServiceIsCopiedIntoTheChosenCategory()
        {
            var from = NewCategory("Waxing");
            var to = NewCategory("Body");
            NewService(from, "Leg wax");
            Screen.ReloadLists();
            // Answer calls Dialog for any modal form that is not an OK box, a Yes/No box or a file
            // dialog with FileName set; here that is the chooser opened by the copy menu.
            Screen.Dialog = dialog =>
            {
                var grid = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(dialog, "gridView1");
                // First throws if no row of the chooser's grid is named "Body".
                grid.FocusedRowHandle = Enumerable.Range(0, grid.DataRowCount).First(i => (string)grid.GetRowCellValue(i, "Name") == "Body");
                // This Call runs its own Answer timer while the chooser's OK handler runs.
                Screen.Call(dialog, "sbtnOK_Click", dialog, EventArgs.Empty);
            };
            try
            {
                using (var form = Screen.Show(new ServiceList()))
                {
                    Screen.Call(form, "SelectCategory", from.Id.ToString(), false);
                    // Single holds because Waxing has exactly one service.
                    var tile = Screen.Get<TableLayoutPanel>(form, "tableLayoutService").Controls.OfType<ItemProduct>().Single();
                    Screen.Call(form, "OnSelectedSaleItem", tile.btnItem, EventArgs.Empty);
                    Screen.Click(form, "tsmenuCopyItem_Click");
                }
            }
            finally
            {
                // Dialog is cleared so modal forms in later tests are not answered with this grid
                // logic.
                Screen.Dialog = null;
            }
            // A copy leaves the service in its source category as well.
            Assert.Equal("Leg wax", _Di._categoryService.Find(from.Id).Products.Single().Name);
            Assert.Equal("Leg wax", _Di._categoryService.Find(to.Id).Products.Single().Name);
        }

        [Fact]
        public void CategoryDroppedInTheBoxIsHiddenFromTheList()
        {
            var category = NewCategory("Spa", 2);
            Screen.ReloadLists();
            using (var form = Screen.Show(new ServiceList()))
            {
                Screen.Click(form, "simpleButton2_Click");
                // The box is not modal and is looked up among the open forms; Single expects
                // exactly one.
                var box = Application.OpenForms.OfType<frmBoxCat>().Single();
                // The box fills its tiles after it is shown, so the loop is pumped before its
                // table is read.
                Screen.Pump();
                var tile = Screen.Get<TableLayoutPanel>(form, "tableLayoutCategory").Controls.OfType<ItemCategory>().Single(i => i.Name == "Category_" + category.Id);
                var table = Screen.Get<TableLayoutPanel>(box, "tableLayoutCategory");
                // DragEventArgs carries screen coordinates, so a point 5 px inside the table is
                // converted from client coordinates.
                var point = table.PointToScreen(new System.Drawing.Point(5, 5));
                // The data is stored under the "MyData" format with the tile's button, as the drop
                // handler reads it.
                Screen.Call(box, "tableLayoutCategory_DragDrop", table, new DragEventArgs(new DataObject("MyData", tile.btnItem), 0, point.X, point.Y, DragDropEffects.All, DragDropEffects.Move));

                // The drop moves the tile itself into the box's table.
                Assert.Same(table, tile.Parent);
                // The form's categories are reloaded from the data, and the dropped one must no
                // longer be listed.
                Screen.Call(form, "LoadCategory", false);
                Assert.DoesNotContain(Screen.Get<TableLayoutPanel>(form, "tableLayoutCategory").Controls.OfType<ItemCategory>(), i => i.Name == tile.Name);
                box.Close();
            }
            var hidden = _Di._categoryService.Find(category.Id);
            // The category made with Order 2 ends up Inactive with Order 1.
            Assert.Equal("Inactive 1", hidden.Status + " " + hidden.Order);
        }

        [Fact]
        public void ServiceDroppedOnACellOfTheBoxTakesThatCellsOrder()
        {
            NewService(NewCategory("Feet"), "Pedicure");
            using (var form = Screen.Show(new ServiceList()))
            {
                // The box opens as a separate form and is found among the open forms below.
                Screen.Click(form, "sbtnBox_Click");
                var box = Application.OpenForms.OfType<frmBox>().Single();
                Screen.Pump();
                var table = Screen.Get<TableLayoutPanel>(box, "tableLayoutService");
                var tile = table.Controls.OfType<ItemProduct>().First();
                // The middle of the third cell of the second row of the 5 x 5 grid: order 8 on page 1.
                var point = table.PointToScreen(new System.Drawing.Point(table.ClientSize.Width / 2, table.ClientSize.Height * 3 / 10));
                // With five columns, x at half the width falls in column index 2; y at three
                // tenths of the height is 1.5 rows, so row index 1. Counted row by row from 1,
                // that is 1 * 5 + 2 + 1 = 8.
                Screen.Call(box, "tableLayoutService_DragDrop", table, new DragEventArgs(new DataObject("MyData", tile), 0, point.X, point.Y, DragDropEffects.All, DragDropEffects.Move));
                // This waits up to 100 x 100 ms for sbtnClose to be enabled again, which the test
                // takes as the end of the drop's work.
                for (var i = 0; i < 100 && !Screen.Get<Control>(box, "sbtnClose").Enabled; i++) Screen.Pump(100);
                box.Close();
                // The tile's Tag is a ProductView whose Id is a string, hence the parse.
                Assert.Equal(8, _Di._productService.Find(int.Parse(((Models.Entity.ProductView)tile.Tag).Id)).Order);
            }
        }

        [Fact]
        public void ServiceWithNoOrderIsShownInTheBox()
        {
            // Once the Box has numbered the services, one added later has no Order. The flag is put
            // back at the end, so the next Box numbers all services again.
            var sort = _Di._configService.GetContent("sort_service_cat_deactive", Globals.Site, Globals.Lang);
            // The flag is set before the form opens; the value read above is written back at the
            // end.
            _Di._configService.InsertOrUpdate("sort_service_cat_deactive", Globals.Site, Globals.Lang, "true");
            using (var form = Screen.Show(new ServiceList()))
            {
                // The service is created after the form is shown, and its Order is forced to 0 in
                // the database.
                var service = NewService(NewCategory("Wax"), "Brow wax");
                service.Order = 0;
                _Di._productService.Update(service);
                Screen.Click(form, "sbtnBox_Click");
                var box = Application.OpenForms.OfType<frmBox>().Single();
                Screen.Pump();
                var shown = new List<string>();
                // Every page of the box, first to last.
                for (var page = 1; page <= Screen.Get<int>(box, "_pageItemTotal"); page++)
                {
                    shown.AddRange(Screen.Get<TableLayoutPanel>(box, "tableLayoutService").Controls.OfType<ItemProduct>().Select(i => i.Name));
                    Screen.Click(box, "sbtnNext_Click");
                    Screen.Pump();
                }
                box.Close();
                // The flag is restored before the assertion; a missing value is stored back as an
                // empty string.
                _Di._configService.InsertOrUpdate("sort_service_cat_deactive", Globals.Site, Globals.Lang, sort ?? "");
                Assert.Contains("SaleItem_" + service.Id, shown);
            }
        }

        [Fact]
        public void ServiceDroppedOnTheEleventhCellOfTheOnlineBoxStaysThere()
        {
            var category = NewCategory("Online");
            var service = new Product { cID = category.Id, Name = "Online cut", Type = "Service", Price = 10, DisplayOnline = true, Status = Status.Active, Site = Globals.Site, Lang = Globals.Lang };
            _Di._productService.Insert(service);
            // _cID is set in the initializer, before Show, so it is in place when the box loads
            // its items.
            using (var box = Screen.Show(new frmBoxOnline("Service") { _cID = category.Id }))
            {
                // The online box gets a longer pump, 1500 ms, to load before its table is read.
                Screen.Pump(1500);
                var table = Screen.Get<TableLayoutPanel>(box, "tableLayoutService");
                var tile = table.Controls.OfType<ItemProduct>().Single();
                // The middle of the first cell of the third row of the 5 x 5 grid: order 11 on page 1.
                var point = table.PointToScreen(new System.Drawing.Point(table.ClientSize.Width / 10, table.ClientSize.Height / 2));
                // x at a tenth of the width is half a column, so column index 0; y at half the
                // height is row index 2. That gives 2 * 5 + 0 + 1 = 11.
                Screen.Call(box, "tableLayoutService_DragDrop", table, new DragEventArgs(new DataObject("MyData", tile), 0, point.X, point.Y, DragDropEffects.All, DragDropEffects.Move));
                // The items are reloaded, so the position checked comes from the stored order and
                // not from the dropped control.
                Screen.Call(box, "LoadItems");
                Screen.Pump();
                var shown = table.Controls.OfType<ItemProduct>().Single(i => i.Name == "SaleItem_" + service.Id);
                // TableLayoutPanelCellPosition takes the column first: column 0, row 2.
                Assert.Equal(new TableLayoutPanelCellPosition(0, 2), table.GetPositionFromControl(shown));
            }
            Assert.Equal(11, _Di._productService.Find(service.Id).OrderOnline);
        }

        [Fact]
        public void ServicesOfACategoryDroppedOnTheOnlineGridAreBuiltOnTheScreensThread()
        {
            var category = new Category { Name = "Web nails", Alias = "Web nails", Type = "service", Order = 1, DisplayOnline = true, Status = Status.Active, Site = Globals.Site, Lang = Globals.Lang };
            _Di._categoryService.Insert(category);
            var service = new Product { cID = category.Id, Name = "Web gel", Type = "Service", Price = 30, DisplayOnline = true, StatusOnline = true, OrderOnline = 1, Status = Status.Active, Site = Globals.Site, Lang = Globals.Lang };
            _Di._productService.Insert(service);
            using (var grid = Screen.Show(new frmGridOnline()))
            using (var box = Screen.Show(new frmBoxCatOnline("Service")))
            {
                Screen.Pump(1500);
                // Category buttons carry a CategoryView whose Id is a string, so it is matched
                // against category.Id.ToString().
                var tile = Screen.Get<TableLayoutPanel>(box, "tableLayoutService").Controls.OfType<Button>().Single(i => ((Models.Entity.CategoryView)i.Tag).Id == category.Id.ToString());
                var table = Screen.Get<TableLayoutPanel>(grid, "tableLayoutCategory");
                var point = table.PointToScreen(new System.Drawing.Point(5, 5));
                Screen.Call(grid, "tableLayoutCategory_DragDrop", table, new DragEventArgs(new DataObject("MyData", tile), 0, point.X, point.Y, DragDropEffects.All, DragDropEffects.Move));
                // The same wait as in the box test: up to ten seconds for sbtnClose to be enabled
                // again.
                for (var i = 0; i < 100 && !Screen.Get<Control>(grid, "sbtnClose").Enabled; i++) Screen.Pump(100);
                var shown = Screen.Get<TableLayoutPanel>(grid, "tableLayoutService").Controls.OfType<ItemProduct>().Single(i => i.Name == "SaleItem_" + service.Id);
                // InvokeRequired is false only on the thread that created the control's handle,
                // here the test thread that pumps the message loop.
                Assert.False(shown.InvokeRequired);
            }
        }

        [Fact]
        public void ServiceLayoutEditedInTheTableIsSaved()
        {
            var service = NewService(NewCategory("Kids"), "Kids cut");
            Screen.ReloadLists();
            using (var form = Screen.Show(new frmTableService()))
            {
                var grid = Screen.Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1");
                var row = Enumerable.Range(0, grid.DataRowCount).First(i => (string)grid.GetRowCellValue(i, "Name") == "Kids cut");
                // The cell edit is the only step; the form is then disposed, and both the database
                // and Globals.Services must show page 3.
                grid.SetRowCellValue(row, "Page", 3);
            }
            Assert.Equal(3, _Di._productService.Find(service.Id).Page);
            Assert.Equal(3, Globals.Services.Single(i => i.Id == service.Id).Page);
        }
    

        [Fact]
        public void RemovingACategoryWithServicesDeletesThemAfterTheSecondYes()
        {
            var category = NewCategory("Old");
            var service = NewService(category, "Old cut");
            Screen.ReloadLists();
            using (var form = Screen.Show(new ServiceList()))
            {
                Screen.Call(form, "SelectCategory", category.Id.ToString(), false);
                // Answer presses Yes on every Yes/No box that opens, so both confirmations are
                // given within this one call.
                Screen.Click(form, "sbtnRemoveCategory_Click");
            }
            // Both the category and its service are gone.
            Assert.Null(_Di._categoryService.Find(category.Id));
            Assert.Null(_Di._productService.Find(service.Id));
        }

        [Fact]
        public void SaveWithoutACategoryNameWritesNothing()
        {
            // All categories of every type are counted, so no row of any kind may be written.
            var before = _Di._categoryService.GetList("", "").Count;
            using (var form = Screen.Show(new ServiceList()))
            {
                // A category slot is started at (5, 1) but txtCategory is left empty.
                Screen.Call(form, "sbtnAddCategory_Click", 5, 1);
                Screen.Call(form, "sbtnAddItem_Click", 0, 0);
                Screen.Get<DevExpress.XtraEditors.TextEdit>(form, "txtItemName").Text = "Nameless";
                Screen.Click(form, "sbtnSave_Click");
            }
            Assert.Equal(before, _Di._categoryService.GetList("", "").Count);
            // The item typed under the nameless category must not be stored either.
            Assert.DoesNotContain(_Di._productService.GetList("", ""), i => i.Name == "Nameless");
        }

        [Fact]
        public void ImportSkipsARowWithNoCategoryAndStoresThePresetDateOfTheOthers()
        {
            // Promo is the category named in row 3 of the sheet.
            NewCategory("Promo", 90);
            Screen.ReloadLists();
            CheckoutTests.ImportServices(sheet =>
            {
                // Columns 2 category, 3 name, 10 preset date; row 2 has no category.
                sheet.Cell(2, 3).Value = "Loose cut";
                sheet.Cell(3, 2).Value = "Promo";
                sheet.Cell(3, 3).Value = "Promo cut";
                // Row 3 has a category, a name and a preset date in column 10.
                sheet.Cell(3, 10).Value = "12/31/2030";
            });
            var stored = _Di._productService.GetList(" WHERE [Type] = 'service' ", "").Single(i => i.Name == "Promo cut");
            // The stored preset date must equal the date typed in the sheet.
            Assert.Equal(new DateTime(2030, 12, 31), stored.DiscountPresetDate);
        }

        [Fact]
        public void ImportTakesOnlyExcelFiles()
        {
            Globals.LisenceRoleFunction = new List<string> { "service_import", "product_import" };
            Screen.FileName = Path.Combine(Path.GetTempPath(), "services-" + Guid.NewGuid().ToString("N") + ".csv");
            // A file with a .csv extension and a header plus one row; its content would create a
            // category "Csv" if it were read.
            File.WriteAllText(Screen.FileName, "No.,Category,Name\n1,Csv,Csv cut\n");
            try
            {
                using (var form = Screen.Show(new ServiceList()))
                {
                    Screen.Click(form, "sbtnImport_Click");
                }
            }
            finally
            {
                File.Delete(Screen.FileName);
                Screen.FileName = null;
            }
            // Answer records the text of every OK box, and Last is the most recent one, shown by
            // the import.
            Assert.Equal("Please select an Excel file only.", Screen.Messages.Last());
            // The rejected file leaves no category behind.
            Assert.DoesNotContain(_Di._categoryService.GetList("", ""), i => i.Name == "Csv");
        }
    

        [Fact]
        public void ServiceDroppedOnAnotherCategoryMovesThere()
        {
            var from = NewCategory("Feet");
            // Hands gets Order 2, so it follows Feet.
            var to = NewCategory("Hands", 2);
            var service = NewService(from, "Pedicure");
            // Heel is placed in column 1 so the two tiles do not share a cell.
            var selected = NewService(from, "Heel", 1);
            Screen.ReloadLists();
            using (var form = Screen.Show(new ServiceList()))
            {
                Screen.Call(form, "SelectCategory", from.Id.ToString(), false);
                var tiles = Screen.Get<TableLayoutPanel>(form, "tableLayoutService").Controls.OfType<ItemProduct>().ToList();
                var tile = tiles.Single(i => i.Id == service.Id.ToString());
                // The service dragged is not the one selected last.
                Screen.Call(form, "OnSelectedSaleItem", tile.btnItem, EventArgs.Empty);
                Screen.Call(form, "OnSelectedSaleItem", tiles.Single(i => i != tile).btnItem, EventArgs.Empty);
                var categories = Screen.Get<TableLayoutPanel>(form, "tableLayoutCategory");
                // The point is 5 px into the second column of the first row of category tiles; the
                // test expects the Hands tile to be in that cell.
                var point = categories.PointToScreen(new System.Drawing.Point(categories.GetColumnWidths()[0] + 5, 5));
                Screen.Call(form, "tableLayoutCategory_DragDrop", categories, new DragEventArgs(new DataObject("MyData", tile), 0, point.X, point.Y, DragDropEffects.All, DragDropEffects.Move));
            }
            // Pedicure, the tile dropped, moves to Hands, while Heel, selected last, stays in
            // Feet.
            Assert.Equal(to.Id + " " + from.Id, _Di._productService.Find(service.Id).cID + " " + _Di._productService.Find(selected.Id).cID);
        }
    }
}
