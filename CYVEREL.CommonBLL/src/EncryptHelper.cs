/*
 * Encrypts and decrypts files and strings with DES. EncryptFile and DecryptFile derive both key
 * and IV from a SHA-1 hash of a key string, so a file encrypted with one key string decrypts only
 * with that same string; an empty key string falls back to keyPwd. desEncryptBase64 turns a string
 * into Base64 ciphertext with a key and IV made from keyPwd's bytes, and desDecryptBase64 reads
 * Base64 text from a file and decrypts it with a key also built from keyPwd. simpleDecrypt and
 * FileToStream read a whole file into memory and return its text or a stream over it.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 加密助手
    /// </summary>
    public class EncryptHelper
    {
        /// <summary>
        /// The key password
        /// </summary>
        static string keyPwd = "CHANGEME";
        static byte[] sKey;
        static byte[] sIV;

        /// <summary>
        /// The s key
        /// </summary>
        public static string s_key = "W001";
        static bool sIVt = true;
        static int N = 0;
        static int N2 = 0;
        static int[] sIVr = new int[128];
        /// <summary>
        /// 以DES加密方式加密文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="savePath"></param>
        /// <param name="keyStr"></param>
        /// <returns></returns>
        public static bool EncryptFile(string filePath, string savePath, string keyStr)
        {
            DESCryptoServiceProvider desc = new DESCryptoServiceProvider();
            FileStream fs = null;
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = null;
            try
            {
                // Only an empty string triggers the fallback. A null keyStr makes GetBytes throw,
                // and the method then returns false.
                if (keyStr == "")
                {
                    keyStr = keyPwd;
                }
                //读取文件
                fs = File.OpenRead(filePath);
                // The whole plaintext is held in memory in one array.
                byte[] m_InitialData = new byte[fs.Length];
                fs.Read(m_InitialData, 0, (int)fs.Length);
                // fs is reused for the output file below. Closing the input here lets the finally
                // block close whichever stream fs holds at the time.
                fs.Close();

                byte[] m_KeyData = System.Text.Encoding.UTF8.GetBytes(keyStr);
                SHA1Managed sha1 = new SHA1Managed();
                // SHA-1 yields 20 bytes: bytes 0–7 become the DES key, bytes 8–15 the IV, and
                // bytes 16–19 are not used. The local sKey and sIV hide the static fields of the
                // same names.
                byte[] m_KeyData20 = sha1.ComputeHash(m_KeyData);

                byte[] sKey = new byte[8];
                byte[] sIV = new byte[8];

                for (int i = 0; i < 8; i++)
                {
                    sKey[i] = m_KeyData20[i];
                }
                for (int i = 8; i < 16; i++)
                {
                    sIV[i - 8] = m_KeyData20[i];
                }

                desc.Key = sKey;
                desc.IV = sIV;

                cs = new CryptoStream(ms, desc.CreateEncryptor(), CryptoStreamMode.Write);
                cs.Write(m_InitialData, 0, m_InitialData.Length);
                // FlushFinalBlock writes the last padded block; the ciphertext in ms is complete
                // only after this call.
                cs.FlushFinalBlock();

                // The output file is created only after encryption has succeeded, so an earlier
                // failure leaves savePath untouched. An existing file at savePath is overwritten.
                fs = File.Create(savePath);
                foreach (byte b in ms.ToArray())
                {
                    fs.WriteByte(b);
                }
            }
            catch (IOException e)
            {
                // Every exception, I/O or otherwise, is reported only as false.
                return false;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
                if (cs != null)
                {
                    cs.Close();
                }
                ms.Close();
            }
            return true;
        }
        /// <summary>
        /// 以DES加密方式加密字符串
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string desEncryptBase64(string source)
        {
            DESCryptoServiceProvider desc = new DESCryptoServiceProvider();
            // The UTF-8 bytes of keyPwd serve as both key and IV, so keyPwd must encode to exactly
            // 8 bytes for DES to accept them. The key string passed to the file methods plays no
            // part here.
            byte[] key = System.Text.Encoding.UTF8.GetBytes(keyPwd);
            byte[] iv = System.Text.Encoding.UTF8.GetBytes(keyPwd);

            byte[] data = System.Text.Encoding.UTF8.GetBytes(source);
            desc.Key = key;
            desc.IV = iv;
            string encryptedData = "";
            using (MemoryStream msEncrypt = new MemoryStream())
            {
                using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, desc.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    // 写入经过加密的字符
                    csEncrypt.Write(data, 0, data.Length);
                    csEncrypt.FlushFinalBlock();
                    // The result is read after FlushFinalBlock so that the padded last block is
                    // included.
                    encryptedData = Convert.ToBase64String(msEncrypt.ToArray());
                }
            }
            return encryptedData;
        }
        /// <summary>
        /// 以DES解密方式解密文件
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <param name="savePath">The save path.</param>
        /// <param name="keyStr">The key string.</param>
        /// <returns>System.Boolean.</returns>
        public static bool DecryptFile(string filePath, string savePath, string keyStr)
        {
            DESCryptoServiceProvider desc = new DESCryptoServiceProvider();
            FileStream fs = null;
            MemoryStream ms = null;
            CryptoStream cs = null;
            try
            {
                if (keyStr == "")
                {
                    keyStr = keyPwd;
                }
                //读取文本块至byte
                fs = File.OpenRead(filePath);
                byte[] m_InitialData = new byte[fs.Length];
                fs.Read(m_InitialData, 0, (int)fs.Length);
                fs.Close();

                byte[] m_KeyData = System.Text.Encoding.UTF8.GetBytes(keyStr);
                SHA1Managed sha1 = new SHA1Managed();
                // Key and IV are derived exactly as in EncryptFile, so a different keyStr gives
                // different bytes and decryption fails.
                byte[] m_KeyData20 = sha1.ComputeHash(m_KeyData);

                byte[] sKey = new byte[8];
                byte[] sIV = new byte[8];

                for (int i = 0; i < 8; i++)
                {
                    sKey[i] = m_KeyData20[i];
                }
                for (int i = 8; i < 16; i++)
                {
                    sIV[i - 8] = m_KeyData20[i];
                }

                desc.Key = sKey;
                desc.IV = sIV;

                //解密后写入

                ms = new MemoryStream();
                cs = new CryptoStream(ms, desc.CreateDecryptor(), CryptoStreamMode.Write);
                cs.Write(m_InitialData, 0, m_InitialData.Length);
                // With a wrong key or damaged data, the padding check here usually throws a
                // CryptographicException. The method then returns false before savePath is
                // created.
                cs.FlushFinalBlock();

                fs = File.Create(savePath);
                foreach (byte b in ms.ToArray())
                {
                    fs.WriteByte(b);
                }
            }
            catch (IOException e)
            {
                return false;
            }
            catch (Exception e)
            {
                return false;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
                if (cs != null)
                {
                    cs.Close();
                }
                if (ms != null)
                {
                    ms.Close();
                }
            }
            return true;
        }
        /// <summary>
        /// 以DES解密方式解密字符串
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns>System.String.</returns>
        public static string desDecryptBase64(string filePath)
        {
            FileStream fs = null;
            string data = "";
            DESCryptoServiceProvider desc = new DESCryptoServiceProvider();
            // Key and IV come from keyPwd, here taken as its ASCII bytes.
            byte[] key = System.Text.Encoding.ASCII.GetBytes(keyPwd);
            byte[] iv = System.Text.Encoding.ASCII.GetBytes(keyPwd);
            desc.Key = key;
            desc.IV = iv;

            // A missing file gives an empty string instead of an exception.
            if (File.Exists(filePath))
            {
                fs = File.OpenRead(filePath);
                byte[] m_InitialData = new byte[fs.Length];
                fs.Read(m_InitialData, 0, (int)fs.Length);
                fs.Close();

                // The file is expected to hold Base64 text. Anything else makes FromBase64String
                // throw a FormatException, which is not caught here.
                data = System.Text.Encoding.UTF8.GetString(m_InitialData);

            }
            else
            {
                return "";
            }
            byte[] bytes = Convert.FromBase64String(data);
            using (MemoryStream msDecrypt = new MemoryStream())
            {
                using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, desc.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    csDecrypt.Write(bytes, 0, bytes.Length);
                    csDecrypt.FlushFinalBlock();
                    // Returning inside the using blocks still disposes both streams.
                    return System.Text.Encoding.UTF8.GetString(msDecrypt.ToArray()); ;
                }
            }
        }

        /// <summary>
        /// Generates the key.
        /// </summary>
        static void generateKey()
        {
            N = s_key.Length;
            N2 = N * N;

            for (int i = 0; i < s_key.Length; ++i)
            {
                sIVr[(int)s_key[i]] = i;
            }
            sIVt = false;
        }

        /// <summary>
        /// Simples the encrypt.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <returns>string.</returns>
        public static string simpleEncrypt(string content)
        {
            return content;
        }
        /// <summary>
        /// Simples the decrypt.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns>System.String.</returns>
        public static string simpleDecrypt(string filePath)
        {
            Stream sm = null;
            StreamReader sr = null;

            string content = "";
            // Reads the whole file as text through FileToStream. StreamReader's default UTF-8
            // decoding with byte-order-mark detection applies.
            try
            {
                if (File.Exists(filePath))
                {
                    using (sm = FileToStream(filePath))
                    {
                        sr = new StreamReader(sm);
                        content = sr.ReadToEnd();
                    }
                }
                else
                {
                    // A missing file gives an empty string.
                    return "";
                }
            }
            catch (Exception e)
            {
                // Errors are rethrown unchanged to the caller.
                throw;
            }
            finally
            {
                // The using block has already disposed sm; closing it again, and sr with it, has
                // no further effect.
                if (sm != null)
                {
                    sm.Close();
                }
                if (sr != null)
                {
                    sr.Close();
                }
            }
            return content;
        }
        /// <summary>
        /// Files to stream.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>Stream.</returns>
        public static Stream FileToStream(string fileName)
        {
            //打开文件
            FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            //读取文件的 byte[]
            byte[] bytes = new byte[fileStream.Length];
            // The file is copied whole into memory and closed straight away, so the returned
            // stream holds no lock on the file. The caller owns its disposal, and its position
            // starts at 0.
            fileStream.Read(bytes, 0, bytes.Length);
            fileStream.Close();
            Stream sm = new MemoryStream(bytes);
            return sm;
        }
    }
}
