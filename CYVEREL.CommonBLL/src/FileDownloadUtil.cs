/*
 * Downloads remote files in chunks over HTTP into a local temp folder, and uses this to fetch and
 * run a required client installer. The two-argument DownLoad splits a full URL into a server base
 * and a source path, then hands them to the four-argument DownLoad. That method requests encrypted
 * chunks and appends them until the file reaches the size the server reports. DownLoadCommon looks
 * up the file's path and size through GetDownloadUrl, skips the download when a saved file already
 * has that size, and reports progress through setMsg. CheckQZWJ runs DownLoadCommon for one
 * software type and then starts the saved file.
 */
using CYVEREL.CommonBLL.DEncrypt;
using GalneLio;
using LorneTec;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Principal;

namespace CYVEREL.CommonBLL
{
    public class FileDownloadUtil
    {

        /// <summary>
        /// Chunk size asked of the server on each request: 2 MiB, that is 2,097,152 bytes.
        /// </summary>
        static int maxSize = 1024 * 1024 * 2;
        /// <summary>
        /// Shared download folder named TempFiles under the application base directory;
        /// DownLoadCommon and CheckQZWJ build their save paths from it.
        /// </summary>
        public static readonly string DownLoadDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"TempFiles");

        /// <summary>
        /// Clears the directory's special attributes and gives Everyone read-and-execute rights,
        /// inherited by subfolders and files; does nothing if the directory does not exist.
        /// </summary>
        public static void SetDirEveryOne(string dir)
        {
            if (Directory.Exists(dir))
            {
                DirectoryInfo d = new DirectoryInfo(dir);
                d.Attributes = System.IO.FileAttributes.Normal;
                bool isModified;
                InheritanceFlags inherits = InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit;
                DirectorySecurity dirAccess = d.GetAccessControl(AccessControlSections.All);
                FileSystemAccessRule fileSystemAccessRule = new FileSystemAccessRule("Everyone", System.Security.AccessControl.FileSystemRights.ReadAndExecute, inherits, PropagationFlags.None, AccessControlType.Allow);
                // Reset drops any existing rules for Everyone on this directory and puts this
                // single Allow rule in their place.
                dirAccess.ModifyAccessRule(AccessControlModification.Reset, fileSystemAccessRule, out isModified);
                d.SetAccessControl(dirAccess);
            }
        }

