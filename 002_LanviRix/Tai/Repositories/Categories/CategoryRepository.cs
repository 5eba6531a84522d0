using System.Collections.Generic;
using Dapper;
using Tai.Core.Domain.Categories;
using Tai.Data.Infrastructure;
using Tai.Repositories.Orders;

namespace Tai.Repositories.Categories
{
    public interface ICategoryRepository : IListInRepository<Category>
    {
        /// <summary>
        /// The categories of site and lang, by Order.
        /// </summary>
        List<Category> GetListBySite(string site, string lang);

        /// <summary>
        /// The highest Order among the categories of type under parent; 0 when there is none.
        /// </summary>
        int GetOrderLast(int parent, string type);
    }

    public class CategoryRepository : ListInRepository<Category>, ICategoryRepository
    {
        public CategoryRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "category")
        {
        }

        public List<Category> GetListBySite(string site, string lang)
        {
            return Select(" WHERE `Site` = @site AND `Lang` = @lang ORDER BY `Order`, `Id`", new { site, lang });
        }

        public int GetOrderLast(int parent, string type)
        {
            using (var connection = OpenConnection())
            {
                return connection.ExecuteScalar<int?>("SELECT MAX(`Order`) FROM `" + TableName + "` WHERE `Parent` = @parent AND `Type` = @type",
                                                      new { parent, type }) ?? 0;
            }
        }
    }
}
