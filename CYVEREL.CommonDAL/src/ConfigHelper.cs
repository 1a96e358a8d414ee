/*
 * Reads application settings by key and caches each value that is found for 180 minutes through
 * DataCache, so later reads skip the configuration lookup. GetConfigString returns an empty string
 * for a missing key. The typed getters build on it and fall back to false or 0 when the value is
 * empty or not in a parsable format.
 */
using System;

namespace CYVEREL.CommonDAL
{
    public sealed class ConfigHelper
    {
        /// <summary>
        /// 配置Bool变量
        /// </summary>
        public static bool GetConfigBool(string key)
        {
            bool v = false;
            string val = GetConfigString(key);
            // A missing key arrives here as an empty string, so it returns the default without
            // trying to parse; for example, "yes" throws FormatException and yields false.
            if (val != null && String.Empty != val)
            {
                try
                {
                    v = bool.Parse(val);
                }
                catch (FormatException)
                {
                }
            }
            return v;
        }
        /// <summary>
        /// 配置decimal变量
        /// </summary>
        public static decimal GetConfigDecimal(string key)
        {
            decimal v = 0;
            string val = GetConfigString(key);
            if (val != null && String.Empty != val)
            {
                try
                {
                    // decimal.Parse uses the current culture, so the decimal separator it accepts
                    // depends on the thread culture.
                    v = decimal.Parse(val);
                    
                }
                catch (FormatException)
                {
                }
            }
            return v;
        }
        /// <summary>
        /// 配置int变量
        /// </summary>
        public static int GetConfigInt(string key)
        {
            int v = 0;
            string val = GetConfigString(key);
            if (val != null && String.Empty != val)
            {
                try
                {
                    v = int.Parse(val);
                }
                catch (FormatException)
                {
                }
            }
            return v;
        }
        /// <summary>
        /// 配置指定串
        /// </summary>
        public static string GetConfigString(string key)
        {
            // The prefix keeps setting entries apart from other keys in the shared cache.
            string CacheKey = "AppSettings-" + key;
            object objModel = DataCache.GetCache(CacheKey);
            if (objModel == null)
            {
                try
                {
                    objModel = System.Configuration.ConfigurationManager.AppSettings[key];
                    if (objModel != null)
                    {
                        // Only found values are cached, so a missing key hits the configuration on
                        // every call; a cached value stays for three hours with no sliding
                        // renewal.
                        DataCache.SetCache(CacheKey, objModel, DateTime.Now.AddMinutes(180), TimeSpan.Zero);
                    }
                }
                catch
                { }
            }
            if (objModel == null)
            {
                return string.Empty;
            }
            return objModel.ToString();
        }
    }
}
