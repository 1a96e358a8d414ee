/*
 * Client-side wrappers that forward archive file and SQL operations to a remote IFilesLoadDW
 * service chosen by dwbm. Each public static method follows one path. GetUrl(dwbm) picks the
 * endpoint, ServiceBroker.FindService opens a client and CheckNet gates the call. String arguments
 * are encrypted with MAESHelper, usually alongside a token built from a truncated ssqy, a
 * yyyyMMddHHmmss timestamp and the inherited key. Most replies are JSON read as a JsonResult whose
 * success field must be "1" and whose message is decrypted. The two _XC methods move large files
 * in chunks, resume from a stored offset and report progress through a callback after each step.
 */
using System;
using System.IO;
using CYVEREL.CommonBLL;
using CYVEREL.CommonBLL.DEncrypt;
using Newtonsoft.Json;
using System.Xml;
using System.Data;
using CYVEREL.CommonBLL.FileTransfer;

namespace CYVEREL.CommonBLL.DAFileTransfer
{
    /// <summary>
    /// All members are static and each call opens and releases its own service client, so no
    /// connection is kept between calls.
    /// </summary>
    public class DAFileTransferHelperDW : DAFileTransferHelperBase
    {
        #region 上传

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="file">文件</param>
        /// <param name="rybm">人员编码，没有传空</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="dalbbm">档案类别标识</param>
        /// <param name="ssqy">所属区域</param>
        public static bool UplodaFileAndUpdateData(FileInfo file, string dwbm, string rybm, string dalbbm, string ssqy)
        {
            bool result = false;
            IFilesLoadDW client = null;
            try
            {
                // The endpoint is looked up from dwbm, so the unit code decides which server
                // receives the file.
                string url = GetUrl(dwbm);
                client = ServiceBroker.FindService<IFilesLoadDW>(url);
                // The client is created before the reachability check, and this method has no
                // finally block, so this early return must release the client itself.
                if (!CheckNet(url))
                {
                    SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dalbbm, "档案", "当前WCF连接不可用:" + url);
                    ServiceBroker.DisposeService<IFilesLoadDW>(client);
                    return result;
                }
                // The same currtime goes into the encrypted token below and is also sent
                // unencrypted as a separate argument.
                string currtime = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string sustring = ssqy;
                // ssqy is cut to sustringLength characters for the token only, and the full ssqy
                // is still sent as the last argument. For example, with a limit of 6, a
                // 9-character ssqy contributes its first 6 characters. A null ssqy throws here and
                // ends in the catch block.
                if (sustring.Length > sustringLength)
                {
                    sustring = sustring.Substring(0, sustringLength);
                }
                // Every text argument is encrypted, and the token is sustring + currtime + key
                // encrypted as one string.
                string fh = client.UplodaFileAndUpdateData(file,
                    MAESHelper.EncryptString(dwbm),
                    MAESHelper.EncryptString(rybm),
                    MAESHelper.EncryptString(dalbbm),
                    MAESHelper.EncryptString(sustring + currtime + key),
                    currtime,
                    MAESHelper.EncryptString(ssqy));
                JsonResult jr = new JsonResult();
                // A success value of "1" means the upload was accepted. Any other value carries an
                // encrypted message that becomes the exception text.
                jr = JsonConvert.DeserializeObject<JsonResult>(fh);
                if (jr != null)
                {
                    if (jr.success == "1")
                    {
                        result = true;
                    }
                    else
                    {
                        throw new Exception(MAESHelper.DecryptString(jr.message));
                    }
                }
                else
                {
                    throw new Exception("解析上传返回信息出错！");
                }
                ServiceBroker.DisposeService<IFilesLoadDW>(client);
            }
            catch (Exception ex)
            {
                // Failures are logged with the stack trace and rethrown, so the caller sees an
                // exception rather than false.
                ServiceBroker.DisposeService<IFilesLoadDW>(client);
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dalbbm, "档案", "上传档案文件异常:" + ex.Message + @"StackTrace:" + ex.StackTrace);
                throw ex;
            }
            return result;
        }

        #endregion

        #region 删除文件

        /// <summary>
        /// 删除服务器上档案文件
        /// </summary>
        public static bool DeleteDAFile(string rybm, string bhyy, string zxsj, string bdsj, string DALBBM, string pxh, string dwbm, string ssqy)
        {
            // Returns false when the service is unreachable, the reply is rejected or any
            // exception occurs. Failures are only logged, never thrown.
            bool result = false;
            IFilesLoadDW client = null;
            try
            {
                string url = GetUrl(dwbm);
                client = ServiceBroker.FindService<IFilesLoadDW>(url);
                if (!CheckNet(url))
                {
                    return result;
                }
                string currtime = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string sustring = ssqy;
                if (sustring.Length > sustringLength)
                {
                    sustring = sustring.Substring(0, sustringLength);
                }
                // pxh is the only argument sent unencrypted. The token and currtime follow the
                // same pattern as the upload.
                string fh = client.DeleteDAFile(MAESHelper.EncryptString(rybm),
                    MAESHelper.EncryptString(bhyy),
                    MAESHelper.EncryptString(zxsj),
                    MAESHelper.EncryptString(bdsj),
                    MAESHelper.EncryptString(DALBBM),
                    pxh,
                    MAESHelper.EncryptString(dwbm),
                    MAESHelper.EncryptString(sustring + currtime + key), currtime, MAESHelper.EncryptString(ssqy));
                JsonResult jr = new JsonResult();
                jr = JsonConvert.DeserializeObject<JsonResult>(fh);
                // A null parse result leaves result false with no log entry, whereas a reply other
                // than "1" logs its decrypted message.
                if (jr != null)
                {
                    if (jr.success == "1")
                    {
                        result = true;
                    }
                    else
                    {
                        string msg = MAESHelper.DecryptString(jr.message);
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, DALBBM, "档案", "删除快捷方式图片信息异常:" + msg);
                    }
                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, DALBBM, "档案", "删除快捷方式图片信息异常:" + ex.Message + @"StackTrace:" + ex.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFilesLoadDW>(client);
            }
            return result;
        }

        #endregion

        #region 服务器上执行查询

        /// <summary>
        /// 在服务器上执行查询
        /// </summary>
        public static DataSet ExecuteSqlReturnDatasetEncry(string ssqy, string dwbm, string sql)
        {
            // Returns an empty DataSet when the service is unreachable, the parse result is null,
            // success is not "1" or the XML is empty. It returns null only when an exception is
            // caught.
            DataSet ds = new DataSet();
            StringReader srd = null;
            XmlTextReader xtr = null;
            IFilesLoadDW client = null;
            try
            {
                string url = GetUrl(dwbm);
                client = ServiceBroker.FindService<IFilesLoadDW>(url);
                if (!CheckNet(url))
                {
                    return ds;
                }
                string currtime = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string sustring = ssqy;
                if (sustring.Length > sustringLength)
                {
                    sustring = sustring.Substring(0, sustringLength);
                }
                // Here currtime is encrypted too, unlike the upload and delete calls, which pass
                // it in clear. The SQL text also travels encrypted.
                string rtnstr = client.ExecuteSqlReturnDatasetEncry(MAESHelper.EncryptString(sustring + currtime + key),
                    MAESHelper.EncryptString(currtime),
                    MAESHelper.EncryptString(sql),
                    MAESHelper.EncryptString(dwbm),
                    MAESHelper.EncryptString(ssqy));
                JsonResult jr = new JsonResult();
                jr = JsonConvert.DeserializeObject<JsonResult>(rtnstr);
                if (jr != null)
                {
                    string xml = jr.message;
                    // message is decrypted before success is checked because it holds the result
                    // XML on success and the error text otherwise.
                    xml = MAESHelper.DecryptString(xml);
                    if (jr.success == "1")
                    {
                        if (xml != null && xml.Length > 0)
                        {
                            // The inherited XML2Dataset turns the decrypted XML into the returned
                            // DataSet.
                            ds = XML2Dataset(xml);
                        }
                    }
                    else
                    {
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, string.Empty, "档案", "在服务器上执行查询出错:" + xml);
                    }
                }
            }
            catch (Exception ex)
            {
                // Setting ds to null lets callers tell a caught exception apart from an empty
                // result.
                ds = null;
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, string.Empty, "档案", "在服务器上执行查询出错:" + ex.Message + @"StackTrace:" + ex.StackTrace);
            }
            finally
            {
                if (srd != null)
                {
                    srd.Close();
                }
                if (xtr != null)
                {
                    xtr.Close();
                }
                ServiceBroker.DisposeService<IFilesLoadDW>(client);
            }
            return ds;
        }

        #endregion

        #region 在服务器上执行命令

        /// <summary>
        /// 在服务器上执行命令
        /// </summary>
        public static bool ExecuteSqlToServer(string ssqy, string dwbm, string sql)
        {
            bool result = false;
            IFilesLoadDW client = null;
            try
            {
                string url = GetUrl(dwbm);
                // Reachability is checked before a client is created, so on this path client is
                // still null when the finally block runs.
                if (!CheckNet(url))
                {
                    return false;
                }
                client = ServiceBroker.FindService<IFilesLoadDW>(url);
                string currtime = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string sustring = ssqy;
                if (sustring.Length > sustringLength)
                {
                    sustring = sustring.Substring(0, sustringLength);
                }
                // ExecuteSqlEncry reports only success or failure, so no rows come back and the
                // result is just a bool.
                string rtnstr = client.ExecuteSqlEncry(MAESHelper.EncryptString(sustring + currtime + key),
                    MAESHelper.EncryptString(currtime),
                    MAESHelper.EncryptString(sql),
                    MAESHelper.EncryptString(dwbm),
                    MAESHelper.EncryptString(ssqy));
                JsonResult jr = new JsonResult();
                jr = JsonConvert.DeserializeObject<JsonResult>(rtnstr);
                if (jr != null)
                {
                    if (jr.success == "1")
                    {
                        result = true;
                    }
                    else
                    {
                        string dataxml = MAESHelper.DecryptString(jr.message);
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, string.Empty, "档案", "在服务器上执行查询命令出错:" + dataxml);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and turned into false rather than reaching the caller.
                result = false;
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, string.Empty, "档案", "在服务器上执行查询命令出错:" + ex.Message + @"StackTrace:" + ex.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFilesLoadDW>(client);
            }
            return result;
        }

        #endregion

        #region 服务器上下载档案文件

        public static FileInfo DownloadDAFile(string ssqy, string dwbm, string rybm, string dalbbm, string wjlj)
        {
            IFilesLoadDW client = null;
            // This empty FileInfo is returned when the service is unreachable or the call throws,
            // so callers must inspect its contents rather than expect null or an exception.
            FileInfo file = new FileInfo();
            try
            {
                string url = GetUrl(dwbm);
                client = ServiceBroker.FindService<IFilesLoadDW>(url);
                if (!CheckNet(url))
                {
                    return file;
                }
                string currtime = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string sustring = ssqy;
                if (sustring.Length > sustringLength)
                {
                    sustring = sustring.Substring(0, sustringLength);
                }
                // This token is the truncated ssqy plus currtime without key, and currtime is not
                // sent separately. The reply is a FileInfo itself, not JSON.
                file = client.DownloadDAFile(MAESHelper.EncryptString(sustring + currtime),
                    MAESHelper.EncryptString(ssqy),
                    MAESHelper.EncryptString(dwbm),
                    MAESHelper.EncryptString(rybm),
                    MAESHelper.EncryptString(dalbbm),
                    MAESHelper.EncryptString(wjlj));
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dalbbm, "档案", "文件下载异常:" + ex.Message + @"StackTrace:" + ex.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFilesLoadDW>(client);
            }
            return file;
        }
        #endregion

        #region 单位区域变更

        public static bool DZQZQY(string ssqy, string dwbm, string oldSSQY, string oldDWBM, string oldRYBM, string newSSQY, string newDWBM, string newRYBM)
        {
            bool result = false;
            IFilesLoadDW client = null;
            try
            {
                // The endpoint comes from newDWBM, not dwbm, so the request goes to the server for
                // the new unit. dwbm is still sent and is used for the log entry.
                string url = GetUrl(newDWBM);
                client = ServiceBroker.FindService<IFilesLoadDW>(url);
                if (!CheckNet(url))
                {
                    return result;
                }
                string currtime = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string sustring = ssqy;
                if (sustring.Length > sustringLength)
                {
                    sustring = sustring.Substring(0, sustringLength);
                }
                string rtnstr = client.DZDZQY(MAESHelper.EncryptString(sustring + currtime + key),
                    MAESHelper.EncryptString(currtime),
                    MAESHelper.EncryptString(dwbm),
                    MAESHelper.EncryptString(ssqy),
                    MAESHelper.EncryptString(oldSSQY),
                    MAESHelper.EncryptString(oldDWBM),
                    MAESHelper.EncryptString(oldRYBM),
                    MAESHelper.EncryptString(newSSQY),
                    MAESHelper.EncryptString(newDWBM),
                    MAESHelper.EncryptString(newRYBM));
                JsonResult jr = new JsonResult();
                jr = JsonConvert.DeserializeObject<JsonResult>(rtnstr);
                // Only a success value of "1" counts. The decrypted message is neither logged nor
                // returned, so a rejected change shows up only as false.
                if (jr != null)
                {
                    string message = MAESHelper.DecryptString(jr.message);
                    if (jr.success == "1")
                    {
                        result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, string.Empty, "档案", "单位区域变更异常:" + ex.Message + @"StackTrace:" + ex.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFilesLoadDW>(client);
            }
            return result;
        }

        #endregion

        #region 检查硬盘空间

        /// <summary>
        /// 检查硬盘空间
        /// </summary>
        /// <returns>=-1未获取到,=1磁盘空间足够,=0磁盘空间不足,=2磁盘占用达到预警值</returns>
        public static int CheckDiskSpace(string ssqy, string dwbm)
        {
            StringReader srd = null;
            XmlTextReader xtr = null;
            IFilesLoadDW client = null;
            try
            {
                string url = GetUrl(dwbm);
                client = ServiceBroker.FindService<IFilesLoadDW>(url);
                if (!CheckNet(url))
                {
                    return -1;
                }
                string currtime = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string sustring = ssqy;
                if (sustring.Length > sustringLength)
                {
                    sustring = sustring.Substring(0, sustringLength);
                }
                // The arguments are encrypted into locals first. dwbm and ssqy are overwritten
                // with their encrypted forms, so after this point they no longer hold the plain
                // codes.
                string EncryEncryString = MAESHelper.EncryptString(sustring + currtime + key);
                string EncryCurrentTime = MAESHelper.EncryptString(currtime);
                dwbm = MAESHelper.EncryptString(dwbm);
                ssqy = MAESHelper.EncryptString(ssqy);
                string rtnstr = client.CheckDiskSpace(EncryEncryString,
                    EncryCurrentTime,
                    dwbm,
                    ssqy);
                JsonResult jr = new JsonResult();
                jr = JsonConvert.DeserializeObject<JsonResult>(rtnstr);
                if (jr != null)
                {
                    string msg = MAESHelper.DecryptString(jr.message);
                    // success carries the status code itself. "1", "0" and "2" map straight to the
                    // documented results, and any other value maps to -1. For example, a reply
                    // with success "2" returns 2.
                    switch (jr.success)
                    {
                        case "1":
                            return 1;
                        case "0":
                            return 0;
                        case "2":
                            return 2;
                        default:
                            return -1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other query methods, this one lets exceptions reach the caller. -1 is
                // returned only for an unreachable service, a null parse result or an unknown
                // code.
                throw ex;
            }
            finally
            {
                if (srd != null)
                {
                    srd.Close();
                }
                if (xtr != null)
                {
                    xtr.Close();
                }
                ServiceBroker.DisposeService<IFilesLoadDW>(client);
            }
            // Reached only when the reply parses to null.
            return -1;
        }

        #endregion

        #region 导出档案到服务器

        public static bool ExportDA(string serviceUrl, string yssqy, string ydwbm, string yrybm, string ssqy, string dwbm, string rybm)
        {
            bool result = false;
            IFilesLoadDW client = null;
            try
            {
                // The endpoint is chosen by the target dwbm. serviceUrl is passed to the remote
                // service as data and is not used to connect.
                string url = GetUrl(dwbm);
                if (!CheckNet(url))
                {
                    return result;
                }
                // The URL is written to the system log before the client is created, so each
                // export attempt leaves a record even if it fails later.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, StaticVariable.RSGZ_DQYH, "导出Service", "连接Service[" + url + "]");
                client = ServiceBroker.FindService<IFilesLoadDW>(url);
                // This call has no timestamp token. The last argument is ssqy + dwbm + rybm
                // concatenated and encrypted as one string.
                string rtnstr = client.ExportDA(MAESHelper.EncryptString(serviceUrl),
                    MAESHelper.EncryptString(yssqy), MAESHelper.EncryptString(ydwbm),
                    MAESHelper.EncryptString(yrybm),
                    MAESHelper.EncryptString(ssqy),
                    MAESHelper.EncryptString(dwbm),
                    MAESHelper.EncryptString(rybm),
                    MAESHelper.EncryptString(ssqy + dwbm + rybm));
                JsonResult jr = new JsonResult();
                jr = JsonConvert.DeserializeObject<JsonResult>(rtnstr);
                if (jr != null)
                {
                    if (jr.success == "1")
                    {
                        result = true;
                    }
                    else
                    {
                        // A null or empty message on failure is not logged, so a rejection without
                        // text leaves only the false result.
                        string msg = jr.message;
                        if (msg != null && msg.Length > 0)
                        {
                            msg = MAESHelper.DecryptString(msg);
                            SystemLogHelper.WriteSystemActionExceptionLog(dwbm, StaticVariable.RSGZ_DQYH, "导出Service", "导出消息[" + msg + "]");
                        }
                    }
                }
                else
                {
                    result = false;
                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, StaticVariable.RSGZ_DQYH, "导出Service", "导出消息:" + ex.Message + @"StackTrace:" + ex.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFilesLoadDW>(client);
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Chunk size for the resumable upload is 1024 * 300 = 307200 bytes per request. The
        /// download writes whatever chunk size the server returns.
        /// </summary>
        private static int buffersize = 1024 * 300;

        /// <summary>
        /// 大文件下载 - 续传
        /// </summary>
        /// <param name="saveFile">本地存储文件路径</param>
        /// <param name="callBack">回调函数</param>
        public static bool DownloadDAFile_XC(string ssqy, string dwbm, string rybm, string dalbbm, string wjlx, string saveFile, Action<FileInfo> callBack)
        {
            IFilesLoadDW client = null;
            try
            {
                string url = GetUrl(dwbm);
                client = ServiceBroker.FindService<IFilesLoadDW>(url);
                if (!CheckNet(url))
                {
                    return false;
                }
                string currtime = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string sustring = ssqy;
                if (sustring.Length > sustringLength)
                {
                    sustring = sustring.Substring(0, sustringLength);
                }
                // The request starts with just the target file name and wjlx. Offset and Length
                // are filled in only when a local file already exists.
                FileInfo file = new FileInfo { Name = System.IO.Path.GetFileName(saveFile), WJLX = wjlx };
                // An existing local file is treated as a partial download. Its size becomes both
                // Offset and Length, so a 400000-byte local file asks the server for data starting
                // at byte 400000.
                if (System.IO.File.Exists(saveFile))
                {
                    System.IO.FileInfo fileinfo = new System.IO.FileInfo(saveFile);
                    file.Offset = fileinfo.Length;
                    file.Length = fileinfo.Length;
                    file.LastModifyTime = fileinfo.LastWriteTime;
                }
                string fileName = System.IO.Path.GetFileName(saveFile);
                do
                {
                    // Data is cleared before each request so the previous chunk is not sent back
                    // to the server.
                    file.Data = null;
                    // The server's reply replaces file. Its Offset, Length and LastModifyTime
                    // drive the loop condition and the local write.
                    file = client.DownloadDAFile_XC(file,
                        MAESHelper.EncryptString(ssqy),
                        MAESHelper.EncryptString(dwbm),
                        MAESHelper.EncryptString(rybm),
                        MAESHelper.EncryptString(dalbbm),
                        MAESHelper.EncryptString(fileName));
                    if (file.Data != null && file.Data.Length > 0)
                    {
                        //写文件
                        if (file.Offset == 0)
                        {
                            // An Offset of 0 means writing starts over. The folder is created if
                            // needed and any existing local file is deleted, so stale bytes beyond
                            // the new content cannot remain.
                            string saveDir = System.IO.Path.GetDirectoryName(saveFile);
                            if (!System.IO.Directory.Exists(saveDir))
                            {
                                System.IO.Directory.CreateDirectory(saveDir);
                            }
                            //已存在本地文件，删除。
                            if (System.IO.File.Exists(saveFile))
                            {
                                System.IO.File.Delete(saveFile);
                            }
                        }
                        using (System.IO.FileStream stream = new System.IO.FileStream(saveFile,
                            System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite))
                        {
                            // Each chunk is written at file.Offset, and then Offset advances by
                            // the chunk size. Flush(true) pushes the bytes to disk before the next
                            // request, so an interruption leaves a file whose size matches the
                            // next resume offset.
                            stream.Seek(file.Offset, System.IO.SeekOrigin.Begin);
                            stream.Write(file.Data, 0, file.Data.Length);
                            file.Offset += file.Data.Length;
                            stream.Flush(true);
                            stream.Close();
                        }
                        // After each chunk, the local write time is set to the server's
                        // LastModifyTime.
                        System.IO.FileInfo fileinfo = new System.IO.FileInfo(saveFile);
                        fileinfo.LastWriteTime = file.LastModifyTime;
                    }
                    // The callback runs once per round trip, including rounds that return no data,
                    // and receives the FileInfo with its advanced Offset.
                    if (callBack != null)
                    {
                        callBack(file);
                    }
                } while (file.Offset < file.Length);//循环传递 分段下载
                return true;
            }
            catch (Exception ex)
            {
                // The original error is logged and then replaced by a generic network message, so
                // callers do not see the original exception type.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dalbbm, "档案", "文件下载异常:" + ex.Message + @"StackTrace:" + ex.StackTrace);
                throw new Exception("文件下载出错，请检查网络。");
            }
            finally
            {
                if (client != null)
                {
                    ServiceBroker.DisposeService<IFilesLoadDW>(client);
                }
            }
        }

        /// <summary>
        /// 大文件上传 - 续传
        /// </summary>
        /// <param name="file">待传文件信息</param>
        /// <param name="callBack">回调委托</param>
        public static bool UplodaFileAndUpdateData_XC(FileInfo file, string dwbm, string rybm, string dalbbm, string ssqy, string zxsj, Action<FileInfo> callBack)
        {
            bool result = false;
            IFilesLoadDW client = null;
            try
            {
                string url = GetUrl(dwbm);
                client = ServiceBroker.FindService<IFilesLoadDW>(url);
                if (!CheckNet(url))
                {
                    SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dalbbm, "档案", "当前WCF连接不可用:" + url);
                    return result;
                }
                string currtime = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string sustring = ssqy;
                if (sustring.Length > sustringLength)
                {
                    sustring = sustring.Substring(0, sustringLength);
                }
                byte[] buffer = null;
                // On entry, file.Name must be a local path. It is read here for times and size and
                // then replaced with the bare file name sent to the server.
                System.IO.FileInfo fileinfo = new System.IO.FileInfo(file.Name);
                file.CreateTime = fileinfo.CreationTime;
                file.LastModifyTime = fileinfo.LastWriteTime;
                file.Length = fileinfo.Length;
                file.Name = fileinfo.Name;
                // The server reports how many bytes it already holds for this file, and the upload
                // continues from that offset.
                long offset = client.GetFileOffset(file,
                    MAESHelper.EncryptString(dwbm),
                    MAESHelper.EncryptString(rybm),
                    MAESHelper.EncryptString(dalbbm),
                    MAESHelper.EncryptString(ssqy));
                // An offset at or past the local length means the file is already complete. The
                // callback fires once with Offset equal to Length and no data is sent.
                if (offset >= fileinfo.Length)
                {
                    file.Offset = fileinfo.Length;
                    if (callBack != null)
                    {
                        callBack(file);
                    }
                    return true;
                }
                else
                {
                    file.Offset = offset;
                    if (callBack != null)
                    {
                        callBack(file);
                    }
                }
                // For example, a 700000-byte file with a server offset of 0 is sent as chunks of
                // 307200, 307200 and 85600 bytes. The last chunk is sized by Math.Min against the
                // remaining length.
                using (System.IO.FileStream readstream = fileinfo.OpenRead())
                {
                    while (file.Offset < fileinfo.Length)
                    {
                        buffer = new byte[Math.Min(buffersize, fileinfo.Length - file.Offset)];
                        readstream.Seek(file.Offset, System.IO.SeekOrigin.Begin);
                        readstream.Read(buffer, 0, buffer.Length);
                        file.Data = buffer;
                        file.Length = fileinfo.Length;
                        // Every chunk reuses the same currtime and token built before the loop.
                        string fh = client.UplodaFileAndUpdateData_XC(file,
                            MAESHelper.EncryptString(dwbm),
                            MAESHelper.EncryptString(rybm),
                            MAESHelper.EncryptString(dalbbm),
                            MAESHelper.EncryptString(sustring + currtime + key),
                            currtime,
                            MAESHelper.EncryptString(ssqy),
                            MAESHelper.EncryptString(zxsj));
                        JsonResult jr = new JsonResult();
                        jr = JsonConvert.DeserializeObject<JsonResult>(fh);
                        if (jr != null)
                        {
                            if (jr.success != "1")
                            {
                                throw new Exception(MAESHelper.DecryptString(jr.message));
                            }
                            // Offset advances only after the server accepts the chunk. A rejection
                            // throws with the decrypted message.
                            file.Offset += file.Data.Length;
                            if (callBack != null)
                            {
                                callBack(file);
                            }
                        }
                        else 
                        {
                            throw new Exception("解析上传返回信息出错！");
                        }
                    }
                }
                result = true;
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dalbbm, "档案", "上传档案文件异常:" + ex.Message + @"StackTrace:" + ex.StackTrace);
                // Errors are logged and rethrown to the caller.
                throw ex;
            }
            finally
            {
                if (client != null)
                {
                    ServiceBroker.DisposeService<IFilesLoadDW>(client);
                }
            }
            return result;
        }

        /// <summary>
        /// 取得文件偏移量
        /// </summary>
        public static long GetFileOffset(FileInfo file, string dwbm, string rybm, string dalbbm, string ssqy)
        {
            // Returns 0 when the service is unreachable or the call throws. A file the server has
            // not started on also gives 0, so callers cannot tell these cases apart.
            long offset = 0;
            IFilesLoadDW client = null;
            try
            {
                string url = GetUrl(dwbm);
                client = ServiceBroker.FindService<IFilesLoadDW>(url);
                if (!CheckNet(url))
                {
                    SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dalbbm, "档案", "当前WCF连接不可用:" + url);
                    return offset;
                }
                string currtime = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string sustring = ssqy;
                if (sustring.Length > sustringLength)
                {
                    sustring = sustring.Substring(0, sustringLength);
                }
                // Only Name and WJLX are copied into a new FileInfo, so no other fields of the
                // caller's file are sent and the local file is never read.
                FileInfo fileinfo = new FileInfo() { Name = file.Name, WJLX = file.WJLX };
                offset = client.GetFileOffset(fileinfo,
                    MAESHelper.EncryptString(dwbm),
                    MAESHelper.EncryptString(rybm),
                    MAESHelper.EncryptString(dalbbm),
                    MAESHelper.EncryptString(ssqy));
                return offset;
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dalbbm, "档案", "上传档案文件异常:" + ex.Message + @"StackTrace:" + ex.StackTrace);
                return offset;
            }
            finally
            {
                ServiceBroker.DisposeService<IFilesLoadDW>(client);
            }
        }
    }

}
