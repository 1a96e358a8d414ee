/*
 * Unpacks an update package: a gzip-compressed tar archive holding updateServer.xml, sql\ and
 * update\, made for example with `tar -czf DSUpdate.tar.gz -C <package folder> .`.
 */
using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;

namespace CYVEREL.IUpdate.GZip
{
    public class GZipResult
    {
        /// <summary>
        /// 解压是否出错
        /// </summary>
        public bool Errors = false;
    }

    public class GZip
    {
        /// <summary>
        /// 解压升级包到指定文件夹
        /// </summary>
        public static GZipResult Decompress(string lpSourceFile, string lpDestFolder)
        {
            GZipResult result = new GZipResult();
            try
            {
                using (Stream stream = new GZipInputStream(File.OpenRead(lpSourceFile)))
                using (TarArchive archive = TarArchive.CreateInputTarArchive(stream, Encoding.UTF8))
                {
                    archive.ExtractContents(lpDestFolder);
                }
            }
            catch (Exception)
            {
                result.Errors = true;
            }
            return result;
        }
    }
}
