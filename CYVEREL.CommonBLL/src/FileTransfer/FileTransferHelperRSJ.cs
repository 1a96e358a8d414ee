/*
 * Wraps a remote file and data web service reached through ServiceBroker, mostly at the shared
 * static url. Each public method follows the same steps: it gets an IFileTransferRSJ proxy and
 * builds a token by encrypting the truncated ssqy, a yyyyMMddHHmmss timestamp and a fixed literal.
 * It encrypts the identifying arguments with MAESHelper, calls the matching service method and
 * reads the reply's success code ("1" means success) and message. Encrypted messages are decrypted
 * before they are logged or returned, and dataset replies are also GZip-decompressed and converted
 * from XML. Every method hands the proxy back to ServiceBroker.DisposeService in a finally block.
 * SetUrl and the static identity fields change state shared by all later calls.
 */
using System;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CYVEREL.CommonBLL.DEncrypt;
using CYVEREL.CommonBLL.GZip;
using System.Windows.Forms;
using NPOI;
using CYVEREL.Model;


namespace CYVEREL.CommonBLL.FileTransfer
{
    public class FileTransferHelperRSJ : FileTransferHelperBase
    {
        /// <summary>
        /// GetMacJsonString and the two-argument overloads overwrite this field from
        /// StaticVariable.RSGZ_ZCSSQY on every call, so a value assigned here by a caller does not
        /// last into those calls.
        /// </summary>
        public static string RSGZ_ZCSSQY = "";
        /// <summary>
        /// This class never assigns this field or RSGZ_DQYH. GetMacJsonString encrypts whatever
        /// callers stored in them, and both start as empty strings.
        /// </summary>
        public static string RSGZ_ZCDWBM = "";
        public static string RSGZ_DQYH = "";
        /// <summary>
        /// Base endpoint for most calls. JDReleaseSalary resolves its own address through
        /// GetUrl(dwbm), and GetCPQK uses the URL its caller passes in.
        /// </summary>
        public static string url = string.Empty;
        /// <summary>
        /// Runs once before the class is first used, so url holds the configured address before any
        /// service call. SetUrl later rewrites the same field for every caller in the process.
        /// </summary>
        static FileTransferHelperRSJ()
        {
            url = WinFormConfigHelper.GetFileTransferUrl();
        }

        /// <summary>
        /// Does nothing unless iskfzgj is true. Each branch returns early when its target segment
        /// is already in url, so repeated calls do not stack segments. For example, when RJLXBM is
        /// not "9380", ".../tfwebservice/x" becomes ".../mkfydsn/tfwebservice/x", and a second call
        /// leaves it unchanged.
        /// </summary>
        public static void SetUrl(bool iskfzgj)
        {
            if (!iskfzgj)
                return;

            string _mkfy = "mkfydsn/";
            // For "9380" the first choice is to turn "stdsnn/" into "cljwnn/mkfydsn/". Only a url
            // without "stdsnn/" falls through to the "mkfytfwebservice/" rewrite.
            if (StaticVariable.RJLXBM == "9380")
            {
                _mkfy = "cljwnn/mkfydsn/";
                if (url.Contains(_mkfy))
                    return;

                if (url.Contains("stdsnn/"))
                {
                    url = url.Replace("stdsnn/", _mkfy);
                    return;
                }

                _mkfy = "mkfytfwebservice/";
                if (url.Contains(_mkfy))
                    return;
                // If "tfwebservice/" does not occur, Replace returns url unchanged and the method
                // ends without effect.
                url = url.Replace("tfwebservice/", _mkfy);
            }
            else
            {
                if (url.Contains(_mkfy))
                    return;
                string _tfws = "tfwebservice/";

                // String.Replace rewrites every occurrence, so a url with "tfwebservice/" twice
                // gets the prefix at both places.
                url = url.Replace(_tfws, _mkfy + _tfws);
            }

        }

