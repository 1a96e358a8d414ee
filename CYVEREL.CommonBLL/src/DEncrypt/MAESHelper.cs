/*
 * Encrypts and decrypts strings with AES (ECB, PKCS7), keyed by the UTF-8 bytes of the value
 * WinformHelper.IsExistConnectionNet returns for "MAESKey". CreateAes reads that value again for
 * each call, and ciphertext is passed around as Base64.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace CYVEREL.CommonBLL.DEncrypt
{
    /// <summary>
    /// AES加密解密（与互联网服务交换数据时使用）
    /// 密钥不在程序中，读取配置项 MAESKey（16/24/32字节），未配置时为空，加解密失败
    /// </summary>
    public class MAESHelper
    {
        private static string Key
        {
            get { return WinformHelper.IsExistConnectionNet("MAESKey"); }
        }

        private static RijndaelManaged CreateAes()
        {
            RijndaelManaged aes = new RijndaelManaged();
            // The key must encode to 16, 24 or 32 UTF-8 bytes, or this assignment throws.
            aes.Key = Encoding.UTF8.GetBytes(Key);
            aes.Mode = CipherMode.ECB;
            aes.Padding = PaddingMode.PKCS7;
            return aes;
        }

        /// <summary>
        /// 加密，返回Base64编码的密文
        /// </summary>
        public static string EncryptString(string original)
        {
            // Null is encrypted like an empty string: PKCS7 adds a whole 16-byte block, which
            // gives 24 Base64 characters.
            byte[] data = Encoding.UTF8.GetBytes(original ?? string.Empty);
            using (RijndaelManaged aes = CreateAes())
            {
                return Convert.ToBase64String(aes.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string EncryptString(long original)
        {
            // The number is encrypted as its decimal text, e.g. 123 becomes "123".
            return EncryptString(original.ToString());
        }

        public static string EncryptString(int original)
        {
            return EncryptString(original.ToString());
        }

        /// <summary>
        /// 解密Base64编码的密文
        /// </summary>
        public static string DecryptString(string encrypted)
        {
            // Invalid Base64, or bad padding after decryption, throws to the caller.
            byte[] data = Convert.FromBase64String(encrypted);
            using (RijndaelManaged aes = CreateAes())
            {
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
