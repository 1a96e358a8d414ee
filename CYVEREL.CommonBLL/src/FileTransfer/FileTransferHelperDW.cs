/*
 * Wraps each remote operation of an IFileTransferDW service in a static helper: uploading and
 * downloading files, submitting and withdrawing report data, running SQL whose result comes back
 * as a DataSet, deleting files and fetching approval progress. Nearly every method follows the
 * same path: check the shared url, get a proxy from ServiceBroker, build a time-stamped encrypted
 * token from ssqy, call the service with encrypted identifiers, then read a JSON reply whose
 * success field must equal "1" and whose message field is encrypted. The static url and the
 * ZCZUtil.wfljwjcsfwts flag are shared by all methods. The missing-configuration error box is
 * shown only while that flag is 0, and showing it sets the flag to 1, so later calls return
 * quietly. The proxy is always handed back to ServiceBroker.DisposeService in a finally block.
 * Methods differ in how they report failure: some return false, null or an empty DataSet, and
 * others log and rethrow.
 */
using System;
using System.Text;
using System.IO;
using System.ServiceModel;
using System.Data;
using Newtonsoft.Json;
using System.Xml;
using CYVEREL.CommonBLL.GZip;
using Newtonsoft.Json.Linq;
using System.Web.Services.Protocols;
using CYVEREL.CommonBLL.DEncrypt;
using LorneTec.Forms;


namespace CYVEREL.CommonBLL.FileTransfer
{
    /// <summary>
    /// 文件上传下载Helper
    /// </summary>
    public class FileTransferHelperDW : FileTransferHelperBase
    {
        /// <summary>
        /// Set once by the static field initialiser when the type is first used, so a later change
        /// to the configured transfer address is not seen unless this public field is reassigned.
        /// Every method treats a null or empty value as missing configuration and returns without
        /// contacting the service.
        /// </summary>
        public static String url=WinFormConfigHelper.GetFileTransferUrl();

        /// <summary>
        /// 上传文件临时文件夹中指定的文件，文件名称不包含路径，并更新数据
        /// </summary>
        /// <param name="fileTemp">临时文件</param>
        /// <returns></returns>
        public static bool UplodaFileAndUpdateData(string ssqy, string dwbm, FileInfo fileTemp)
        {
            //默认为false
            Boolean cancontinue = false;
            // Returns true only when the service replies with success "1". A missing url, a reply
            // that deserialises to null, or any other success value leaves it false. Any exception
            // is logged and rethrown wrapped in a generic connection error that keeps the original
            // as InnerException. This includes the NullReferenceException raised when fileTemp or
            // ssqy is null.
            IFileTransferDW obj = null;
            try
            { 
                // Missing configuration: the error box appears only while ZCZUtil.wfljwjcsfwts is
                // 0, and setting it to 1 means later calls in this class fail quietly with their
                // default result instead of showing the box again.
                if (string.IsNullOrEmpty(url))
                {
                    if (ZCZUtil.wfljwjcsfwts == 0)
                    {
                        ShowMessage.ShowMessageErr("文件传输参数为空", null);
                        ZCZUtil.wfljwjcsfwts = 1;
                    }
                    return cancontinue;
                } 
                // The proxy obtained here is released in the finally block. On the early return
                // above, obj is still null when DisposeService runs.
                obj = ServiceBroker.FindService<IFileTransferDW>(url);
                //上传日期加入oth传给服务器，并截取传入的ssqy字符串
                string oth="";
                // oth is the current local time formatted with SystemConsts.dateformat. The same
                // string goes into the encrypted token and is also sent on its own as the second
                // argument, so the two values always match because the clock is read only once.
                oth = System.DateTime.Now.ToString(SystemConsts.dateformat);

                string sybrq = ssqy;
                // Keeps only the first FiletransferBase.sustringLength characters of ssqy for the
                // token. For example, with a limit of 4, "ABCDEF" becomes "ABCD", while a value at
                // or under the limit is used whole. The full ssqy is still sent separately,
                // encrypted, as the last argument.
                if (sybrq.Length > FiletransferBase.sustringLength)
                {
                    sybrq = sybrq.Substring(0, FiletransferBase.sustringLength);
                }
                //文档类型数据要先加密
                if (!string.IsNullOrWhiteSpace(fileTemp.OtherInformation))
                {
                    // The encrypted text replaces OtherInformation on the caller's own FileInfo.
                    // After this call the caller holds the encrypted value, and passing the same
                    // object in again would encrypt it a second time.
                    fileTemp.OtherInformation = MAESHelper.EncryptString(fileTemp.OtherInformation);
                }
                //以下业务标识都要先加密
                string result = obj.UplodaFileAndUpdateData_V3(MAESHelper.EncryptString(sybrq+oth+MenuContentConsts.GWNBS),oth, fileTemp, MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(ssqy));//FW0051
                
                // The first argument sent above is MAESHelper.EncryptString of the truncated ssqy
                // + oth + MenuContentConsts.GWNBS, and dwbm and ssqy each travel encrypted. The
                // reply string is mapped onto JsonResult, replacing the instance just created. A
                // reply that deserialises to null skips all checks, so false is returned.
                JsonResult jsonResult = new JsonResult();
                jsonResult = JsonConvert.DeserializeObject<JsonResult>(result);
                if (jsonResult != null)
                {
                    if (jsonResult.success == "1")
                    {
                        cancontinue = true;
                    }
                    // The message is decrypted and logged whenever it is present, on success as
                    // well as on failure. Log entries go through SystemLogHelper under the
                    // "FileTransfer" tag, with dwbm as the first argument.
                    if (jsonResult.message != null && jsonResult.message.Length > 0)
                    {
                        jsonResult.message = MAESHelper.DecryptString(jsonResult.message);
                        //大客户系统日志添加不写数据库日志
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", jsonResult.message);
                    }
                }
            }
            catch (Exception ex)
            {
                // The full message and stack trace are logged first. The exception is then
                // rethrown as a fixed connection-error text, so the caller sees one message while
                // the original exception stays available as InnerException.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", ex.Message + "\n" + ex.StackTrace);
                throw new Exception("抱歉，客户端无法连接数据库，请检查目标服务器或稍后尝试连接！", ex);
            }
            finally
            {
                // Runs on every path, including the early return and the rethrow, so the proxy is
                // handed back even when the call fails.
                ServiceBroker.DisposeService<IFileTransferDW>(obj);
            }
            return cancontinue;
        }