        /// <summary>
        /// Returns the server's JsonResult unchanged on success. On a server failure the message is
        /// decrypted only for the log, so the returned object still carries the encrypted text. The
        /// file code wjbm is the one identifier sent unencrypted.
        /// </summary>
        public static JsonResult JDDeleteFile(string ssqy, string dwbm, string wjbm)
        {
            JsonResult jsonResult = new JsonResult();
            IFileTransferRSJ WebService = null;
            try
            {
                // Rebuilt on each call because it embeds the current date.
                string mac = GetMacJsonString();
                string requestTime = DateTime.Now.ToString("yyyyMMddHHmmss");//后台免编写密文时，参加为明文，这里还只能是时间属性

                WebService = ServiceBroker.FindService<IFileTransferRSJ>(url);
                string sustringssqy = ssqy;
                // Truncation applies only to the copy used inside the token, and the full ssqy is
                // still sent encrypted as the last argument. For example, with a limit of 6,
                // "12345678" enters the token as "123456". A null ssqy throws here and ends in the
                // catch block.
                if (sustringssqy.Length > FiletransferBase.sustringLength)
                {
                    sustringssqy = sustringssqy.Substring(0, FiletransferBase.sustringLength);
                }

                // The token is the encryption of truncated ssqy + requestTime + the fixed literal.
                // The same requestTime string is also sent in plain text, so both come from the
                // one DateTime.Now read above.
                jsonResult = JsonConvert.DeserializeObject<JsonResult>(
                        WebService.JDDeleteFile(MAESHelper.EncryptString(sustringssqy + requestTime + "CELDSNNUIAPI")
                        , requestTime, wjbm, MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(mac), MAESHelper.EncryptString(ssqy)));

                // Any success value other than "1", including null, is treated as failure. A null
                // reply from deserialization skips this block and is returned as null.
                if (jsonResult != null && jsonResult.success != "1")
                {
                    string resmessage = jsonResult.message;
                    if (resmessage != null && resmessage.Length > 0)
                    {
                        resmessage = MAESHelper.DecryptString(resmessage);
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDDeleteFile", resmessage);
                    }


                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDDeleteFile", ex.Message + "\r\n" + ex.StackTrace);

                // A local exception is reported with code "2" and a plain-text message, whereas
                // server failure messages arrive encrypted.
                jsonResult.success = "2";
                jsonResult.message = "向文件服务器调用删除服务时发生异常：" + ex.Message;
            }
            finally
            {
                // Runs on every path, including when FindService threw and WebService is still
                // null.
                ServiceBroker.DisposeService<IFileTransferRSJ>(WebService);
            }
            return jsonResult;
        }

        /// <summary>
        /// Returns the server's rows as a DataSet. The result is empty when the server reports
        /// failure or the reply does not deserialize. sWhere passes through WinformHelper.FWSQL and
        /// is sent without MAESHelper encryption. Exceptions are logged and rethrown wrapped, so
        /// callers must catch them.
        /// </summary>
        public static DataSet JDGetDeclarationResult(string ssqy, string dwbm, string sWhere)
        {
            DataSet dataset = new DataSet();
            IFileTransferRSJ WebService = null;
            try
            {
                WebService = ServiceBroker.FindService<IFileTransferRSJ>(url);
                string mac = GetMacJsonString();
                string requestTime = DateTime.Now.ToString("yyyyMMddHHmmss");//后台免编写密文时，参加为明文，这里还只能是时间属性
                string sustringssqy = ssqy;
                if (sustringssqy.Length > FiletransferBase.sustringLength)
                {
                    sustringssqy = sustringssqy.Substring(0, FiletransferBase.sustringLength);
                }
                string sResult = WebService.JDGetDeclarationResult(MAESHelper.EncryptString(sustringssqy + requestTime + "CELDSNNUIAPI")
                    , requestTime, WinformHelper.FWSQL(sWhere), MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(mac), MAESHelper.EncryptString(ssqy));

                JsonResult res = new JsonResult();
                res = JsonConvert.DeserializeObject<JsonResult>(sResult);
                if (res != null)
                {
                    string resultStr = res.message;
                    if (resultStr != null && resultStr.Length > 0)
                    {
                        // Decrypting before the success check means both the payload and the error
                        // text become plain before use.
                        resultStr = MAESHelper.DecryptString(resultStr);
                    }
                    if (res.success == "1")
                    {
                        // The order is decrypt, then decompress, then parse, because the server's
                        // payload is a compressed XML string inside the encrypted message.
                        resultStr = GZipHelper.GZipDecompressString(resultStr);

                        dataset = FiletransferBase.XML2Dataset(resultStr);
                    }
                    else
                    {
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDGetDeclarationResult", resultStr);
                    }
                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDGetDeclarationResult", ex.Message + "\r\n" + ex.StackTrace);
                throw new Exception(ex.Message, ex);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferRSJ>(WebService);
            }

            return dataset;
        }

        /// <summary>
        /// True only when the server replies with "1". A null reply, a server failure and an
        /// exception all give false, and exceptions are not rethrown. Unlike the other calls,
        /// requestTime and sql are both encrypted here, and the service method is
        /// JDExecuteSqlEncry.
        /// </summary>
        public static bool JDExecuteSqlToServer(string ssqy, string dwbm, string sql)
        {
            bool isok = false;
            IFileTransferRSJ WebService = null;
            try
            {
                string mac = GetMacJsonString();

                WebService = ServiceBroker.FindService<IFileTransferRSJ>(url);
                string requestTime = DateTime.Now.ToString("yyyyMMddHHmmss");//后台免编写密文时，参加为明文，这里还只能是时间属性
                string sustringssqy = ssqy;
                if (sustringssqy.Length > FiletransferBase.sustringLength)
                {
                    sustringssqy = sustringssqy.Substring(0, FiletransferBase.sustringLength);
                }

                string resultStr = WebService.JDExecuteSqlEncry(MAESHelper.EncryptString(sustringssqy + requestTime + "CELDSNNUIAPI"), MAESHelper.EncryptString(requestTime), MAESHelper.EncryptString(sql), MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(mac), MAESHelper.EncryptString(ssqy));
                JsonResult res = new JsonResult();
                res = JsonConvert.DeserializeObject<JsonResult>(resultStr);
                if (res != null)
                {
                    if (res.success == "1")
                    {
                        isok = true;
                    }
                    else
                    {
                        string resultSql = res.message;
                        if (resultSql != null && resultSql.Length > 0)
                        {
                            resultSql = MAESHelper.DecryptString(resultSql);
                            SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDExecuteSqlToServer", resultSql);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                isok = false;
                // Unlike the other catch blocks, this one passes StaticVariable.RSGZ_DQYH as the
                // log's user argument.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, StaticVariable.RSGZ_DQYH, "FileTransferHelperRSJ.JDExecuteSqlToServer", "\r\n主机服务返回的执行Sql数据库操作failed原因：" + ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferRSJ>(WebService);
            }

            return isok;
        }
        /// <summary>
        /// Takes ssqy from StaticVariable.RSGZ_ZCSSQY and also stores it in the static field before
        /// delegating.
        /// </summary>
        public static bool JDExecuteSqlToServer(string dwbm, string sql)
        {
            RSGZ_ZCSSQY = StaticVariable.RSGZ_ZCSSQY;
            return JDExecuteSqlToServer(RSGZ_ZCSSQY, dwbm, sql);
        }
        /// <summary>
        /// Uploads through JDUploadFileAndUpdateData_V3 and returns true only on "1". Failures and
        /// exceptions are logged and give false. The caller's file object is changed in place, so
        /// it should not be passed again for a second upload.
        /// </summary>
        public static bool JDUplodaFileAndUpdateData(string ssqy, string dwbm, FileInfo file)
        {
            bool isok = false;
            IFileTransferRSJ WebService = null;
            try
            {
                WebService = ServiceBroker.FindService<IFileTransferRSJ>(url);
                string mac = GetMacJsonString();
                string requestTime = DateTime.Now.ToString("yyyyMMddHHmmss");//后台免编写密文时，参加为明文，这里还只能是时间属性
                string sustringssqy = ssqy;
                if (sustringssqy.Length > FiletransferBase.sustringLength)
                {
                    sustringssqy = sustringssqy.Substring(0, FiletransferBase.sustringLength);
                }
                // A null or whitespace OtherInformation is sent as it is. Otherwise it is replaced
                // by its encrypted form on the caller's object, and a repeated call would encrypt
                // it again.
                if (!string.IsNullOrWhiteSpace(file.OtherInformation))
                {
                    file.OtherInformation = MAESHelper.EncryptString(file.OtherInformation);
                }
                string resultFile = WebService.JDUploadFileAndUpdateData_V3(MAESHelper.EncryptString(sustringssqy + requestTime + "CELDSNNUIAPI"), requestTime, file, MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(mac), MAESHelper.EncryptString(ssqy));
                JsonResult res = new JsonResult();
                res = JsonConvert.DeserializeObject<JsonResult>(resultFile);
                if (res != null)
                {
                    if (res.success == "1")
                    {
                        isok = true;
                    }
                    else
                    {
                        string resultSql = res.message;
                        if (resultSql != null && resultSql.Length > 0)
                        {
                            resultSql = MAESHelper.DecryptString(resultSql);
                            SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDUplodaFileAndUpdateData", resultSql);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDUplodaFileAndUpdateData", ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferRSJ>(WebService);
            }

            return isok;
        }
        /// <summary>
        /// 电子签章程序
        /// </summary>
        /// <param name="ssqy"></param>
        /// <param name="dwbm"></param>
        /// <param name="file"></param>
        /// <returns></returns>
        public static bool JDUplodaFileAndUpdateDataDZQZ(string ssqy, string dwbm, FileInfo file)
        {
            bool isok = false;
            IFileTransferRSJ WebService = null;
            try
            {
                WebService = ServiceBroker.FindService<IFileTransferRSJ>(url);
                string mac = GetMacJsonString();
                string requestTime = DateTime.Now.ToString("yyyyMMddHHmmss");//后台免编写密文时，参加为明文，这里还只能是时间属性
                string sustringssqy = ssqy;
                if (sustringssqy.Length > FiletransferBase.sustringLength)
                {
                    sustringssqy = sustringssqy.Substring(0, FiletransferBase.sustringLength);
                }

                // Unlike JDUplodaFileAndUpdateData, OtherInformation is not encrypted here, so the
                // file goes to the service exactly as given.
                string resultFile =  WebService.JDUploadFileAndUpdateDataDZQZ(MAESHelper.EncryptString(sustringssqy + requestTime + "CELDSNNUIAPI"), requestTime, file, MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(mac), MAESHelper.EncryptString(ssqy));
                JsonResult res = new JsonResult();
                res = JsonConvert.DeserializeObject<JsonResult>(resultFile);
                if (res != null)
                {
                    if (res.success == "1")
                    {
                        isok = true;
                    }
                    else
                    {
                        string resultSql = res.message;
                        if (resultSql != null && resultSql.Length > 0)
                        {
                            resultSql = MAESHelper.DecryptString(resultSql);
                            SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDUplodaFileAndUpdateDataDZQZ", resultSql);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDUplodaFileAndUpdateDataDZQZ", ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferRSJ>(WebService);
            }

            return isok;
        }


        /// <summary>
        /// Same token scheme as the others, with sql filtered through WinformHelper.FWSQL and sent
        /// unencrypted. True only on "1". Exceptions are logged and rethrown wrapped, so a caller
        /// can get either false or an exception on failure.
        /// </summary>
        public static bool JDDeclarationData(string ssqy, string dwbm, string sql)
        {
            bool flag = false;
            IFileTransferRSJ WebService = null;
            try
            {
                string mac = GetMacJsonString();
                WebService = ServiceBroker.FindService<IFileTransferRSJ>(url);
                string requestTime = DateTime.Now.ToString("yyyyMMddHHmmss");//后台免编写密文时，参加为明文，这里还只能是时间属性
                string sustringssqy = ssqy;
                if (sustringssqy.Length > FiletransferBase.sustringLength)
                {
                    sustringssqy = sustringssqy.Substring(0, FiletransferBase.sustringLength);
                }
                string resultStr = WebService.JDDeclarationData(MAESHelper.EncryptString(sustringssqy + requestTime + "CELDSNNUIAPI"), requestTime, WinformHelper.FWSQL(sql), MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(mac), MAESHelper.EncryptString(ssqy));
                JsonResult res = new JsonResult();
                res = JsonConvert.DeserializeObject<JsonResult>(resultStr);
                if (res != null)
                {
                    if (res.success == "1")
                    {
                        flag = true;
                    }
                    else
                    {
                        string resultSql = res.message;
                        if (resultSql != null && resultSql.Length > 0)
                        {
                            resultSql = MAESHelper.DecryptString(resultSql);
                            SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDDeclarationData", resultSql);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDDeclarationData", ex.Message + "\r\n" + ex.StackTrace);

                throw new Exception(ex.Message,ex);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferRSJ>(WebService);
            }

            return flag;

        }

        /// <summary>
        /// The service returns the file object itself, and its OtherInformation holds the JSON
        /// status. The file is returned whether or not the status is "1", so callers must check
        /// OtherInformation themselves. Exceptions are logged and rethrown.
        /// </summary>
        public static FileInfo JDDownloadFileYS(string ssqy, string dwbm, string wjbm)
        {
            FileInfo retfile = new FileInfo();
            IFileTransferRSJ WebService = null;
            try
            {
                string mac = GetMacJsonString();
                WebService = ServiceBroker.FindService<IFileTransferRSJ>(url);
                string requestTime = DateTime.Now.ToString("yyyyMMddHHmmss");//后台免编写密文时，参加为明文，这里还只能是时间属性
                string sustringssqy = ssqy;
                if (sustringssqy.Length > FiletransferBase.sustringLength)
                {
                    sustringssqy = sustringssqy.Substring(0, FiletransferBase.sustringLength);
                }
                retfile = WebService.JDDownloadFileYS(MAESHelper.EncryptString(sustringssqy + requestTime + "CELDSNNUIAPI"), requestTime, wjbm, MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(mac), MAESHelper.EncryptString(ssqy));

                // Status is read from the downloaded object rather than from a separate reply
                // string.
                JsonResult re = JsonConvert.DeserializeObject<JsonResult>(retfile.OtherInformation);
                if (re != null)
                {
                    if (re.success != "1")
                    {
                        string errmsg = re.message;
                        if (errmsg != null && errmsg.Length > 0)
                        {
                            errmsg = MAESHelper.DecryptString(errmsg);
                            SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDDownloadFileYS", errmsg);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDDownloadFileYS", ex.Message + "\r\n" + ex.StackTrace);

                throw ex;
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferRSJ>(WebService);
            }

            return retfile;
        }
        /// <summary>
        /// Returns the query result as a DataSet. Every argument is encrypted, including
        /// requestTime and sql. An empty DataSet means a server failure or a null reply, while null
        /// means an exception was caught, so callers must handle both cases.
        /// </summary>
        public static DataSet JDExecuteSqlReturnDatasetEncry(string ssqy, string dwbm, string sql)
        {
            DataSet dataset = new DataSet();
            System.IO.StringReader sr = null;
            System.Xml.XmlTextReader xmlreader = null;
            IFileTransferRSJ WebService = null;
            try
            {
                string mac = GetMacJsonString();
                WebService = ServiceBroker.FindService<IFileTransferRSJ>(url);
                string requestTime = DateTime.Now.ToString("yyyyMMddHHmmss");//后台免编写密文时，参加为明文，这里还只能是时间属性
                string sustringssqy = ssqy;
                if (sustringssqy.Length > FiletransferBase.sustringLength)
                {
                    sustringssqy = sustringssqy.Substring(0, FiletransferBase.sustringLength);
                }

                string resultStr = WebService.JDExecuteSqlReturnDatasetEncry(MAESHelper.EncryptString(sustringssqy + requestTime + "CELDSNNUIAPI"), MAESHelper.EncryptString(requestTime), MAESHelper.EncryptString(sql), MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(mac), MAESHelper.EncryptString(ssqy));
                JsonResult res = new JsonResult();
                res = JsonConvert.DeserializeObject<JsonResult>(resultStr);
                if (res != null)
                {
                    string resStr = res.message;
                    if (res.success == "1")
                    {
                        // Success payload order: decrypt, GZip-decompress, then parse the XML into
                        // tables.
                        resStr = MAESHelper.DecryptString(resStr);
                        resStr = GZipHelper.GZipDecompressString(resStr);
                        dataset = FiletransferBase.XML2Dataset(resStr);
                    }
                    else if (resStr != null && resStr.Length > 0)
                    {
                        resStr = MAESHelper.DecryptString(resStr);
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDExecuteSqlReturnDatasetEncry", resStr);
                    }
                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDExecuteSqlReturnDatasetEncry", ex.Message + "\r\n" + ex.StackTrace);
                // Replaces the empty DataSet so callers can tell a local exception apart from an
                // empty result.
                dataset = null;
            }
            finally
            {
                if (sr != null)
                    sr.Close();
                if (xmlreader != null)
                    xmlreader.Close();
                ServiceBroker.DisposeService<IFileTransferRSJ>(WebService);
            }

            return dataset;
        }
        /// <summary>
        /// Uses the globally registered StaticVariable.RSGZ_ZCSSQY as ssqy and stores it in the
        /// static field.
        /// </summary>
        public static DataSet JDExecuteSqlReturnDatasetEncry(string dwbm, string sql)
        {
            RSGZ_ZCSSQY = StaticVariable.RSGZ_ZCSSQY;
            return JDExecuteSqlReturnDatasetEncry(RSGZ_ZCSSQY, dwbm, sql);
        }

        /// <summary>
        /// Uses the address from GetUrl(dwbm) instead of the shared url, and sends requestTime
        /// encrypted with dwbm placed before the file. True only on "1". Exceptions are swallowed
        /// after logging.
        /// </summary>
        public static bool JDReleaseSalary(string ssqy, string dwbm, FileInfo file)
        {
            bool isok = false;
            IFileTransferRSJ WebService = null;
            try
            {
                string mac = GetMacJsonString();
                string Url=  GetUrl(dwbm);
                WebService = ServiceBroker.FindService<IFileTransferRSJ>(Url);
                // The proxy is created before the connectivity check, so returning false here
                // still passes through finally and disposes it.
                if (!FiletransferBase.CheckNet(Url))
                {
                    return isok;
                }

                string requestTime = DateTime.Now.ToString("yyyyMMddHHmmss");//后台免编写密文时，参加为明文，这里还只能是时间属性
                string sustringssqy = ssqy;
                if (sustringssqy.Length > FiletransferBase.sustringLength)
                {
                    sustringssqy = sustringssqy.Substring(0, FiletransferBase.sustringLength);
                }
                string resultStr = WebService.JDReleaseSalary(MAESHelper.EncryptString(sustringssqy + requestTime + "CELDSNNUIAPI"), MAESHelper.EncryptString(requestTime), MAESHelper.EncryptString(dwbm), file, MAESHelper.EncryptString(mac), MAESHelper.EncryptString(ssqy));
                JsonResult res = new JsonResult();
                res = JsonConvert.DeserializeObject<JsonResult>(resultStr);
                if (res != null)
                {
                    if (res.success == "1")
                    {
                        isok = true;
                    }
                    else
                    {
                        string resMsg = res.message;
                        if (resMsg != null && resMsg.Length > 0)
                        {
                            resMsg = MAESHelper.DecryptString(resMsg);
                            SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDReleaseSalary", resMsg);
                        }
                    }
                }
                else
                {
                    isok = false;
                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDReleaseSalary", ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferRSJ>(WebService);
            }

            return isok;
        }

        /// <summary>
        /// Sends only the encrypted identity JSON and ssqy, with no timestamp token. Every log
        /// entry puts ssqy in the unit slot and includes the current url in the action text. True
        /// only on "1".
        /// </summary>
        public static bool JDMACChack(string ssqy)
        {
            bool isok = false;
            IFileTransferRSJ WebService = null;
            try
            {
                string mac = GetMacJsonString();
                WebService = ServiceBroker.FindService<IFileTransferRSJ>(url);
                string resultStr = WebService.JDMACChack(MAESHelper.EncryptString(mac), MAESHelper.EncryptString(ssqy));
                JsonResult res = new JsonResult();
                res = JsonConvert.DeserializeObject<JsonResult>(resultStr);
                if (res != null)
                {
                    if (res.success == "1")
                    {
                        isok = true;
                    }
                    else
                    {
                        string message = res.message;
                        if (message == null)
                        {
                            SystemLogHelper.WriteSystemActionExceptionLog(ssqy, "", "【JDMACChack】主机服务返回的用户未登记Mac混叠，调用者【" + url + "】", message);
                            // Returning from inside try still runs finally, so the proxy is
                            // disposed on this path too.
                            return false;
                        }
                        else
                        {
                            if (message.Length > 0)
                            {
                                message = MAESHelper.DecryptString(message);
                                SystemLogHelper.WriteSystemActionExceptionLog(ssqy, "", "【JDMACChack】主机服务返回的用户未登记Mac混叠，调用者【" + url + "】", message);
                            }
                        }
                    }
                }
                else
                {
                    // A reply that deserializes to null is logged as a service connection that
                    // could not be reached.
                    SystemLogHelper.WriteSystemActionExceptionLog(ssqy, "", "【JDMACChack】主机服务返回的用户未登记Mac混叠，调用者【" + url + "】", "服务连接不可用");
                    isok = false;
                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(ssqy, "", "【JDMACChack】主机服务返回的用户未登记Mac混叠，调用者【" + url + "】", ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferRSJ>(WebService);
            }

            return isok;
        }




        /// <summary>
        /// Builds the identity JSON by string concatenation, with each field encrypted separately.
        /// QYM encrypts the three identifiers joined with the date; for ssqy "01", unit "02" and
        /// user "03" the plain input is "010203" followed by the eight date digits. The hand-built
        /// JSON stays valid only while EncryptString output has no double quote or backslash. Any
        /// exception yields "", which callers then send encrypted.
        /// </summary>
        private static string GetMacJsonString()
        {
            try
            {
                // Refreshes the static field from StaticVariable on each call, so the latest
                // registered region is used.
                RSGZ_ZCSSQY = StaticVariable.RSGZ_ZCSSQY;
                // Has day granularity, so the identity string changes at midnight even when
                // nothing else does.
                string rqsj = DateTime.Now.ToString("yyyyMMdd");
                return
                    @"{""KHQBM"":""" + MAESHelper.EncryptString(RSGZ_ZCSSQY)
                    + @""",""DWBM"":""" + MAESHelper.EncryptString(RSGZ_ZCDWBM)
                    + @""",""YHSBM"":""" + MAESHelper.EncryptString(RSGZ_DQYH)
                    + @""",""MACDZ"":""" + MAESHelper.EncryptString(WinformHelper.getMacAddress())
                    + @""",""RQSJ"":""" + MAESHelper.EncryptString(rqsj)
                    + @""",""QYM"":""" + MAESHelper.EncryptString(RSGZ_ZCSSQY + RSGZ_ZCDWBM + RSGZ_DQYH + rqsj) + @"""}";

            }
            catch { }

            return "";

        }

        /**
         * 获取CPQK信息
         */
        public static string GetCPQK(string S_url)
        {
            // Queries the service at the given S_url through GetDiskSpaceByName. That call takes
            // no arguments, so the identity string computed below is not sent. Returns the
            // decrypted message on "1" and an empty string on a null reply or failure. Exceptions
            // are logged with S_url in the unit slot and rethrown.
            string retval = string.Empty;
            System.IO.StringReader sr = null;
            System.Xml.XmlTextReader xmlreader = null;
            IFileTransferRSJ WebService = null;
            try
            {
                string mac = GetMacJsonString();
                WebService = ServiceBroker.FindService<IFileTransferRSJ>(S_url);
                string resultStr = WebService.GetDiskSpaceByName();

                JsonResult res = new JsonResult();
                res = JsonConvert.DeserializeObject<JsonResult>(resultStr);
                if (res != null)
                {
                    string resultSql = res.message;
                    // The message is decrypted before branching, so both the returned value and
                    // the logged failure text are plain.
                    resultSql = MAESHelper.DecryptString(resultSql);
                    if (res.success == "1")
                    {
                        retval = resultSql;
                    }
                    else
                    {
                        SystemLogHelper.WriteSystemActionExceptionLog(S_url, "", "FileTransferHelperRSJ.GetCPQK", resultSql);
                    }
                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(S_url, "", "FileTransferHelperRSJ.GetCPQK", ex.Message + "\r\n" + ex.StackTrace);
                retval = string.Empty;
                throw ex;
            }
            finally
            {
                if (sr != null)
                    sr.Close();
                if (xmlreader != null)
                    xmlreader.Close();
                ServiceBroker.DisposeService<IFileTransferRSJ>(WebService);
            }

            return retval;
        }

        /// <summary>
        /// 取审批节点
        /// </summary>
        /// <param name="ssqy"></param>
        /// <param name="dwbm"></param>
        /// <returns></returns>
        public static JArray JDGetSPJD(string ssqy, string dwbm)
        {
            // Uses a different reply shape: a JSON object with Result and RetValue, not the
            // JsonResult used by the other calls. All four arguments are encrypted. The last is
            // the encryption of the already encrypted ssqy + dwbm + requestTime, and no truncation
            // or identity string is used. On "1" it returns the Data array from the decrypted
            // RetValue. Otherwise it logs, shows a warning box and returns null.
            IFileTransferRSJ WebService = null;
            try
            {
                WebService = ServiceBroker.FindService<IFileTransferRSJ>(url);
                string requestTime = DateTime.Now.ToString("yyyyMMddHHmmss");//后台免编写密文时，参加为明文，这里还只能是时间属性
                string resultStr = WebService.JDGetSPJD(MAESHelper.EncryptString(ssqy),
                                                        MAESHelper.EncryptString(dwbm),
                                                        MAESHelper.EncryptString(requestTime),
                                                        MAESHelper.EncryptString(MAESHelper.EncryptString(ssqy + dwbm + requestTime)));
                JObject jobj = JsonConvert.DeserializeObject<JObject>(resultStr);
                // RetValue is decrypted before Result is checked, so the warning shown on failure
                // carries plain text.
                string rel = MAESHelper.DecryptString(jobj["RetValue"].Value<string>());

                if (jobj["Result"].Value<string>() == "1")
                {
                    JObject retResult = JsonConvert.DeserializeObject<JObject>(rel);
                    return retResult["Data"].Value<JArray>();
                }
                else
                {
                    SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDGetSPJD", rel);
                    WinformHelper.ShowMessageWarning(rel);
                    return null;
                }

            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.JDGetSPJD", ex.Message + "\r\n" + ex.StackTrace);
                // Exceptions also reach the user as a warning box rather than propagating, so null
                // is the only failure signal callers see.
                WinformHelper.ShowMessageWarning(ex.Message);
                return null;
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferRSJ>(WebService);
            }
        }

        /// <summary>
        /// 拷贝文本附件
        /// </summary>
        /// <param name="ssqy"></param>
        /// <param name="dwbm"></param>
        /// <param name="wjbm"></param>
        /// <returns></returns>
        public static string CopyZDJSFile(string ssqy, string dwbm, string wjbm)
        {
            // Sends no identity string. Returns the decrypted server message only when success is
            // "1", and an empty string on failure, a null reply or an exception. On success the
            // decrypted message is also written through the exception log.
            string sResult = string.Empty;
            IFileTransferRSJ WebService = null;
            try
            {
                WebService = ServiceBroker.FindService<IFileTransferRSJ>(url);
                string requestTime = DateTime.Now.ToString("yyyyMMddHHmmss");//后台免编写密文时，参加为明文，这里还只能是时间属性
                string sustringssqy = ssqy;
                if (sustringssqy.Length > FiletransferBase.sustringLength)
                {
                    sustringssqy = sustringssqy.Substring(0, FiletransferBase.sustringLength);
                }


                string resultStr = WebService.CopyZDJSFile(MAESHelper.EncryptString(sustringssqy + requestTime + "CELDSNNUIAPI"),
                                                           requestTime, wjbm, MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(ssqy));
                JsonResult res = new JsonResult();
                res = JsonConvert.DeserializeObject<JsonResult>(resultStr);
                if (res != null && res.success == "1")
                {
                    sResult = res.message;
                    if (sResult != null && sResult.Length > 0)
                    {
                        sResult = MAESHelper.DecryptString(sResult);
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.CopyZDJSFile", sResult);
                    }
                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.CopyZDJSFile", ex.Message + "\r\n" + ex.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferRSJ>(WebService);
            }

            return sResult;
        }

        /// <summary>
        /// 下载系统日志
        /// </summary>
        /// <param name="ssqy"></param>
        /// <param name="dwbm"></param>
        /// <param name="wjbm"></param>
        /// <returns></returns>
        public static FileInfo DownloadFileQXXF(string ssqy, string dwbm, string wjbm)
        {
            // Follows the JDDownloadFileYS pattern. The status JSON travels in the returned file's
            // OtherInformation, the file is returned even when that status is not "1", and
            // exceptions are logged and rethrown.
            FileInfo retfile = new FileInfo();
            IFileTransferRSJ WebService = null;
            try
            {
                string mac = GetMacJsonString();
                WebService = ServiceBroker.FindService<IFileTransferRSJ>(url);
                string requestTime = DateTime.Now.ToString("yyyyMMddHHmmss");//后台免编写密文时，参加为明文，这里还只能是时间属性
                string sustringssqy = ssqy;
                if (sustringssqy.Length > FiletransferBase.sustringLength)
                {
                    sustringssqy = sustringssqy.Substring(0, FiletransferBase.sustringLength);
                }
                retfile = WebService.DownloadFileQXXF(MAESHelper.EncryptString(sustringssqy + requestTime + "CELDSNNUIAPI"), requestTime, wjbm, MAESHelper.EncryptString(dwbm), MAESHelper.EncryptString(mac), MAESHelper.EncryptString(ssqy));

                // A non-"1" status only produces a log entry, so the caller must inspect
                // OtherInformation to detect failure.
                JsonResult re = JsonConvert.DeserializeObject<JsonResult>(retfile.OtherInformation);
                if (re != null)
                {
                    if (re.success != "1")
                    {
                        string errmsg = re.message;
                        if (errmsg != null && errmsg.Length > 0)
                        {
                            errmsg = MAESHelper.DecryptString(errmsg);
                            SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.DownloadFileQXXF", errmsg);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, "", "FileTransferHelperRSJ.DownloadFileQXXF", ex.Message + "\r\n" + ex.StackTrace);
                throw ex;
            }
            finally
            {
                ServiceBroker.DisposeService<IFileTransferRSJ>(WebService);
            }

            return retfile;
        }
    }
}
