using System.Collections.Generic;
using System.Linq;
using Tai.Core;
using Tai.Data;
using Tai.Data.Infrastructure;

namespace Tai.Repositories.Orders
{
    /// <summary>
    /// A table whose rows are also read by a list of ids of another table (the details of some
    /// tickets, the products of some categories), for the services that fill related lists.
    /// </summary>
    public interface IListInRepository<T> : IRepository<T> where T : BaseEntity, new()
    {
        /// <summary>
        /// The rows whose column holds one of values, by Id; none for no values.
        /// </summary>
        List<T> GetListIn(string column, IEnumerable<int> values);
    }

    public abstract class ListInRepository<T> : Repository<T>, IListInRepository<T> where T : BaseEntity, new()
    {
        protected ListInRepository(IUnitOfWork unitOfWork, string name) : base(unitOfWork, name)
        {
        }

        public List<T> GetListIn(string column, IEnumerable<int> values)
        {
            var ids = values.Distinct().ToList();
            if (ids.Count == 0) return new List<T>();
            return Select(" WHERE `" + Column(column) + "` IN @ids ORDER BY `Id`", new { ids });
        }
    }
}