        /// <summary>
        /// 下载文件
        /// </summary>
        /// <returns></returns>
        public static FileInfo DownloadFile(string ssqy, string dwbm, string wjbm)
        {
            // On the normal paths, this returns a FileInfo only when the service sent one whose
            // OtherInformation holds a JSON status with success "1"; otherwise it returns null.
            // Unlike the upload, exceptions here are logged and not rethrown, so callers treat
            // null as covering every kind of failure.
            FileInfo fileTemp = null;
            IFileTransferDW obj = null;
            try
            { 

                if (string.IsNullOrEmpty(url))
                {
                    if (ZCZUtil.wfljwjcsfwts == 0)
                    {
                        ShowMessage.ShowMessageErr("文件传输参数为空", null);
                        ZCZUtil.wfljwjcsfwts = 1;
                    }
                    return fileTemp;
                } 
                // Gets the proxy for the configured url. The token below is built the same way as
                // in the upload: truncated ssqy, then oth, then MenuContentConsts.GWNBS, encrypted
                // as one string.
                obj = ServiceBroker.FindService<IFileTransferDW>(url);
                string oth = "";
                oth = System.DateTime.Now.ToString(SystemConsts.dateformat);
                string sybrq = ssqy;
                if (sybrq.Length > FiletransferBase.sustringLength)
                {
                    sybrq = sybrq.Substring(0, FiletransferBase.sustringLength);
                }
                //以下业务标识都要先加密
                fileTemp = obj.DownloadFile(MAESHelper.EncryptString(sybrq + oth + MenuContentConsts.GWNBS),oth, wjbm, MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(ssqy));//FW0053
                
                // For downloads, the status travels inside the returned FileInfo: OtherInformation
                // carries the JSON reply rather than document data. wjbm is sent as given, without
                // encryption, unlike dwbm and ssqy. A null FileInfo or an empty OtherInformation
                // counts as failure.
                if (fileTemp != null && fileTemp.OtherInformation!=null &&fileTemp.OtherInformation.Length>0)                
                {
                    JsonResult jsonResult = new JsonResult();
                    jsonResult = JsonConvert.DeserializeObject<JsonResult>(fileTemp.OtherInformation);
                    if (jsonResult != null)
                    {
                        // Any success value other than "1" drops the file, but the decrypted
                        // message is still logged below. On a kept file, OtherInformation still
                        // holds the raw JSON status text, not document data.
                        if (jsonResult.success != "1")
                        {
                            fileTemp = null;
                        }
                        if (jsonResult.message != null && jsonResult.message.Length > 0)
                        {
                            jsonResult.message = MAESHelper.DecryptString(jsonResult.message);
                            //大客户系统日志添加不写数据库日志
                            SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", jsonResult.message);
                        }
                    }
                }
                else 
                {
                    fileTemp = null;
                }

            }
            catch (Exception ex)
            {
                // Exceptions are only logged here and nothing is rethrown. A failure before the
                // service call returns null; a failure after it returns whatever FileInfo had
                // already been assigned.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", ex.Message + "\n" + ex.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferDW>(obj);
            }
            return fileTemp;
        }

