/*
 * Builds MySQL-style SQL for one table and runs it through Dapper on connections from the unit of
 * work. The column list is read once from information_schema and matched to T's simple settable
 * properties; Insert and Update write exactly those columns, and Column checks caller-given names
 * against them. Reads map rows back to T by name. The multi-row writes and the stored-procedure
 * calls run inside the unit of work's InTransaction, and Save only calls its Commit.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.RegularExpressions;
using Dapper;
using Tai.Core;
using Tai.Data.Infrastructure;
using Tai.Data.Models;

namespace Tai.Data
{
    /// <summary>
    /// The repository every table uses: a derived class only names its table, e.g.
    /// <c>public ConfigRepository(IUnitOfWork unitOfWork) : base(unitOfWork, "config") { }</c>.
    /// Entity properties are stored in the table's columns of the same name; properties without a
    /// column (lists, related entities, computed values) are left out. New SQL takes values as parameters.
    /// </summary>
    public abstract class Repository<T> : IRepository<T> where T : BaseEntity, new()
    {
        /// <summary>
        /// Caches the matched columns, keyed by connection string and table name so that two
        /// databases with the same table are kept apart. A static field of a generic class exists
        /// once per T.
        /// </summary>
        private static readonly ConcurrentDictionary<string, string[]> _columns = new ConcurrentDictionary<string, string[]>();
        /// <summary>
        /// Accepts TOP 5, top(5) or TOP ( 5 ) and captures the digits; anything else fails to
        /// match.
        /// </summary>
        private static readonly Regex _top = new Regex(@"^\s*TOP\s*\(?\s*(\d+)\s*\)?\s*$", RegexOptions.IgnoreCase);

        protected readonly IUnitOfWork _unitOfWork;

        protected Repository(IUnitOfWork unitOfWork, string name)
        {
            _unitOfWork = unitOfWork;
            TableName = TablePrefix.Key + name;
        }

        public string TableName { get; private set; }

        protected IDbConnection OpenConnection()
        {
            return _unitOfWork.OpenConnection();
        }

        /// <summary>
        /// The table's columns that the entity has a settable property for, Id first.
        /// </summary>
        protected string[] Columns
        {
            get
            {
                var key = _unitOfWork.ConnectionFactory.ConnectionString + "|" + TableName;
                // The factory runs the first time a key is asked for. Under concurrent first calls
                // it may run more than once, and one result is kept.
                return _columns.GetOrAdd(key, k =>
                {
                    List<string> names;
                    using (var connection = OpenConnection())
                    {
                        names = connection.Query<string>(
                            "SELECT COLUMN_NAME FROM information_schema.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @table",
                            new { table = TableName }).ToList();
                    }
                    // No columns means the table is missing from the current database, so this
                    // fails early instead of building SQL with an empty column list.
                    if (names.Count == 0) throw new InvalidOperationException("The table " + TableName + " does not exist.");
                    var properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => p.CanWrite && p.GetSetMethod() != null && p.GetIndexParameters().Length == 0 && IsSimple(p.PropertyType))
                        .Select(p => p.Name).ToList();
                    // Names keep the property's spelling and are matched to columns without regard
                    // to case, with Id moved first. A column with no property and a property with
                    // no column are both left out.
                    return properties.Where(p => names.Any(n => string.Equals(n, p, StringComparison.OrdinalIgnoreCase)))
                                     .OrderBy(p => p == "Id" ? 0 : 1).ToArray();
                });
            }
        }

        private static bool IsSimple(Type type)
        {
            // Nullable wrappers are unwrapped, so int? or DateTime? count as simple, just like int
            // and DateTime.
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                   || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(byte[]);
        }

        /// <summary>
        /// A column name given by a caller, checked against the table.
        /// </summary>
        protected string Column(string column)
        {
            // Surrounding brackets or backticks are dropped, so "[Name]", "`name`" and "Name" all
            // find Name. The matched spelling is returned, so only names listed in Columns reach
            // the SQL text.
            var name = (column ?? "").Trim().TrimStart('[', '`').TrimEnd(']', '`');
            var found = Columns.FirstOrDefault(c => string.Equals(c, name, StringComparison.OrdinalIgnoreCase));
            if (found == null) throw new ArgumentException("The table " + TableName + " has no column " + column + ".", "column");
            return found;
        }

        public virtual T Find(int id)
        {
            using (var connection = OpenConnection())
            {
                // Returns null when no row has that Id.
                return connection.QueryFirstOrDefault<T>("SELECT * FROM `" + TableName + "` WHERE `Id` = @id", new { id });
            }
        }

        public virtual T FindByKey(string column, string value)
        {
            using (var connection = OpenConnection())
            {
                // When several rows match, the one with the lowest Id is returned; null when none
                // does.
                return connection.QueryFirstOrDefault<T>(
                    "SELECT * FROM `" + TableName + "` WHERE `" + Column(column) + "` = @value ORDER BY `Id` LIMIT 1", new { value });
            }
        }

        /// <summary>
        /// "TOP n" as "LIMIT n"; "" for no top.
        /// </summary>
        protected static string Limit(string top)
        {
            if (string.IsNullOrWhiteSpace(top)) return "";
            var match = _top.Match(top);
            if (!match.Success) throw new ArgumentException("top must be written TOP n: " + top, "top");
            // E.g. "TOP 10" gives " LIMIT 10", with the leading space the caller's SQL needs; a
            // bare "10" throws.
            return " LIMIT " + match.Groups[1].Value;
        }

        public virtual List<T> GetList(string where, string orderBy = "", string top = "")
        {
            // where and orderBy are pasted in as given, so they must carry their own WHERE and
            // ORDER BY keywords; null counts as empty.
            var sql = "SELECT * FROM `" + TableName + "` " + (where ?? "") + " " + (orderBy ?? "") + Limit(top);
            using (var connection = OpenConnection())
            {
                return connection.Query<T>(sql).ToList();
            }
        }

        /// <summary>
        /// SELECT * FROM [table] {where}, where naming its values as @parameters of param.
        /// </summary>
        protected List<T> Select(string where, object param)
        {
            using (var connection = OpenConnection())
            {
                return connection.Query<T>("SELECT * FROM `" + TableName + "` " + where, param).ToList();
            }
        }

        public virtual List<T> GetList(Expression<Func<T, bool>> predicate)
        {
            var test = predicate.Compile();
            // The predicate is not turned into SQL: every row of the table is loaded, then
            // filtered in memory.
            return GetList("").Where(test).ToList();
        }

        /// <summary>
        /// Runs the caller's full SQL unchanged and maps the rows to T by column name; QuerySQL
        /// below does the same.
        /// </summary>
        public virtual List<T> GetListTSql(string sql)
        {
            using (var connection = OpenConnection())
            {
                return connection.Query<T>(sql).ToList();
            }
        }

        public virtual int ExecuteSQL(string sql)
        {
            using (var connection = OpenConnection())
            {
                return connection.Execute(sql);
            }
        }

        public virtual List<T> QuerySQL(string sql)
        {
            using (var connection = OpenConnection())
            {
                return connection.Query<T>(sql).ToList();
            }
        }

        public virtual void Insert(T entity)
        {
            // Id is left out so the database assigns it. Every other matched column is bound as
            // @Name from the entity's property of the same name.
            var columns = Columns.Where(c => c != "Id").ToList();
            var sql = "INSERT INTO `" + TableName + "` (" + string.Join(", ", columns.Select(c => "`" + c + "`")) + ") VALUES ("
                      + string.Join(", ", columns.Select(c => "@" + c)) + "); SELECT LAST_INSERT_ID();";
            using (var connection = OpenConnection())
            {
                // LAST_INSERT_ID() comes back as a long and is written to entity.Id; a value
                // beyond int's range makes Convert.ToInt32 throw OverflowException.
                entity.Id = Convert.ToInt32(connection.ExecuteScalar<long>(sql, entity));
            }
        }

        private string UpdateSql()
        {
            // Every column except Id is set, so a property left at its default overwrites the
            // stored value with that default or null.
            return "UPDATE `" + TableName + "` SET " + string.Join(", ", Columns.Where(c => c != "Id").Select(c => "`" + c + "` = @" + c))
                   + " WHERE `Id` = @Id";
        }

        public virtual void Update(T entity)
        {
            using (var connection = OpenConnection())
            {
                connection.Execute(UpdateSql(), entity);
            }
        }

        public virtual void Updates(IEnumerable<T> entities)
        {
            // The list is materialized before the transaction starts, and Dapper runs the UPDATE
            // once per element.
            var list = entities.ToList();
            var sql = UpdateSql();
            _unitOfWork.InTransaction((connection, transaction) => connection.Execute(sql, list, transaction));
        }

        public virtual void Delete(T entity)
        {
            RemoveByID(entity.Id);
        }

        public virtual void Deletes(IEnumerable<T> entities)
        {
            // Only the Id is projected, so the parameter set for each DELETE holds just @Id.
            var ids = entities.Select(i => new { i.Id }).ToList();
            _unitOfWork.InTransaction((connection, transaction) =>
                connection.Execute("DELETE FROM `" + TableName + "` WHERE `Id` = @Id", ids, transaction));
        }

        public virtual void RemoveByID(int id)
        {
            using (var connection = OpenConnection())
            {
                connection.Execute("DELETE FROM `" + TableName + "` WHERE `Id` = @id", new { id });
            }
        }

        public virtual void RemoveByKey(string column, string value)
        {
            using (var connection = OpenConnection())
            {
                // Deletes every row with that value, unlike FindByKey, which reads only one.
                connection.Execute("DELETE FROM `" + TableName + "` WHERE `" + Column(column) + "` = @value", new { value });
            }
        }

        public virtual void RemoveBySQL(string where)
        {
            using (var connection = OpenConnection())
            {
                // A null or empty where deletes every row of the table.
                connection.Execute("DELETE FROM `" + TableName + "` " + (where ?? ""));
            }
        }

        public virtual void ExecuteProcedueList(List<StoreProcedueExecModel> procedues)
        {
            _unitOfWork.InTransaction((connection, transaction) =>
            {
                foreach (var procedue in procedues)
                    connection.Execute(procedue.StoreName, Values(procedue.Parameters), transaction, commandType: CommandType.StoredProcedure);
                return procedues.Count;
            });
        }

        /// <summary>
        /// The parameters with DBNull.Value (which the forms pass for "no value") given as null.
        /// </summary>
        private static DynamicParameters Values(DynamicParameters parameters)
        {
            var values = new DynamicParameters();
            // A null set gives an empty one; otherwise each named value is copied into a fresh
            // DynamicParameters.
            if (parameters == null) return values;
            foreach (var name in parameters.ParameterNames) values.Add(name, parameters.Get<object>(name));
            return values;
        }

        public virtual void ExecProcedue(string name, string parameterNames, List<List<SqlParameter>> parameters)
        {
            // The statement is built once for all calls. E.g. name "p" and parameterNames "@a, @b"
            // give "CALL p(@a, @b)", so each inner list must supply @a and @b.
            var sql = "CALL " + name + "(" + parameterNames + ")";
            _unitOfWork.InTransaction((connection, transaction) =>
            {
                foreach (var list in parameters)
                {
                    var values = new DynamicParameters();
                    foreach (var parameter in list)
                        values.Add(parameter.ParameterName, parameter.Value == DBNull.Value ? null : parameter.Value);
                    // The CALL runs once per inner list, in order, inside the same transaction.
                    connection.Execute(sql, values, transaction);
                }
                return parameters.Count;
            });
        }

        public virtual void Save()
        {
            _unitOfWork.Commit();
        }
    }
}
