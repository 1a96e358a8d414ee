/*
 * Turns Base64 text holding GZip data back into UTF-8 text by passing it through a memory stream,
 * a decompressing stream and a reader.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace CYVEREL.CommonBLL.GZip
{
    /// <summary>
    /// GZip压缩帮助类
    /// </summary>
    public class GZipHelper
    {
        /// <summary>
        /// 解压Base64编码的GZip数据，返回UTF-8字符串
        /// </summary>
        /// <param name="compressed">Base64编码的压缩数据</param>
        /// <returns>解压后的字符串</returns>
        public static string GZipDecompressString(string compressed)
        {
            // Null and empty input come back unchanged, so null stays null.
            if (string.IsNullOrEmpty(compressed))
            {
                return compressed;
            }
            // Invalid Base64 throws FormatException here, before any decompression starts.
            using (MemoryStream input = new MemoryStream(Convert.FromBase64String(compressed)))
            using (GZipStream zip = new GZipStream(input, CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(zip, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
