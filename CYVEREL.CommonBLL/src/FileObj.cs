/*
 * Reads and overwrites whole text files by path; the two static calls share no state.
 */
using System.IO;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 文本文件读写
    /// </summary>
    public class FileObj
    {
        /// <summary>
        /// 读取文件全部内容，文件不存在时返回空
        /// </summary>
        public static string ReadFile(string path)
        {
            // A missing file yields an empty string instead of throwing.
            return File.Exists(path) ? File.ReadAllText(path) : string.Empty;
        }

        /// <summary>
        /// 写入文件（覆盖）
        /// </summary>
        public static void WriteFile(string path, string content)
        {
            File.WriteAllText(path, content);
        }
    }
}
