using System;
using System.Runtime.Caching;

namespace JYCache
{
    /// <summary>
    /// 进程内缓存（MemoryCache），按绝对过期时间失效
    /// </summary>
    public class Cache
    {
        private readonly ObjectCache m_cache = MemoryCache.Default;

        /// <summary>
        /// Every instance shares MemoryCache.Default, so keys are process-wide.
        /// </summary>
        public T GetCache<T>(string key)
        {
            object value = m_cache.Get(key);
            // A missing key and a value of another type both return default(T).
            return value is T ? (T)value : default(T);
        }

        public void WriteCache<T>(T value, string key, DateTime expires)
        {
            m_cache.Set(key, value, new DateTimeOffset(expires));
        }

        public void RemoveCache(string key)
        {
            m_cache.Remove(key);
        }
    }
}
