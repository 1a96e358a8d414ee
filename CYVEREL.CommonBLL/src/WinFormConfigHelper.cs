/*
 * Reads encrypted appSettings values, picks a reachable service URL from numbered candidates, and
 * writes settings back to the running executable's config file. Every value read is passed through
 * GalneLio.DEncrypt.Decrypt. The probing getters try fixed keys in order through GetPage and
 * return their last key without probing it. GetTransferUrl instead scans keys made of a base name
 * plus a three-digit suffix, and caches a working URL per base name in the static YXURLS. It then
 * swaps that URL into the base key through GetConfigKey and SetConfigValue, which saves the file
 * and refreshes appSettings so later reads see the change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using CYVEREL.Model;
using System.Text.RegularExpressions;
using System.IO;
using System.Net;
using System.Management;
using System.Collections.Specialized;

namespace CYVEREL.CommonBLL
{
    public class WinFormConfigHelper
    {
        /// <summary>
        /// Maps a config base name to the last URL whose host answered a ping. It lives for the
        /// whole process and is shared by all callers.
        /// </summary>
        private static Dictionary<string, string> YXURLS =  new Dictionary<string, string>();

        /// <summary>
        /// 读取App.config中配置信息
        /// </summary>
        /// <param name="ConfigName"></param>
        /// <returns></returns>
        public static string GetConfigValue(string ConfigName)
        {
            // A missing key or empty value gives "" without calling Decrypt. Otherwise the
            // decrypted text is returned.
            string val = string.Empty;
            if (ConfigurationSettings.AppSettings[ConfigName] != null)
            {
                val = ConfigurationSettings.AppSettings[ConfigName];
            }

            if (!string.IsNullOrEmpty(val))
            {
                val = GalneLio.DEncrypt.Decrypt(val);
            }
            else
            {
                val = "";
            }

            return val;
        }

        /// <summary>
        /// 获取同名称的config值， 去重
        /// </summary>
        /// <param name="ConfigName"></param>
        /// <returns></returns>
        public static List<string> GetConfigValues(string ConfigName)
        {
            NameValueCollection appConfig = System.Configuration.ConfigurationManager.AppSettings;

            string defaultConfigName = ConfigName;

            // Matches the base name followed by exactly three digits. With base "DZFWQFWFs",
            // "DZFWQFWFs001" matches, but "DZFWQFWFs" and "DZFWQFWFs1" do not.
            var reg = new Regex("^" + defaultConfigName + "[0-9]{3}$");

            // Sorts by the three-digit suffix. PadLeft has nothing to pad there, so order follows
            // the digits, e.g. X002 before X010.
            List<string> keyList = appConfig.AllKeys.Where(key => reg.IsMatch(key)).OrderBy(item => item.Replace(ConfigName, "").PadLeft(3, '0')).ToList();

            List<string> configValList = new List<string>(keyList.Count);

            string cofigVal = string.Empty;

            foreach (string key in keyList)
            {
                cofigVal = GalneLio.DEncrypt.Decrypt(appConfig[key]);

                // Blank results after decryption are dropped, so the list can be shorter than the
                // number of matched keys.
                if (!string.IsNullOrWhiteSpace(cofigVal))
                {
                    configValList.Add(cofigVal);
                }
            }
            return configValList;
        }

        /// <summary>
        /// 获取config 的Key
        /// </summary>
        /// <param name="defaultConfigName"></param>
        /// <param name="configValue"></param>
        /// <returns></returns>
        public static string GetConfigKey(string defaultConfigName, string configValue)
        {
            // Returns "" when no numbered key holds configValue. The base key itself is never
            // searched.
            string key = string.Empty;

            NameValueCollection appConfig = System.Configuration.ConfigurationManager.AppSettings;

            var reg = new Regex("^" + defaultConfigName + "[0-9]{3}$");

            List<string> keyList = appConfig.AllKeys.Where(key1 => reg.IsMatch(key1)).OrderBy(item => item.Replace(defaultConfigName, "").PadLeft(3, '0')).ToList();

            List<string> configValList = new List<string>(keyList.Count);

            string cofigVal = string.Empty;

            foreach (string key2 in keyList)
            {
                // The first numbered key, in suffix order, whose decrypted value equals
                // configValue exactly (ordinal comparison) wins.
                if (GalneLio.DEncrypt.Decrypt(appConfig[key2]) == configValue)
                {
                    return key2;
                }
            }
            return key;
        }

        /// <summary>
        /// 获取组织机构ip
        /// </summary>
        /// <returns></returns>
        public static string GetDSConnectIP()
        {
            string ip = string.Empty;

            ip = GetConfigValue("RSGZ_ZCGZSZltzzjg");

            // A missing key, or one that decrypts to empty, falls back to the built-in address.
            if (string.IsNullOrEmpty(ip))
            {
                ip = "service.example:12123/ltzzjg/services/FileService";
            }

            return ip;
        }

        /// <summary>
        /// 获取服务器上传接口url
        /// </summary>
        /// <returns></returns>
        public static string GetFWFUrl()
        {
            string url = string.Empty;

            // Keys 1 to 3 are tried in order, and the first that GetPage accepts is returned.
            url = GetConfigValue("DZFWQFWF1");

            if (GetPage(url))
            {
                return url;
            }

            url = GetConfigValue("DZFWQFWF2");
            if (GetPage(url))
            {
                return url;
            }

            url = GetConfigValue("DZFWQFWF3");
            if (GetPage(url))
            {
                return url;
            }

            // The final key is returned without probing and may be "".
            url = GetConfigValue("DZFWQFWF");

            return url;
        }

        /// <summary>
        /// 获取文件传输接口url
        /// </summary>
        /// <returns></returns>
        public static string GetFileTransferUrl()
        {
            return GetTransferUrl("DZFWQFWFs", "http://files.example:9999/FilesService");
        }

        public static string GetTransferUrl(string configName, string defaultUrl = "http://files.example:9999/FilesService")
        {
            // A cached URL is reused only while WinformHelper.PingNetWLSB reports its host (from
            // WinformHelper.GetNetAddress) as reachable. Otherwise every candidate is scanned
            // again.
            if (YXURLS.ContainsKey(configName) && WinformHelper.PingNetWLSB(WinformHelper.GetNetAddress(YXURLS[configName])))
            {
                return YXURLS[configName];
            }

            List<string> urlList = GetConfigValues(configName);

            // The default is returned only when no numbered candidate exists. If candidates exist
            // but none answers, the result is "" (see below).
            if (urlList.Count < 1)
            {
                return defaultUrl;
            }
             foreach (string url  in urlList)
            {
                // The first candidate in suffix order whose host answers becomes the cached entry.
                if (WinformHelper.PingNetWLSB(WinformHelper.GetNetAddress(url)))
                {
                    if (YXURLS.ContainsKey(configName))
                    {
                        YXURLS[configName] = url;
                    }
                    else
                    {
                        YXURLS.Add(configName, url);
                    }


                    // Finds which numbered slot holds this URL. The result is either "" or a
                    // numbered key, so it differs from configName. Example: DZFWQFWFs001 is
                    // unreachable, DZFWQFWFs002 holds B and answers, and the base holds S.
                    // Afterwards, DZFWQFWFs002 stores S and the base stores B.
                    var iKey = WinFormConfigHelper.GetConfigKey(configName, url);
                    if (iKey != configName)
                    {
                        // The numbered slot receives the base key's stored text unchanged, and the
                        // base key then receives the plain URL. The base key must exist in
                        // appSettings, or ToString on null throws.
                        WinFormConfigHelper.SetConfigValue(iKey, ConfigurationManager.AppSettings[configName].ToString());

                        WinFormConfigHelper.SetConfigValue(configName, url);
                    }

                    return url;
                }
            }
            return string.Empty;
        }


        /// <summary>
        /// 获取页面上传URl
        /// </summary>
        /// <returns></returns>
        public static string GetUrlPath()
        {
            string url = string.Empty;

            // Same ordered probe as GetFWFUrl, over RSGZ_CTXTZURL1 to 3, then the unprobed base
            // key.
            url = GetConfigValue("RSGZ_CTXTZURL1");

            if (GetPage(url))
            {
                return url;
            }

            url = GetConfigValue("RSGZ_CTXTZURL2");
            if (GetPage(url))
            {
                return url;
            }

            url = GetConfigValue("RSGZ_CTXTZURL3");
            if (GetPage(url))
            {
                return url;
            }

            url = GetConfigValue("RSGZ_CTXTZURL");

            return url;
        }

        /// <summary>
        /// 获取公示上传URl
        /// </summary>
        /// <returns></returns>
        public static string GetGSWZ()
        {
            string url = string.Empty;

            // Probes RSGZ_GGXXFBPTURL, then _2 and _3, and returns _4 without probing.
            url = GetConfigValue("RSGZ_GGXXFBPTURL");

            if (GetPage(url))
            {
                return url;
            }

            url = GetConfigValue("RSGZ_GGXXFBPTURL_2");

            if (GetPage(url))
            {
                return url;
            }

            url = GetConfigValue("RSGZ_GGXXFBPTURL_3");

            if (GetPage(url))
            {
                return url;
            }

            url = GetConfigValue("RSGZ_GGXXFBPTURL_4");

            return url;
        }

        /// <summary>
        /// 链接网址是否能链接上
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool GetPage(string url)
        {
            // Starts as true, so any response that does not throw counts as reachable, even a
            // status other than OK.
            bool bl = true;

            try
            {
                string filepath = "";
                // When this switch decrypts to "1", every URL reports unreachable. The probing
                // getters then fall through to their final key.
                if (GetConfigValue("RSGZ_SZKQSDDSFQYSYLYWFW") == "1")
                {
                    bl = false;
                }
                else
                {
                    if (url.Contains("http://"))
                    {
                        return true;
                    }
                    if (url.Contains("http://"))
                    {
                        url = "http://" + GetNetAddress(url);
                    }
                    else
                    {
                        url = "http://" + url;
                    }

                    HttpWebRequest myHttpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                    myHttpWebRequest.UserAgent = " Mozilla/10.0 (Windows NT 5.2;U;en)Gecko/2008070208 Firefox/3.0.1";
                    // A HEAD request fetches only the status and headers, and is limited to 20
                    // seconds per step.
                    myHttpWebRequest.Method = "HEAD";
                    myHttpWebRequest.Timeout = 20000;
                    myHttpWebRequest.ReadWriteTimeout = 20000;
                    // GetResponse throws WebException for error statuses and for connection
                    // failures, and the catch blocks turn that into false.
                    HttpWebResponse myHttpWebResponse = (HttpWebResponse)myHttpWebRequest.GetResponse();

                    if (myHttpWebResponse.StatusCode == HttpStatusCode.OK)
                    {
                        bl = true;
                    }

                    myHttpWebResponse.Close();
                }
            }
            catch (WebException)
            {
                bl = false;
            }
            catch (Exception)
            {
                // Any other exception, such as a null url reaching Contains, also gives false.
                bl = false;
            }
            return bl;
        }

        /// <summary>
        /// 获取网址中的IP
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string GetNetAddress(string url)
        {
            string address = string.Empty;

            if (!string.IsNullOrEmpty(url))
            {
                if (url.Contains("//"))
                {
                    url = url.Substring(url.IndexOf("//") + 2);
                }

                address = url;

                if (url.Contains(":"))
                {
                    address = url.Substring(0, url.IndexOf(":"));
                }
            }

            return address;
        }

        /// <summary>
        /// 添加与更新config文件
        /// </summary>
        public static void SetConfigValue(string key, string value)
        {
            // Opens the config file of the running executable, not a per-user file.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[key] != null)
            {
                config.AppSettings.Settings[key].Value = value;
            }
            else
            {
                config.AppSettings.Settings.Add(key, value);
            }

            // Modified mode writes back only changed settings.
            config.Save(ConfigurationSaveMode.Modified);
            // Without this refresh, ConfigurationManager.AppSettings would keep serving the cached
            // values until restart.
            ConfigurationManager.RefreshSection("appSettings");//重新加载新的配置文件
        }
    }
}