        /// <summary>
        /// 大企总局的下载文件
        /// </summary>
        /// <returns></returns>
        public static FileInfo DownloadFileZGJ(string ssqy, string dwbm, string wjbm)
        {
            // Same flow as DownloadFile, but calls the service's DownloadFileZGJ operation. The
            // request uses an encrypted token, plain oth and wjbm, and encrypted dwbm and ssqy.
            // The status is read from the returned file's OtherInformation, and a failed status
            // gives null.
            FileInfo fileTemp = null;
            IFileTransferDW obj = null;
            try
            {
                 
                if (string.IsNullOrEmpty(url))
                {
                    if (ZCZUtil.wfljwjcsfwts == 0)
                    {
                        ShowMessage.ShowMessageErr("文件传输参数为空", null);
                        ZCZUtil.wfljwjcsfwts = 1;
                    }
                    return fileTemp;
                } 
                obj = ServiceBroker.FindService<IFileTransferDW>(url);
                string oth = "";
                oth = System.DateTime.Now.ToString(SystemConsts.dateformat);
                string sybrq = ssqy;
                if (sybrq.Length > FiletransferBase.sustringLength)
                {
                    sybrq = sybrq.Substring(0, FiletransferBase.sustringLength);
                }
                // The token and the argument order match DownloadFile exactly. Only the remote
                // operation differs.
                fileTemp = obj.DownloadFileZGJ(MAESHelper.EncryptString(sybrq + oth + MenuContentConsts.GWNBS),oth, wjbm, MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(ssqy));//FW0056
                
                // A null file or an empty OtherInformation is treated as failure and returns null.
                // Otherwise the status JSON decides whether the file is kept.
                if (fileTemp != null && fileTemp.OtherInformation!=null &&fileTemp.OtherInformation.Length>0)
                {
                    JsonResult jsonResult = new JsonResult();
                    jsonResult = JsonConvert.DeserializeObject<JsonResult>(fileTemp.OtherInformation);
                    if (jsonResult != null)
                    {
                        if (jsonResult.success != "1")
                        {
                            fileTemp = null;
                        }
                        if (jsonResult.message != null && jsonResult.message.Length > 0)
                        {
                            jsonResult.message = MAESHelper.DecryptString(jsonResult.message);
                            //大客户系统日志添加不写数据库日志
                            SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", jsonResult.message);
                        }
                    }
                }
                else
                {
                    fileTemp = null;
                }

            }
            catch (Exception ex)
            {
                // Logged and swallowed, as in DownloadFile. The caller gets no exception, only the
                // current value of fileTemp.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", ex.Message + "\n" + ex.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferDW>(obj);
            }
            return fileTemp;
        }
        /// <summary>
        /// 大企总局的下载文件单点登录
        /// </summary>
        /// <returns></returns>
        public static FileInfo DownloadFileDZQZ(string ssqy, string dwbm, string wjbm)
        {
            // A third download variant that calls the service's DownloadFileDZQZ operation. Token
            // building, plain wjbm, status checking through OtherInformation, message logging and
            // exception swallowing are all the same as in DownloadFile.
            FileInfo fileTemp = null;
            IFileTransferDW obj = null;
            try
            {

                if (string.IsNullOrEmpty(url))
                {
                    if (ZCZUtil.wfljwjcsfwts == 0)
                    {
                        ShowMessage.ShowMessageErr("文件传输参数为空", null);
                        ZCZUtil.wfljwjcsfwts = 1;
                    }
                    return fileTemp;
                }
                obj = ServiceBroker.FindService<IFileTransferDW>(url);
                string oth = "";
                oth = System.DateTime.Now.ToString(SystemConsts.dateformat);
                string sybrq = ssqy;
                if (sybrq.Length > FiletransferBase.sustringLength)
                {
                    sybrq = sybrq.Substring(0, FiletransferBase.sustringLength);
                }
                fileTemp = obj.DownloadFileDZQZ(MAESHelper.EncryptString(sybrq + oth + MenuContentConsts.GWNBS),oth, wjbm, MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(ssqy));//FW0056 
                // A null file, an empty OtherInformation, or a success value other than "1" all
                // end in null. Any message present is decrypted and logged on both outcomes.
                if (fileTemp != null && fileTemp.OtherInformation != null && fileTemp.OtherInformation.Length > 0)
                {
                    JsonResult jsonResult = new JsonResult();
                    jsonResult = JsonConvert.DeserializeObject<JsonResult>(fileTemp.OtherInformation);
                    if (jsonResult != null)
                    {
                        if (jsonResult.success != "1")
                        {
                            fileTemp = null;
                        }
                        if (jsonResult.message != null && jsonResult.message.Length > 0)
                        {
                            jsonResult.message = MAESHelper.DecryptString(jsonResult.message);
                            //大客户系统日志添加不写数据库日志
                            SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", jsonResult.message);
                        }
                    }
                }
                else
                {
                    fileTemp = null;
                }

            }
            catch (Exception ex)
            {
                // The exception is logged only. The method still returns normally through the
                // final return.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", ex.Message + "\n" + ex.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferDW>(obj);
            }
            return fileTemp;
        }

