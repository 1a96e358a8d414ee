/*
 * Base class for file transfer helpers that adds connectivity checks and XML-to-DataSet parsing.
 * The two CheckNet overloads first test for any network connection, then ping the host taken from
 * a transfer URL. On failure they show an error message box and return false. XML2Dataset loads a
 * UTF-8 string into an XmlDocument and reads it into a DataSet. It returns an empty DataSet for
 * null or empty input and null when parsing fails.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using CYVEREL.CommonBLL.DAFileTransfer;
using System.Data;
using System.IO;
using System.Xml;
using iTextSharp.text.pdf;
using LorneTec;
namespace CYVEREL.CommonBLL.FileTransfer
{
    /// <summary>
    /// 文件传输Base类
    /// </summary>
    public class FiletransferBase
    {
        static FiletransferBase()
        {
            sustringLength = 4;
        }
        /// <summary>
        /// 私钥加密监护子系统附件时，截取[附件信息]字段
        /// </summary>
        protected const string key = "YOUR_ATTACHMENT_KEY";

        /// <summary>
        /// 私钥加密监护子系统附件时，[附件信息]字段截取的长度
        /// </summary>
        protected static int sustringLength ;


        /// <summary>
        /// Uses the transfer URL from configuration. The other overload takes the URL as an
        /// argument and checks it the same way.
        /// </summary>
        protected static bool CheckNet()
        {
            bool result = true;
            if (WinformHelper.IsConnected())
            {
                if (!WinformHelper.PingNetWLSB(WinformHelper.GetNetAddress(WinFormConfigHelper.GetFileTransferUrl())))
                {
                    LorneTec.Forms.ShowMessage.ShowMessageErr("网络不通！");
                    return false;
                }
            }
            else
            {
                LorneTec.Forms.ShowMessage.ShowMessageErr("没有网络连接");
                return false;
            }
            return result;
        }
        /// <param name="transferUrl"></param>
        /// <returns></returns>
        protected static bool CheckNet(string transferUrl)
        {
            bool result = true;
            if (WinformHelper.IsConnected())
            {
                // Only the network address taken from transferUrl is pinged, not the full URL.
                if (!WinformHelper.PingNetWLSB(WinformHelper.GetNetAddress(transferUrl)))
                {
                    LorneTec.Forms.ShowMessage.ShowMessageErr("网络不通！");
                    return false;
                }
            }
            else
            {
                LorneTec.Forms.ShowMessage.ShowMessageErr("没有网络连接");
                return false;
            }
            return result;
        }
        /// <summary>
        /// XML转化Dataset
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        protected static DataSet XML2Dataset(string str)
        {
            DataSet ds = new DataSet();
            try
            {
                // With null or "" nothing is parsed, so the caller gets a DataSet with no tables
                // rather than null.
                if (str != null && str.Length > 0)
                {
                    System.IO.MemoryStream stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(str));

                    XmlDocument xmldoc = new XmlDocument();
                    // With no resolver, loading does not fetch external DTDs or entities that the
                    // XML refers to.
                    xmldoc.XmlResolver = null;
                    xmldoc.Load(stream);
                    XmlNodeReader reader = new XmlNodeReader(xmldoc);
                    ds.ReadXml(reader);
                }
            }
            catch (Exception)
            {
                // Any load or read error yields null, so callers must check for null as well as
                // for empty tables.
                ds = null;
            }
            return ds;
        }
    }
}
