using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Tai.Core;
using Tai.Data.Models;

namespace Tai.Services
{
    /// <summary>
    /// What every service offers on its entity (see IRepository for each member). Reads marked
    /// "from cache" keep their result until ClearCache or a write through the service.
    /// </summary>
    public interface IService<T> where T : BaseEntity, new()
    {
        T Find(int id);

        T FindByKey(string column, string value);

        List<T> GetList(string where, string orderBy = "", string top = "");

        List<T> GetList(Expression<Func<T, bool>> predicate);

        List<T> GetListTSql(string sql);

        int ExecuteSQL(string sql);

        List<T> QuerySQL(string sql);

        void Insert(T entity);

        void Update(T entity);

        void Updates(IEnumerable<T> entities);

        void Delete(T entity);

        void Deletes(IEnumerable<T> entities);

        void RemoveByID(int id);

        void RemoveByKey(string column, string value);

        void RemoveBySQL(string where);

        void ExecuteProcedueList(List<StoreProcedueExecModel> procedues);

        void ExecProcedue(string name, string parameterNames, List<List<SqlParameter>> parameters);

        void Save();

        /// <summary>
        /// Drops what this service read from cache.
        /// </summary>
        void ClearCache();
    }
}
