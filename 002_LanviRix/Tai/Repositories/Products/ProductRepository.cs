using System.Collections.Generic;
using Dapper;
using Tai.Core.Domain.Products;
using Tai.Data.Infrastructure;
using Tai.Repositories.Orders;

namespace Tai.Repositories.Products
{
    public interface IProductRepository : IListInRepository<Product>
    {
        /// <summary>
        /// The products of site and lang, by Order.
        /// </summary>
        List<Product> GetListBySite(string site, string lang);

        /// <summary>
        /// The highest Order among the products of type; 0 when there is none.
        /// </summary>
        int GetOrderLast(string type);

        /// <summary>
        /// The highest OrderOnline among the products of the category cID; 0 when there is none.
        /// </summary>
        int GetOrderOnlineLast(int cID);
    }

    public class ProductRepository : ListInRepository<Product>, IProductRepository
    {
        public ProductRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "product")
        {
        }

        public List<Product> GetListBySite(string site, string lang)
        {
            return Select(" WHERE `Site` = @site AND `Lang` = @lang ORDER BY `Order`, `Id`", new { site, lang });
        }

        public int GetOrderLast(string type)
        {
            using (var connection = OpenConnection())
            {
                return connection.ExecuteScalar<int?>("SELECT MAX(`Order`) FROM `" + TableName + "` WHERE `Type` = @type", new { type }) ?? 0;
            }
        }

        public int GetOrderOnlineLast(int cID)
        {
            using (var connection = OpenConnection())
            {
                return connection.ExecuteScalar<int?>("SELECT MAX(`OrderOnline`) FROM `" + TableName + "` WHERE `cID` = @cID", new { cID }) ?? 0;
            }
        }
    }
}
