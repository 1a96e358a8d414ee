/*
 * Produces random strings of a requested length from digits and uppercase Latin letters, via one
 * shared Random.
 */
using System;

namespace Utils
{
    public class PublicShared
    {
        private static readonly Random random = new Random();

        /// <summary>
        /// 获取随机字符串
        /// </summary>
        public static string GetRandomStr(int length)
        {
            const string canUsed = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            // Length zero gives an empty string; a negative length throws when the array is
            // created.
            char[] result = new char[length];
            for (int i = 0; i < length; i++)
            {
                result[i] = canUsed[random.Next(canUsed.Length)];
            }
            return new string(result);
        }
    }
}
