/*
 * Base class holding the shared settings for file transfer helpers, plus a network check that
 * shows an error message when the connection fails.
 */
using GalneLio;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.AccessControl;
using System.Security.Principal;
using LorneTec;
using LorneTec.Forms;

namespace CYVEREL.CommonBLL
{
    public class FileTransferHelperBase
    {
        protected static string key = @"YOUR-FILE-TRANSFER-KEY";
        protected static int sustringLength = 4;

        /// <summary>
        /// Transfer service address, read once from configuration by the static constructor before
        /// any static member is used.
        /// </summary>
        protected static string url = "";

        static FileTransferHelperBase()
        {
            url = WinFormConfigHelper.GetFileTransferUrl();
        }
        /// <summary>
        /// Returns true only when a connection exists and the transfer host answers the ping;
        /// otherwise shows an error message and returns false.
        /// </summary>
        protected static bool CheckNet()
        {
            bool returnValue = true;
            if (WinformHelper.IsConnected())//连接网络
            {
                if (!WinformHelper.PingNetWLSB(WinformHelper.GetNetAddress(WinFormConfigHelper.GetFileTransferUrl())))
                {
                    ShowMessage.ShowMessageErr("网络连接不通或者未进入政务网络，请与工管处联系，拨打电话(000)55501234！", null);
                    return false;
                }
            }
            else
            {
                ShowMessage.ShowMessageErr("未连接互联网，请先连接互联网再进行操作！", null);
                return false;
            }
            return returnValue;
        }
    }


}
