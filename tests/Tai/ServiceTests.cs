/*
 * Checks the data layer against a real database shared through a fixture. One test builds each
 * concrete repository by reflection and runs a one-row query to prove its table exists. Another
 * checks that GetList places its where, order and top fragments into the SQL and that raw batches
 * run. The third shows cached product reads ignoring direct table writes until a service write or
 * a cache clear.
 */
using System;
using System.Linq;
using Dapper;
using Tai.Core.Domain.Messages;
using Tai.Core.Domain.Products;
using Tai.Core.Caching;
using Tai.Services.Messages;
using Tai.Services.Products;
using Xunit;

namespace LanviRix.Tests.TaiCore
{
    /// <summary>
    /// xUnit never runs tests of the same named collection in parallel, so these tests take turns
    /// on the shared database.
    /// </summary>
    [Collection("Database")]
    public class ServiceTests
    {
        private readonly DatabaseFixture _database;

        public ServiceTests(DatabaseFixture database)
        {
            _database = database;
        }

        [Fact]
        public void EveryRepositoryHasItsTable()
        {
            // Only classes whose direct base is a closed Repository<T> are found; a class deriving
            // through an intermediate subclass is skipped.
            var repositories = typeof(Tai.Data.Repository<>).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && t.IsClass && t.BaseType != null && t.BaseType.IsGenericType
                            && t.BaseType.GetGenericTypeDefinition() == typeof(Tai.Data.Repository<>))
                .ToList();
            Assert.NotEmpty(repositories);
            foreach (var type in repositories)
            {
                // Dynamic is needed because T differs per repository; each one gets the shared
                // unit of work as its only constructor argument.
                var repository = (dynamic)Activator.CreateInstance(type, _database.UnitOfWork);
                // Empty where and order fragments leave a bare one-row select, so a missing table
                // is what makes it throw.
                var exception = Record.Exception(() => repository.GetList("", "", " TOP 1 "));
                Assert.True(exception == null, type.Name + ": " + exception?.Message);
            }
        }

        [Fact]
        public void GetListRunsTheGivenWhereAndOrderWithTopAsLimit()
        {
            var messages = _database.Get<IMessageService>();
            for (int i = 1; i <= 3; i++)
                messages.Insert(new Message { Name = "m" + i, Url = "sync_appointment_message", IsRead = false, CreatedDate = DateTime.Now });
            var read = new Message { Name = "read", Url = "sync_appointment_message", IsRead = true, CreatedDate = DateTime.Now };
            messages.Insert(read);
            Assert.True(read.Id > 0);

            // Four rows go in, and the read one fails IsRead = 0; descending Id with TOP 2 keeps
            // m3 and m2, since Ids grow in insert order.
            var newest = messages.GetList(" WHERE [Url] = 'sync_appointment_message' AND [IsRead] = 0 ", " ORDER BY [Id] DESC ", " TOP 2 ");
            Assert.Equal(new[] { "m3", "m2" }, newest.Select(i => i.Name));

            // A batch of statements runs as written (frmAppointment.DropAndDates.cs sends such batches).
            messages.ExecuteSQL(string.Format(" UPDATE [{0}message] SET [IsRead] = 1 WHERE [Name] = 'm1'; UPDATE [{0}message] SET [IsRead] = 1 WHERE [Name] = 'm2'; ",
                                              Tai.TablePrefix.Key));
            Assert.Equal(new[] { "m3" }, messages.GetList(" WHERE [Url] = 'sync_appointment_message' AND [IsRead] = 0 ").Select(i => i.Name));
            // An UPDATE selects no rows, so QuerySQL is expected to yield nothing while still
            // applying the change.
            Assert.Empty(messages.QuerySQL(string.Format(" UPDATE [dbo].[{0}message] SET [IsRead] = 1 WHERE [Name] = 'm3'; ", Tai.TablePrefix.Key)));
            Assert.Empty(messages.GetList(" WHERE [Url] = 'sync_appointment_message' AND [IsRead] = 0 "));
        }

        [Fact]
        public void ACachedReadKeepsItsRowsUntilAWriteThroughTheService()
        {
            var products = _database.Get<IProductService>();
            products.Insert(new Product { Name = "Pedicure", Type = "service", Site = "cache", Lang = "en-US" });
            Assert.Single(products.GetListFromCache("cache", "en-US"));

            // A row stored behind the service's back is not seen: the read comes from the cache.
            using (var connection = _database.UnitOfWork.OpenConnection())
                connection.Execute("INSERT INTO ellatra_product (Name, Type, Site, Lang) VALUES ('Manicure', 'service', 'cache', 'en-US')");
            Assert.Single(products.GetListFromCache("cache", "en-US"));

            var pedicure = products.GetListFromCache("cache", "en-US").Single();
            pedicure.Price = 25;
            products.Update(pedicure);
            // The update is expected to drop the cached list, so the reload sees Pedicure plus the
            // directly inserted Manicure.
            Assert.Equal(2, products.GetListFromCache("cache", "en-US").Count);

            using (var connection = _database.UnitOfWork.OpenConnection())
                connection.Execute("DELETE FROM ellatra_product WHERE Name = 'Manicure' AND Site = 'cache'");
            Assert.Equal(2, products.GetListFromCache("cache", "en-US").Count);
            // A fresh InMemoryCache is expected to clear the entry the service reads, under the
            // key Products_{site}_{lang}.
            new InMemoryCache().Clear("Products_cache_en-US");
            Assert.Single(products.GetListFromCache("cache", "en-US"));
        }
    }
}
