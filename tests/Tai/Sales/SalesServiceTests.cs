/*
 * Tests order, refund, gift card, category and product services on the shared database. NewOrder
 * inserts an order with the given status plus one service detail ('S') for an employee, and
 * returns the order with its new Id. Later detail, payment and refund rows point at that Id
 * through OID, or at the refund through RID. The stored-procedure tests build Dapper parameter
 * sets for ImportGiftCard and ImportProduct and run them twice, showing that a known code or name
 * is updated in place. The last test shows that product lists per site and language come from
 * cache until it is cleared or a product is written through the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Tai.Core;
using Tai.Core.Caching;
using Tai.Core.Domain.Categories;
using Tai.Core.Domain.Orders;
using Tai.Core.Domain.Products;
using Tai.Data.Models;
using Tai.Services.Categories;
using Tai.Services.Orders;
using Tai.Services.Products;
using Xunit;
using LanviRix.Tests.TaiCore;

namespace LanviRix.Tests.TaiSales
{
    [Collection("Database")]
    public class SalesServiceTests
    {
        private readonly DatabaseFixture _database;

        public SalesServiceTests(DatabaseFixture database)
        {
            _database = database;
        }

        /// <summary>
        /// Shorthand for resolving a service from the fixture.
        /// </summary>
        private T Get<T>() where T : class
        {
            return _database.Get<T>();
        }

        private Order NewOrder(int status, int employeeID, decimal price)
        {
            // TicketNo is always 1, so tests tell orders apart by Id. Employee ids 9101 to 9103
            // keep each test's detail rows apart.
            var order = new Order { TicketNo = 1, Status = status, CreatedDate = DateTime.Now };
            Get<IOrderService>().Insert(order);
            Get<IOrderDetailService>().Insert(new OrderDetail
            {
                OID = order.Id, Type = "S", PID = 1, Name = "Cut", Price = price, Qualtity = 1, EmployeeID = employeeID, CreatedDate = DateTime.Now
            });
            return order;
        }

        [Fact]
        public void PaidTicketIsReadBackWithDetailsAndPaymentsByTheTurnBoardQuery()
        {
            // The second order, with status 0 and price 99, is there to be left out by the
            // status-4 filter below.
            var paid = NewOrder(4, 9101, 20m);
            // A product ('P') line on the same ticket. It counts among the order's details but not
            // in the service-only query.
            Get<IOrderDetailService>().Insert(new OrderDetail { OID = paid.Id, Type = "P", Name = "Gel", Price = 5m, Qualtity = 2, EmployeeID = 9101 });
            Get<IOrderPaymentService>().Insert(new OrderPayment { OID = paid.Id, Type = "cash", Value = 10m });
            Get<IOrderPaymentService>().Insert(new OrderPayment { OID = paid.Id, Type = "credit", Value = 20m, Complete = true });
            NewOrder(0, 9101, 99m);

            // Service lines of status-4 orders for employee 9101 give only the 20. The 99 belongs
            // to a status-0 order, and the 5 is a product line.
            var services = Get<IOrderDetailService>().GetList(" WHERE [Type] = 'S' AND [OID] IS NOT NULL AND [OID] IN ( SELECT [Id] FROM [ellatra_order] WHERE [Status] = 4 ) "
                                                               + " AND [EmployeeID] IS NOT NULL AND [EmployeeID] IN (9101) ");
            Assert.Equal(new[] { 20m }, services.Select(i => i.Price));

            // Reading the order through GetList fills OrderDetails and OrderPayments, here two of
            // each.
            var order = Get<IOrderService>().GetList(" WHERE [Id] = " + paid.Id).Single();
            Assert.Equal(2, order.OrderDetails.Count);
            // Payments come back in insert order, cash then credit, and sum to 10 + 20 = 30.
            Assert.Equal(new[] { "cash", "credit" }, order.OrderPayments.Select(i => i.Type));
            Assert.Equal(30m, order.OrderPayments.Sum(i => i.Value));
            Assert.True(order.OrderPayments[1].Complete);
        }

        [Fact]
        public void RefundIsFoundByKeyWithItsDetailAndPaymentAndHangsOnItsTicket()
        {
            var order = NewOrder(4, 9102, 30m);
            // OID and OrderID both point to the same order; FindByKey is tried on each below.
            var refund = new Refund { OID = order.Id, OrderID = order.Id, TicketNo = order.TicketNo, EmployeeCreatedID = 9102, CreatedDate = DateTime.Now };
            Get<IRefundService>().Insert(refund);
            Get<IRefundDetailService>().Insert(new RefundDetail { RID = refund.Id, Type = "S", Status = "refund", PID = 1, Price = 30m, Qualtity = 1, EmployeeID = 9102 });
            Get<IRefundPaymentService>().Insert(new RefundPayment { RID = refund.Id, Type = "cash", Value = 30m });

            // FindByKey takes a column name and a string value. The refund it returns has
            // RefundDetails and RefundPayments filled.
            var found = Get<IRefundService>().FindByKey("OID", order.Id.ToString());
            Assert.Equal(refund.Id, found.Id);
            Assert.Equal("refund", found.RefundDetails.Single().Status);
            Assert.Equal(30m, found.RefundPayments.Single().Value);
            // No refund has OrderID -1, so the result is null rather than an exception.
            Assert.Null(Get<IRefundService>().FindByKey("OrderID", "-1"));

            var ticket = Get<IOrderService>().Find(order.Id);
            // Find on the order also fills its Refunds, each with its own payments.
            Assert.Equal(refund.Id, ticket.Refunds.Single().Id);
            Assert.Single(ticket.Refunds[0].RefundPayments);
        }

        [Fact]
        public void GiftCardsWithABalanceAreThoseWithAmountAboveUsed()
        {
            var giftCards = Get<IGiftCardService>();
            var open = new GiftCard { Code = "balance-open", Amount = 50m, Used = 20m, LastUsed = DateTime.Now };
            var spent = new GiftCard { Code = "balance-spent", Amount = 50m, Used = 50m, LastUsed = DateTime.Now };
            giftCards.Insert(open);
            giftCards.Insert(spent);

            // Only balance-open passes the filter (50 - 20 = 30 > 0); balance-spent has 50 - 50 =
            // 0.
            var codes = giftCards.GetList(" WHERE [Amount] - [Used] > 0 ", "").Select(i => i.Code).ToList();
            Assert.Contains("balance-open", codes);
            Assert.DoesNotContain("balance-spent", codes);
        }

        private static StoreProcedueExecModel ImportGiftCard(string code, decimal amount, decimal used)
        {
            var p = new DynamicParameters();
            p.Add("@Code", code);
            p.Add("@Amount", amount);
            p.Add("@Used", used);
            // Every imported card carries employee 9103, which is checked after import.
            p.Add("@EmployeeID", 9103);
            return new StoreProcedueExecModel { StoreName = "ImportGiftCard", Parameters = p };
        }

        [Fact]
        public void ImportGiftCardAddsANewCodeAndUpdatesAKnownOne()
        {
            var giftCards = Get<IGiftCardService>();
            // One call runs two procedures, adding import-a and import-b. The next call repeats
            // import-a with new amounts.
            giftCards.ExecuteProcedueList(new List<StoreProcedueExecModel> { ImportGiftCard("import-a", 40m, 0m), ImportGiftCard("import-b", 25m, 5m) });
            giftCards.ExecuteProcedueList(new List<StoreProcedueExecModel> { ImportGiftCard("import-a", 60m, 10m) });

            var a = giftCards.GetList(" WHERE [Code] = 'import-a' ");
            Assert.Single(a);
            // The second import changed Amount from 40 to 60 and Used from 0 to 10 on the same
            // single row.
            Assert.Equal(60m, a[0].Amount);
            Assert.Equal(10m, a[0].Used);
            Assert.Equal(9103, a[0].EmployeeID);
            // import-b was imported once and keeps its Used of 5.
            Assert.Equal(5m, giftCards.FindByKey("Code", "import-b").Used);
        }

        private static StoreProcedueExecModel ImportProduct(string name, int cID, decimal price)
        {
            // The parameters SalesItem/frmList.Import.cs passes.
            var p = new DynamicParameters();
            p.Add("@Name", name);
            p.Add("@CID", cID);
            p.Add("@Order", 3);
            p.Add("@Price", price);
            p.Add("@PricePC", 2m);
            p.Add("@Tax", 1m);
            p.Add("@Type", "Service");
            p.Add("@WorkTime", "30");
            p.Add("@DiscountPreset", 0m);
            p.Add("@DiscountPresetDate", DBNull.Value);
            // Day suffixes are passed exactly as the procedure names them. Only Monday's preset
            // flag is true, which comes back as DiscountPresetMon.
            foreach (var day in new[] { "Mon", "Tues", "Web", "Thur", "Fri", "Sat", "Sun" }) p.Add("@DiscountPreset" + day, day == "Mon");
            p.Add("@DiscountStudent", 0m);
            foreach (var day in new[] { "Mon", "Tues", "Web", "Thur", "Fri", "Sat", "Sun" }) p.Add("@DiscountStudent" + day, false);
            p.Add("@DiscountSenior", 0m);
            foreach (var day in new[] { "Mon", "Tues", "Web", "Thur", "Fri", "Sat", "Sun" }) p.Add("@DiscountSenior" + day, false);
            p.Add("@BackgroundColor", "255, 255, 255");
            p.Add("@ForeColor", "0, 0, 0");
            p.Add("@Barcode", "");
            p.Add("@Qualtity", 0m);
            p.Add("@Unit", "");
            return new StoreProcedueExecModel { StoreName = "ImportProduct", Parameters = p };
        }

        private Category NewCategory(string site)
        {
            // Each test uses its own Site value ('import' or 'cache'), which keeps the per-site
            // product lists of the tests apart.
            var category = new Category { Name = "Hair", Type = "service", Status = Status.Active, Site = site, Lang = "vn", CreatedDate = DateTime.Now };
            Get<ICategoryService>().Insert(category);
            return category;
        }

        [Fact]
        public void ImportProductPutsServicesUnplacedIntoTheCategoryItsSiteAndLanguage()
        {
            var category = NewCategory("import");
            var products = Get<IProductService>();
            // ImportProduct passes only CID. Finding the products under 'import' and 'vn' below
            // shows they take the category's site and language.
            products.ExecuteProcedueList(new List<StoreProcedueExecModel> { ImportProduct("Cut", category.Id, 10m), ImportProduct("Color", category.Id, 30m) });
            // Importing Cut again at 12 updates the existing row rather than adding a third
            // product.
            products.ExecuteProcedueList(new List<StoreProcedueExecModel> { ImportProduct("Cut", category.Id, 12m) });

            var list = products.GetListFromCache("import", "vn");
            Assert.Equal(new[] { "Color", "Cut" }, list.Select(i => i.Name).OrderBy(i => i));
            var cut = list.Single(i => i.Name == "Cut");
            Assert.Equal(12m, cut.Price);
            // Page 0 is the unplaced state the test name refers to.
            Assert.Equal(0, cut.Page);
            Assert.True(cut.DiscountPresetMon);
            // Both products point at the very same Category object.
            Assert.Same(cut.Cat, list.Single(i => i.Name == "Color").Cat);
            Assert.Equal(category.Id, cut.Cat.Id);
            // Find on the category fills Products with the two imported rows.
            Assert.Equal(2, Get<ICategoryService>().Find(category.Id).Products.Count);
        }

        [Fact]
        public void ProductsComeFromCacheUntilClearCacheOrAWrite()
        {
            var category = NewCategory("cache");
            var products = Get<IProductService>();
            products.Insert(new Product { cID = category.Id, Name = "First", Type = "Service", Site = "cache", Lang = "vn" });
            var first = products.GetListFromCache("cache", "vn");

            // Writing through a raw connection bypasses the service, so its cache is not told
            // about the new row.
            using (var connection = _database.UnitOfWork.OpenConnection())
            {
                connection.Execute("INSERT INTO [ellatra_product] ([cID], [Name], [Type], [Site], [Lang]) VALUES (@cID, 'Behind', 'Service', 'cache', 'vn')",
                                   new { cID = category.Id });
            }
            // The same cached list object is returned again, still without 'Behind'.
            Assert.Same(first, products.GetListFromCache("cache", "vn"));

            products.ClearCache();
            // After ClearCache the list is read again from the database and includes the row
            // inserted directly.
            Assert.Equal(new[] { "Behind", "First" }, products.GetListFromCache("cache", "vn").Select(i => i.Name).OrderBy(i => i));

            var cached = products.GetListFromCache("cache", "vn");
            // Clearing the 'Products_cache_vn' entry through a new InMemoryCache also forces a new
            // read. The key for site 'cache' and language 'vn' is therefore Products_cache_vn, and
            // separate cache instances share one store.
            new InMemoryCache().Clear("Products_cache_vn");
            Assert.NotSame(cached, products.GetListFromCache("cache", "vn"));

            products.Insert(new Product { cID = category.Id, Name = "Third", Type = "Service", Site = "cache", Lang = "vn" });
            // An insert through the service makes the next read include Third, giving 3 products.
            Assert.Equal(3, products.GetListFromCache("cache", "vn").Count);
        }
    }
}
