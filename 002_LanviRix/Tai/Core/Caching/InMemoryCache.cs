using System;
using System.Linq;
using System.Runtime.Caching;

namespace Tai.Core.Caching
{
    /// <summary>
    /// The process-wide cache: every instance works on the same store, so
    /// new InMemoryCache().Clear(key) drops what a service cached under key.
    /// </summary>
    public class InMemoryCache
    {
        private static readonly MemoryCache _cache = MemoryCache.Default;

        public T Get<T>(string key) where T : class
        {
            return _cache.Get(key) as T;
        }

        /// <summary>
        /// The value under key, loading and keeping it when missing.
        /// </summary>
        public T Get<T>(string key, Func<T> load) where T : class
        {
            var value = Get<T>(key);
            if (value != null) return value;
            value = load();
            if (value != null) Set(key, value);
            return value;
        }

        public void Set(string key, object value)
        {
            _cache.Set(key, value, ObjectCache.InfiniteAbsoluteExpiration);
        }

        public bool Contains(string key)
        {
            return _cache.Contains(key);
        }

        public void Clear(string key)
        {
            _cache.Remove(key);
        }

        /// <summary>
        /// Drops every key that starts with prefix.
        /// </summary>
        public void ClearByPrefix(string prefix)
        {
            foreach (var key in _cache.Select(i => i.Key).Where(k => k.StartsWith(prefix, StringComparison.Ordinal)).ToList())
                _cache.Remove(key);
        }
    }
}
