/*
 * Repositories for customers, their notes and their discounts. Two batch reads take many customer
 * ids at once and bring back all matching rows in one query each, ordered by Id. CustomerService
 * uses them to attach notes and tickets. Both return an empty list without querying when no ids
 * are given.
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using Tai.Core.Domain.Customers;
using Tai.Core.Domain.Orders;
using Tai.Data;
using Tai.Data.Infrastructure;

namespace Tai.Repositories.Customers
{
    public interface ICustomerRepository : IRepository<Customer>
    {
        /// <summary>
        /// The tickets of these customers, by Id; none for no customers.
        /// </summary>
        List<Order> GetOrders(IEnumerable<int> customerIds);
    }

    public class CustomerRepository : Repository<Customer>, ICustomerRepository
    {
        public CustomerRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "customer")
        {
        }

        public List<Order> GetOrders(IEnumerable<int> customerIds)
        {
            // Distinct shortens the IN list when callers repeat ids, e.g. [4, 4, 9] becomes [4,
            // 9].
            var ids = customerIds.Distinct().ToList();
            // An empty id list returns at once, so no query is sent with an empty IN list.
            if (ids.Count == 0) return new List<Order>();
            // This reads another table than the repository's own, so it opens its own connection
            // and disposes it when the block ends.
            using (var connection = OpenConnection())
            {
                // Dapper expands @ids into one parameter per id. The table name is the prefix plus
                // "order", the same name OrderRepository passes to its base. The backticks matter
                // because order is a reserved word in SQL.
                return connection.Query<Order>("SELECT * FROM `" + TablePrefix.Key + "order` WHERE `CustomerID` IN @ids ORDER BY `Id`",
                                               new { ids }).ToList();
            }
        }
    }

    public interface ICustomerNoteRepository : IRepository<CustomerNote>
    {
        /// <summary>
        /// The notes of these customers, by Id; none for no customers.
        /// </summary>
        List<CustomerNote> GetListByCustomers(IEnumerable<int> customerIds);
    }

    public class CustomerNoteRepository : Repository<CustomerNote>, ICustomerNoteRepository
    {
        public CustomerNoteRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "customer_note")
        {
        }

        public List<CustomerNote> GetListByCustomers(IEnumerable<int> customerIds)
        {
            var ids = customerIds.Distinct().ToList();
            if (ids.Count == 0) return new List<CustomerNote>();
            // Same IN expansion as GetOrders, but through the base Select, which supplies this
            // repository's own table.
            return Select(" WHERE `CustomerID` IN @ids ORDER BY `Id`", new { ids });
        }
    }

    public interface ICustomerDiscountRepository : IRepository<CustomerDiscount>
    {
    }

    public class CustomerDiscountRepository : Repository<CustomerDiscount>, ICustomerDiscountRepository
    {
        public CustomerDiscountRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "customer_discount")
        {
        }
    }
}
