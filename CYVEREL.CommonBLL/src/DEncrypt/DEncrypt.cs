/*
 * Provides symmetric encryption of strings and bytes with TripleDES in ECB mode, plus MD5 hashing.
 * The string overloads turn text into bytes with Encoding.Default and encrypt them with a key
 * whose MD5 hash becomes the TripleDES key. The result is then Base64-encoded, and decryption runs
 * the same chain in reverse. The overloads without a key all share one fixed built-in key, so
 * their output can be decrypted by any overload that uses the same key and encoding. The _TC pair
 * marks its ciphertext with a "#2TC" prefix, and the Name pair acts only according to
 * DSValidate.IsHasCHZN.
 */
using System;
using System.Text;
using GalneLio;
using LorneTec;
using System.Management;

namespace CYVEREL.CommonBLL.DEncrypt
{
    /// <summary>
    /// 加密解密
    /// </summary>
    public class DEncrypt
    {
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="original">明文</param>
        /// <returns>密文</returns>
        public static string Encrypt(string original)
        {
            // Same fixed key as Decrypt(string), the Name methods and the byte[] overloads;
            // changing it in one place makes ciphertext from the others undecryptable.
            return Encrypt(original, "YOUR_DES_KEY");
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="original">密文</param>
        /// <returns>明文</returns>
        public static string Decrypt(string original)
        {
            // Encoding.Default is used on both sides, so text encrypted on a machine with a
            // different default encoding may decode to different characters.
            return Decrypt(original, "YOUR_DES_KEY", Encoding.Default);
        }

        /// <summary>
        /// 加密姓名
        /// </summary>
        /// <param name="name">明文姓名</param>
        /// <returns>密文</returns>
        public static string EncryptName(string name)
        {
            // Input for which IsHasCHZN returns false is returned unchanged, so stored names can
            // be a mix of plain and encrypted values, and DecryptName uses the same test to tell
            // them apart.
            if (!DSValidate.IsHasCHZN(name))
            {
                return name;
            }
            return Encrypt(name, "YOUR_DES_KEY");
        }

        /// <summary>
        /// 解密姓名
        /// </summary>
        /// <param name="name">密文</param>
        /// <returns>明文</returns>
        public static string DecryptName(string name)
        {
            try
            {
                // Mirror of EncryptName: values that pass IsHasCHZN are treated as plaintext and
                // returned as they are.
                if (DSValidate.IsHasCHZN(name))
                {
                    return name;
                }
                return Decrypt(name, "YOUR_DES_KEY", Encoding.Default);
            }
            catch (System.Exception ex)
            {
                // Bad Base64 or a wrong key ends up here: the failure is logged together with the
                // input, and the input is returned instead of an exception.
                SystemLogHelper.WriteSystemActionExceptionLog(string.Empty,string.Empty, "DecryptName", "传入名字：" + name + " 异常" + ex.Message + "\r\n" + ex.StackTrace);
                return name;
            }
        }

        /// <summary>
        /// 加密MD5
        /// </summary> 
        public static string EncryptMD5(string original)
        {
            // BitConverter gives uppercase hex pairs joined by dashes, e.g. bytes 0x0A,0xFF become
            // "0A-FF" and then "0AFF", so a 16-byte MD5 hash yields 32 hex characters.
            return BitConverter.ToString(MakeMD5(Encoding.Default.GetBytes(original))).Replace("-", "");
        }

        /// <summary>
        /// 加密字符串进行Base64编码
        /// </summary>
        /// <param name="original">原始的字符串</param>
        /// <param name="key">加密的密钥</param>
        /// <returns>编码后的字符串</returns>
        public static string Encrypt(string original, string key)
        {
            byte[] oBytes = Encoding.Default.GetBytes(original);
            byte[] kBytes = Encoding.Default.GetBytes(key);
            // TripleDES output is binary and a multiple of 8 bytes; Base64 makes it storable as
            // text, e.g. a 5-byte input pads to one 8-byte block and encodes to 12 characters.
            return Convert.ToBase64String(Encrypt(oBytes, kBytes));
        }

        /// <summary>
        /// 解密经过Base64编码的加密字符串
        /// </summary>
        /// <param name="original">经过Base64编码的加密字符串</param>
        /// <param name="key">密钥</param>
        /// <returns>明文</returns>
        public static string Decrypt(string original, string key)
        {
            return Decrypt(original, key, Encoding.Default);
        }

        /// <summary>
        /// 加密字符串进行Base64编码
        /// </summary>
        /// <param name="original">原始的字符串</param>
        /// <param name="key">加密的密钥</param>
        /// <returns>编码后的字符串</returns>
        public static string Encrypt_TC(string original, string key)
        {
            string returnString = original;
            // Input that already has the prefix is returned unchanged, so calling this twice does
            // not encrypt twice; the length check keeps Substring from throwing on strings shorter
            // than 4 characters.
            if (original.Length >= 4 && original.Substring(0, 4) == "#2TC")
            {
                return returnString;
            }
            byte[] oBytes = Encoding.Default.GetBytes(original);
            byte[] kBytes = Encoding.Default.GetBytes(key);
            // The "#2TC" marker lets Decrypt_TC recognise ciphertext and let plain values through.
            returnString = "#2TC" + Convert.ToBase64String(Encrypt(oBytes, kBytes));
            return returnString;
        }
        /// <summary>
        /// 解密带前缀的加密字符串
        /// </summary>
        /// <param name="original">带前缀并经过Base64编码的加密字符串</param>
        /// <param name="key">密钥</param>
        /// <returns>明文</returns>
        public static string Decrypt_TC(string original, string key)
        {
            string decodestring = original;
            // Only strings of at least 12 characters that start with the marker are decrypted;
            // anything else, plaintext included, comes back unchanged, and Replace removes the
            // marker before Base64 decoding.
            if (decodestring.Length >= 12 && decodestring.Substring(0, 4) == "#2TC")
            {
                decodestring = Decrypt(original.Replace("#2TC", ""), key, Encoding.Default);
            }
            return decodestring;
        }
        /// <summary>
        /// 解密经过Base64编码的加密字符串
        /// </summary>
        /// <param name="encrypted">经过Base64编码的加密字符串</param>
        /// <param name="key">密钥</param>
        /// <param name="encoding">明文编码</param>
        /// <returns>明文</returns>
        public static string Decrypt(string encrypted, string key, Encoding encoding)
        {
            // FromBase64String throws FormatException for input that is not Base64, and a wrong
            // key usually makes the final block fail its padding check with a
            // CryptographicException.
            byte[] eBytes = Convert.FromBase64String(encrypted);
            byte[] kBytes = Encoding.Default.GetBytes(key);
            // The caller's encoding decodes only the plaintext; the key is always encoded with
            // Encoding.Default so that it matches the encrypt side.
            return encoding.GetString(Decrypt(eBytes, kBytes));
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="encrypted">密文</param>
        /// <returns>明文</returns>
        public static byte[] Decrypt(byte[] encrypted)
        {
            byte[] key = Encoding.Default.GetBytes("YOUR_DES_KEY");
            return Decrypt(encrypted, key);
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="original">明文</param>
        /// <returns>密文</returns>
        public static byte[] Encrypt(byte[] original)
        {
            byte[] key = Encoding.Default.GetBytes("YOUR_DES_KEY");
            return Encrypt(original, key);
        }

        /// <summary>
        /// MD5
        /// </summary>
        public static byte[] MakeMD5(byte[] original)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider hashmd5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            return (hashmd5.ComputeHash(original));
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="original">明文</param>
        /// <param name="key">密码</param>
        /// <returns>密文</returns>
        public static byte[] Encrypt(byte[] original, byte[] key)
        {
            using (System.Security.Cryptography.TripleDESCryptoServiceProvider des = new System.Security.Cryptography.TripleDESCryptoServiceProvider())
            {
                // Key bytes of any length are hashed to 16 bytes, a valid two-key TripleDES size,
                // and the same key text always gives the same TripleDES key.
                des.Key = MakeMD5(key);
                // ECB uses no IV, so encryption and decryption need only the key, and equal
                // plaintexts under one key give equal ciphertexts.
                des.Mode = System.Security.Cryptography.CipherMode.ECB;
                using (System.Security.Cryptography.ICryptoTransform transform = des.CreateEncryptor())
                {
                    // TransformFinalBlock processes the whole array in one call and applies the
                    // provider's default PKCS7 padding, so an 8-byte input grows to 16 bytes.
                    return transform.TransformFinalBlock(original, 0, original.Length);
                }
            }
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="encrypted">密文</param>
        /// <param name="key">密码</param>
        /// <returns>明文</returns>
        public static byte[] Decrypt(byte[] encrypted, byte[] key)
        {
            using (System.Security.Cryptography.TripleDESCryptoServiceProvider des = new System.Security.Cryptography.TripleDESCryptoServiceProvider())
            {
                des.Key = MakeMD5(key);
                // The mode and key derivation must match Encrypt(byte[], byte[]) exactly;
                // otherwise decryption fails or returns the wrong bytes.
                des.Mode = System.Security.Cryptography.CipherMode.ECB;
                using (System.Security.Cryptography.ICryptoTransform transform = des.CreateDecryptor())
                {
                    return transform.TransformFinalBlock(encrypted, 0, encrypted.Length);
                }
            }
        }
    }
}
