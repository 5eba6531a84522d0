/*
 * Serves customers with their notes and tickets attached. Find, FindByKey and GetList all run
 * through Fill. Fill makes one note query and one ticket query for the whole batch and splits the
 * rows by CustomerID. CustomerFromCache caches the filled customer by id, and changes are marked
 * under data_change_customer through the Service base.
 */
using System.Collections.Generic;
using System.Linq;
using Tai.Core.Domain.Customers;
using Tai.Repositories.Customers;
using Tai.Services.Configs;

namespace Tai.Services.Customers
{
    public interface ICustomerService : IService<Customer>
    {
        /// <summary>
        /// The customer of this id, from cache; an empty Customer (Id 0) for no id or an unknown one.
        /// </summary>
        Customer CustomerFromCache(int? id);
    }

    /// <summary>
    /// Customers are read with their notes and tickets, as the calendar (newest note) and the
    /// mailing list (last visit) walk them.
    /// </summary>
    public class CustomerService : Service<Customer>, ICustomerService
    {
        /// <summary>
        /// Also used for tickets: GetOrders lives on the customer repository, not on an order
        /// repository.
        /// </summary>
        private readonly ICustomerRepository _customerRepository;
        private readonly ICustomerNoteRepository _customerNoteRepository;

        public CustomerService(ICustomerRepository customerRepository, ICustomerNoteRepository customerNoteRepository, IConfigService configService)
            : base(customerRepository, configService, "data_change_customer")
        {
            _customerRepository = customerRepository;
            _customerNoteRepository = customerNoteRepository;
        }

        public Customer CustomerFromCache(int? id)
        {
            if (!id.HasValue) return new Customer();
            // The factory calls the overridden Find, so a cached customer already has notes and
            // tickets. Id 12 is cached as Customer_12. When Find yields null, the caller gets an
            // empty Customer instead of null.
            return FromCache("Customer_" + id.Value, () => Find(id.Value)) ?? new Customer();
        }

        public override Customer Find(int id)
        {
            return Fill(base.Find(id));
        }

        public override Customer FindByKey(string column, string value)
        {
            return Fill(base.FindByKey(column, value));
        }

        public override List<Customer> GetList(string where, string orderBy = "", string top = "")
        {
            return Fill(base.GetList(where, orderBy, top));
        }

        private Customer Fill(Customer customer)
        {
            // Passes null through; otherwise fills the one customer in place through the batch
            // path.
            if (customer != null) Fill(new List<Customer> { customer });
            return customer;
        }

        private List<Customer> Fill(List<Customer> customers)
        {
            // An empty batch returns before the two queries; the repositories would also return
            // empty lists, so this only saves the calls.
            if (customers.Count == 0) return customers;
            var ids = customers.Select(i => i.Id).ToList();
            // Both queries take the same id list. The repositories drop repeated ids before
            // building their IN lists.
            var notes = _customerNoteRepository.GetListByCustomers(ids).ToLookup(i => i.CustomerID);
            var orders = _customerRepository.GetOrders(ids).ToLookup(i => i.CustomerID);
            foreach (var customer in customers)
            {
                // The lookup gives an empty sequence for customers with no rows. For customers 7
                // and 9 with notes only for 7, customer 9 gets an empty CustomerNotes list.
                customer.CustomerNotes = notes[customer.Id].ToList();
                customer.Orders = orders[customer.Id].ToList();
            }
            return customers;
        }
    }

    public interface ICustomerNoteService : IService<CustomerNote>
    {
    }

    public class CustomerNoteService : Service<CustomerNote>, ICustomerNoteService
    {
        public CustomerNoteService(ICustomerNoteRepository customerNoteRepository) : base(customerNoteRepository)
        {
        }
    }

    public interface ICustomerDiscountService : IService<CustomerDiscount>
    {
    }

    public class CustomerDiscountService : Service<CustomerDiscount>, ICustomerDiscountService
    {
        public CustomerDiscountService(ICustomerDiscountRepository customerDiscountRepository) : base(customerDiscountRepository)
        {
        }
    }
}
