/*
 * Returns an enum's integer value as decimal text, so ETrueOrFalse.False gives "0".
 */
using System;

namespace CYVEREL.Common
{
    public static class EnumExtensions
    {
        /// <summary>
        /// 枚举的库存值（数值的字符串）
        /// </summary>
        public static string BasisValue(this Enum value)
        {
            return Convert.ToInt32(value).ToString();
        }
    }
}
