/*
 * Wraps one remote service for phone-number binding, SMS verification codes, binding review, bulk
 * import and text notifications. Every call builds a JObject whose values each pass through
 * DEncrypt.MAESHelper.EncryptString, then sends it as a GET to the khzlurl template with a numeric
 * maction code filled in. Each reply is JSON with a "status" field, where "0" is success, and an
 * encrypted "message" field holding either an error text or a JSON payload. The class keeps state
 * between calls: yzmid holds the FID from SendVerificationCode so that later checks and binds can
 * send it back, and BindInfor and BindInfor_YX cache the last bound record for the unbind and
 * permission calls.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// All members are static, so the URL, the FID and both cached records are shared by every
    /// caller in the process.
    /// </summary>
    public class SMSHelper
    {
        private static string inipath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "smaconfig.ini");
        /// <summary>
        /// Request URL template, assigned only in the static constructor; its "{0}" slot takes the
        /// maction code and the JSON request is appended after its trailing "&amp;".
        /// </summary>
        private static readonly string khzlurl;

        /// <summary>
        /// Copied once from StaticVariable.RJLXBM; it is sent as "system_type" in every request and
        /// is part of several signatures.
        /// </summary>
        private static readonly string rjlx;
        /// <summary>
        /// Starts empty and is set to the FID of the last successful SendVerificationCode. Later
        /// calls send it as "FID" and some use it in their signature. DisableVerificationCode,
        /// FindNumber and CheckDAPermission reset it to empty.
        /// </summary>
        private static string yzmid;
        /// <summary>
        /// Last bound record. GetBindUser and BindUser set it, UnBindUser reads it and sets it to
        /// null on success, and CheckDAPermission reads it.
        /// </summary>
        public static Model.SJHMGL BindInfor;
        /// <summary>
        /// Same role as BindInfor, but for the data_type "1" flow: GetBindUser_YX and BindUser_YX
        /// set it and UnBindUser_YX reads and clears it.
        /// </summary>
        public static Model.SJHMGL BindInfor_YX;

        #region 构造函数
        /// <summary>
        /// Runs once, before the first use of any member. The field resets come first, then the URL
        /// is built from the configured service address.
        /// </summary>
        static SMSHelper()
        {
            khzlurl = string.Empty;
            rjlx = StaticVariable.RJLXBM;
            yzmid = string.Empty;

            BindInfor = null;
            BindInfor_YX = null;

            #region 连接字符串
            string fwfurl = WinFormConfigHelper.GetFWFUrl();
            string apiurl = WinformHelper.GetNetAddress(fwfurl);
            // Keeps fwfurl up to the end of the first occurrence of apiurl, then adds the handler
            // path and the api_key taken from StaticVariable.RSGZ_ZCSSQY. For example, if fwfurl
            // is P + apiurl + S, the base becomes P + apiurl and S is dropped. If apiurl does not
            // occur in fwfurl, IndexOf returns -1 and Substring throws, so the type fails to
            // initialize and every later use of the class throws.
            khzlurl = fwfurl.Substring(0, fwfurl.IndexOf(apiurl)) + apiurl + "/SMARequest.ashx?action=smautil&maction={0}&api_key=" + StaticVariable.RSGZ_ZCSSQY + "&";

            #endregion

        }
        #endregion

        #region "绑定手机号"   

        /// <summary>
        /// 禁用验证码
        /// </summary>
        public static void DisableVerificationCode()
        {
            // After this, calls that send yzmid send an empty FID until SendVerificationCode
            // succeeds again.
            yzmid = string.Empty;
        }
        /// <summary>
        /// 发送验证码
        /// </summary>
        /// <param name="sjhm"></param>
        /// <returns></returns>
        public static JObject SendVerificationCode(string zcqhbm, string sjhm, int czmk, string zcdwbm = "", string yhm = "")
        {
            // Validates the inputs, sends maction 20, and on success stores the returned FID in
            // yzmid and returns the decrypted payload. Every failure path shows a warning and
            // returns null, so callers only need to test for null.
            try
            {
                // The area code is checked before the phone number, so when both are blank only
                // the area warning is shown.
                if (string.IsNullOrWhiteSpace(zcqhbm))
                {
                    WinformHelper.ShowMessageWarning("请输入支持区域信息！QX105", null);
                    return null;
                }

                if (string.IsNullOrWhiteSpace(sjhm))
                {
                    WinformHelper.ShowMessageWarning("请输入手机号码！QX106", null);
                    return null;
                }

                // A 17-digit local timestamp down to milliseconds. It is sent as
                // mac_address_bus_time and is also part of the signature, so both values come from
                // the same reading.
                string time = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");
                //网络地址
                string wldz = WinformHelper.getMacAddress();

                JObject req = new JObject();
                // zcdwbm and yhm default to empty strings and are still sent as encrypted empty
                // values rather than left out.
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(zcqhbm));
                req.Add("support_unit", DEncrypt.MAESHelper.EncryptString(zcdwbm));
                req.Add("user_name", DEncrypt.MAESHelper.EncryptString(yhm));
                req.Add("phone_num", DEncrypt.MAESHelper.EncryptString(sjhm));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                // czmk is an int here, so this uses an EncryptString overload that accepts a
                // non-string value.
                req.Add("operation_mark", DEncrypt.MAESHelper.EncryptString(czmk));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(wldz));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                // The signature is the area code, rjlx, the phone number and the timestamp joined
                // without separators, with EncryptString applied twice. Changing any of these
                // parts or their order changes the signature.
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(zcqhbm + rjlx + sjhm + time)));

                // This method appends req.ToString(), which is indented JSON, while most other
                // methods append the compact output of JsonConvert.SerializeObject.
                string json = HttpRequestUtil.Get(string.Format(khzlurl, "20") + req.ToString());

                if (string.IsNullOrWhiteSpace(json))
                {
                    WinformHelper.ShowMessageWarning("发送验证码失败！QX107", null);
                    return null;
                }

                // The reply must be a JSON object. An array or plain text makes the cast or the
                // parse throw, and the catch below turns that into a warning and null.
                JObject jo = (JObject)JsonConvert.DeserializeObject(json);

                // The message is decrypted before the status is checked, so a reply without a
                // "message" key throws and ends in the catch, even when the status is "0".
                string message = DEncrypt.MAESHelper.DecryptString(jo["message"].Value<string>());
                if (jo["status"].Value<string>() != "0")
                {
                    WinformHelper.ShowMessageWarning(message, null);
                    return null;
                }

                // On success the decrypted message is itself a JSON object; it must contain "FID",
                // or the next line throws and yzmid keeps its previous value.
                JObject joitem = JsonConvert.DeserializeObject<JObject>(message);
                // This overwrites any earlier FID, so only the most recently requested code can be
                // checked or used to bind.
                yzmid = joitem["FID"].Value<string>();
                return joitem;
            }
            catch (Exception ex)
            {
                // Any exception, including network errors from HttpRequestUtil.Get, is reduced to
                // a warning showing its message text.
                WinformHelper.ShowMessageWarning(ex.Message, null);
                return null;
            }
        }
        /// <summary>
        /// 检查验证码
        /// </summary>
        /// <param name="sjhm"></param>
        /// <param name="yzm"></param>
        /// <returns></returns>
        public static bool CheckVerificationCode(string sjhm, string yzm = "", bool showts = true)
        {
            // Sends maction 21 with the phone number, the entered code and the stored yzmid. It
            // returns true only when the server replies with status "0". When showts is false,
            // every failure returns false without any message, which lets callers validate
            // quietly.
            try
            {
                if (string.IsNullOrWhiteSpace(sjhm))
                {
                    // Empty input is rejected locally without a network call: a blank phone number
                    // is checked first, then a blank code.
                    if (showts)
                        WinformHelper.ShowMessageWarning("请输入手机号码！QX106", null);
                    return false;
                }
                if (string.IsNullOrWhiteSpace(yzm))
                {
                    if (showts)
                        WinformHelper.ShowMessageWarning("请输入验证码！QX108", null);
                    return false;
                }

                string time = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");
                //网络地址
                string wldz = WinformHelper.getMacAddress();

                JObject req = new JObject();
                req.Add("phone_num", DEncrypt.MAESHelper.EncryptString(sjhm));
                req.Add("phone_code", DEncrypt.MAESHelper.EncryptString(yzm));
                // The FID comes from the last SendVerificationCode. If none succeeded, or the FID
                // was reset, an empty value is sent.
                req.Add("FID", DEncrypt.MAESHelper.EncryptString(yzmid));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(wldz));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                // Unlike the send call, this signature uses the phone number, the code and the
                // timestamp, with no area code or rjlx.
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(sjhm + yzm + time)));

                string json = HttpRequestUtil.Get(string.Format(khzlurl, "21") + req.ToString());
                if (string.IsNullOrWhiteSpace(json))
                {
                    if (showts)
                        WinformHelper.ShowMessageWarning("验证验证码失败！QX109", null);
                    return false;
                }

                // Only the status is read. A successful check does not reset yzmid, so the same
                // FID can still be used by BindUser afterwards.
                JObject jo = (JObject)JsonConvert.DeserializeObject(json);
                //验证验证码
                if (jo["status"].Value<string>() != "0")
                {
                    string message = DEncrypt.MAESHelper.DecryptString(jo["message"].Value<string>());
                    if (showts)
                        WinformHelper.ShowMessageWarning(message, null);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                if (showts)
                    WinformHelper.ShowMessageWarning(ex.Message, null);
                return false;
            }
        }

        /// <summary>
        /// 获取绑定用户列表
        /// </summary>
        /// <returns></returns>
        public static DataTable GetBindUserList(string zcqhbm, string zcdwbm, string ssqy, string zgdwbm, string dwbm, string yhm, string sjhm, string jyzt, string shzt, string dataType = "")
        {
            // Sends the filter values with maction 14 and returns the decrypted message parsed as
            // a DataTable. It returns null on an empty reply, a blank message, a non-zero status
            // or an exception; the first, third and fourth cases show a warning.
            try
            {
                string time = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

                JObject req = new JObject();
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(zcqhbm));
                req.Add("support_unit", DEncrypt.MAESHelper.EncryptString(zcdwbm));
                req.Add("blong_zone", DEncrypt.MAESHelper.EncryptString(ssqy));
                req.Add("blong_department", DEncrypt.MAESHelper.EncryptString(zgdwbm));
                req.Add("blong_unit", DEncrypt.MAESHelper.EncryptString(dwbm));
                req.Add("user_name", DEncrypt.MAESHelper.EncryptString(yhm));
                req.Add("phone_num", DEncrypt.MAESHelper.EncryptString(sjhm));
                req.Add("is_bind", DEncrypt.MAESHelper.EncryptString(jyzt));
                req.Add("is_approval", DEncrypt.MAESHelper.EncryptString(shzt));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                // The signature uses ssqy, not zcqhbm, together with rjlx and the timestamp.
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(ssqy + rjlx + time)));
                // dataType defaults to "" and is always sent, after the signature fields.
                req.Add("data_type", DEncrypt.MAESHelper.EncryptString(dataType));

                string json = HttpRequestUtil.Get(string.Format(khzlurl, "14") + JsonConvert.SerializeObject(req));

                if (string.IsNullOrWhiteSpace(json))
                {
                    WinformHelper.ShowMessageWarning("获取绑定用户列表失败！QX110", null);
                    return null;
                }

                JObject jo = (JObject)JsonConvert.DeserializeObject(json);
                string msgSt = jo["message"].Value<string>();
                // A blank message returns null without a warning, and this check runs before the
                // status is read, so a failed status with no text also ends here silently.
                if (string.IsNullOrWhiteSpace(msgSt))
                    return null;
                string message = DEncrypt.MAESHelper.DecryptString(msgSt);
                if (jo["status"].Value<string>() != "0")
                {
                    WinformHelper.ShowMessageWarning(message, null);
                    return null;
                }

                // Json.NET builds the table's columns from the first row of the array; an empty
                // array gives a table with no columns.
                return JsonConvert.DeserializeObject<DataTable>(message);
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message, null);
                return null;
            }
        }
        /// <summary>
        /// 检测单位是否绑定了手机号
        /// </summary>
        /// <returns></returns>
        public static bool CheckDWBind(string zcqhbm, string zcdwbm)
        {
            // Sends maction 26 and returns true only for status "0". Every other outcome,
            // including exceptions, returns false without showing anything, so a false result
            // cannot tell a missing binding apart from a network failure.
            try
            {
                string time = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

                JObject req = new JObject();
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(zcqhbm));
                req.Add("support_unit", DEncrypt.MAESHelper.EncryptString(zcdwbm));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(zcdwbm + rjlx + time)));
                req.Add("data_type", DEncrypt.MAESHelper.EncryptString(""));

                string json = HttpRequestUtil.Get(string.Format(khzlurl, "26") + JsonConvert.SerializeObject(req));
                if (string.IsNullOrWhiteSpace(json))
                    return false;

                JObject jo = (JObject)JsonConvert.DeserializeObject(json);
                // The status decides the result, and the decrypted message in the else branch is
                // not used afterwards.
                if (jo["status"].Value<string>() == "0")
                    return true;
                else
                {
                    string message = DEncrypt.MAESHelper.DecryptString(jo["message"].Value<string>());
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 获取手机绑定号
        /// </summary>
        /// <returns></returns>
        public static Model.SJHMGL GetBindUser(string zcqhbm, string zcdwbm, string yhm)
        {
            // Sends maction 25 with data_type "" and, on success, caches the decrypted record in
            // BindInfor and returns it. Every failure returns null silently and leaves BindInfor
            // as it was, so a stale record can stay cached after a failed lookup.
            try
            {
                string time = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

                JObject req = new JObject();
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(zcqhbm));
                req.Add("support_unit", DEncrypt.MAESHelper.EncryptString(zcdwbm));
                req.Add("user_name", DEncrypt.MAESHelper.EncryptString(yhm));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(zcdwbm + rjlx + time)));
                // "" here, versus "1" in GetBindUser_YX, is the only field that differs between
                // the two lookups; both use maction 25 and the same signature.
                req.Add("data_type", DEncrypt.MAESHelper.EncryptString(""));

                string json = HttpRequestUtil.Get(string.Format(khzlurl, "25") + JsonConvert.SerializeObject(req));
                if (string.IsNullOrWhiteSpace(json))
                    return null;

                JObject jo = (JObject)JsonConvert.DeserializeObject(json);
                // Decrypted before the status check, so a missing "message" key throws and the
                // catch returns null.
                string message = DEncrypt.MAESHelper.DecryptString(jo["message"].Value<string>());
                if (jo["status"].Value<string>() != "0")
                {
                    return null;
                }

                // This is the only place in the method that writes the cache. The returned object
                // and BindInfor are the same reference.
                BindInfor = JsonConvert.DeserializeObject<Model.SJHMGL>(message);
                return BindInfor;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// 获取手机绑定号-有效
        /// </summary>
        /// <returns></returns>
        public static Model.SJHMGL GetBindUser_YX(string zcqhbm, string zcdwbm, string yhm)
        {
            // Identical to GetBindUser except that data_type is "1" and the result is cached in
            // BindInfor_YX, which is what UnBindUser_YX later reads.
            try
            {
                string time = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

                JObject req = new JObject();
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(zcqhbm));
                req.Add("support_unit", DEncrypt.MAESHelper.EncryptString(zcdwbm));
                req.Add("user_name", DEncrypt.MAESHelper.EncryptString(yhm));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(zcdwbm + rjlx + time)));
                req.Add("data_type", DEncrypt.MAESHelper.EncryptString("1"));

                string json = HttpRequestUtil.Get(string.Format(khzlurl, "25") + JsonConvert.SerializeObject(req));
                if (string.IsNullOrWhiteSpace(json))
                    return null;

                JObject jo = (JObject)JsonConvert.DeserializeObject(json);
                if (jo["status"].Value<string>() != "0")
                {
                    return null;
                }

                // Here the message is decrypted only after a status of "0", unlike GetBindUser,
                // where it is decrypted first.
                BindInfor_YX = JsonConvert.DeserializeObject<Model.SJHMGL>(DEncrypt.MAESHelper.DecryptString(jo["message"].Value<string>()));
                return BindInfor_YX;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// 编辑绑定手机号
        /// </summary>
        /// <returns></returns>
        public static bool EditBindUser(string zcqhbm, string zcdwbm, Model.SJHMGL model, string type)
        {
            // Sends the whole model, serialized to JSON and then encrypted, under maction 18, and
            // returns true on status "0". Failures show a warning and return false.
            try
            {
                string time = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

                JObject req = new JObject();
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(zcqhbm));
                req.Add("support_unit", DEncrypt.MAESHelper.EncryptString(zcdwbm));
                req.Add("model", DEncrypt.MAESHelper.EncryptString(JsonConvert.SerializeObject(model)));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("data_type", DEncrypt.MAESHelper.EncryptString(type));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                // The signature uses the unit code, the type string and the timestamp, so the type
                // is covered by the signature.
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(zcdwbm + type + time)));

                string json = HttpRequestUtil.Get(string.Format(khzlurl, "18") + JsonConvert.SerializeObject(req));

                if (string.IsNullOrWhiteSpace(json))
                {
                    WinformHelper.ShowMessageWarning("编辑绑定手机号错误！QX111", null);
                    return false;
                }

                JObject jo = (JObject)JsonConvert.DeserializeObject(json);
                string message = DEncrypt.MAESHelper.DecryptString(jo["message"].Value<string>());
                if (jo["status"].Value<string>() != "0")
                {
                    WinformHelper.ShowMessageWarning(message, null);
                    return false;
                }

                // For type "2" the decrypted message must be an integer id, which is written back
                // into the caller's model. A non-numeric message throws here and the catch reports
                // failure, even though the server already answered with status "0".
                if (type == "2")
                    model.ID = Convert.ToInt64(message);
                return true;
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// 导入手机绑定用户
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static bool ImportUser(DataTable dt)
        {
            // Sends the whole table under maction 19. On success it replaces the table's rows with
            // the rows the server returns, so the caller sees the server's version of the import.
            try
            {
                string time = DateTime.Now.ToString("yyyyMMddHHmmssfff");

                JObject req = new JObject();
                // The area and user come from StaticVariable rather than from parameters, so they
                // must be set before this call.
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(StaticVariable.RSGZ_ZCSSQY));
                req.Add("user_name", DEncrypt.MAESHelper.EncryptString(StaticVariable.RSGZ_DQYH));
                req.Add("model", DEncrypt.MAESHelper.EncryptString(JsonConvert.SerializeObject(dt)));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(StaticVariable.RSGZ_ZCSSQY + rjlx + time)));

                string json = HttpRequestUtil.Get(string.Format(khzlurl, "19") + JsonConvert.SerializeObject(req));
                // The caller's table is emptied as soon as the GET returns, before the reply is
                // checked. Every failure after this point therefore leaves it with no rows. If the
                // GET itself throws, the rows are kept.
                dt.Clear();

                if (string.IsNullOrWhiteSpace(json))
                    return false;

                JObject jo = (JObject)JsonConvert.DeserializeObject(json);
                string message = DEncrypt.MAESHelper.DecryptString(jo["message"].Value<string>());
                if (jo["status"].Value<string>() != "0")
                {
                    WinformHelper.ShowMessageWarning(message, null);
                    return false;
                }

                // Rows are copied by ItemArray position, so the returned table must have the same
                // number and order of columns as dt, or Rows.Add throws and the method reports
                // failure.
                DataTable dtImported = JsonConvert.DeserializeObject<DataTable>(message);
                foreach (DataRow dr in dtImported.Rows)
                {
                    dt.Rows.Add(dr.ItemArray);
                }

                return true;
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// 审核绑定用户
        /// </summary>
        /// <param name="rows"></param>
        /// <returns></returns>
        public static DataTable ApprovalBindUser(string zcqhbm, string zcdwbm, string czr, DataRow[] rows, string type, string shyj = "")
        {
            // Joins the FID column of the given rows into one comma-separated string and sends it
            // with the type and the review note under maction 17. It returns the server's
            // resulting table, or null.
            try
            {
                // A null or empty array returns null at once, without a message and without a
                // network call.
                if (rows == null || rows.Count() < 1)
                    return null;

                string fids = string.Empty;
                foreach (DataRow row in rows)
                {
                    fids += "," + row["FID"].ToString();
                }
                // Each row adds a leading comma, and this drops the first one. For example, FIDs 5
                // and 9 give ",5,9", which becomes "5,9".
                fids = fids.Substring(1);

                string time = DateTime.Now.ToString("yyyyMMddHHmmssfff");

                JObject req = new JObject();
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(zcqhbm));
                req.Add("support_unit", DEncrypt.MAESHelper.EncryptString(zcdwbm));
                req.Add("FID", DEncrypt.MAESHelper.EncryptString(fids));
                req.Add("approval_idea", DEncrypt.MAESHelper.EncryptString(shyj));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("data_type", DEncrypt.MAESHelper.EncryptString(type));
                req.Add("user_name", DEncrypt.MAESHelper.EncryptString(czr));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                // Same pattern as EditBindUser: the unit code, the type and the timestamp.
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(zcdwbm + type + time)));

                string json = HttpRequestUtil.Get(string.Format(khzlurl, "17") + JsonConvert.SerializeObject(req));

                if (string.IsNullOrWhiteSpace(json))
                {
                    string tsyj = string.Empty;
                    // Only the empty-reply warning depends on the type. Types "4" and "5" share a
                    // label, and any type not listed leaves the prefix empty.
                    switch (type)
                    {
                        case "2":
                            tsyj = "编辑";
                            break;
                        case "3":
                            tsyj = "删除";
                            break;
                        case "4":
                        case "5":
                            tsyj = "审核";
                            break;
                        case "7":
                            tsyj = "禁用";
                            break;
                    }
                    WinformHelper.ShowMessageWarning(tsyj + "绑定手机号错误！QX111", null);
                    return null;
                }

                JObject jo = (JObject)JsonConvert.DeserializeObject(json);
                string messageSt = jo["message"].Value<string>();
                // As in GetBindUserList, a blank message returns null silently, before the status
                // is read.
                if (string.IsNullOrWhiteSpace(messageSt))
                    return null;
                string message = DEncrypt.MAESHelper.DecryptString(messageSt);
                if (jo["status"].Value<string>() != "0")
                {
                    WinformHelper.ShowMessageWarning(message, null);
                    return null;
                }

                return JsonConvert.DeserializeObject<DataTable>(message);
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message, null);
                return null;
            }
        }
        /// <summary>
        /// 绑定手机号
        /// </summary>
        /// <param name="yzm"></param>
        /// <returns></returns>
        public static bool BindUser(Model.SJHMGL model, string yzm, string bindType = "1", bool showts = true)
        {
            // Binds the model's phone number using the entered code and the FID stored in yzmid,
            // under maction 22. On success it writes the returned id into the model and caches the
            // model as BindInfor. The showts flag works as in CheckVerificationCode.
            try
            {
                string time = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

                JObject req = new JObject();
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(model.SSQY));
                req.Add("support_unit", DEncrypt.MAESHelper.EncryptString(model.ZCDWBM));
                req.Add("user_name", DEncrypt.MAESHelper.EncryptString(model.YHM));
                req.Add("truename", DEncrypt.MAESHelper.EncryptString(model.XM));
                req.Add("phone_num", DEncrypt.MAESHelper.EncryptString(model.SJHM));
                req.Add("phone_code", DEncrypt.MAESHelper.EncryptString(yzm));
                req.Add("FID", DEncrypt.MAESHelper.EncryptString(yzmid));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()));
                req.Add("data_type", DEncrypt.MAESHelper.EncryptString(bindType));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                // The signature includes yzmid, so an empty FID gives a different signature than
                // one from a fresh send. The field itself is not reset after binding.
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(model.ZCDWBM + yzmid + time)));

                string json = HttpRequestUtil.Get(string.Format(khzlurl, "22") + JsonConvert.SerializeObject(req));

                if (string.IsNullOrWhiteSpace(json))
                {
                    // When bindType is "0", the warning gets an extra prefix; all other types use
                    // the plain text.
                    if (showts)
                        WinformHelper.ShowMessageWarning((bindType == "0" ? "验证号码" : string.Empty) + "绑定手机号操作错误！QX111", null);
                    return false;
                }
                JObject jo = (JObject)JsonConvert.DeserializeObject(json);

                //验证验证码
                string message = DEncrypt.MAESHelper.DecryptString(jo["message"].Value<string>());
                if (jo["status"].Value<string>() != "0")
                {
                    if (showts)
                        WinformHelper.ShowMessageWarning(message, null);
                    return false;
                }
                // The success message must parse as an Int64, or the catch returns false after the
                // server has already accepted the bind.
                model.ID = Convert.ToInt64(message);
                // The caller's model object is cached itself, not a copy, so later edits by the
                // caller are seen by UnBindUser and CheckDAPermission.
                BindInfor = model;

                return true;

            }
            catch (Exception ex)
            {
                if (showts)
                    WinformHelper.ShowMessageWarning(ex.Message, null);
                return false;
            }
        }

        /// <summary>
        /// 验证号码（密钥机制）
        /// </summary>
        /// <param name="model"></param>
        /// <param name="bindType"></param>
        /// <returns></returns>
        public static bool BindUser_YX(Model.SJHMGL model, string bindType = "1")
        {
            // A variant of BindUser under maction 27 that sends model.BY2 as "thernal_entropy"
            // instead of a phone number, code and FID. On success it caches the model in
            // BindInfor_YX. It has no flag to silence its warnings.
            try
            {
                string time = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

                JObject req = new JObject();
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(model.SSQY));
                req.Add("support_unit", DEncrypt.MAESHelper.EncryptString(model.ZCDWBM));
                req.Add("user_name", DEncrypt.MAESHelper.EncryptString(model.YHM));
                req.Add("truename", DEncrypt.MAESHelper.EncryptString(model.XM));
                req.Add("thernal_entropy", DEncrypt.MAESHelper.EncryptString(model.BY2));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()));
                req.Add("data_type", DEncrypt.MAESHelper.EncryptString(bindType));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                // The signature uses the unit code, rjlx and the timestamp; yzmid plays no part in
                // this flow.
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(model.ZCDWBM + rjlx + time)));

                string json = HttpRequestUtil.Get(string.Format(khzlurl, "27") + JsonConvert.SerializeObject(req));

                if (string.IsNullOrWhiteSpace(json))
                {
                    WinformHelper.ShowMessageWarning((bindType == "0" ? "验证号码" : string.Empty) + "绑定手机号操作错误！QX117", null);
                    return false;
                }
                JObject jo = (JObject)JsonConvert.DeserializeObject(json);

                string message = DEncrypt.MAESHelper.DecryptString(jo["message"].Value<string>());
                if (jo["status"].Value<string>() != "0")
                {
                    WinformHelper.ShowMessageWarning(message, null);
                    return false;
                }
                // As in BindUser, a non-numeric success message makes the call report failure.
                model.ID = Convert.ToInt64(message);
                BindInfor_YX = model;

                return true;

            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// VPDN  发送验证码
        /// </summary>
        /// <param name="zcqhbm"></param>
        /// <param name="zcdwbm"></param>
        /// <param name="zcdwmc"></param>
        /// <param name="sjhm"></param>
        /// <returns></returns>
        public static JObject FindNumber(string zcqhbm, string zcdwbm, string zcdwmc, string sjhm, string yzm)
        {
            // Sends the phone number, the entered code and the stored FID under maction 23, and
            // returns the decrypted payload as a JObject. An empty reply or a non-zero status
            // returns null with no warning; only exceptions are shown.
            try
            {
                string time = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

                JObject req = new JObject();
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(zcqhbm));
                req.Add("support_unit", DEncrypt.MAESHelper.EncryptString(zcdwbm));
                req.Add("unit_name", DEncrypt.MAESHelper.EncryptString(zcdwmc));
                req.Add("phone_num", DEncrypt.MAESHelper.EncryptString(sjhm));
                req.Add("phone_code", DEncrypt.MAESHelper.EncryptString(yzm));
                req.Add("FID", DEncrypt.MAESHelper.EncryptString(yzmid));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                // The signature is the phone number, yzmid and the timestamp.
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(sjhm + yzmid + time)));

                string json = HttpRequestUtil.Get(string.Format(khzlurl, "23") + JsonConvert.SerializeObject(req));
                if (string.IsNullOrWhiteSpace(json))
                    return null;

                JObject jo = (JObject)JsonConvert.DeserializeObject(json);
                string message = DEncrypt.MAESHelper.DecryptString(jo["message"].Value<string>());
                if (jo["status"].Value<string>() != "0")
                    return null;

                // This runs only on success, so a failed attempt keeps the FID for a retry, while
                // a successful one needs a new code first.
                DisableVerificationCode();
                return JsonConvert.DeserializeObject<JObject>(message);
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message, null);
                return null;
            }
        }
        /// <summary>
        /// 解除绑定
        /// </summary>
        /// <returns></returns>
        public static bool UnBindUser()
        {
            // Unbinds the record cached in BindInfor under maction 24 and clears the cache on
            // success. GetBindUser or BindUser must have succeeded first; if BindInfor is null,
            // reading its fields throws and the catch shows a warning and returns false.
            try
            {
                Model.SJHMGL model = BindInfor;

                string time = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

                JObject req = new JObject();
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(model.SSQY));
                req.Add("support_unit", DEncrypt.MAESHelper.EncryptString(model.ZCDWBM));
                // The numeric id goes through EncryptString directly; for the signature it is
                // turned into text with ToString.
                req.Add("FID", DEncrypt.MAESHelper.EncryptString(model.ID));
                req.Add("phone_num", DEncrypt.MAESHelper.EncryptString(model.SJHM));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(model.ZCDWBM + model.ID.ToString() + time)));

                string json = HttpRequestUtil.Get(string.Format(khzlurl, "24") + JsonConvert.SerializeObject(req));
                if (string.IsNullOrWhiteSpace(json))
                {
                    WinformHelper.ShowMessageWarning("解除绑定操作失败！QX112", null);
                    return false;
                }

                JObject jo = (JObject)JsonConvert.DeserializeObject(json);
                if (jo["status"].Value<string>() != "0")
                {
                    WinformHelper.ShowMessageWarning(DEncrypt.MAESHelper.DecryptString(jo["message"].Value<string>()), null);
                    return false;
                }

                // Cleared only after the server confirms, so a failed unbind keeps the record for
                // a retry.
                BindInfor = null;
                return true;
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// 解除绑定（密钥机制）
        /// </summary>
        /// <returns></returns>
        public static bool UnBindUser_YX()
        {
            // The BindInfor_YX counterpart of UnBindUser. It uses the same maction 24, but sends
            // an empty phone number and data_type "1", so the server can tell the two flows apart.
            // It has the same need for a cached record.
            try
            {
                Model.SJHMGL model = BindInfor_YX;

                string time = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

                JObject req = new JObject();
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(model.SSQY));
                req.Add("support_unit", DEncrypt.MAESHelper.EncryptString(model.ZCDWBM));
                req.Add("FID", DEncrypt.MAESHelper.EncryptString(model.ID));
                req.Add("phone_num", DEncrypt.MAESHelper.EncryptString(""));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("data_type", DEncrypt.MAESHelper.EncryptString("1"));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(model.ZCDWBM + model.ID.ToString() + time)));

                string json = HttpRequestUtil.Get(string.Format(khzlurl, "24") + JsonConvert.SerializeObject(req));
                if (string.IsNullOrWhiteSpace(json))
                {
                    WinformHelper.ShowMessageWarning("解除绑定操作失败！QX112", null);
                    return false;
                }

                JObject jo = (JObject)JsonConvert.DeserializeObject(json);
                if (jo["status"].Value<string>() != "0")
                {
                    WinformHelper.ShowMessageWarning(DEncrypt.MAESHelper.DecryptString(jo["message"].Value<string>()), null);
                    return false;
                }

                // On success only BindInfor_YX is cleared; BindInfor is not touched.
                BindInfor_YX = null;
                return true;
            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message, null);
                return false;
            }
        }

        /// <summary>
        /// 检查当前登录号码是否具有DA权限
        /// </summary>
        /// <param name="yzm"></param>
        /// <returns></returns>
        public static bool CheckDAPermission(string yzm)
        {
            // Checks the number bound in BindInfor, together with an entered code and the stored
            // FID, under maction 28. On success it resets yzmid, so each code can pass this check
            // once.
            try
            {
                Model.SJHMGL model = BindInfor;
                // With nothing cached it returns false without a message or a network call.
                if (model == null)
                    return false;

                string time = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

                JObject req = new JObject();
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(model.SSQY));
                req.Add("support_unit", DEncrypt.MAESHelper.EncryptString(model.ZCDWBM));
                req.Add("user_name", DEncrypt.MAESHelper.EncryptString(model.YHM));
                req.Add("phone_num", DEncrypt.MAESHelper.EncryptString(model.SJHM));
                req.Add("phone_code", DEncrypt.MAESHelper.EncryptString(yzm));
                req.Add("FID", DEncrypt.MAESHelper.EncryptString(yzmid));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                // The signature has the same form as in FindNumber: the phone number, yzmid and
                // the timestamp.
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(model.SJHM + yzmid + time)));

                string json = HttpRequestUtil.Get(string.Format(khzlurl, "28") + JsonConvert.SerializeObject(req));
                if (string.IsNullOrWhiteSpace(json))
                {
                    WinformHelper.ShowMessageWarning("操作清除权限失败！QX113", null);
                    return false;
                }

                JObject jo = (JObject)JsonConvert.DeserializeObject(json);
                if (jo["status"].Value<string>() != "0")
                {
                    WinformHelper.ShowMessageWarning(DEncrypt.MAESHelper.DecryptString(jo["message"].Value<string>()), null);
                    return false;
                }

                DisableVerificationCode();
                return true;

            }
            catch (Exception ex)
            {
                WinformHelper.ShowMessageWarning(ex.Message, null);
                return false;
            }
        }
        /// <summary>
        /// 获取随机字符串
        /// </summary>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string CreatRandomCode(int length)
        {
            //能用的字符
            string canUsed = "0,1,2,3,4,5,6,7,8,9";
            // The alphabet is the ten digits, so the result is a string of decimal digits; a
            // length of zero or less gives an empty string.
            string[] canUsedArray = canUsed.Split(',');
            Random r = new Random();
            string result = string.Empty;
            // Each pass appends one digit picked by r.Next(10), a value from 0 to 9. For example,
            // length 4 gives four iterations and a four-digit string that may start with 0.
            while (length > 0)
            {
                --length;
                result += canUsedArray[r.Next(canUsedArray.Length)];
            }
            return result;
        }

        /// <summary>
        /// 发送审批提醒（密钥机制）
        /// </summary>
        /// <param name="ZCQHBM"></param>
        /// <param name="ZCDWBM"></param>
        /// <param name="ZCDWMC"></param>
        /// <param name="ZGDWBM"></param>
        /// <param name="SBDWMC"></param>
        /// <param name="SBZCDWBM"></param>
        /// <param name="DQSPLC"></param>
        /// <returns></returns>
        public static bool SendSPTX(string ZCQHBM, string ZCDWBM, string ZCDWMC, string ZGDWBM, string SBDWMC, string SBZCDWBM, string DQSPLC)
        {
            // Sends a notice under maction 29 with HDFS "2". Input checks and server failures all
            // throw inside the try block. The catch writes a single log entry that includes DQSPLC
            // and returns false, so this method never shows a UI warning.
            try
            {
                // The seven arguments are checked in order and the first empty one stops the call.
                // Unlike most checks in this class, these use IsNullOrEmpty, so whitespace-only
                // values pass.
                if (string.IsNullOrEmpty(ZCQHBM))
                {
                    throw new Exception("SendSPTX方法无法获得ZCQHBM编码！QX114");
                }

                if (string.IsNullOrEmpty(ZCDWBM))
                {
                    throw new Exception("SendSPTX方法无法获得ZCDWBM编码！QX115");
                }

                if (string.IsNullOrEmpty(ZCDWMC))
                {
                    throw new Exception("SendSPTX方法无法获得ZCDWMC编码！QX116");
                }

                if (string.IsNullOrEmpty(ZGDWBM))
                {
                    throw new Exception("SendSPTX方法无法获得ZGDWBM编码！QX117");
                }

                if (string.IsNullOrEmpty(SBDWMC))
                {
                    throw new Exception("SendSPTX方法无法获得SBDWMC编码！QX118");
                }

                if (string.IsNullOrEmpty(SBZCDWBM))
                {
                    throw new Exception("SendSPTX方法无法获得SBZCDWBM编码！QX119");
                }

                if (string.IsNullOrEmpty(DQSPLC))
                {
                    throw new Exception("SendSPTX方法无法获得DQSPLC编码！QX120");
                }
                //获得人事局单位名称
                WinformHelper.GetRSJDWBM();

                // WinformHelper.GetRSJDWBM runs first; afterwards both StaticVariable.RSGZ_RSJDWBM
                // and RSGZ_RSJDWMC must be non-blank, or the call stops here.
                if (string.IsNullOrWhiteSpace(StaticVariable.RSGZ_RSJDWBM) || string.IsNullOrWhiteSpace(StaticVariable.RSGZ_RSJDWMC))
                {
                    throw new Exception("SendSPTX方法无法获得人事局单位编码或对应单位名称！QX121");
                }

                string time = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

                JObject req = new JObject();
                req.Add("HDFS", DEncrypt.MAESHelper.EncryptString("2"));
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(ZCQHBM));
                req.Add("support_unit", DEncrypt.MAESHelper.EncryptString(ZCDWBM));
                req.Add("unit_name", DEncrypt.MAESHelper.EncryptString(ZCDWMC));

                req.Add("blong_department", DEncrypt.MAESHelper.EncryptString(ZGDWBM));
                // StaticVariable.RSGZ_ZGDWMC is sent as it is, without a check like the ones
                // above.
                req.Add("guanzhudanweiname", DEncrypt.MAESHelper.EncryptString(StaticVariable.RSGZ_ZGDWMC));


                req.Add("shenbaodanweiname", DEncrypt.MAESHelper.EncryptString(SBDWMC));
                req.Add("shenbaodanweibm", DEncrypt.MAESHelper.EncryptString(SBZCDWBM));
                req.Add("dangqianspliucheng", DEncrypt.MAESHelper.EncryptString(DQSPLC));
                req.Add("renshiju", DEncrypt.MAESHelper.EncryptString(StaticVariable.RSGZ_RSJDWBM));
                req.Add("renshijuname", DEncrypt.MAESHelper.EncryptString(StaticVariable.RSGZ_RSJDWMC));

                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                // The signature uses the area code, rjlx, the unit code and the timestamp, in that
                // order.
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(ZCQHBM + rjlx + ZCDWBM + time)));

                string json = HttpRequestUtil.Get(string.Format(khzlurl, "29") + req.ToString());

                // An empty reply is thrown as an exception so that it reaches the same logging
                // path as every other failure.
                if (string.IsNullOrWhiteSpace(json))
                    throw new Exception("调用手机平台发送审批提醒失败--原因：发送失败！");


                JObject jo = (JObject)JsonConvert.DeserializeObject(json);
                string message = DEncrypt.MAESHelper.DecryptString(jo["message"].Value<string>());
                if (jo["status"].Value<string>() != "0")
                    throw new Exception(message);

                return true;
            }
            catch (Exception ex)
            {
                // The log entry combines the exception message and the stack trace, and is keyed
                // by the caller's unit and area codes.
                SystemLogHelper.WriteSystemActionExceptionLog(ZCDWBM, ZCQHBM, "发送审批提醒发生异常:", "调用手机平台发送审批提醒失败--DQSPLC：" + DQSPLC + ",原因:" + ex.Message + "--" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// 发送公告通知（密钥机制）
        /// </summary>
        /// <param name="sjarr"></param>
        /// <param name="dxnr"></param>
        /// <returns></returns>
        public static bool SendCommonMessage(IEnumerable<string> sjarr, string dxnr)
        {
            // Sends one text to a set of phone numbers under maction 29 with an empty HDFS. Input
            // problems show a warning; server failures are only logged. It returns true only for
            // status "0".
            try
            {
                // Count() enumerates the sequence once here and JsonConvert enumerates it again
                // below, so a lazy source runs twice. A null sequence throws and ends up in the
                // final catch.
                if (sjarr.Count() == 0)
                {
                    WinformHelper.ShowMessageWarning("请输入手机号码！QX106", null);
                    return false;
                }

                if (string.IsNullOrWhiteSpace(dxnr))
                {
                    WinformHelper.ShowMessageWarning("短信内容为空！QX122", null);
                    return false;
                }

                string time = System.DateTime.Now.ToString("yyyyMMddHHmmssfff");

                JObject req = new JObject();
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(StaticVariable.RSGZ_ZCSSQY));
                req.Add("support_unit", DEncrypt.MAESHelper.EncryptString(StaticVariable.RSGZ_ZCDWBM));
                // All numbers travel in one field, as a JSON array string that is then encrypted.
                req.Add("phone_num", DEncrypt.MAESHelper.EncryptString(JsonConvert.SerializeObject(sjarr)));
                req.Add("message_content", DEncrypt.MAESHelper.EncryptString(dxnr));
                req.Add("HDFS", DEncrypt.MAESHelper.EncryptString(""));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(StaticVariable.RSGZ_ZCSSQY + rjlx + StaticVariable.RSGZ_ZCDWBM + time)));

                // The same maction as SendSPTX; the HDFS value and the fields sent distinguish the
                // two requests.
                string json = HttpRequestUtil.Get(string.Format(khzlurl, "29") + req.ToString());

                if (string.IsNullOrWhiteSpace(json))
                {
                    // Logged under the current unit and area from StaticVariable, with no UI
                    // message.
                    SystemLogHelper.WriteSystemActionExceptionLog(StaticVariable.RSGZ_ZCDWBM, StaticVariable.RSGZ_ZCSSQY, "发送公共消息通知发生异常:", "调用手机平台发送审批提醒失败--原因：发送失败！");
                    return false;
                }

                JObject jo = (JObject)JsonConvert.DeserializeObject(json);
                string message = DEncrypt.MAESHelper.DecryptString(jo["message"].Value<string>());
                if (jo["status"].Value<string>() != "0")
                {
                    SystemLogHelper.WriteSystemActionExceptionLog(StaticVariable.RSGZ_ZCDWBM, StaticVariable.RSGZ_ZCSSQY, "发送公共消息通知发生异常:", "调用手机平台发送消息通知失败--原因:" + message);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // The exception log uses empty unit and area codes, unlike the two logs above.
                SystemLogHelper.WriteSystemActionExceptionLog("", "", "发送公共消息通知发生异常:", "调用手机平台发送消息通知失败--原因:" + ex.Message + "--" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// 将总计的编码替换为手机平台需要的编码
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static bool InitZGDWBM(DataTable dt)
        {
            // Sends the table under maction 30 with the current area and user from StaticVariable,
            // and returns true on status "0". Failures are thrown inside the try block, logged,
            // and returned as false without a UI warning.
            try
            {
                string time = DateTime.Now.ToString("yyyyMMddHHmmssfff");

                JObject req = new JObject();
                req.Add("support_area", DEncrypt.MAESHelper.EncryptString(StaticVariable.RSGZ_ZCSSQY));
                req.Add("user_name", DEncrypt.MAESHelper.EncryptString(StaticVariable.RSGZ_DQYH));
                // The table is serialized to JSON text, and that text is then encrypted as one
                // field.
                req.Add("model", DEncrypt.MAESHelper.EncryptString(JsonConvert.SerializeObject(dt)));
                req.Add("system_type", DEncrypt.MAESHelper.EncryptString(rjlx));
                req.Add("mac_address", DEncrypt.MAESHelper.EncryptString(WinformHelper.getMacAddress()));
                req.Add("mac_address_bus_time", DEncrypt.MAESHelper.EncryptString(time));
                req.Add("mac_address_bus_sign", DEncrypt.MAESHelper.EncryptString(DEncrypt.MAESHelper.EncryptString(StaticVariable.RSGZ_ZCSSQY + rjlx + time)));

                string json = HttpRequestUtil.Get(string.Format(khzlurl, "30") + JsonConvert.SerializeObject(req));
                // The caller's table is emptied as soon as the GET returns, and nothing refills
                // it, unlike ImportUser, so after any call that gets a reply the table has no
                // rows.
                dt.Clear();

                if (string.IsNullOrWhiteSpace(json))
                {
                    // Empty replies are turned into exceptions so that they follow the same
                    // logging path as a non-zero status.
                    throw new Exception("5步转换数据异常，请检查单位信息是否存在！QX123");
                }

                JObject jo = (JObject)JsonConvert.DeserializeObject(json);
                string message = DEncrypt.MAESHelper.DecryptString(jo["message"].Value<string>());
                if (jo["status"].Value<string>() != "0")
                {
                    throw new Exception(message);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Logged with an empty unit code and the current user from StaticVariable,
                // including the stack trace.
                SystemLogHelper.WriteSystemActionExceptionLog("", StaticVariable.RSGZ_DQYH, "人事数据导入手机平台异常：", "原因:" + ex.Message + "--" + ex.StackTrace);
                return false;
            }
        }
        #endregion
    }
}