        /// <summary>
        /// 撤销报表数据
        /// </summary>
        /// <returns></returns>
        public static bool UnDeclarationData(string ssqy, string dwbm, string wjbm)
        {
            // cancontinue has no initial value. Every branch that reaches the final return assigns
            // it, and the compiler's definite-assignment check enforces this, so any new path
            // added here must set it too.
            Boolean cancontinue;
            IFileTransferDW obj = null;
            try
            { 
                if (string.IsNullOrEmpty(url))
                {
                    if (ZCZUtil.wfljwjcsfwts == 0)
                    {
                        ShowMessage.ShowMessageErr("文件传输参数为空", null);
                        ZCZUtil.wfljwjcsfwts = 1;
                    }
                    // Returns false directly rather than through cancontinue, because cancontinue
                    // is still unassigned at this point.
                    return false;
                } 
                obj = ServiceBroker.FindService<IFileTransferDW>(url);
                string oth = "";
                oth = System.DateTime.Now.ToString(SystemConsts.dateformat);
                string sybrq = ssqy;
                if (sybrq.Length > FiletransferBase.sustringLength)
                {
                    sybrq = sybrq.Substring(0, FiletransferBase.sustringLength);
                }
                //以下业务标识都要先加密
                string result = obj.UnDeclarationData(MAESHelper.EncryptString(sybrq + oth + MenuContentConsts.GWNBS),oth, wjbm, MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(ssqy));//IFW0007
                
                // wjbm is sent as given, while dwbm and ssqy are encrypted. Success "1" gives
                // true; any other value, or a reply that deserialises to null, gives false. The
                // decrypted message is logged on either outcome.
                JsonResult jsonResult = new JsonResult();
                jsonResult = JsonConvert.DeserializeObject<JsonResult>(result);
                if (jsonResult != null)
                {
                    if (jsonResult.success == "1")
                    {
                        cancontinue = true;
                    }
                    else
                    {
                        cancontinue = false;
                    }
                    if (jsonResult.message != null && jsonResult.message.Length > 0)
                    {
                        jsonResult.message = MAESHelper.DecryptString(jsonResult.message);
                        //大客户系统日志添加不写数据库日志
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", jsonResult.message);
                    }
                }
                else
                {
                    cancontinue = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and rethrown wrapped in the generic connection error. This
                // includes a NullReferenceException from a null ssqy at the length check.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", ex.Message + "\n" + ex.StackTrace);
                throw new Exception("抱歉，客户端无法连接数据库，请检查目标服务器或稍后尝试连接！", ex);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferDW>(obj);
            }

            return cancontinue;
        }


        /// <summary>
        /// 申报数据
        /// </summary>
        /// <returns></returns>
        public static bool DeclarationData(string ssqy, string dwbm, string sql)
        {
            // Same result rules as UnDeclarationData. The payload differs: sql is passed through
            // WinformHelper.FWSQL before sending rather than through MAESHelper, so it reaches the
            // service in whatever form FWSQL produces.
            Boolean cancontinue;
            IFileTransferDW obj = null;
            try
            {
                if (string.IsNullOrEmpty(url))
                {
                    if (ZCZUtil.wfljwjcsfwts == 0)
                    {
                        ShowMessage.ShowMessageErr("文件传输参数为空", null);
                        ZCZUtil.wfljwjcsfwts = 1;
                    }
                    return false;
                } 
                obj = ServiceBroker.FindService<IFileTransferDW>(url);
                string oth = "";
                oth = System.DateTime.Now.ToString(SystemConsts.dateformat);
                string sybrq = ssqy;
                if (sybrq.Length > FiletransferBase.sustringLength)
                {
                    sybrq = sybrq.Substring(0, FiletransferBase.sustringLength);
                }
                //以下业务标识都要先加密
                string result = obj.DeclarationData(MAESHelper.EncryptString(sybrq + oth + MenuContentConsts.GWNBS),oth, WinformHelper.FWSQL(sql), MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(ssqy));//IFW0008

                // success "1" gives true, and anything else, or a null parsed reply, gives false.
                // The message is decrypted and logged whenever present.
                JsonResult jsonResult = new JsonResult();
                jsonResult = JsonConvert.DeserializeObject<JsonResult>(result);
                if (jsonResult != null)
                {
                    if (jsonResult.success == "1")
                    {
                        cancontinue = true;
                    }
                    else
                    {
                        cancontinue = false;
                    }
                    if (jsonResult.message != null && jsonResult.message.Length > 0)
                    {
                        jsonResult.message = MAESHelper.DecryptString(jsonResult.message);
                        //大客户系统日志添加不写数据库日志
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", jsonResult.message);
                    }
                }
                else
                {
                    cancontinue = false;
                }
            }
            catch (Exception ex)
            {
                // Logged, then rethrown wrapped, so the caller can inspect InnerException for the
                // real cause.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", ex.Message + "\n" + ex.StackTrace);
                throw new Exception("抱歉，客户端无法连接数据库，请检查目标服务器或稍后尝试连接！", ex);

            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferDW>(obj);
            }

            return cancontinue;
        }

        /// <summary>
        /// 根据指定的条件获得报表数据
        /// </summary>
        /// <param name="sWhere">存储过程名(p_findReportData)&参数1值&参数2值&...</param>
        /// <returns></returns>
        public static DataSet GetDeclarationResult(string ssqy, string dwbm, string sWhere)
        {

            // Returned in every case that does not throw. It stays empty when url is missing, the
            // reply is null, or success is not "1", so an empty DataSet cannot be told apart from
            // a query that found no rows.
            DataSet ds = new DataSet();
            IFileTransferDW obj = null;
            try
            { 
                if (string.IsNullOrEmpty(url))
                {
                    if (ZCZUtil.wfljwjcsfwts == 0)
                    {
                        ShowMessage.ShowMessageErr("文件传输参数为空", null);
                        ZCZUtil.wfljwjcsfwts = 1;
                    }
                    return ds;
                }
                obj = ServiceBroker.FindService<IFileTransferDW>(url);
                string oth = "";
                oth = System.DateTime.Now.ToString(SystemConsts.dateformat);
                string sybrq = ssqy;
                if (sybrq.Length > FiletransferBase.sustringLength)
                {
                    sybrq = sybrq.Substring(0, FiletransferBase.sustringLength);
                }
                // sWhere passes through WinformHelper.FWSQL, as the sql does in DeclarationData.
                // dwbm and ssqy are encrypted as usual.
                string result = obj.GetDeclarationResult(MAESHelper.EncryptString(sybrq + oth + MenuContentConsts.GWNBS),oth, WinformHelper.FWSQL(sWhere), MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(ssqy));//IFW0015
                JsonResult jsonResult = new JsonResult();
                jsonResult = JsonConvert.DeserializeObject<JsonResult>(result);
                if (jsonResult != null)
                {
                    // The message is decrypted before success is checked because both branches
                    // need plain text. On success it is the compressed payload; on failure it is
                    // the error text to log.
                    if (jsonResult.message != null && jsonResult.message.Length > 0)
                    {
                        jsonResult.message = MAESHelper.DecryptString(jsonResult.message);
                    }  
                    if (jsonResult.success == "1")
                    {
                        // The reply layers are removed one at a time: MAES decryption above, then
                        // GZip decompression here. The result is an XML string, which is turned
                        // into UTF-8 bytes for XmlDocument to load.
                        jsonResult.message = GZipHelper.GZipDecompressString(jsonResult.message);
                        MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(jsonResult.message));
                        XmlDocument doc = new XmlDocument();
                        // With XmlResolver set to null, XmlDocument does not fetch external DTDs
                        // or entities named in the payload. Loading then depends only on the bytes
                        // received.
                        doc.XmlResolver = null;
                        doc.Load(memoryStream);
                        XmlNodeReader reader = new XmlNodeReader(doc);
                        // DataSet.ReadXml loads the schema and rows found in the XML into ds.
                        // Because ds started empty, its tables come from this reply.
                        ds.ReadXml(reader);
                    }
                    else
                    {
                        if (jsonResult.message != null && jsonResult.message.Length > 0)
                        {
                            //大客户系统日志添加不写数据库日志
                            SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", jsonResult.message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and rethrown wrapped. This covers the service call,
                // decryption, decompression and XML parsing.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", ex.Message + "\n" + ex.StackTrace);
                throw new Exception("抱歉，客户端无法连接数据库，请检查目标服务器或稍后尝试连接！", ex);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferDW>(obj);
            }

            return ds;
        }


        /// <summary>
        /// 执行指定的SQL语句，并将结果返回。(不判断SQL注入)
        /// </summary>
        /// <param name="ssqy"></param>
        /// <param name="dwbm"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static DataSet ExecuteSqlReturnDataset(string ssqy, string dwbm, string sql)
        {

            // Uses the same decrypt, decompress and XML pipeline as GetDeclarationResult. It adds
            // diagnostic log entries under the "FileTransferDW.ExecuteSqlReturnDataset" tag for a
            // null proxy, an empty reply and a null parsed reply. It returns an empty DataSet for
            // a missing url or a failed reply, and rethrows exceptions wrapped.
            DataSet ds = new DataSet();
            IFileTransferDW obj = null;
            try
            { 
                if (string.IsNullOrEmpty(url))
                {
                    if (ZCZUtil.wfljwjcsfwts == 0)
                    {
                        ShowMessage.ShowMessageErr("文件传输参数为空", null);
                        ZCZUtil.wfljwjcsfwts = 1;
                    }
                    return ds;
                }
                obj = ServiceBroker.FindService<IFileTransferDW>(url);

                // A null proxy is logged with a hint about the file-transfer site configuration.
                // Execution continues, and any exception that follows is handled by the catch
                // block.
                if (obj == null)
                {
                    SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferDW.ExecuteSqlReturnDataset", "请确认环境配置IIS中文件传输网站是否配置有效，并检查日志与数据库连通情况。");
                }

                string oth = "";
                oth = System.DateTime.Now.ToString(SystemConsts.dateformat);
                string sybrq = ssqy;
                if (sybrq.Length > FiletransferBase.sustringLength)
                {
                    sybrq = sybrq.Substring(0, FiletransferBase.sustringLength);
                }
                string result = obj.ExecuteSqlReturnDataset(MAESHelper.EncryptString(sybrq + oth + MenuContentConsts.GWNBS),oth, WinformHelper.FWSQL(sql), MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(ssqy));//FW0009
                // CommExtend.IsNullOrEmpty flags an empty reply in the log. The code still goes on
                // to deserialise it.
                if (CommExtend.IsNullOrEmpty(result))
                {
                    SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferDW.ExecuteSqlReturnDataset", "连接服务器失败，请检查数据库服务是否正常！");
                }
                JsonResult jsonResult = new JsonResult();
                jsonResult = JsonConvert.DeserializeObject<JsonResult>(result);
                if (jsonResult != null)
                {
                    if (jsonResult.message != null && jsonResult.message.Length > 0)
                    {
                        jsonResult.message = MAESHelper.DecryptString(jsonResult.message);
                    }
                    
                    // On success the payload is decompressed and loaded exactly as in
                    // GetDeclarationResult. On failure the decrypted message is logged without
                    // first checking its length, unlike GetDeclarationResult.
                    if (jsonResult.success == "1")
                    {
                        jsonResult.message = GZipHelper.GZipDecompressString(jsonResult.message);
                        MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(jsonResult.message));
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        doc.Load(memoryStream);
                        XmlNodeReader reader = new XmlNodeReader(doc);
                        ds.ReadXml(reader);
                    }
                    else
                    {
                        //大客户系统日志添加不写数据库日志
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferDW.ExecuteSqlReturnDataset", jsonResult.message);
                    }
                }
                else
                {
                    // A reply that deserialises to null gets its own log entry, and ds is returned
                    // empty.
                    SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferDW.ExecuteSqlReturnDataset", "调用执行失败。");
                }
            }
            catch (Exception ex)
            {
                // Logged under the method-specific tag, then rethrown wrapped in the generic
                // connection error.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferDW.ExecuteSqlReturnDataset", ex.Message + "\n" + ex.StackTrace);
                throw new Exception("抱歉，客户端无法连接数据库，请检查目标服务器或稍后尝试连接！", ex);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferDW>(obj);
            }

            return ds;
        }


        /// <summary>
        /// 执行指定的SQL语句，并将结果返回
        /// </summary>
        /// <param name="ssqy"></param>
        /// <param name="dwbm"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static DataSet ExecuteSqlReturnDatasetEncry(string ssqy, string dwbm, string sql)
        {

            // Encrypted variant: oth and sql are both MAES-encrypted, whereas the other SQL
            // methods send oth plain and pass sql through FWSQL. It returns null, not an empty
            // DataSet, when url is missing, so callers check for null as well as for an empty
            // result.
            DataSet ds = new DataSet();
            StringReader srm = null;
            XmlTextReader xrm = null;
            IFileTransferDW obj = null;
            try
            {
                if (string.IsNullOrEmpty(url))
                {
                    if (ZCZUtil.wfljwjcsfwts == 0)
                    {
                        ShowMessage.ShowMessageErr("文件传输参数为空", null);
                        ZCZUtil.wfljwjcsfwts = 1;
                    }
                    // Returns null here, unlike GetDeclarationResult and ExecuteSqlReturnDataset,
                    // which return an empty DataSet.
                    return null;
                }
                obj = ServiceBroker.FindService<IFileTransferDW>(url);

                string oth = "";
                oth = System.DateTime.Now.ToString(SystemConsts.dateformat);
                string sybrq = ssqy;
                if (sybrq.Length > FiletransferBase.sustringLength)
                {
                    sybrq = sybrq.Substring(0, FiletransferBase.sustringLength);
                }
                string result = obj.ExecuteSqlReturnDatasetEncry(MAESHelper.EncryptString(sybrq + oth + MenuContentConsts.GWNBS),MAESHelper.EncryptString(oth), MAESHelper.EncryptString(sql), MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(ssqy));//FW0010
                // Reply handling matches GetDeclarationResult: decrypt the message, then on
                // success decompress it and load the XML into ds. On failure the decrypted message
                // is logged.
                JsonResult jsonResult = new JsonResult();
                jsonResult = JsonConvert.DeserializeObject<JsonResult>(result);
                if (jsonResult != null)
                {
                    if (jsonResult.message != null && jsonResult.message.Length > 0)
                    {
                        jsonResult.message = MAESHelper.DecryptString(jsonResult.message);
                    }

                    if (jsonResult.success == "1")
                    {
                        jsonResult.message = GZipHelper.GZipDecompressString(jsonResult.message);
                        MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(jsonResult.message));
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        doc.Load(memoryStream);
                        XmlNodeReader reader = new XmlNodeReader(doc);
                        ds.ReadXml(reader);
                    }
                    else
                    {
                        //大客户系统日志添加不写数据库日志
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", jsonResult.message);
                    }
                }
            }
            catch (Exception ex)
            {
                // After logging, ds is set to null and the same exception object is rethrown
                // without wrapping. Callers therefore see the original exception type and message
                // rather than the generic connection error used elsewhere.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", ex.Message + "\n" + ex.StackTrace);
                ds = null;
                throw ex;
            }
            finally
            {
                if (srm != null)
                {
                    srm.Close();
                }
                if (xrm != null)
                {
                    xrm.Close();
                }
                // The proxy is disposed last, after the optional reader cleanup above.
                ServiceBroker.DisposeService<IFileTransferDW>(obj);
            }

            return ds;
        }


        /// <summary>
        /// 执行指定的SQL语句，并将结果返回
        /// </summary>
        /// <param name="ssqy"></param>
        /// <param name="dwbm"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static Boolean ExecuteSqlEncry(string ssqy, string dwbm, string sql)
        {

            // Runs SQL that returns no result set and reports whether the service accepted it:
            // true only for success "1". oth and sql are MAES-encrypted, as in
            // ExecuteSqlReturnDatasetEncry.
            Boolean cancontinue = false;
            IFileTransferDW obj = null;
            try
            {
                 
                if (string.IsNullOrEmpty(url))
                {
                    if (ZCZUtil.wfljwjcsfwts == 0)
                    {
                        ShowMessage.ShowMessageErr("文件传输参数为空", null);
                        ZCZUtil.wfljwjcsfwts = 1;
                    }
                    return false;
                } 
                obj = ServiceBroker.FindService<IFileTransferDW>(url);
                string oth = "";
                oth = System.DateTime.Now.ToString(SystemConsts.dateformat);
                string sybrq = ssqy;
                if (sybrq.Length > FiletransferBase.sustringLength)
                {
                    sybrq = sybrq.Substring(0, FiletransferBase.sustringLength);
                }

                // The reply is the usual JsonResult.
                string result = obj.ExecuteSqlEncry(MAESHelper.EncryptString(sybrq + oth + MenuContentConsts.GWNBS),MAESHelper.EncryptString(oth), MAESHelper.EncryptString(sql), MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(ssqy));//IFW0014
                JsonResult jsonResult = new JsonResult();
                jsonResult = JsonConvert.DeserializeObject<JsonResult>(result);
                // The message is decrypted and logged only on failure; a message sent with success
                // "1" is ignored. A null parsed reply leaves the result false.
                if (jsonResult != null)
                {
                    if (jsonResult.success == "1")
                    {
                        cancontinue = true;
                    }
                    else
                    {
                        cancontinue = false;
                        if (jsonResult.message != null && jsonResult.message.Length > 0)
                        {
                            jsonResult.message = MAESHelper.DecryptString(jsonResult.message);
                            //大客户系统日志添加不写数据库日志
                            SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", jsonResult.message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged, then the same exception is rethrown unwrapped, so cancontinue is never
                // returned on this path.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", ex.Message + "\n" + ex.StackTrace);
                cancontinue = false;
                throw ex;
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferDW>(obj);
            }
            return cancontinue;
        }


        /// <summary>
        /// 删除临时文件夹中指定的文件
        /// </summary>
        /// <returns></returns>
        public static Boolean DeleteFile(string ssqy, string dwbm, string wjbm)
        {
            // Returns true only on success "1". A missing url, a null reply, a failure status or
            // any exception all give false, because the catch block logs and does not rethrow.
            // wjbm is sent as given, as in the download methods.
            Boolean cancontinue = false;
            IFileTransferDW obj = null;
            try
            { 
                if (string.IsNullOrEmpty(url))
                {
                    if (ZCZUtil.wfljwjcsfwts == 0)
                    {
                        ShowMessage.ShowMessageErr("文件传输参数为空", null);
                        ZCZUtil.wfljwjcsfwts = 1;
                    }
                    return cancontinue;
                } 
                // Same token scheme as the other file operations: truncated ssqy, oth and
                // MenuContentConsts.GWNBS, encrypted together.
                obj = ServiceBroker.FindService<IFileTransferDW>(url);

                string oth = "";
                oth = System.DateTime.Now.ToString(SystemConsts.dateformat);
                string sybrq = ssqy;
                if (sybrq.Length > FiletransferBase.sustringLength)
                {
                    sybrq = sybrq.Substring(0, FiletransferBase.sustringLength);
                }
                string result = obj.DeleteFile(MAESHelper.EncryptString(sybrq + oth + MenuContentConsts.GWNBS),oth, wjbm, MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(ssqy));//FW0052
                JsonResult jsonResult = new JsonResult();
                jsonResult = JsonConvert.DeserializeObject<JsonResult>(result);
                if (jsonResult != null)
                {
                    if (jsonResult.success == "1")
                    {
                        cancontinue = true;
                    }
                    else
                    {
                        // Only a failure message is decrypted and logged; success returns true
                        // without reading the message.
                        if (jsonResult.message != null && jsonResult.message.Length > 0)
                        {
                            jsonResult.message = MAESHelper.DecryptString(jsonResult.message);
                            //大客户系统日志添加不写数据库日志
                            SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", jsonResult.message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Swallowed after logging, so a connection problem looks the same to the caller as
                // a refused delete.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", ex.Message + "\n" + ex.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferDW>(obj);
            }
            return cancontinue;
        }




        /// <summary>
        /// 获取税银审批进度
        /// </summary>
        /// <returns></returns>
        public static JArray GetSPJD(string ssqy, string dwbm)
        {
            // Fetches approval progress using a different request shape with no truncated-ssqy
            // token. Instead, ssqy, dwbm and the timestamp tel are each encrypted, and a fourth
            // argument is the concatenation ssqy + dwbm + tel encrypted twice.
            IFileTransferDW obj = null;
            try
            {
                if (string.IsNullOrEmpty(url))
                {
                    if (ZCZUtil.wfljwjcsfwts == 0)
                    {
                        ShowMessage.ShowMessageErr("文件传输参数为空", null);
                        ZCZUtil.wfljwjcsfwts = 1;
                    }
                    return null;
                } 
                obj = ServiceBroker.FindService<IFileTransferDW>(url);
                // tel is read once, so the separately encrypted timestamp and the one inside the
                // double-encrypted check value are the same string.
                string tel = DateTime.Now.ToString(SystemConsts.dateformat);

                // The reply is parsed as a generic JObject rather than JsonResult. Its result
                // field is encrypted, and its success field is compared with "1".
                JObject ejb = JsonConvert.DeserializeObject<JObject>(obj.GetSPJD(MAESHelper.EncryptString(ssqy), MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(tel), MAESHelper.EncryptString(MAESHelper.EncryptString(ssqy + dwbm + tel))));//IFW0016
                // result is decrypted before the success check, so the same plain text can serve
                // either as the error message or as the JSON payload.
                string zgz = MAESHelper.DecryptString(ejb["result"].Value<string>());
                // On failure, the decrypted text is logged, shown to the user as a warning, and
                // null is returned.
                if (ejb["success"].Value<string>() != "1")
                {
                    //大客户系统日志添加不写数据库日志
                    SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", zgz);
                    WinformHelper.ShowMessageWarning(zgz, null);
                    return null;
                }

                // On success the decrypted text is itself JSON, and its data property is returned
                // as a JArray. For example, a decrypted result of {"data":[{"a":1}]} yields a
                // one-element array.
                return JsonConvert.DeserializeObject<JObject>(zgz)["data"].Value<JArray>(); ;
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown as a warning with its message, and null is
                // returned. Nothing is rethrown.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", ex.Message + "\n" + ex.StackTrace);
                WinformHelper.ShowMessageWarning(ex.Message, null);
                return null;
            }
            finally
            {
                // Runs after the returns in both the try and catch blocks, so the proxy is
                // released on every path.
                ServiceBroker.DisposeService<IFileTransferDW>(obj);
            }
        }

        /// <summary>
        /// 上传文件临时文件夹中指定的文件，文件名称不包含路径，并更新数据
        /// </summary>
        /// <param name="fileTemp">临时文件</param>
        /// <returns></returns>
        public static bool wlddUplodaFileAndUpdateData(string ssqy, string dwbm, FileInfo fileTemp)
        {
            //默认为false
            Boolean cancontinue = false;
            // Same steps and result rules as UplodaFileAndUpdateData, but calls the service's
            // wlddUplodaFileAndUpdateData_V3 operation. It likewise returns false for a missing
            // url or a non-"1" status, and rethrows exceptions wrapped.
            IFileTransferDW obj = null;
            try
            { 
                if (string.IsNullOrEmpty(url))
                {
                    if (ZCZUtil.wfljwjcsfwts == 0)
                    {
                        ShowMessage.ShowMessageErr("文件传输参数为空", null);
                        ZCZUtil.wfljwjcsfwts = 1;
                    }
                    return cancontinue;
                } 
                obj = ServiceBroker.FindService<IFileTransferDW>(url);
                //上传日期加入oth传给服务器，并截取传入的ssqy字符串
                string oth = "";
                oth = System.DateTime.Now.ToString(SystemConsts.dateformat);
                string sybrq = ssqy;
                if (sybrq.Length > FiletransferBase.sustringLength)
                {
                    sybrq = sybrq.Substring(0, FiletransferBase.sustringLength);
                }
                //文档类型数据要先加密
                if (!string.IsNullOrWhiteSpace(fileTemp.OtherInformation))
                {
                    // As in the other upload, this overwrites OtherInformation on the caller's
                    // FileInfo with its encrypted form.
                    fileTemp.OtherInformation = MAESHelper.EncryptString(fileTemp.OtherInformation);
                }
                //以下业务标识都要先加密
                string result = obj.wlddUplodaFileAndUpdateData_V3(MAESHelper.EncryptString(sybrq+oth+MenuContentConsts.GWNBS),oth, fileTemp, MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(ssqy));//FW0051
                
                // success "1" gives true. Any message is decrypted and logged on both outcomes.
                JsonResult jsonResult = new JsonResult();
                jsonResult = JsonConvert.DeserializeObject<JsonResult>(result);
                if (jsonResult != null)
                {
                    if (jsonResult.success == "1")
                    {
                        cancontinue = true;
                    }
                    if (jsonResult.message != null && jsonResult.message.Length > 0)
                    {
                        jsonResult.message = MAESHelper.DecryptString(jsonResult.message);
                        //大客户系统日志添加不写数据库日志
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", jsonResult.message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged, then rethrown wrapped in the generic connection error with the original
                // kept as InnerException.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", ex.Message + "\n" + ex.StackTrace);
                throw new Exception("抱歉，客户端无法连接数据库，请检查目标服务器或稍后尝试连接！", ex);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferDW>(obj);
            }
            return cancontinue;
        }




        /// <summary>
        /// 下载文件
        /// </summary>
        /// <returns></returns>
        public static FileInfo wlddDownloadFile(string ssqy, string dwbm, string wjmc)
        {
            // Mirrors DownloadFile, but the file is identified by wjmc and fetched through the
            // service's wlddDownloadFile operation. wjmc is sent as given, while dwbm and ssqy are
            // encrypted.
            FileInfo fileTemp = null;
            IFileTransferDW obj = null;
            try
            { 
                if (string.IsNullOrEmpty(url))
                {
                    if (ZCZUtil.wfljwjcsfwts == 0)
                    {
                        ShowMessage.ShowMessageErr("文件传输参数为空", null);
                        ZCZUtil.wfljwjcsfwts = 1;
                    }
                    return fileTemp;
                } 
                obj = ServiceBroker.FindService<IFileTransferDW>(url);
                string oth = "";
                oth = System.DateTime.Now.ToString(SystemConsts.dateformat);
                string sybrq = ssqy;
                if (sybrq.Length > FiletransferBase.sustringLength)
                {
                    sybrq = sybrq.Substring(0, FiletransferBase.sustringLength);
                }
                //以下业务标识都要先加密
                fileTemp = obj.wlddDownloadFile(MAESHelper.EncryptString(sybrq + oth + MenuContentConsts.GWNBS),oth, wjmc, MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(ssqy));//FW0053
                
                // The status again comes from the returned file's OtherInformation. A null file or
                // an empty value there gives null.
                if (fileTemp != null && fileTemp.OtherInformation != null && fileTemp.OtherInformation.Length > 0)                
                {
                    JsonResult jsonResult = new JsonResult();
                    jsonResult = JsonConvert.DeserializeObject<JsonResult>(fileTemp.OtherInformation);
                    if (jsonResult != null)
                    {
                        // A success value other than "1" drops the file. Any message is still
                        // decrypted and logged below.
                        if (jsonResult.success != "1")
                        {
                            fileTemp = null;
                        }
                        if (jsonResult.message != null && jsonResult.message.Length > 0)
                        {
                            jsonResult.message = MAESHelper.DecryptString(jsonResult.message);
                            //大客户系统日志添加不写数据库日志
                            SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", jsonResult.message);
                        }
                    }
                }
                else 
                {
                    fileTemp = null;
                }

            }
            catch (Exception ex)
            {
                // Logged only. The method returns the current fileTemp instead of throwing.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransfer", ex.Message + "\n" + ex.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferDW>(obj);
            }
            return fileTemp;
        }


    }
}
