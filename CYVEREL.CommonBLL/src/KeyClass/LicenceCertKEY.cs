/*
 * Exposes the column-encryption key; each read of Key repeats the lookup, and the class keeps no
 * copy.
 */
namespace CYVEREL.CommonBLL.KeyClass
{
    /// <summary>
    /// 软件KEY（数据列加密Encrypt_TC/Decrypt_TC的密钥）
    /// 密钥不在程序中，读取配置项 LicenceCertKEY，未配置时为空
    /// </summary>
    public class LicenceCertKEY
    {
        public static string Key
        {
            get { return WinformHelper.IsExistConnectionNet("LicenceCertKEY"); }
        }
    }
}
