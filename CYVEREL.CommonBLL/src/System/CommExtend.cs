/*
 * Extension helpers used across the system that turn objects and strings into JSON, typed values
 * or display text, and reshape compact digit-only date stamps. The date helpers take a prefix of
 * yyyyMMddHHmmssfff whose length matches the input, so 8, 14 and 17 digit stamps share one
 * pattern. The other helpers check datasets, numeric strings and file locks on their own.
 */
using System;
using System.Data;
using Newtonsoft.Json;
using System.Globalization;


namespace System
{
    public static class CommExtend
    {
        public static bool IsNullOrEmpty(this string str)
        {
            return string.IsNullOrEmpty(str);
        }

        public static bool IsNullOrEmpty(this string str, string emptyValue)
        {
            return string.IsNullOrEmpty(str) || str == emptyValue;
        }

        public static string ToJson(this object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T JsonTo<T>(this string json)
            where T : class
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// 类型字符串转换
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="defaultValue">默认值</param>
        /// <returns></returns>
        public static string ToStringWithDefault(this object obj, string defaultValue = "")
        {
            // Convert.ToString turns null and DBNull into an empty string, so both fall back to
            // defaultValue.
            string value = Convert.ToString(obj);

            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        /// <summary>
        /// 将字符串转换成其他类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="val"></param>
        /// <param name="defaultValue">出错时默认值</param>
        /// <returns></returns>
        public static T ConvertType<T>(this string val, string defaultValue = "")
        {
            if (typeof(T) == typeof(bool))
            {
                if ((val.ToStringWithDefault(defaultValue)).ToLower() != "true" && val != "1")
                {
                    val = "False";
                }
                else
                {
                    val = "True";
                }
            }
            // The literal NULL is emptied so the default below replaces it;
            // ConvertType<int>("NULL", "0") gives "0" and then 0.
            if (val == "NULL")
            {
                val = "";
            }

            // Only null, empty and NULL inputs get the default; text that Convert.ChangeType
            // cannot convert throws to the caller.
            return (T)Convert.ChangeType(val.ToStringWithDefault(defaultValue), typeof(T));


        }

        #region Object转换

        /// <summary>
        /// yyyyMMddHHmmssfff
        /// </summary>
        /// <param name="val"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static string ToShowDateTimeString(this string val, string defaultValue = "")
        {
            if (string.IsNullOrEmpty(val)) return defaultValue;

            // Dashes and colons are stripped so a yyyy-MM-dd form shrinks to 8 digits before
            // parsing.
            val = val.Replace("-", "").Replace(":", "");
            string format = "yyyyMMddHHmmssfff";

            // For 4 to 14 even digits the output pattern equals the parse pattern, so a valid
            // stamp comes back as the same digits. Any other length is parsed by its prefix
            // pattern but written with all 17 digits, so 9 digits gain zero minutes, seconds and
            // milliseconds.
            switch (val.Length)
            {
                case 4:
                    format = "yyyy";
                    break;
                case 6:
                    format = "yyyyMM";
                    break;
                case 8:
                    format = "yyyyMMdd";
                    break;
                case 10:
                    format = "yyyyMMddHH";
                    break;
                case 12:
                    format = "yyyyMMddHHmm";
                    break;
                case 14:
                    format = "yyyyMMddHHmmss";
                    break;
            }
            // Input longer than 17 characters makes Substring throw, and non-digits or
            // out-of-range parts make ParseExact throw.
            return DateTime.ParseExact(val, "yyyyMMddHHmmssfff".Substring(0, val.Length), CultureInfo.CurrentCulture).ToString(format);
        }

        public static string ToStoreDateTimeString(this string val, int storeLenght = 8, string defaultValue = "")
        {
            // Input must be exactly 14 digits. storeLenght sets how much of the pattern is kept:
            // the default 8 keeps yyyyMMdd, and 17 adds zero milliseconds.
            if (string.IsNullOrEmpty(val)) return defaultValue;
            string Format = "yyyyMMddHHmmssfff";
            return DateTime.ParseExact(val, "yyyyMMddHHmmss", CultureInfo.CurrentCulture).ToString(Format.Substring(0, storeLenght));
        }

        //DateTime类型转其他类型
        public static string ToString(this DateTime time, DateTimeFormat format)
        {
            string Format = "yyyyMMddHHmmssfff";
            // Only these members change the pattern; any other DateTimeFormat value gives the
            // 17-digit form with milliseconds.
            switch (format)
            {
                case DateTimeFormat.yyyyMMddHHmmss:
                    Format = "yyyyMMddHHmmss";
                    break;
                case DateTimeFormat.yyyyMMdd:
                    Format = "yyyyMMdd";
                    break;
                case DateTimeFormat.FSD7YM:
                    Format = "yyyyMM";
                    break;
            }
            return time.ToString(Format);
        }

        #endregion

        #region DataSet

        /// <summary>
        ///  Ds是否为空 没有数值
        /// </summary>
        /// <param name="ds"></param>
        /// <returns></returns>
        public static bool DsIsNullOrEmpty(this DataSet ds)
        {
            // Only the first table is inspected, so rows in later tables do not count.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///  是否为数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool CheckNum(this string str)
        {
            int i = 0;
            // Decimals, values outside the int range and null all give false.
            return int.TryParse(str, out i);
        }
        #endregion

        #region File

        /// <summary>
        /// 文件是否被使用
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool FileIsUsed(this string fileName)
        {
            bool result = true;
            try
            {
                // FileShare.None fails while any other handle has the file open; the stream is
                // closed at once, so only the open itself is tested.
                using (System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None))
                {
                }
                result = false;
            }
            catch { }

            // Any exception, including a missing file or denied access, leaves result true.
            return result;
        }
        #endregion

        /// <summary>
        /// 对象类型转换
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static T AS<T>(this object obj) where T : class
        {
            if (obj == null) return null;

            return obj as T;
        }
    }

}
