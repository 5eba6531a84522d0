/*
 * Generic base for entity services: reads pass straight to the repository, and every write passes
 * to it and then runs Written. Written drops the keys this instance cached and, when a change key
 * was given, records the change through the config service. Derived services can keep computed
 * values through FromCache, and the keys they use are tracked in a locked set so ClearCache
 * removes exactly those. Writes that run raw SQL or procedures call Written in a finally block,
 * while entity writes call it only after the repository returns.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Tai.Core;
using Tai.Core.Caching;
using Tai.Data;
using Tai.Data.Models;
using Tai.Services.Configs;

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
        /// <summary>
        /// Records which keys this instance stored in _cache, so clearing never needs to enumerate
        /// the cache itself.
        /// </summary>
        private readonly HashSet<string> _cacheKeys = new HashSet<string>();

        private readonly IConfigService _configService;
        private readonly string _changeKey;

        /// <summary>
        /// With a changeKey (data_change_*), every write through the service marks it changed by
        /// this station (IConfigService.SetChangeDB), so the other stations reload.
        /// </summary>
        protected Service(IRepository<T> repository, IConfigService configService = null, string changeKey = null)
        {
            _repository = repository;
            _configService = configService;
            _changeKey = changeKey;
        }

        /// <summary>
        /// Runs after every write. A change key given without a config service would fail here on
        /// the first write, so a derived service that passes a key must also pass the service;
        /// OrderService does both.
        /// </summary>
        private void Written()
        {
            ClearCache();
            if (_changeKey != null) _configService.SetChangeDB(_changeKey, Globals.GuidCpuValue);
        }

        /// <summary>
        /// The value kept under key, read by load the first time and kept until ClearCache, a
        /// write through this service, or new InMemoryCache().Clear(key).
        /// </summary>
        protected TValue FromCache<TValue>(string key, Func<TValue> load) where TValue : class
        {
            // The lock guards only the key set; the cache read and load run outside it, so
            // concurrent callers do not wait on each other's loads.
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
                // Takes a snapshot and empties the set under the lock, then clears the cache
                // entries outside it so the lock is never held during Clear; keys added after the
                // snapshot wait for the next call.
                keys = _cacheKeys.ToList();
                _cacheKeys.Clear();
            }
            foreach (var key in keys) _cache.Clear(key);
        }

        /// <summary>
        /// Reads are virtual so services such as OrderService and RefundService can attach child
        /// rows; they never touch the cache.
        /// </summary>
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

        /// <summary>
        /// Raw SQL may change data even when it throws, so the cache is dropped and the change
        /// recorded in finally.
        /// </summary>
        public virtual int ExecuteSQL(string sql)
        {
            try
            {
                return _repository.ExecuteSQL(sql);
            }
            finally
            {
                Written();
            }
        }

        /// <summary>
        /// QuerySQL is handled as a write too, since nothing here limits the SQL it runs to
        /// reading.
        /// </summary>
        public virtual List<T> QuerySQL(string sql)
        {
            try
            {
                return _repository.QuerySQL(sql);
            }
            finally
            {
                Written();
            }
        }

        /// <summary>
        /// Entity writes call Written only after the repository returns; if it throws, cached
        /// values and the change marker are left as they were.
        /// </summary>
        public virtual void Insert(T entity)
        {
            _repository.Insert(entity);
            Written();
        }

        public virtual void Update(T entity)
        {
            _repository.Update(entity);
            Written();
        }

        public virtual void Updates(IEnumerable<T> entities)
        {
            _repository.Updates(entities);
            Written();
        }

        public virtual void Delete(T entity)
        {
            _repository.Delete(entity);
            Written();
        }

        public virtual void Deletes(IEnumerable<T> entities)
        {
            _repository.Deletes(entities);
            Written();
        }

        public virtual void RemoveByID(int id)
        {
            _repository.RemoveByID(id);
            Written();
        }

        public virtual void RemoveByKey(string column, string value)
        {
            _repository.RemoveByKey(column, value);
            Written();
        }

        public virtual void RemoveBySQL(string where)
        {
            _repository.RemoveBySQL(where);
            Written();
        }

        /// <summary>
        /// Procedure calls also reach Written through finally, for the same reason as ExecuteSQL.
        /// </summary>
        public virtual void ExecuteProcedueList(List<StoreProcedueExecModel> procedues)
        {
            try
            {
                _repository.ExecuteProcedueList(procedues);
            }
            finally
            {
                Written();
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
                Written();
            }
        }

        public virtual void Save()
        {
            _repository.Save();
            Written();
        }
    }
}
