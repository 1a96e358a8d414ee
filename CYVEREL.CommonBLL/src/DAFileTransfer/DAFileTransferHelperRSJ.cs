/*
 * Client-side wrappers around a remote archive and data service reached through ServiceBroker.
 * Most public methods follow one pattern: resolve a URL from a unit code with GetUrl, probe it
 * with CheckNet, obtain an IFilesLoadRSJ proxy, send MAESHelper-encrypted arguments plus a
 * timestamp token, then dispose the proxy. Most replies are JSON strings deserialized into
 * JsonResult, where success "0" means success and message holds encrypted text. The two _XC
 * methods move a file in chunks, resuming from an offset taken from the local file or from the
 * server, and report progress through a callback. Failure handling differs per method: some log
 * and return a default value, while others log and rethrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Xml;
using CYVEREL.Model;
using CYVEREL.CommonBLL.DAFileTransfer;
using CYVEREL.CommonBLL.FileTransfer;
using Newtonsoft.Json;
using CYVEREL.CommonBLL.DEncrypt;
using System.Web;


namespace CYVEREL.CommonBLL.DAFileTransfer
{
   public class DAFileTransferHelperRSJ:DAFileTransferHelperBase
    {
        /// <summary>
        /// Registration values are read once, when this class is first initialized. Only
        /// GetMacJsonString uses them, to build the client identity JSON that several calls send.
        /// </summary>
        private static string RSGZ_ZCSSQY = FileTransferHelperRSJ.RSGZ_ZCSSQY;

        private static string RSGZ_ZCDWBM = FileTransferHelperRSJ.RSGZ_ZCDWBM;
        private static string RSGZ_DQYH = FileTransferHelperRSJ.RSGZ_DQYH;

        /// <summary>
        /// 300 * 1024 = 307,200 bytes per call in JDUplodaFileAndUpdateData_XC. The last chunk
        /// carries whatever remains, so it is usually shorter.
        /// </summary>
        private static int buffersize = 300 * 1024;//每部传送 300K
        /// <summary>
        /// 离线九大系统删除档案文件
        /// </summary>
        /// <param name="ssqy"></param>
        /// <param name="dwbm"></param>
        /// <param name="scwjlj"></param>
        /// <returns></returns>
        public static bool JDDeleteFile(string ssqy, string dwbm, string scwjlj)
        {
            bool isSuccess = false;
            return isSuccess;
        }

        /// <summary>
        /// 离线九大系统上传档案文件
        /// </summary>
        public static bool JDUplodaFileAndUpdateData(FileInfo file, string dwbm, string rybm, string dalbbm, string ssqy, string dqdwbm)
        {
            bool isUpLoaded = false;
            IFilesLoadRSJ service = null;
            try
            {
                // The service address is resolved from the current unit code dqdwbm, not from
                // dwbm.
                string Url = GetUrl(dqdwbm);
                service = ServiceBroker.FindService<IFilesLoadRSJ>(Url);

                // The proxy is disposed explicitly here because this method has no finally block.
                // The success path and the catch path each dispose it themselves as well.
                if (CheckNet(Url) == false)
                {
                    ServiceBroker.DisposeService<IFilesLoadRSJ>(service);
                    return isUpLoaded;
                }

                // Second-resolution timestamp as fourteen digits. It is sent in plain text and is
                // also folded into the encrypted token below.
                string timeKey = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string unitCodeTemp = ssqy;
                // ssqy must not be null, or Length throws and the catch logs and rethrows.
                // Example: if sustringLength were 6, a 10-character region code keeps its first 6
                // characters, and shorter codes pass through unchanged.
                if (unitCodeTemp.Length > sustringLength)
                {
                    unitCodeTemp = unitCodeTemp.Substring(0, sustringLength);//因为XML对 | 字符不支持，所以只能取前面一部分
                }

                // The file object is passed as given, while each code is encrypted separately. The
                // token is EncryptString(truncated region + timeKey + key), with key coming from
                // the base class; timeKey also goes in plain text.
                string isSuccessJson = service.JDUplodaFileAndUpdateData(file, CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dwbm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(rybm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dalbbm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(unitCodeTemp + timeKey + key), timeKey,CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ssqy), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dqdwbm));
                JsonResult jsonres = new CYVEREL.CommonBLL.FileTransfer.JsonResult();
                // The pre-allocated JsonResult is replaced by the deserialized one. A null result
                // leaves isUpLoaded false without raising any exception.
                jsonres = JsonConvert.DeserializeObject<CYVEREL.CommonBLL.FileTransfer.JsonResult>(isSuccessJson);
                if (jsonres != null)
                {
                    if (jsonres.success == "0")
                    {
                        isUpLoaded = true;
                    }
                    else
                    {
                        // Any status other than "0" becomes an exception carrying the decrypted
                        // server message, which the catch below logs and rethrows to the caller.
                        throw new Exception(CYVEREL.CommonBLL.DEncrypt.MAESHelper.DecryptString(jsonres.message));
                    }
                }
                ServiceBroker.DisposeService<IFilesLoadRSJ>(service);
            }
            catch (Exception e)
            {
                ServiceBroker.DisposeService<IFilesLoadRSJ>(service);
                // The log entry is tagged with dwbm and dalbbm, then the exception is rethrown, so
                // callers must handle upload failures themselves.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dalbbm, "离线档案上传异常", "异常信息：" + e.Message + "堆栈异常：" + e.StackTrace);
                throw e;
            }
            return isUpLoaded;
        }

        /// <summary>
        /// 离线九大系统删除单个档案
        /// </summary>
        /// <param name="pass"></param>
        /// <returns></returns>
        public static bool JDDeleteDAFile(string rybm, string bhyy, string zxsj, string bdsj, string DALBBM, string pxh, string dwbm, string ssqy,string dqdwbm)
        {
            bool isDelete = false;
            IFilesLoadRSJ service = null;
            try
            {
                // Routed by dqdwbm. The early return on an unreachable server still passes through
                // finally, which disposes the proxy.
                string Url = GetUrl(dqdwbm);
                service = ServiceBroker.FindService<IFilesLoadRSJ>(Url);
                if (CheckNet(Url) == false)
                {
                    return isDelete;
                }
                string timeKey = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string unitCodeTemp = ssqy;
                if (unitCodeTemp.Length > sustringLength)
                {
                    unitCodeTemp = unitCodeTemp.Substring(0, sustringLength);//因为XML对 | 字符不支持，所以只能取前面一部分
                }

                // pxh and timeKey go in plain text and every other argument is encrypted. The
                // token mixes the truncated region code, the timestamp and key.
                string isSuccessJson = service.JDDeleteDAFile
                    (CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(rybm),
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(bhyy),
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(zxsj),
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(bdsj), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(DALBBM), pxh, CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dwbm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(unitCodeTemp + timeKey + key), timeKey,CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ssqy), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dqdwbm));
                JsonResult jsonres = new CYVEREL.CommonBLL.FileTransfer.JsonResult();
                jsonres = JsonConvert.DeserializeObject<CYVEREL.CommonBLL.FileTransfer.JsonResult>(isSuccessJson);
                // Only status "0" counts as deleted. Any other status, or a null result, returns
                // false without logging the server message.
                if (jsonres != null)
                {
                    if (jsonres.success == "0")
                    {
                        isDelete = true;
                    }
                }
                
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so callers see only false whether the server
                // refused or the transport failed.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, DALBBM, "删除服务器档案异常", "异常信息："+e.Message+"堆栈异常："+e.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFilesLoadRSJ>(service);
            }
            return isDelete;

        }
        /// <summary>
        /// 离线九大系统执行SQL,返回Dataset(加密)
        /// </summary>
        /// <param name="ssqy"></param>
        /// <param name="dwbm"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static DataSet JDExecuteSqlReturnDatasetEncry(string ssqy, string dwbm, string sql, string dqdwbm)
        {
            // Starts as an empty DataSet. The caller gets it unchanged when the server is
            // unreachable, when the status is not "0", or when the decrypted message is empty.
            DataSet ds = new DataSet();
            StringReader sr = null;
            XmlTextReader xmlReader = null;
            IFilesLoadRSJ service = null;
            try
            {
                string Url = GetUrl(dqdwbm);
                // Client identity JSON holding the registration values, MAC address and a
                // timestamp; the whole string is encrypted again before sending. It is an empty
                // string if building it failed.
                string macaddress = GetMacJsonString();
                service = ServiceBroker.FindService<IFilesLoadRSJ>(Url);
                if (CheckNet(Url) == false)
                {
                    return ds;
                }

                string timeKey = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string unitCodeTemp = ssqy;
                if (unitCodeTemp.Length > sustringLength)
                {
                    unitCodeTemp = unitCodeTemp.Substring(0, sustringLength);//因为XML对 | 字符不支持，所以只能取前面一部分
                }

                // Unlike the upload call, the timestamp is encrypted here too, and the final
                // argument is an empty string.
                string xmlString = service.JDExecuteSqlReturnDatasetEncry(CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(unitCodeTemp + timeKey + key), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(timeKey), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(sql), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dwbm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(macaddress), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ssqy), "");
                JsonResult jsonres = new CYVEREL.CommonBLL.FileTransfer.JsonResult();
                jsonres = JsonConvert.DeserializeObject<CYVEREL.CommonBLL.FileTransfer.JsonResult>(xmlString);
                if (jsonres != null)
                {
                    string message= jsonres.message;
                    // The message is decrypted before the status check. On failure the decrypted
                    // text is simply discarded.
                    message = CYVEREL.CommonBLL.DEncrypt.MAESHelper.DecryptString(message);
                    if (jsonres.success == "0"&&!string.IsNullOrEmpty(message))
                    {
                        // On success the decrypted message is XML text, which XML2Dataset turns
                        // into the DataSet returned to the caller.
                        ds = XML2Dataset(message);
                    }
                }

            }
            catch (System.ServiceModel.EndpointNotFoundException fe)
            {
                // An unreachable endpoint is logged and rethrown. This differs from the CheckNet
                // failure path, which returns an empty DataSet quietly.
                ds = null;
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, string.Empty, "用户连接授权服务器断开", "异常信息："+fe.Message+"堆栈异常："+fe.StackTrace);
                throw fe;

            }
            catch (Exception e)
            {
                // Any other failure is logged under the same message and rethrown. The null
                // assignment never reaches the caller because the throw follows it.
                ds = null;
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, string.Empty, "用户连接授权服务器断开", "异常信息："+e.Message+"堆栈异常："+e.StackTrace);
                throw e;
            }
            finally
            {
                if (sr != null)
                    sr.Close();
                if (xmlReader!=null)
                    xmlReader.Close();

                ServiceBroker.DisposeService<IFilesLoadRSJ>(service);
            }

            return ds;
        }

        /// <summary>
        /// 通过授权服务器执行语句.(加密)
        /// </summary>
        /// <param name="userCode"></param>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static bool JDExecuteSqlToServer(string ssqy, string dwbm, string sql, string dqdwbm)
        {
            bool isSuccess = false;
            IFilesLoadRSJ service = null;
            try
            {
                // Here the network check runs before the proxy is requested. On an unreachable
                // server no proxy is created and false is returned.
                string Url = GetUrl(dqdwbm);
                if (CheckNet(Url) == false)
                {
                    return false;
                }
                string macaddress = GetMacJsonString();
                service = ServiceBroker.FindService<IFilesLoadRSJ>(Url);

                string timeKey = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string unitCodeTemp = ssqy;
                if (unitCodeTemp.Length > sustringLength)
                {
                    unitCodeTemp = unitCodeTemp.Substring(0, sustringLength);//因为XML对 | 字符不支持，所以只能取前面一部分
                }

                // Same argument layout as JDExecuteSqlReturnDatasetEncry, but it calls
                // JDExecuteSqlEncry, whose reply carries only a status, not data.
                string jsonResult = service.JDExecuteSqlEncry(CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(unitCodeTemp + timeKey + key), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(timeKey), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(sql), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dwbm),CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(macaddress), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ssqy), "");

                JsonResult jsonres = new CYVEREL.CommonBLL.FileTransfer.JsonResult();
                jsonres = JsonConvert.DeserializeObject<CYVEREL.CommonBLL.FileTransfer.JsonResult>(jsonResult);

                if (jsonres != null)
                {
                    string message=CYVEREL.CommonBLL.DEncrypt.MAESHelper.DecryptString(jsonres.message);
                    // Status "0" alone decides the result; the decrypted message is not used.
                    if (jsonres.success == "0")
                    {
                        isSuccess = true;
                    }
                }


            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so the caller receives false.
                isSuccess = false;
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, string.Empty, "远程执行SQL语句异常", "异常信息：" + e.Message + "堆栈异常：" + e.StackTrace);

            }
            finally
            {
                ServiceBroker.DisposeService<IFilesLoadRSJ>(service);
            }
            return isSuccess;
        }

        /// <summary>
        /// 离线九大下载档案附件
        /// </summary>
        public static List<FileInfo> JDDownloadDAFiles(string sql, string dwbm, string ssqy, string rybm, string dqdwbm)
        {
            IFilesLoadRSJ service = null;
            List<FileInfo> listFileInfo = new List<FileInfo>();
            try
            {
                string Url = GetUrl(dqdwbm);
                service = ServiceBroker.FindService<IFilesLoadRSJ>(Url);
                if (CheckNet(Url) == false)
                {
                    return listFileInfo;
                }
                // The SQL passes through WinformHelper.FWSQL and is then sent unencrypted, unlike
                // the encrypted SQL in the two execute methods.
                sql = WinformHelper.FWSQL(sql);
                string timeKey = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string unitCodeTemp = ssqy;
                if (unitCodeTemp.Length > sustringLength)
                {
                    unitCodeTemp = unitCodeTemp.Substring(0, sustringLength);//因为XML对 | 字符不支持，所以只能取前面一部分
                }

                // The returned list replaces the empty one. If the call throws, the empty list
                // stays, so an empty result can mean either no files or a failure.
                listFileInfo = service.JDDownloadDAFiles(CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(unitCodeTemp + timeKey + key), timeKey, sql, CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dwbm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ssqy), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(rybm),CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dqdwbm));

            }
            catch (Exception e)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, string.Empty, "离线九大下载档案附件异常", "异常信息：" + e.Message + "堆栈异常：" + e.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFilesLoadRSJ>(service);
            }
            return listFileInfo;
        }
        /// <summary>
        /// 离线九大下载档案附件（单个）
        /// </summary>
        public static FileInfo JDDownloadDAFile(string ssqy, string dwbm, string rybm, string dalbbm,string wjlj, string dqdwbm)
        {
            IFilesLoadRSJ service = null;
            // A blank FileInfo, not null, is returned when the server is unreachable or the call
            // fails, so callers must check its content.
            FileInfo FileInfo = new FileInfo();
            try
            {
                string Url = GetUrl(dqdwbm);
                service = ServiceBroker.FindService<IFilesLoadRSJ>(Url);
                if (CheckNet(Url) == false)
                {
                    return FileInfo;
                }
                string timeKey = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string unitCodeTemp = ssqy;
                if (unitCodeTemp.Length > sustringLength)
                {
                    unitCodeTemp = unitCodeTemp.Substring(0, sustringLength);//因为XML对 | 字符不支持，所以只能取前面一部分
                }

                // Unlike the other calls, the token here is the truncated region code plus the
                // timestamp only, with no key suffix, and the timestamp itself is not sent.
                FileInfo = service.JDDownloadDAFile(CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(unitCodeTemp + timeKey), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ssqy), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dwbm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(rybm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dalbbm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(wjlj),CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dqdwbm));

            }
            catch (Exception e)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, string.Empty, "连接授权服务器异常", "异常信息："+e.Message+"堆栈异常："+e.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFilesLoadRSJ>(service);
            }
            return FileInfo;
        }
        /// <summary>
        /// 获取系统、单位、用户信息的字符串组合。
        /// </summary>
        /// <returns></returns>
        private static string GetMacJsonString()
        {
            try
            {
                // Each call takes its own fresh timestamp, independent of the caller's timeKey, so
                // the two can differ by a second.
                string timeKey = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                // The JSON is built by string concatenation, and each field value is encrypted.
                // The key field is the encrypted concatenation of the three registration values
                // and this timestamp.
                string macJson = @"{""RSGZ_ZCSSQY"": """ + CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(RSGZ_ZCSSQY) + @""", ""RSGZ_ZCDWBM"": """ + CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(RSGZ_ZCDWBM) + @""", ""RSGZ_DQYH"": """ + CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(RSGZ_DQYH) + @""", ""macAddress"": """ + CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()) + @""",""timeKey"":""" + CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(timeKey) +@""",""key"":""" + CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(RSGZ_ZCSSQY+RSGZ_ZCDWBM+RSGZ_DQYH+timeKey) +@"""}";
                return macJson;
            }
            catch
            {
                // Any failure while building, for example while reading the MAC address, yields an
                // empty string, which callers still encrypt and send.
                return "";
            }
        }
        /// <summary>
        /// 九大更改登录区域
        /// </summary>
        /// <param name="ssqy"></param>
        /// <param name="dwbm"></param>
        /// <param name="oldSSQY"></param>
        /// <param name="oldDWBM"></param>
        /// <param name="oldRYBM"></param>
        /// <param name="newSSQY"></param>
        /// <param name="newDWBM"></param>
        /// <param name="newRYBM"></param>
        /// <returns></returns>
        public static bool DZQZQY(string ssqy, string dwbm, string oldSSQY, string oldDWBM, string oldRYBM, string newSSQY, string newDWBM, string newRYBM)
        {
            bool isSuccess = false;
            IFilesLoadRSJ service = null;
            try
            {
                // The service address is resolved from newDWBM, the target unit, while the token
                // uses the current ssqy.
                string Url = GetUrl(newDWBM);

                service = ServiceBroker.FindService<IFilesLoadRSJ>(Url);

                if (CheckNet(Url) == false)
                {
                    return isSuccess;
                }


                string timeKey = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string unitCodeTemp = ssqy;
                if (unitCodeTemp.Length > sustringLength)
                {
                    unitCodeTemp = unitCodeTemp.Substring(0, sustringLength);//因为XML对 | 字符不支持，所以只能取前面一部分
                }

                // All ten arguments are encrypted: the token, the timestamp, the current unit and
                // region, then the old and the new region, unit and person codes.
                string isSuccessJson = service.DZDZQY(
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(unitCodeTemp + timeKey + key),
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(timeKey), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dwbm),
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ssqy), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(oldSSQY),
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(oldDWBM), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(oldRYBM),
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(newSSQY), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(newDWBM),
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(newRYBM));
                JsonResult jsonres = new CYVEREL.CommonBLL.FileTransfer.JsonResult();
                jsonres = JsonConvert.DeserializeObject<CYVEREL.CommonBLL.FileTransfer.JsonResult>(isSuccessJson);
                if (jsonres != null)
                {
                    string message=CYVEREL.CommonBLL.DEncrypt.MAESHelper.DecryptString(jsonres.message);
                    // Only status "0" yields true; the decrypted message is not used.
                    if (jsonres.success == "0")
                    {
                        isSuccess = true;
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so the caller receives false.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, string.Empty, "九大更改登录区域异常", "异常信息：" + e.Message + "堆栈异常：" + e.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFilesLoadRSJ>(service);
            }
            return isSuccess;
        }
        /// <summary>
        /// Maps the server status to an int: "0" gives 1, "1" gives 0, "2" gives 2, and anything
        /// else gives -1. It also returns -1 when CheckNet fails or the reply is null, and it
        /// rethrows every exception. For example, a reply with success "1" returns 0.
        /// </summary>
        public static int JDCheckDiskSpace(string ssqy, string zcdwbm, string dqdwbm)
        {
            StringReader sr = null;
            XmlTextReader xmlReader = null;
            IFilesLoadRSJ service = null;
            try
            {
                string Url = GetUrl(dqdwbm);
                service = ServiceBroker.FindService<IFilesLoadRSJ>(Url);
                if (CheckNet(Url) == false)
                {
                    return -1;
                }
                // The identity JSON is built only after the server has proved reachable.
                string macaddress = GetMacJsonString();

                string timeKey = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string unitCodeTemp = ssqy;
                if (unitCodeTemp.Length > sustringLength)
                {
                    unitCodeTemp = unitCodeTemp.Substring(0, sustringLength);//因为XML对 | 字符不支持，所以只能取前面一部分
                }
                string jsonResult = service.JDCheckDiskSpace(CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(unitCodeTemp + timeKey + key), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(timeKey), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(zcdwbm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(macaddress), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ssqy), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dqdwbm));

                JsonResult jsonres = new CYVEREL.CommonBLL.FileTransfer.JsonResult();
                jsonres = JsonConvert.DeserializeObject<CYVEREL.CommonBLL.FileTransfer.JsonResult>(jsonResult);
                if (jsonres != null)
                {
                    string message=CYVEREL.CommonBLL.DEncrypt.MAESHelper.DecryptString(jsonres.message);
                    // Status and return values differ: "0" and "1" are swapped on the way out, so
                    // callers must test the returned int, not the raw status.
                    switch (jsonres.success)
                    {
                        case "0":
                            return 1;
                        case "1":
                            return 0;
                        case "2":
                            return 2;
                        default:
                            return -1;
                    }
                }
            }
            catch (System.ServiceModel.EndpointNotFoundException fe)
            {

                // Both exception kinds are rethrown unchanged and without logging. finally still
                // disposes the proxy.
                throw fe;
            }
            catch (Exception e)
            {

                throw e;
            }
            finally
            {
                if (sr != null)
                    sr.Close();
                if (xmlReader != null)
                    xmlReader.Close();
                ServiceBroker.DisposeService<IFilesLoadRSJ>(service);
            }
            // Reached only when the reply deserializes to null.
            return -1;
        }


        /// <summary>
        /// 九大导出档案
        /// </summary>
        /// <param name="serviceUrl">授权服务器地址</param>
        /// <param name="yssqy">原始省市区一</param>
        /// <param name="ydwbm">原始单位编码</param>
        /// <param name="yrybm">原始人员编码</param>
        /// <param name="ssqy">当前省市区</param>
        /// <param name="dwbm">当前单位编码</param>
        /// <param name="rybm">当前人员编码</param>
        /// <returns></returns>
        public static bool JDExportDA(string serviceUrl, string yssqy, string ydwbm, string yrybm, string ssqy, string dwbm, string rybm)
        {
            bool isSuccess = false;
            IFilesLoadRSJ service = null;
            try
            {
                // The URL comes from dwbm. serviceUrl does not affect routing and is only sent to
                // the server as an encrypted argument.
                string Url = GetUrl(dwbm);
                if (CheckNet(Url) == false)
                {
                    return isSuccess;
                }
                string timeKey = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string macjson = GetMacJsonString();
                // The proxy is obtained only after a successful network check.
                service = ServiceBroker.FindService<IFilesLoadRSJ>(Url);

                // The token uses the full ssqy without truncation. StaticVariable.RSGZ_ZCDWBM and
                // the identity JSON are appended as the last arguments.
                string isSuccessJson = service.JDExportDA(CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(serviceUrl), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(yssqy), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ydwbm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(yrybm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ssqy), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dwbm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(rybm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ssqy + timeKey + key), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(timeKey), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(StaticVariable.RSGZ_ZCDWBM),CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(macjson));


                JsonResult jsonres = new CYVEREL.CommonBLL.FileTransfer.JsonResult();
                jsonres = JsonConvert.DeserializeObject<CYVEREL.CommonBLL.FileTransfer.JsonResult>(isSuccessJson);

                if (jsonres != null)
                {
                    if(jsonres.success == "0")
                    {
                        isSuccess = true;
                    }else
                    {
                        // A failure message is decrypted and logged only when present. With an
                        // empty message nothing is logged, and the result is still false.
                        string message= jsonres.message;
                        if (!string.IsNullOrEmpty(message))
                        {
                            message = CYVEREL.CommonBLL.DEncrypt.MAESHelper.DecryptString(message);
                            SystemLogHelper.WriteSystemActionExceptionLog(dwbm, StaticVariable.RSGZ_DQYH, "九大导出档案异常", "错误信息：" + message);
                        }
                    }
                }
                else
                {
                    isSuccess = false;
                }
                
            }
            catch (Exception e)
            {
                // Exceptions are logged under the current user from StaticVariable and swallowed,
                // so the caller sees false.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, StaticVariable.RSGZ_DQYH, "九大导出档案异常", "异常信息："+e.Message+"堆栈异常："+e.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFilesLoadRSJ>(service);
            }

            return isSuccess;

        }

        /// <summary>
        /// 离线九大下载档案附件（单个）断点续传
        /// </summary>
        public static bool JDDownloadDAFile_XC(string ssqy, string dwbm, string rybm, string dalbbm,string wjlx, string saveFile, Action<FileInfo> callBack)
        {
            IFilesLoadRSJ service = null;
            try
            {
                // Routed by dwbm. Unreachable servers return false, and finally disposes the
                // proxy.
                string Url = GetUrl(dwbm);
                service = ServiceBroker.FindService<IFilesLoadRSJ>(Url);

                if (CheckNet(Url) == false)
                {
                    return false;
                }

                string timeKey = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string unitCodeTemp = ssqy;
                if (unitCodeTemp.Length > sustringLength)
                {
                    unitCodeTemp = unitCodeTemp.Substring(0, sustringLength);//因为XML对 | 字符不支持，所以只能取前面一部分
                }

                // Request descriptor holding the target's file name and the given type. For a
                // fresh download, Offset and Length keep their defaults.
                FileInfo file = new FileInfo()
                {
                    Name = Path.GetFileName(saveFile),
                    WJLX = wjlx
                };
                // A missing target means a fresh download, so only its directory is prepared here.
                if (!System.IO.File.Exists(saveFile))//文件夹创建
                {
                    string filePath = Path.GetDirectoryName(saveFile);
                    if (!Directory.Exists(filePath))
                    {
                        Directory.CreateDirectory(filePath);
                    }
                }
                else//续传
                {
                    // A partial local file resumes from its current length. For example, a
                    // 614,400-byte partial file sends Offset and Length 614,400 together with its
                    // last write time.
                    System.IO.FileInfo info = new System.IO.FileInfo(saveFile);
                    file.Offset = info.Length;
                    file.Length = info.Length;
                    file.LastModifyTime = info.LastWriteTime;
                }
                var fileNameTemp = Path.GetFileName(saveFile);
                // The server replies with a descriptor for the next chunk. Its Data, Offset and
                // Length drive the writes below.
                file = service.JDDownloadDAFile_XC(file,
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ssqy),
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dwbm),
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(rybm),
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dalbbm),
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(fileNameTemp));
                // An empty first reply is treated as done, so true is returned without touching
                // the file or its timestamp.
                if (file.Data == null || file.Data.Length == 0)
                {
                    return true;
                }
                // When the reply's offset is 0, any existing local file is discarded and an empty
                // one created. This keeps a full restart from mixing old and new bytes.
                if (file.Offset == 0)//第一次就创建文件或删除重新创建
                {
                    if (System.IO.File.Exists(saveFile))
                    {
                        System.IO.File.Delete(saveFile);
                    }
                    System.IO.File.Create(saveFile).Close();
                }
                // OpenWrite does not truncate, so each chunk is written at its absolute offset
                // from the start of the file.
                using (var fileStr = System.IO.File.OpenWrite(saveFile))
                {
                    fileStr.Seek(file.Offset, SeekOrigin.Begin);
                    fileStr.Write(file.Data, 0, file.Data.Length);
                    fileStr.Flush();

                    // The offset is advanced locally after each write, and this updated descriptor
                    // is what the next request sends back.
                    file.Offset += file.Data.Length;
                    // The callback fires after the first chunk and once more after the loop, not
                    // on every loop pass.
                    if (callBack != null)
                    {
                        callBack(file);
                    }

                    // Keeps requesting until the offset reaches the server's Length or a reply
                    // carries no data.
                    while (file.Offset < file.Length)
                    {
                        file = service.JDDownloadDAFile_XC(file,
                            CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ssqy),
                            CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dwbm),
                            CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(rybm),
                            CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dalbbm),
                            CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(fileNameTemp));
                        if (file.Data == null || file.Data.Length == 0)
                        {
                            break;
                        }
                        fileStr.Seek(file.Offset, SeekOrigin.Begin);
                        fileStr.Write(file.Data, 0, file.Data.Length);
                        fileStr.Flush();

                        file.Offset += file.Data.Length;
                    }
                    fileStr.Close();
                    if (callBack != null)
                    {
                        callBack(file);
                    }
                }


                // The local last write time is set to the server's LastModifyTime from the final
                // reply, so a later resume sends that same time back.
                var fileObj = new System.IO.FileInfo(saveFile);
                fileObj.LastWriteTime = file.LastModifyTime;
                return true;
            }
            catch (Exception e)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dalbbm, "九大系统下载档案附件断点续传文件异常", "异常信息：" + e.Message + "堆栈异常：" + e.StackTrace);
                // The original exception is logged, then replaced by a generic one, so callers
                // lose its type and message.
                throw new Exception("连接授权服务器异常");
            }
            finally
            {
                if (service != null)
                {
                    ServiceBroker.DisposeService<IFilesLoadRSJ>(service);
                }

            }


        }

        /// <summary>
        /// 离线九大上传档案文件断点续传
        /// </summary>
        public static bool JDUplodaFileAndUpdateData_XC(FileInfo file, string dwbm, string rybm, string dalbbm, string ssqy, string zxsj, Action<FileInfo> callBack)
        {
            bool isUpLoaded = false;
            IFilesLoadRSJ service = null;
            try
            {
                string Url = GetUrl(dwbm);
                service = ServiceBroker.FindService<IFilesLoadRSJ>(Url);

                if (CheckNet(Url) == false)
                {
                    // Unlike the other methods, an unreachable server is logged here before
                    // returning false.
                    SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dalbbm, "九大系统上传档案文件断点续传文件异常", "连接授权服务器异常,ServiceUrl：" + Url);
                    return isUpLoaded;
                }

                string timeKey = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string unitCodeTemp = ssqy;
                if (unitCodeTemp.Length > sustringLength)
                {
                    unitCodeTemp = unitCodeTemp.Substring(0, sustringLength);//因为XML对 | 字符不支持，所以只能取前面一部分
                }

                byte[] datatemp = null;
                //文件是否存在
                System.IO.FileInfo info = new System.IO.FileInfo(file.Name);
                // file.Name arrives as a local path. It is read for times and size, then replaced
                // by the bare file name before the server is asked.
                file.CreateTime = info.CreationTime;
                file.LastModifyTime = info.LastWriteTime;
                file.Length = info.Length;
                file.Name = info.Name;
                // Asks the server how many bytes it already holds. The service is called directly,
                // not through JDGetFileOffset, so a failure here reaches the catch and is
                // rethrown.
                long localOffset = service.JDGetFileOffset(file, CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dwbm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(rybm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dalbbm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ssqy));
                // If the server already holds at least the whole file, progress is reported as
                // complete and nothing is sent.
                if (localOffset >= info.Length)//文件已存在
                {
                    file.Offset = info.Length;
                    if (callBack != null)
                    {
                        callBack(file);
                    }
                    return true;
                }
                else
                {
                    // Otherwise progress starts at the server's offset, for example 307,200 for a
                    // 700,000-byte file whose first chunk arrived earlier.
                    file.Offset = localOffset;
                    if (callBack != null)
                    {
                        callBack(file);
                    }
                }

                using (System.IO.FileStream stream = info.OpenRead())
                {
                    // Sends min(buffersize, remaining) bytes per call. A 700,000-byte file
                    // starting at offset 0 goes as 307,200 + 307,200 + 85,600 bytes in three
                    // calls.
                    while (localOffset < info.Length)
                    {
                        datatemp = new byte[Math.Min(buffersize, (info.Length - localOffset))];
                        // Seeking to localOffset on every pass ties the read position to the
                        // offset the server has accepted.
                        stream.Seek(localOffset, SeekOrigin.Begin);
                        stream.Read(datatemp, 0, datatemp.Length);
                        file.Data = datatemp;
                        file.Offset = localOffset;
                        file.Length = (info.Length);

                        // The timestamp and token are computed once before the loop and reused for
                        // every chunk.
                        string isSuccessJson = service.JDUplodaFileAndUpdateData_XC(file,
                            CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dwbm),
                            CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(rybm),
                            CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dalbbm),
                            CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(unitCodeTemp + timeKey + key),
                            timeKey,
                            CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ssqy),
                            CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(zxsj));
                        JsonResult jsonres = new JsonResult();
                        jsonres = JsonConvert.DeserializeObject<JsonResult>(isSuccessJson);
                        // A null reply or a status other than "0" stops the loop with an
                        // exception, which the catch logs and rethrows.
                        if (jsonres == null)
                        {
                            throw new Exception("九大系统上传文件失败");
                        }
                        if (jsonres.success != "0")
                        {
                            throw new Exception(CYVEREL.CommonBLL.DEncrypt.MAESHelper.DecryptString(jsonres.message));
                        }
                        // The offset advances only after the server has accepted the chunk. The
                        // callback then receives the new offset.
                        localOffset += file.Data.Length;
                        if (callBack != null)
                        {
                            file.Offset = localOffset;
                            callBack(file);
                        }

                    }
                }
                // Reached only after every remaining chunk was accepted.
                isUpLoaded = true;
            }
            catch (Exception e)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dalbbm, "九大系统上传档案文件断点续传文件异常", "异常信息：" + e.Message + "堆栈异常：" + e.StackTrace);
                throw e;
            }
            finally
            {
                if (service != null)
                {
                    ServiceBroker.DisposeService<IFilesLoadRSJ>(service);
                }
            }
            return isUpLoaded;
        }

        /// <summary>
        /// 返回服务器已存在的文件的偏移量
        /// </summary>
        /// <param name="file"></param>
        /// <param name="dwbm"></param>
        /// <param name="rybm"></param>
        /// <param name="dalbbm"></param>
        /// <param name="ssqy"></param>
        /// <returns></returns>
        public static long JDGetFileOffset(FileInfo file, string dwbm, string rybm, string dalbbm, string ssqy)
        {
            // Returns 0 when the server is unreachable or any exception occurs. Callers cannot
            // tell this apart from a server that holds no bytes.
            long offset = 0;
            IFilesLoadRSJ service = null;
            try
            {
                string Url = GetUrl(dwbm);
                service = ServiceBroker.FindService<IFilesLoadRSJ>(Url);

                if (CheckNet(Url) == false)
                {
                    SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dalbbm, "九大系统上传/下载档案文件断点续传查询文件信息异常", "连接授权服务器异常,ServiceUrl：" + Url);
                    return offset;
                }
                var timeKey = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string unitCodeTemp = ssqy;
                if (unitCodeTemp.Length > sustringLength)
                {
                    unitCodeTemp = unitCodeTemp.Substring(0, sustringLength);//因为XML对 | 字符不支持，所以只能取前面一部分
                }

                // Only Name and WJLX are forwarded; Offset, Length and Data of the caller's
                // FileInfo are not sent.
                FileInfo fileInfo = new FileInfo()
                {
                    Name = file.Name,
                    WJLX = file.WJLX
                };
                // ssqy is encrypted in full. The truncated code and timeKey computed above are not
                // part of this call.
                offset = service.JDGetFileOffset(fileInfo, CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dwbm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(rybm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dalbbm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ssqy));
                return offset;
            }
            catch (Exception e)
            {
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, dalbbm, "九大系统上传/下载档案文件断点续传查询文件信息异常", "异常信息：" + e.Message + "堆栈异常：" + e.StackTrace);
                return offset;
            }
            finally
            {
                // Runs after either return, so the proxy is disposed on every path.
                ServiceBroker.DisposeService<IFilesLoadRSJ>(service);
            }
        }

        /// <summary>
        /// 离线九大删除远程档案
        /// </summary>
        /// <param name="pass"></param>
        /// <returns></returns>
        public static bool DeleteDAFile(string rybm, string bhyy, string zxsj, string bdsj, string DALBBM, string pxh, string dwbm, string ssqy)
        {
            bool isDelete = false;
            IFilesLoadRSJ service = null;
            try
            {
                // Same call shape as JDDeleteDAFile, but routed by dwbm and without the dqdwbm
                // argument.
                string Url = GetUrl(dwbm);
                service = ServiceBroker.FindService<IFilesLoadRSJ>(Url);
                if (CheckNet(Url) == false)
                {
                    return isDelete;
                }

                string timeKey = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                string unitCodeTemp = ssqy;
                if (unitCodeTemp.Length > sustringLength)
                {
                    unitCodeTemp = unitCodeTemp.Substring(0, sustringLength);//因为XML对 | 字符不支持，所以只能取前面一部分
                }

                string isSuccessJson = service.DeleteDAFile(CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(rybm),
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(bhyy),
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(zxsj),
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(bdsj),
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(DALBBM), pxh,
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(dwbm), CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(unitCodeTemp + timeKey + key), timeKey,
                    CYVEREL.CommonBLL.DEncrypt.MAESHelper.EncryptString(ssqy));

                JsonResult jsonres = new CYVEREL.CommonBLL.FileTransfer.JsonResult();
                jsonres = JsonConvert.DeserializeObject<CYVEREL.CommonBLL.FileTransfer.JsonResult>(isSuccessJson);
                if (jsonres != null)
                {
                    if (jsonres.success == "0")
                    {
                        isDelete = true;
                    }
                    else
                    {
                        // A server refusal is decrypted and logged here, unlike JDDeleteDAFile,
                        // which drops the message.
                        string message= CYVEREL.CommonBLL.DEncrypt.MAESHelper.DecryptString(jsonres.message);
                        SystemLogHelper.WriteSystemActionExceptionLog(dwbm, DALBBM, "删除服务器档案失败", "错误信息：" + message );
                    }
                }
                

            }
            catch (Exception e)
            {
                // Exceptions are logged and swallowed, so the caller receives false.
                SystemLogHelper.WriteSystemActionExceptionLog(dwbm, DALBBM, "删除服务器档案异常", "异常信息：" +  e.Message + "堆栈异常：" + e.StackTrace);
            }
            finally
            {
                ServiceBroker.DisposeService<IFilesLoadRSJ>(service);
            }
            return isDelete;
        }
    }
}
