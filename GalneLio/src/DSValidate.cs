/*
 * Checks whether a string contains any character in the CJK ideograph range U+4E00 to U+9FA5.
 */
namespace GalneLio
{
    public class DSValidate
    {
        /// <summary>
        /// 是否含有中文字符
        /// </summary>
        public static bool IsHasCHZN(string inputData)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(inputData, @"[\u4e00-\u9fa5]");
        }
    }
}
