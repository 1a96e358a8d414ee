/*
 * Wraps the process-wide HttpRuntime cache, which is shared by every caller in the application;
 * ConfigHelper stores settings through the expiring overload.
 */
using System;

namespace CYVEREL.CommonDAL
{
    public class DataCache
    {
        /// <summary>
        /// 获取数据缓存
        /// </summary>
        /// <param name="CacheKey">键</param>
        public static object GetCache(string CacheKey)
        {
            return System.Web.HttpRuntime.Cache[CacheKey];

        }

        /// <summary>
        /// 设置数据缓存
        /// </summary>
        public static void SetCache(string CacheKey, object objObject)
        {
            // Insert replaces any entry already under this key, and this overload sets no
            // expiration.
            System.Web.HttpRuntime.Cache.Insert(CacheKey, objObject);
        }

        /// <summary>
        /// 设置数据缓存
        /// </summary>
        public static void SetCache(string CacheKey, object objObject, DateTime absoluteExpiration, TimeSpan slidingExpiration)
        {
            // No cache dependency is set; ConfigHelper passes TimeSpan.Zero, which means no
            // sliding expiration.
            System.Web.HttpRuntime.Cache.Insert(CacheKey, objObject, null, absoluteExpiration, slidingExpiration);
        }
    }
}
