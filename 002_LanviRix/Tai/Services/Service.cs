using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Tai.Core;
using Tai.Core.Caching;
using Tai.Data;
using Tai.Data.Models;

namespace Tai.Services
{
    /// <summary>
    /// The service every entity uses, over its repository: a derived service adds only its own
    /// members, e.g. <c>public class MessageService : Service&lt;Message&gt;, IMessageService</c> with
    /// <c>public MessageService(IMessageRepository repository) : base(repository) { }</c>.
    /// Cached reads go through FromCache; every write through the service drops them.
    /// </summary>
    public abstract class Service<T> : IService<T> where T : BaseEntity, new()
    {
        protected readonly IRepository<T> _repository;
        protected readonly InMemoryCache _cache = new InMemoryCache();
        private readonly HashSet<string> _cacheKeys = new HashSet<string>();

        protected Service(IRepository<T> repository)
        {
            _repository = repository;
        }

        /// <summary>
        /// The value kept under key, read by load the first time and kept until ClearCache, a
        /// write through this service, or new InMemoryCache().Clear(key).
        /// </summary>
        protected TValue FromCache<TValue>(string key, Func<TValue> load) where TValue : class
        {
            lock (_cacheKeys)
            {
                _cacheKeys.Add(key);
            }
            return _cache.Get(key, load);
        }

        public virtual void ClearCache()
        {
            List<string> keys;
            lock (_cacheKeys)
            {
                keys = _cacheKeys.ToList();
                _cacheKeys.Clear();
            }
            foreach (var key in keys) _cache.Clear(key);
        }

        public virtual T Find(int id)
        {
            return _repository.Find(id);
        }

        public virtual T FindByKey(string column, string value)
        {
            return _repository.FindByKey(column, value);
        }

        public virtual List<T> GetList(string where, string orderBy = "", string top = "")
        {
            return _repository.GetList(where, orderBy, top);
        }

        public virtual List<T> GetList(Expression<Func<T, bool>> predicate)
        {
            return _repository.GetList(predicate);
        }

        public virtual List<T> GetListTSql(string sql)
        {
            return _repository.GetListTSql(sql);
        }

        public virtual int ExecuteSQL(string sql)
        {
            try
            {
                return _repository.ExecuteSQL(sql);
            }
            finally
            {
                ClearCache();
            }
        }

        public virtual List<T> QuerySQL(string sql)
        {
            try
            {
                return _repository.QuerySQL(sql);
            }
            finally
            {
                ClearCache();
            }
        }

        public virtual void Insert(T entity)
        {
            _repository.Insert(entity);
            ClearCache();
        }

        public virtual void Update(T entity)
        {
            _repository.Update(entity);
            ClearCache();
        }

        public virtual void Updates(IEnumerable<T> entities)
        {
            _repository.Updates(entities);
            ClearCache();
        }

        public virtual void Delete(T entity)
        {
            _repository.Delete(entity);
            ClearCache();
        }

        public virtual void Deletes(IEnumerable<T> entities)
        {
            _repository.Deletes(entities);
            ClearCache();
        }

        public virtual void RemoveByID(int id)
        {
            _repository.RemoveByID(id);
            ClearCache();
        }

        public virtual void RemoveByKey(string column, string value)
        {
            _repository.RemoveByKey(column, value);
            ClearCache();
        }

        public virtual void RemoveBySQL(string where)
        {
            _repository.RemoveBySQL(where);
            ClearCache();
        }

        public virtual void ExecuteProcedueList(List<StoreProcedueExecModel> procedues)
        {
            try
            {
                _repository.ExecuteProcedueList(procedues);
            }
            finally
            {
                ClearCache();
            }
        }

        public virtual void ExecProcedue(string name, string parameterNames, List<List<SqlParameter>> parameters)
        {
            try
            {
                _repository.ExecProcedue(name, parameterNames, parameters);
            }
            finally
            {
                ClearCache();
            }
        }

        public virtual void Save()
        {
            _repository.Save();
            ClearCache();
        }
    }
}
