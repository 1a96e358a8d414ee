/*
 * Checks numeric text with one regular expression.
 */
using System.Text.RegularExpressions;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 正则校验
    /// </summary>
    public class RegExp
    {
        /// <summary>
        /// 是否为数字（可带符号和小数）
        /// </summary>
        public static bool IsNumeric(string str)
        {
            // '-3.5' and '+7' match; '.5', '3.' and null do not.
            return str != null && Regex.IsMatch(str, @"^[+-]?\d+(\.\d+)?$");
        }
    }
}
