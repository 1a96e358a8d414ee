/*
 * Formats the current local date and weekday as Chinese display strings, and reshapes year-month
 * strings such as 202102 into 2021-02 or 2021年02月.
 */
using System;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// DateTime辅助类
    /// </summary>
    public class DateTimeHelper
    {
        /// <summary>
        /// 获得网络时间的超时时间
        /// </summary>
        public const int GetNetTimeout = 20000;

        /// <summary>
        /// 获得星期
        /// </summary>
        /// <returns></returns>
        public static string GetWeek()
        {
            string[] weeks = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };
            // DayOfWeek counts Sunday as 0, which is why the array starts with 星期日.
            return weeks[Convert.ToInt32(System.DateTime.Now.DayOfWeek)];
        }

        /// <summary>
        /// 获得日期
        /// </summary>
        /// <returns></returns>
        public static string GetDateTimeDay()
        {
            // Uses local time, with month and day zero-padded to two digits.
            return System.DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// yyyy-MM-dd +" "+ 星期x
        /// </summary>
        /// <returns></returns>
        public static string GetDateAndWeek()
        {
            return GetDateTimeDay() + " " + GetWeek();
        }
        /// <summary>
        /// 202102 转换成 2021-02
        /// </summary>
        /// <param name="str">202102</param>
        /// <returns></returns>
        public static string stringToDate(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {
                // Dashes are stripped first, so 2021-02 and 202102 both give 2021-02. Anything
                // past the sixth character is dropped, so 20210215 also gives 2021-02.
                str = str.Replace("-", "");
                if (str.Length >= 6)
                {
                    return str.Substring(0, 4) + "-" + str.Substring(4, 2);
                }
                else
                {
                    // Input with fewer than six characters after stripping is returned as it is,
                    // minus its dashes: 2021-2 gives 20212.
                    return str;
                }
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 202102 转换成 2021年02月
        /// </summary>
        /// <param name="str">202102</param>
        /// <returns></returns>
        public static string stringToHanZi(string str)
        {
            if (!string.IsNullOrEmpty(str))
            {

                // Follows the same rule as stringToDate: 2021-02 gives 2021年02月, and null or empty
                // input gives an empty string.
                str = str.Replace("-", "");
                if (str.Length < 6)
                {
                    return str;
                }
                return str.Substring(0, 4) + "年" + str.Substring(4, 2) + "月";
            }
            else
            {
                return "";
            }
        }
    }
}
