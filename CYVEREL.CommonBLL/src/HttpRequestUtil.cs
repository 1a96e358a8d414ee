/*
 * Sends JSON text to a log server over HTTP and returns the response body as a string. The base
 * address is read once from configuration when the class is first used. It is decrypted if
 * present, or replaced by a fixed default if not. AddData appends a relative path to that base.
 * AddDataURL instead walks a chain of fixed fallback addresses and keeps the first one the page
 * check accepts. Both go through Post into _request, which builds the HttpWebRequest, writes the
 * body, reads the reply as UTF-8 and turns any failure into an empty string.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using CYVEREL.Common;
using Newtonsoft.Json.Linq;
using CYVEREL.Model;

namespace CYVEREL.CommonBLL
{
    public class HttpRequestUtil
    {

        /// <summary>
        /// Set by the static initializer, so GetRZUrl runs once per process; a configuration change
        /// made later is not seen by this field.
        /// </summary>
        public static string RZUrl = GetRZUrl();

        /// <summary>
        /// 给我取环境的URL地址
        /// </summary>
        /// <returns></returns>
        public static string GetRZUrl()
        {
            string surl = "";
            surl = WinFormConfigHelper.GetUrlPath();
            // Only a non-empty configured value is decrypted; an empty or missing one falls back
            // to the built-in address, so the configured branch is skipped entirely.
            if (!string.IsNullOrEmpty(surl))
            {
                surl = GalneLio.DEncrypt.Decrypt(surl);
            }
            else
            {
                surl = "http://203.0.113.10:8003/";
            }
           
            return surl;
        }

        /// <summary>
        /// 录入日志
        /// </summary>
        /// <param name="S_para"></param>
        /// <param name="S_url"></param>
        /// <returns></returns>
        public static string AddData(string S_para, String S_url)
        {
            string returnvalue = "";
            // The relative path is joined with no separator added, so the base's trailing slash
            // and S_url must fit together; an empty return means the request failed.
            returnvalue = Post(RZUrl + S_url, S_para);

            return returnvalue;
        }

        public static string AddDataURL(string S_para, string S_url)
        {
            // Each candidate goes through IsExistConnectionNet and Decrypt before use; whenever
            // GetPage rejects the current one, the next fixed address is tried, in the order
            // written here.
            string DefRZsHttpUrl = GalneLio.DEncrypt.Decrypt(WinformHelper.IsExistConnectionNet("http://203.0.113.20:8003/"));
            //判断当前的URL地址是否可用
            if (WinFormConfigHelper.GetPage(DefRZsHttpUrl) == false)
            {
                DefRZsHttpUrl = GalneLio.DEncrypt.Decrypt(WinformHelper.IsExistConnectionNet("https://logservice.example:117/"));
            }

            if (WinFormConfigHelper.GetPage(DefRZsHttpUrl) == false)
            {
                DefRZsHttpUrl = GalneLio.DEncrypt.Decrypt(WinformHelper.IsExistConnectionNet("http://203.0.113.30:8088/logapp/"));
            }

            if (WinFormConfigHelper.GetPage(DefRZsHttpUrl) == false)
            {
                // This last candidate is used without a further check, so a post is always
                // attempted even if every earlier address was rejected.
                DefRZsHttpUrl = GalneLio.DEncrypt.Decrypt(WinformHelper.IsExistConnectionNet("http://203.0.113.40:8003/"));
            }

            string returnvalue = "";
            returnvalue = Post(DefRZsHttpUrl + S_url, S_para);
            return returnvalue;
        }

        /// <summary>
        /// 读物本次数据
        /// </summary>
        /// <param name="webResponse"></param>
        /// <returns></returns>
        public string WebResponseGet(HttpWebResponse webResponse)
        {
            StreamReader sr = null;
            string s = "";
            try
            {
                sr = new StreamReader(webResponse.GetResponseStream());
                s = sr.ReadToEnd();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (sr != null)
                {
                    webResponse.GetResponseStream().Close();
                    sr.Close();
                }
                sr = null;
            }
            return s;
        }

        /// <summary>
        /// 公共的基础收发处理
        /// </summary>
        /// <param name="url"></param>
        /// <param name="method"></param>
        /// <param name="param"></param>
        /// <param name="token"></param>
        /// <returns></returns>
        private static string _request(string url, string method, string param, string token = "")
        {
            try
            {
                HttpWebRequest request = HttpWebRequest.Create(url) as HttpWebRequest;
                request.UserAgent = "appcore.example";
                // The body is always declared as JSON; a GET also carries this header but sends no
                // body.
                request.ContentType = "application/json;";

                //添加TOKEN相关信息
                if (!System.CommExtend.IsNullOrEmpty(token))
                {
                    request.Headers.Add("Authorization", token);
                }

                //进行POST操作
                if (!String.IsNullOrWhiteSpace(method) && "POST".Equals(method, StringComparison.OrdinalIgnoreCase))
                {
                    request.Method = "POST";
                    // ContentLength must be the encoded byte count, not the string length, because
                    // non-ASCII characters take several UTF-8 bytes; a null param makes GetBytes
                    // throw, which the catch turns into an empty result.
                    byte[] postBytes = Encoding.UTF8.GetBytes(param);
                    request.ContentLength = postBytes.Length;

                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(postBytes, 0, postBytes.Length);
                        stream.Flush();
                    }
                }

                // GetResponse throws for non-success HTTP statuses as well as for network errors,
                // so both end in the catch below.
                using (var response = request.GetResponse() as HttpWebResponse)
                {
                    using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    {
                        return (reader.ReadToEnd());
                    }

                }
            }
            catch (Exception ex)
            {
                // Every failure, whether a bad URL, a timeout or an error status, yields
                // string.Empty, which callers cannot tell apart from an empty response body.
                return string.Empty;
            }
        }

        public static string Post(string url, string param, string token = "")
        {
            return _request(url, "POST", param, token);
        }

        public static string Get(string url)
        {
            // The null body is never encoded, because only the POST branch reads param.
            return _request(url, "GET", null);
        }

    }
}
