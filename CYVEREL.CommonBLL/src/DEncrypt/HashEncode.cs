/*
 * Produces random tokens and their SHA-512 digests as text: GetSecurity hashes the decimal string
 * from GetRandomValue through HashEncoding.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace CYVEREL.CommonBLL.DEncrypt
{
    /// <summary>
    /// 用于对密码的hash编码，用于保密
    /// </summary>
    public class HashEncode
    {
        /// <summary>
        /// 获取认证字符串
        /// </summary>
        /// <returns></returns>
        public static string GetRandomValue()
        {
            byte[] buffer = new byte[4];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(buffer);
            }
            // The unsigned value modulo 2147483646 lies in 0 to 2147483645, and adding 1 gives 1
            // to 2147483646, so the int cast never overflows or goes negative.
            int value = (int)(BitConverter.ToUInt32(buffer, 0) % (uint)(Int32.MaxValue - 1)) + 1;
            return value.ToString();
        }

        /// <summary>
        /// 将密文进行SHA加密操作 （不可逆）
        /// </summary>
        /// <returns></returns>
        public static string GetSecurity()
        {
            return HashEncoding(GetRandomValue());
        }

        /// <summary>
        /// 将密文进行SHA加密操作 （不可逆）
        /// </summary>
        /// <returns></returns>
        public static string HashEncoding(string Security)
        {
            UnicodeEncoding encoding = new UnicodeEncoding();
            byte[] combinedHash = new SHA512Managed().ComputeHash(encoding.GetBytes(Security));
            Security = "";
            foreach (byte b in combinedHash)
            {
                // Each digest byte becomes its decimal text plus "ω", so bytes 7 and 200 give
                // "7ω200ω", and the result always ends with the separator.
                Security = Security + b.ToString() + "ω";
            }
            return Security;
        }
    }
}
