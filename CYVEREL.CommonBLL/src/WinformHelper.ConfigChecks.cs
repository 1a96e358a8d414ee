/*
 * Static WinformHelper helpers that act on process-wide settings held in StaticVariable and
 * ZCZUtil. They build an identification string whose field values are each passed through
 * MAESHelper.EncryptString, empty directory trees, encrypt a string only when a switch is on, and
 * test two settings flags. They also copy non-empty simple properties between objects by matching
 * name through reflection. The methods share no state of their own and can be called in any order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using CYVEREL.Model;
using CYVEREL.CommonBLL.DEncrypt;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 窗体公共方法
    /// </summary>
    public partial class WinformHelper
    {
        /// <summary>
        /// 识别码
        /// </summary>
        /// <returns></returns>
        public static string getMacJsonString()
        {
            try
            {
                // One timestamp, to the millisecond, is used both as the TIME field and inside the
                // md5 field's input, so the two stay consistent.
                string time = DateTime.Now.ToString("yyyyMMddHHmmssfff");

                // Each value is inserted right after its colon with no quoting added here. The md5
                // field carries the encryption of region + unit code + user + time concatenated.
                return "{\"SSDW\":" + MAESHelper.EncryptString(StaticVariable.RSGZ_ZCSSQY) + ",\"DWBM\":" + MAESHelper.EncryptString(StaticVariable.RSGZ_ZCDWBM) + ",\"YHDM\":" + MAESHelper.EncryptString(StaticVariable.RSGZ_DQYH) + ",\"macAddress\":" + MAESHelper.EncryptString(getMacAddress()) + ",\"TIME\":" + MAESHelper.EncryptString(time) + ",\"md5\":" + MAESHelper.EncryptString(StaticVariable.RSGZ_ZCSSQY + StaticVariable.RSGZ_ZCDWBM + StaticVariable.RSGZ_DQYH + time) + "\"}";
            }
            catch
            {
                // Any failure, including in getMacAddress or encryption, yields "" instead of an
                // exception.
                return "";
            }
        }

        /// <summary>
        /// 清除某个目录夹下的所有文件
        /// </summary>
        /// <param name="directoryPath">目录路径</param>
        /// <param name="delDir">是否清除该文件夹</param>
        public static void ClearDirectory(String directoryPath, Boolean delDir = false)
        {
            try
            {
                if (!Directory.Exists(directoryPath))
                {
                    // A missing directory is treated as already empty.
                    return;
                }
                DirectoryInfo dir = new DirectoryInfo(directoryPath);
                if (dir == null)
                {
                    return;
                }
                // Attributes are reset to 0, clearing read-only flags that would make Delete fail.
                dir.Attributes = 0;
                foreach (System.IO.FileInfo file in dir.GetFiles())
                {
                    file.Attributes = 0;
                    file.Delete();
                }
                foreach (System.IO.DirectoryInfo subdir in dir.GetDirectories())
                {
                    // The recursive call uses delDir false to empty the subdirectory, so the
                    // following Delete sees an empty folder.
                    ClearDirectory(subdir.FullName);
                    subdir.Delete();
                }
                if (delDir)
                {
                    dir.Delete();
                }
            }
            catch (IOException)
            {
                // The first IOException stops the walk, leaving later entries in place. Other
                // exception types, such as UnauthorizedAccessException, propagate.
                return;
            }
        }

        /// <summary>
        /// 添加防火墙加密方法
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string FWSQL(string str)
        {
            // The string is encrypted only when ds_JM_V3 is exactly "1". Otherwise it is returned
            // unchanged.
            if (ZCZUtil.ds_JM_V3 == "1")
            {
                return MAESHelper.EncryptString(str);
            }
            return str;
        }

        /// <summary>
        /// 根据类型和编码判断是否开福行管
        /// </summary>
        /// <returns></returns>
        public static bool IsKFXG()
        {
            // The xt_zzltxhb switch must be "1" before any prefix is checked. After that,
            // RSGZ_ZCSSQY must be non-null, or StartsWith throws.
            if(ZCZUtil.xt_zzltxhb !="1")
            {
                return false;
            }
            if(StaticVariable.RSGZ_ZCSSQY.StartsWith("中国人民银行") )
            {
                return true;
            }
            if(StaticVariable.RSGZ_ZCSSQY.StartsWith("中国农业银行") || StaticVariable.RSGZ_ZCSSQY.StartsWith("中国农发银行"))
            {
                return true;
            }
            if(StaticVariable.RSGZ_ZCSSQY.StartsWith("中国建设银行"))
            {
                return true;
            }
            if(StaticVariable.RSGZ_ZCSSQY.StartsWith("中国邮政储蓄银行"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 根据机备同，判断上次系统强制同步的时间
        /// </summary>
        /// <returns>
        /// true: 已记录6位的同步日期； false: 未记录或格式不符
        /// </returns>
        public static bool Is_jbt_Same_date()
        {
            // Only the length is checked, not the content: "240131" and "abcdef" both pass, while
            // six spaces fail the whitespace test.
            if(!string.IsNullOrWhiteSpace(ZCZUtil.is_jbt_Same_date) && ZCZUtil.is_jbt_Same_date.Length == 6)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 对象赋值
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        public static void CopyModel<T1,T2>( T1 a, T2 b)
        {
            // Runtime types are used, so properties of derived classes are included. A null a or b
            // throws here.
            PropertyInfo[] a_props = a.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            PropertyInfo[] b_props = b.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach(PropertyInfo proa in a_props)
            {
                // Copies only value-type and string properties. A null value, or one whose text is
                // empty, is skipped and b keeps its value, while 0 and false are copied. A match
                // needs the same name and the same short type name, e.g. Int32 to Int32. SetValue
                // throws if b's property has no setter.
                var f_name = proa.Name;
                var f_val = proa.GetValue(a, null);
                if(proa.PropertyType.IsValueType || proa.PropertyType.Name.StartsWith("String"))
                {
                    if(f_val != null && !string.IsNullOrEmpty(f_val.ToString()) )
                    {
                        foreach (PropertyInfo prob in b_props)
                        {
                            if (proa.Name == prob.Name &&  proa.PropertyType.Name == prob.PropertyType.Name)
                            {
                                //字段不为空，给字段赋值
                                prob.SetValue(b, f_val, null);
                            }
                        }
                    }
                }
            }
        }

    }
}
