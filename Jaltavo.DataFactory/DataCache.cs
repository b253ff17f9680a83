/*
 * Thin static wrapper over the ASP.NET application cache, HttpRuntime.Cache, shared by the whole
 * application: reads return null for a missing key, and writes replace any existing entry under
 * the same key.
 */
using System;
using System.Web;
using System.Web.Caching;

namespace Jaltavo.DataFactory
{
    public class DataCache
    {
        #region 成员方法
        /// <summary>
        /// 获取数据缓存
        /// </summary>
        /// <param name="CacheKey">键</param>
        public static Object GetCache(string CacheKey)
        {
            System.Web.Caching.Cache objCache = HttpRuntime.Cache;
            return objCache[CacheKey];

        }

        /// <summary>
        /// 设置数据缓存
        /// </summary>
        public static void SetCache(string CacheKey, object objObject)
        {
            System.Web.Caching.Cache objCache = HttpRuntime.Cache;
            // Inserted with no expiration, so the entry stays until it is replaced or removed by
            // the cache itself.
            objCache.Insert(CacheKey, objObject);
        }
        public static void SetCache(string CacheKey, object objObject, DateTime absoluteExpiration, TimeSpan slidingExpiration)
        {
            System.Web.Caching.Cache objCache = HttpRuntime.Cache;
            // Passes both expiration values straight to Cache.Insert, with no cache dependency.
            objCache.Insert(CacheKey, objObject, null, absoluteExpiration, slidingExpiration);
        }
        #endregion

    }
}
