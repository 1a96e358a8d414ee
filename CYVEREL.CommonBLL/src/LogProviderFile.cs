/*
 * Builds the path of a per-day log file once, at construction, and appends timestamped lines to
 * it. Both constructors read a configured prefix through WinformHelper.IsExistConnectionNet, add a
 * folder name and Log.txt, split out the folder, insert the date before the extension and anchor
 * both paths under the application base directory. WriteLog then creates the folder and file as
 * needed and appends one UTF-8 line per call.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 日志类
    /// </summary>
    public class LogProviderFile
    {
        private string _logfilepath;
        private string _logfiledirectory;
        /// <summary>
        /// 日志开始
        /// </summary>
        public LogProviderFile()
        {
            // Fields start empty so that, if anything below throws and the catch swallows it, the
            // instance still exists with empty paths, and file-system calls in WriteLog throw
            // instead.
            _logfilepath = string.Empty;
            _logfiledirectory = string.Empty;
            try
            {
                string workPath = "Log";
                _logfilepath = WinformHelper.IsExistConnectionNet(@"ConnectionNet/logfilepath") + workPath + @"\Log.txt";
                if (string.IsNullOrEmpty(_logfilepath))
                {
                    _logfilepath = "Log\\Log.txt";
                }
                int stin = 0;
                int findex = 0;
                findex = _logfilepath.LastIndexOf("\\");
                if (findex > 0)
                {
                    // Everything before the last backslash is the folder, so with an empty prefix,
                    // Log\Log.txt yields the folder Log.
                    _logfiledirectory = _logfilepath.Substring(stin, findex);
                    _logfiledirectory = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _logfiledirectory);
                }
                int len = _logfilepath.LastIndexOf(".");
                // Inserts today's date before the last dot: Log\Log.txt becomes Log\Log plus the
                // yyyy-MM-dd date plus .txt. The date is fixed here, so an instance kept alive
                // past midnight keeps writing to the earlier day's file.
                _logfilepath = _logfilepath.Substring(stin, len) + DateTime.Now.ToString("yyyy-MM-dd") + _logfilepath.Substring(len);
                // Path.Combine returns the second part unchanged when it is already rooted, so an
                // absolute configured prefix overrides the base directory.
                _logfilepath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _logfilepath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 日志开始
        /// </summary>
        /// <param name="path">日志路径</param>
        public LogProviderFile(string path)
        {

            _logfilepath = string.Empty;
            _logfiledirectory = string.Empty;
            try
            {
                // Same steps as the default constructor, with the caller's path in place of the
                // Log folder name.
                _logfilepath = WinformHelper.IsExistConnectionNet(@"ConnectionNet/logfilepath") + path + @"\Log.txt";
                if (string.IsNullOrEmpty(_logfilepath))
                {
                    _logfilepath = "Log\\Log.txt";
                }
                int stin = 0;
                int findex = 0;
                findex = _logfilepath.LastIndexOf("\\");
                if (findex > 0)
                {
                    _logfiledirectory = _logfilepath.Substring(stin, findex);
                    _logfiledirectory = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _logfiledirectory);
                }
                int len = _logfilepath.LastIndexOf(".");
                _logfilepath = _logfilepath.Substring(stin, len) + DateTime.Now.ToString("yyyy-MM-dd") + _logfilepath.Substring(len);
                _logfilepath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _logfilepath);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="strlog"></param>
        public void WriteLog(string strlog)
        {
            // Null or empty messages are ignored and write nothing.
            if (string.IsNullOrEmpty(strlog)!=true)
            {
                strlog = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ":" + strlog;
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                builder.Append(strlog);
                builder.Append("\r\n");
                if (!Directory.Exists(_logfiledirectory))
                {
                    Directory.CreateDirectory(_logfiledirectory);
                }
                FileStream fs;
                if (!File.Exists(_logfilepath))
                {
                    fs = File.Create(_logfilepath);
                }
                else
                {
                    fs = File.Open(_logfilepath, FileMode.Append);
                }
                // GetBytes returns only the encoded text, so no byte-order mark is written even
                // though the encoding is created with one enabled.
                Byte[] data = new System.Text.UTF8Encoding(true).GetBytes(builder.ToString());
                fs.Write(data, 0, data.Length);
                fs.Close();
            }
        }
    }
}
