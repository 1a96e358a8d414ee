/*
 * Adds a shared upload address and parameter name to FiletransferBase, and builds a per-code
 * address from them. Both static values are set once by the static constructor, and GetUrl passes
 * them on to DAFileTransferHelperBase.GetUrlHandler.
 */
using System.Windows.Forms;

using CYVEREL.CommonBLL.DAFileTransfer;
using LorneTec;

namespace CYVEREL.CommonBLL.FileTransfer
{
    /// <summary>
    /// 文件传输帮助类
    /// </summary>
    public class FileTransferHelperBase : FiletransferBase
    {
        /// <summary>
        /// Runs before the first use of this type's static members, so url holds the configured
        /// transfer address before GetUrl reads it.
        /// </summary>
        static FileTransferHelperBase()
        {
            fieldName = "附件编码";
            url = string.Empty;
            url = WinFormConfigHelper.GetFileTransferUrl();
        }
        /// <summary>
        /// 上传地址
        /// </summary>
        protected static string url;
        /// <summary>
        /// 参数名称 附件编码
        /// </summary>
        protected static string fieldName;
        /// <summary>
        /// DA完成获取地址
        /// </summary>
        /// <param name="dwbm"></param>
        /// <returns></returns>
        protected static string GetUrl(string dwbm)
        {
            // Returns whatever GetUrlHandler builds from dwbm, the fixed fieldName and the
            // configured url.
            return DAFileTransferHelperBase.GetUrlHandler(dwbm, fieldName, url);
        }
    }
}
