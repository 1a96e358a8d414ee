/*
 * Holds a success flag and a message, both as strings, and renders them as a two-field JSON
 * object, with the message passed through MAESHelper.EncryptString first.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Configuration;
using System.Transactions;


namespace CYVEREL.CommonBLL.FileTransfer
{
    #region 内存缓冲方式的文件传输
    /// <summary>
    /// 基础结果类
    /// </summary>
    public class JsonResult
    {
        private string _success;
        public string success
        {
            get { return _success; }
            set { _success = value; }
        }
        private string _message;
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
        public override string ToString()
        {
            string decodemessage = DEncrypt.MAESHelper.EncryptString(this.message);
            // With success "true" the output takes the form {"success":"true","message":"..."},
            // where the message slot holds the EncryptString result rather than the plain message.
            return ("{\"success\":\"" + this.success + "\",\"message\":\"" + decodemessage + "\"}");
        }
    }
    #endregion

}
