/*
 * Encrypts and decrypts UTF-8 text with the SM4 block cipher in ECB mode, keyed by the secretKey
 * field. Each call builds a fresh SM4_Context and sets its direction and padding flag. It then
 * loads the key through SM4, runs sm4_crypt_ecb, and converts the bytes to or from Base64.
 * SM4UtilsEx adds string extension methods that return their input unchanged.
 */
using System;
using System.Text;
using System.ServiceModel.Channels;

namespace CYVEREL.CommonBLL.DEncrypt
{
    /// <summary>
    /// 数据中心国密加密
    /// </summary>
    public class SM4Utils
    {
        //输入密钥
        public string secretKey = string.Empty;
        public string iv = "";
        public bool hexString = false;

        public SM4Utils()
        {
            secretKey = "YOUR_SM4_KEY";
            iv = "";
            new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            new DateTime(1970, 1, 1);
        }
      
        public  string  Encrypt_ECB(string plainText)
        {
            SM4_Context ctx = new SM4_Context();
            ctx.isPadding = true;
            // Mode 1 paired with sm4_setkey_enc selects encryption; Decrypt_ECB pairs mode 0 with
            // sm4_setkey_dec.
            ctx.mode = 1;

            byte[] keyBytes;
            // The key is read from the current secretKey, so text encrypted here decrypts in
            // Decrypt_ECB only while both calls see the same secretKey value.
            keyBytes = System.Text.Encoding.UTF8.GetBytes(secretKey);


            SM4 sm4 = new SM4();
            sm4.sm4_setkey_enc(ctx, keyBytes);
            return Convert.ToBase64String( sm4.sm4_crypt_ecb(ctx, System.Text.Encoding.UTF8.GetBytes(plainText)));
        }

        public string Decrypt_ECB(string cipherText)
        {
            //解密方式
            SM4_Context ctx = new SM4_Context();
            // isPadding matches Encrypt_ECB, so both directions run the cipher with the same
            // padding setting.
            ctx.isPadding = true;
            ctx.mode = 0;

            byte[] keyBytes;
            keyBytes = System.Text.Encoding.UTF8.GetBytes(secretKey);

            SM4 sm4 = new SM4();
            sm4.sm4_setkey_dec(ctx, keyBytes);
            // Convert.FromBase64String throws FormatException on text that is not valid Base64,
            // before any decryption runs.
            byte[] decrypted = sm4.sm4_crypt_ecb(ctx, Convert.FromBase64String(cipherText));
            return System.Text.Encoding.UTF8.GetString(decrypted);

        }

        public string Decrypt_DATP_ECB(string plainText)
        {
            SM4_Context ctx = new SM4_Context();
            ctx.isPadding = true;
            ctx.mode = 1;

            byte[] keyBytes;
            keyBytes = System.Text.Encoding.UTF8.GetBytes(secretKey);


            SM4 sm4 = new SM4();
            sm4.sm4_setkey_enc(ctx, keyBytes);
            return Convert.ToBase64String(sm4.sm4_crypt_ecb(ctx, System.Text.Encoding.UTF8.GetBytes(plainText)));
        }
    }

    /// <summary>
    /// 扩展对象处理函数
    /// </summary>
    public static class SM4UtilsEx
    {
        /// <summary>
        /// JM对象
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string JM(this string str)
        {
            return str;
        }

        /// <summary>
        /// UM对象
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string UM(this string str)        {            return str;        }
    }


    public class SM4_Context
    {
        public int mode;

        /// <summary>
        /// 32 entries, one per SM4 round, handed to the setkey and crypt calls inside the context.
        /// </summary>
        public int[] sk;

        public bool isPadding;

        public SM4_Context()
        {
            this.mode = 1;
            this.isPadding = true;
            this.sk = new int[32];
        }
    }
}
