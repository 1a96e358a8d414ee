/*
 * Provides static helpers for transfers to the exchange service. A default exchange address is
 * read once from configuration, and GetUrl hands it, together with the unit code and the
 * configuration field name, to a handler supplied from outside. CheckNet gates a transfer on the
 * network state, and XML2Dataset parses XML replies into a DataSet.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Data;
using LorneTec;
using CYVEREL.Model;

namespace CYVEREL.CommonBLL.DAFileTransfer
{
    public class DAFileTransferHelperBase
    {
        #region 字段
        public static String khzlgl = "归档交换";
        protected static string fieldName = "ydwbm";
        protected static String key = "测试锁";
        //待拆分字符串长度
        protected static int sustringLength = 4;
        protected static string url = "";
        /// <summary>
        /// 外部传入获取交换地址的方法
        /// </summary>
        /// <param name="dwbm">档案所属门类对应的单位编码</param>
        /// <param name="fieldName">配置表字段名</param>
        /// <param name="url">没有配置时默认返回的交换地址</param>
        public static Func<string, string, string, string> GetUrlHandler { get; set; }

        static DAFileTransferHelperBase()
        {
            // Runs once before the class is first used, so every later GetUrl call passes this
            // configured value as the fallback address.
            url = WinFormConfigHelper.GetTransferUrl("dzjhzx", String.Empty);
        }

        #endregion

        protected static string GetUrl(string dwbm)
        {
            // GetUrlHandler must be assigned before this is called; the handler alone decides
            // whether the fallback url is returned.
            return GetUrlHandler(dwbm, fieldName, url);
        }

        /// <summary>
        /// 检查网络是否正常
        /// </summary>
        /// <returns></returns>
        protected static bool CheckNet(String transferUrl)
        {
            Boolean res=true;
            #region
            //检查网络连接情况
            if (WinformHelper.IsConnected())
            {
                //检查网络是否正常
                if (!WinformHelper.PingNetWLSB(WinformHelper.GetNetAddress(transferUrl)))
                {
                    LorneTec.Forms.ShowMessage.ShowMessageErr("网络连接不正常,请检查网络设置、服务器地址或者稍后再试！");
                    return false;
                }
            }
            else
            {
                LorneTec.Forms.ShowMessage.ShowMessageErr("网络已断开,没有可用的网络连接,请检查网络！");
                return false;
            }
            // Both failure paths show the error to the user themselves and return false; res never
            // changes, so reaching here means both checks passed.
            return res;
            #endregion           
        }

        public static DataSet XML2Dataset(string str)
        {           
            DataSet ds = new DataSet();
            try
            {
                #region 转换函数
                // Null or empty input skips parsing and returns an empty, non-null DataSet.
                if (str != null && str.Length > 0)
                {              
                    MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(str));
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, DTDs and external entities named in the reply are not
                    // fetched while loading.
                    doc.XmlResolver = null;
                    doc.Load(stream);           
                    XmlNodeReader reader = new XmlNodeReader(doc);           
                    ds.ReadXml(reader);
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any parse error gives null, so callers can tell bad XML (null) from no input
                // (empty DataSet).
                ds = null;
            }
            return ds;
        }
    }
}
