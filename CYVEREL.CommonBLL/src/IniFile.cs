/*
 * Reads and writes INI file entries through the Windows kernel32 profile-string functions, against
 * one path kept in an instance field that the constructor or IniPath sets. Writes are passed
 * straight to the API. Reads fill a fixed 255-unit buffer and return it either as text or as raw
 * bytes, with an empty default when the section or key is missing. Exists only checks whether a
 * file is present at the current path.
 */
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 用Kernel处理INI文件的读写
    /// </summary>
    public class IniFile
    {
        // 声明引入的API
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        /// <summary>
        /// The StringBuilder overload gives text. The marshalled result ends at the first null
        /// character.
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,
            string defVal, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// This byte[] overload keeps the whole buffer. That includes null-separated lists, which
        /// the API returns when key is null (every key of the section).
        /// </summary>
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,
            string defVal, byte[] retVal, int size, string filePath);

        // 定义一个String变量用来存储INI文件的路径
        private string inipath = string.Empty;

        /// <summary>
        /// ini路径
        /// </summary>
        public string IniPath
        {
            get { return inipath; }
            set { inipath = value; }
        }

        /// <summary>
        /// INIFile类构造方法
        /// </summary>
        /// <param name="path">ini文件路径</param>
        public IniFile(string path) { inipath = path; }

        /// <summary>
        /// 写入Ini值
        /// </summary>
        /// <param name="section">节点名称</param>
        /// <param name="key">键名</param>
        /// <param name="iValue">要写入的值</param>
        public void IniWriteValue(string section, string key, string iValue)
        {
            // The file is resolved from inipath at call time, so a later change to IniPath sends
            // later writes to the new file.
            WritePrivateProfileString(section, key, iValue, inipath);
        }

        /// <summary>
        /// 读INI文件
        /// </summary>
        /// <param name="section">节点名称</param>
        /// <param name="key">键名</param>
        /// <returns></returns>
        public string IniReadValue(string section, string key)
        {
            StringBuilder temp = new StringBuilder(255);
            // The 255 size includes the terminating null, so a value longer than 254 characters
            // comes back truncated. A missing key gives the "" default.
            int i = GetPrivateProfileString(section, key, "", temp, 255, IniPath);
            return temp.ToString();
        }

        /// <summary>
        /// 读取资源Ini文件
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public byte[] IniReadValues(string section, string key)
        {
            // The full 255-byte array is returned, with zeros after the content. Callers must stop
            // at the terminator or the double-null end of a list.
            byte[] temp = new byte[255];
            int i = GetPrivateProfileString(section, key, "", temp, 255, IniPath);
            return temp;
        }

        /// <summary>
        /// 检查INI文件是否存在
        /// </summary>
        /// <returns></returns>
        public bool Exists()
        {
            // Only the path is checked. The reads above also work on a missing file and return the
            // empty default.
            return File.Exists(IniPath);
        }
    }
}
