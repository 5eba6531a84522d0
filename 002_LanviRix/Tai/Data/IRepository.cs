using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Tai.Core;
using Tai.Data.Models;

namespace Tai.Data
{
    /// <summary>
    /// Storage of one entity in its table (TablePrefix.Key + name), through Dapper.
    /// </summary>
    public interface IRepository<T> where T : BaseEntity, new()
    {
        /// <summary>
        /// The table's name, with its prefix.
        /// </summary>
        string TableName { get; }

        T Find(int id);

        /// <summary>
        /// The first row whose column holds value; null when there is none.
        /// </summary>
        T FindByKey(string column, string value);

        /// <summary>
        /// SELECT * FROM [table] {where} {orderBy}, limited to n rows by a top of "TOP n". where and
        /// orderBy are SQL and run as written.
        /// </summary>
        List<T> GetList(string where, string orderBy = "", string top = "");

        /// <summary>
        /// The rows that satisfy predicate (filtered after reading the table).
        /// </summary>
        List<T> GetList(Expression<Func<T, bool>> predicate);

        /// <summary>
        /// Runs a whole SELECT as written and reads its rows as entities.
        /// </summary>
        List<T> GetListTSql(string sql);

        /// <summary>
        /// Runs the statement(s) as written (several separated by ';'); the number of rows changed.
        /// </summary>
        int ExecuteSQL(string sql);

        /// <summary>
        /// Runs the statement(s) as written and reads the rows they return, if any, as entities.
        /// </summary>
        List<T> QuerySQL(string sql);

        /// <summary>
        /// Stores a new row and sets the entity's Id to the one it got.
        /// </summary>
        void Insert(T entity);

        void Update(T entity);

        /// <summary>
        /// Updates every entity, all or none.
        /// </summary>
        void Updates(IEnumerable<T> entities);

        void Delete(T entity);

        /// <summary>
        /// Deletes every entity, all or none.
        /// </summary>
        void Deletes(IEnumerable<T> entities);

        void RemoveByID(int id);

        /// <summary>
        /// Deletes the rows whose column holds value.
        /// </summary>
        void RemoveByKey(string column, string value);

        /// <summary>
        /// DELETE FROM [table] {where}, where as written.
        /// </summary>
        void RemoveBySQL(string where);

        /// <summary>
        /// Calls each stored procedure with its parameters, all in one transaction.
        /// </summary>
        void ExecuteProcedueList(List<StoreProcedueExecModel> procedues);

        /// <summary>
        /// Calls the procedure once per parameter list, as "name(parameterNames)" with the values of
        /// that list, all in one transaction.
        /// </summary>
        void ExecProcedue(string name, string parameterNames, List<List<SqlParameter>> parameters);

        void Save();
    }
}