        /// <summary>
        /// Downloads sourceFile from the server at url into saveFile, one chunk per request, and
        /// returns true once the local length reaches the size the server reports; any failure is
        /// logged and rethrown. The file is opened without truncation, so bytes already in saveFile
        /// count as received and the next request resumes after them.
        /// </summary>
        public static bool DownLoad(string url, string sourceFile, string saveFile, Action<long, long> callBack = null)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(url))
                {
                    throw new Exception("文件远程地址为空");
                }
                if (string.IsNullOrWhiteSpace(sourceFile))
                {
                    throw new Exception("下载源文件为空");
                }
                if (string.IsNullOrWhiteSpace(saveFile))
                {
                    throw new Exception("保存文件为空");
                }
                // Guarantees a trailing slash so the formatted request text is appended after a
                // slash.
                if (!url.Contains("/"))
                { url += "/"; }
                if (!url.EndsWith("/"))
                { url += @"/"; }

                string saveDir = Path.GetDirectoryName(saveFile);
                if (!Directory.Exists(saveDir))
                {
                    Directory.CreateDirectory(saveDir);
                    // Only a directory created here gets its rights widened; an existing directory
                    // is left as it is.
                    SetDirEveryOne(saveDir);
                }
                if (!File.Exists(saveFile))
                {
                    File.Create(saveFile).Close();
                }
                long fileSize = 0;
                byte[] buffer = null;
                using (FileStream fileStream = File.OpenWrite(saveFile))
                {
                    do
                    {
                        // Each request carries the encrypted source path, the current local length
                        // as the offset, and the chunk size.
                        string json = HttpRequestUtil.Get(url + string.Format(FileTransferConst.SEND_DATA, MAESHelper.EncryptString(sourceFile), MAESHelper.EncryptString(fileStream.Length), MAESHelper.EncryptString(maxSize)));
                        JObject jObject = JsonConvert.DeserializeObject<JObject>(json);
                        fileSize = jObject[FileTransferConst.FileSize].Value<long>();
                        // A size of -1 signals a server-side failure; the buffer then holds an
                        // encrypted error text, which is logged before the exception is thrown.
                        if (fileSize == -1)
                        {
                            json = jObject[FileTransferConst.BUFFER].Value<string>();
                            json = MAESHelper.DecryptString(json);
                            SystemLogHelper.WriteSystemActionExceptionLog(string.Empty, string.Empty, string.Empty, @"远程异常信息：" + json);
                            throw new Exception("远程文件不存在");
                        }
                        // The decrypted buffer is a JSON byte array written at the current end of
                        // the file, so chunks append in order. If the local file is already as
                        // long as the reported size, nothing is written and the loop ends after
                        // one request.
                        if (fileStream.Length < fileSize)
                        {
                            json = jObject[FileTransferConst.BUFFER].Value<string>();
                            json = MAESHelper.DecryptString(json);
                            buffer = JsonConvert.DeserializeObject<byte[]>(json);
                            fileStream.Seek(fileStream.Length, SeekOrigin.Begin);
                            fileStream.Write(buffer, 0, buffer.Length);
                            fileStream.Flush();
                        }

                        if (callBack != null)
                        {
                            // Reports the total size and the bytes held so far, e.g. (5000000,
                            // 2097152) after the first full chunk of a fresh download.
                            callBack(fileSize, fileStream.Length);
                        }

                    } while (fileStream.Length < fileSize);
                    fileStream.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(string.Empty, string.Empty, string.Empty, ex.Message + "\r\n" + ex.StackTrace);
                throw ex;
            }
        }
        public static bool DownLoad(string url, string saveFile, Action<long, long> callBack = null)
        {
            try
            {
                string sourceFile = url.Substring(url.IndexOf("/", 8));
                url = url.Substring(0, url.IndexOf("/", 8));
                url += "/filedownload.do";//下载远程文件地址
                return DownLoad(url, sourceFile, saveFile, callBack);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 下载强制文件
        /// </summary>
        public static bool CheckQZWJ(Exception ex, Action<string> setMsg)
        {
            // Only exceptions whose stack trace passes through the named report query are handled
            // here; for any other the method returns false so the caller deals with it.
            if (!ex.StackTrace.Contains("WebReference.ReportQuery.ReportQuery"))
            {
                return false;
            }
            string tempFileName = string.Empty;
            try
            {
                setMsg("正在更新客户端软件");
                string fileName = string.Empty;
                // The retry delegate calls this method again with the same exception, so a retry
                // the user confirms after a bad download repeats the whole check.
                if (!DownLoadCommon(StaticVariable.RSGZ_SSQH, "WLB05", "强制软件", ref fileName, setMsg, () => CheckQZWJ(ex, setMsg)))
                {
                    return false;
                }
                tempFileName = Path.Combine(FileDownloadUtil.DownLoadDir, fileName);
                if (!File.Exists(tempFileName))
                {
                    throw new Exception("下载强制软件未成功！");
                }
                // A file that exists but has zero length counts as a failed download.
                if (new FileInfo(tempFileName).Length == 0)
                {
                    throw new Exception("下载强制软件未成功！");
                }
                setMsg("强制软件安装中，请稍候！");
                // Blocks until the started installer exits, and only then tells the user to log in
                // again.
                using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(tempFileName))
                {
                    process.WaitForExit();
                }
                setMsg(null);
                WinformHelper.ShowMessageOK("客户端强制软件已安装完成，请重新登录客户端！", null);
            }
            catch (Exception ex1)
            {
                // On failure the partial file is removed and the error is shown as a warning; the
                // method still returns true because the exception was handled here.
                WinformHelper.DeleteFile(tempFileName);
                setMsg(null);
                SystemLogHelper.WriteSystemActionExceptionLog(string.Empty, string.Empty, string.Empty, ex1.Message + "\r\n" + ex1.StackTrace);
                WinformHelper.ShowMessageWarning(ex1.Message, null);
            }
            return true;
        }
        /// <summary>
        /// Returns the first row of the first table describing the download for area ssqy and
        /// software type rjlx, or null when the reply has no such row.
        /// </summary>
        protected static DataRow GetDownloadUrl(string ssqy, string rjlx)
        {
            if (!WinformHelper.IsConnected())
            {
                throw new Exception("请先连接网络");
            }
            // Candidate hosts are tried in order, and each later one is taken only when the page
            // check on the current one fails; the last one is used without a page check.
            string url = GalneLio.DEncrypt.Decrypt(WinformHelper.IsExistConnectionNet("ENCRYPTED_DOWNLOAD_HOST_1"));
            if (!WinFormConfigHelper.GetPage(url))
            {
                url = GalneLio.DEncrypt.Decrypt(WinformHelper.IsExistConnectionNet("ENCRYPTED_DOWNLOAD_HOST_2"));
            }
            if (!WinFormConfigHelper.GetPage(url))
            {
                url = GalneLio.DEncrypt.Decrypt(WinformHelper.IsExistConnectionNet("ENCRYPTED_DOWNLOAD_HOST_3"));
            }
            if (!WinFormConfigHelper.GetPage(url))
            {
                url = GalneLio.DEncrypt.Decrypt(WinformHelper.IsExistConnectionNet("ENCRYPTED_DOWNLOAD_HOST_4"));
            }
            if (!WinformHelper.PingNet(WinformHelper.GetNetAddress(url)))
            {
                throw new Exception("连接失败");
            }
            string rstr = HttpRequestUtil.AddData(string.Format("http://203.0.113.10/?ssqy={0}&rjlx={1}", ssqy, rjlx), "/RsgzExport/obtainReportExeInfoDatatable");
            // The reply is expected to wrap the table JSON: the 13th character must be '[', and
            // then the first 26 and last 2 characters are stripped before parsing as a DataSet. A
            // reply of 12 characters or fewer yields null.
            if (rstr.Length > 12 && rstr.Substring(12, 1) == "[")
            {
                rstr = rstr.Substring(26, rstr.Length - 26 - 2);
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(rstr);
                if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                {
                    return null;
                }
                return ds.Tables[0].Rows[0];
            }
            return null;
        }
        /// <summary>
        /// Ensures the file named by the looked-up FILEPATH is in DownLoadDir with the expected
        /// size, and sets fileName to its name. Returns true when the file is present or
        /// downloaded, and false when the download fails or the user declines the retry.
        /// </summary>
        protected static bool DownLoadCommon(string ssqy, string rjlx, string diffTit, ref string fileName, Action<string> setMsg, Func<bool> downloadAction)
        {
            setMsg("连接网络");
            if (!LorneTec.WinformHelper.IsConnected())
            {
                throw new Exception("未连接互联网，请先连接互联网再进行操作！");
            }
            setMsg("检查在线" + diffTit + "信息");
            DataRow row = GetDownloadUrl(ssqy, rjlx);
            if (row == null)
            {
                throw new Exception("获取下载网址为空，请与工管处联系！");
            }
            string textUrl = row["FILEPATH"].ToString().Trim();
            fileName = Path.GetFileName(textUrl);
            string saveFile = Path.Combine(FileDownloadUtil.DownLoadDir, fileName);
            if (File.Exists(saveFile))
            {
                long lenFileOND = 0;
                // An unparsable FILESIZE leaves 0, so only an empty saved file would count as
                // current.
                long.TryParse(row["FILESIZE"].ToString().Trim(), out lenFileOND);
                FileInfo fInfo = new FileInfo(saveFile);
                if (fInfo.Length == lenFileOND)
                {
                    return true;
                }
            }
            setMsg("下载" + diffTit + "中...");
            long length = 0;
            if (!FileDownloadUtil.DownLoad(textUrl, saveFile, (len, offset) =>
            {
                length = len;
                // The percent is offset*100/len in whole numbers, e.g. 2097152 of 8388608 bytes
                // shows 25%; a zero total shows 100% instead of dividing by zero.
                setMsg("下载" + diffTit + "中..." + (len > 0 ? offset * 100 / len : 100).ToString() + "%");
            }))
            {
                return false;
            }
            // The saved length is checked against the last total reported through the callback; a
            // mismatch deletes the file and offers a retry through downloadAction.
            if (!File.Exists(saveFile))
            {
                throw new Exception(diffTit + "未能下载成功！");
            }
            else if (new FileInfo(saveFile).Length == length)
            {
                return true;
            }
            else
            {
                //下载出错
                setMsg(null);
                WinformHelper.DeleteFile(saveFile);
                if (WinformHelper.ShowMessageOKCancel(diffTit + "已更新，是否进行更新操作？",
                        null) != System.Windows.Forms.DialogResult.Yes)
                {
                    return false;
                }

                if (downloadAction != null)
                {
                    // With no delegate, a confirmed retry falls through and returns true without
                    // downloading again.
                    return downloadAction();
                }

            }
            return true;
        }
    }
}
