/*
 * Appends plain-text entries to log files in a 日志文件 folder under the application base directory,
 * which the static constructor creates once before any writer runs. Most writers pick a daily file
 * named from DateTime.Now in yyyyMMdd plus a fixed suffix, so each kind of log gets one file per
 * day. WriteYCLDWXXLog and DeleteLogFile instead take the file name from the caller. Each writer
 * builds a multi-line entry starting with a timestamp, appends it through a stream opened with
 * FileShare.ReadWrite, and discards exceptions raised while writing. WriteSystemActionExceptionLog
 * and the public WriteLog overloads share the same daily 异常日志 file.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace CYVEREL.CommonBLL
{
    public class SystemLogHelper
    {
        /// <summary>
        /// Public and writable, so assigning it after start-up redirects every later write and
        /// deletion, because all methods combine their file names with it.
        /// </summary>
        public static string baseDirectory;

        static SystemLogHelper()
        {
            #region 修改日志文件存储路径
            // This first assignment is overwritten once the subfolder path is known, so writers
            // only ever see the subfolder.
            baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string appPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "日志文件");
            if (!Directory.Exists(appPath))
            {
                // If creation throws, the static constructor fails, and the runtime raises
                // TypeInitializationException on this and every later use of the class in the
                // process.
                Directory.CreateDirectory(appPath);
            }

            baseDirectory = appPath;

            #endregion
        }

        /// <summary>
        /// 添加系统执行日志信息
        /// </summary>
        /// <param name="dwbm"></param>
        /// <param name="yhm"></param>
        /// <param name="czjk"></param>
        /// <param name="message"></param>
        public static void WriteSystemActionLog(string dwbm, string yhm, string czjk, string message)
        {
            // The date part is taken at each call, so an entry written after midnight starts the
            // next day's file.
            string fileName =Path.Combine(baseDirectory, DateTime.Now.ToString("yyyyMMdd") + "正常操作日志.txt");
            if (!File.Exists(fileName))
            {
                // This create-and-close step sits outside any try, so an IO error here reaches the
                // caller, unlike errors during the append itself.
                new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite).Close();
            }

            // The private overload, shared with the error and exception logs, formats and appends
            // the entry.
            WriteLog(dwbm, yhm, czjk, message, fileName);
        }

        /// <summary>
        /// 添加系统异常错误日志信息
        /// </summary>
        /// <param name="dwbm"></param>
        /// <param name="yhm"></param>
        /// <param name="czjk"></param>
        /// <param name="message"></param>
        public static void WriteSystemActionErrorLog(string dwbm, string yhm, string czjk, string message)
        {
            // Same flow as the action log with a different suffix, which keeps normal, error and
            // exception entries in separate daily files.
            string fileName = Path.Combine(baseDirectory, DateTime.Now.ToString("yyyyMMdd") + "操作异常错误日志.txt");
            if (!File.Exists(fileName))
            {
                new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite).Close();
            }

            WriteLog(dwbm, yhm, czjk, message, fileName);
        }

        /// <summary>
        /// 添加系统异常日志信息
        /// </summary>
        /// <param name="dwbm"></param>
        /// <param name="yhm"></param>
        /// <param name="czjk"></param>
        /// <param name="message"></param>
        public static void WriteSystemActionExceptionLog(string dwbm, string yhm, string czjk, string message)
        {
            // The public WriteLog overloads build this same file name, so both entry formats for a
            // day interleave in one file.
            string fileName = Path.Combine(baseDirectory, DateTime.Now.ToString("yyyyMMdd") + "异常日志.txt");
            if (!File.Exists(fileName))
            {
                new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite).Close();
            }

            WriteLog(dwbm, yhm, czjk, message, fileName);
        }


        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="dwbm"></param>
        /// <param name="yhm"></param>
        /// <param name="czjk"></param>
        /// <param name="message"></param>
        /// <param name="filePath"></param>
        private static void WriteLog(string dwbm, string yhm, string czjk, string message, string filePath)
        {
            // Declared outside the try so the finally block can still close the handle when
            // building the writer or writing fails.
            FileStream fileStream = null;
            try
            {
                // Append mode seeks to the end and creates the file if it is missing.
                // FileShare.ReadWrite lets other open handles, including other writers, coexist
                // with this one.
                fileStream = new FileStream(filePath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                using (StreamWriter sw = new StreamWriter(fileStream))
                {
                    StringBuilder messageBuilder = new StringBuilder();
                    // Entry layout: timestamp, unit code, user code, function and message, each
                    // ending in \r\n, then a dashed separator line that WriteLine terminates.
                    messageBuilder.Append("日     期:" + DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss") + "\r\n");
                    messageBuilder.Append("单位编码:" + dwbm + "\r\n");
                    messageBuilder.Append("用户编码:" + yhm + "\r\n");
                    messageBuilder.Append("操作功能:" + czjk + "\r\n");
                    messageBuilder.Append("操作信息:" + message + "\r\n");
                    messageBuilder.Append("------------------------------------------------------------------------------------------------------------------------------------------");
                    sw.WriteLine(messageBuilder.ToString());
                    sw.Flush();
                    // Closing the writer also closes fileStream. The further Close calls here and
                    // in finally find it already closed, which FileStream accepts without error.
                    sw.Close();
                    fileStream.Close();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }


        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="menu">菜单描述</param>
        /// <param name="action">动作</param>
        /// <param name="message">消息</param>
        /// <param name="stackTrace">堆栈调用</param>
        public static void WriteLog(string menu, string action, string message, string stackTrace = "")
        {
            // Unlike the other daily writers, this overload puts the file-creation step inside the
            // try, so it never lets an IO exception reach the caller.
            FileStream fileStream = null;
            try
            {
                string fileName = Path.Combine(baseDirectory, DateTime.Now.ToString("yyyyMMdd") + "异常日志.txt");
                if (!File.Exists(fileName))
                {
                    new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite).Close();
                }


                fileStream = new FileStream(fileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                using (StreamWriter sw = new StreamWriter(fileStream))
                {
                    StringBuilder messageBuilder = new StringBuilder();
                    messageBuilder.Append("日     期:" + DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss") + "\r\n");
                    messageBuilder.Append("菜单功能:" + menu + "\r\n");
                    messageBuilder.Append("操作功能:" + action + "\r\n");
                    messageBuilder.Append("操作信息:" + message + "\r\n");
                    // The stack line appears only for non-blank text, so the default empty string
                    // omits it. Entries from this overload carry no dashed separator.
                    if (!string.IsNullOrWhiteSpace(stackTrace))
                    {
                        messageBuilder.Append("堆栈信息:" + stackTrace + "\r\n");
                    }
                    sw.WriteLine(messageBuilder.ToString());
                    sw.Flush();
                    sw.Close();
                    fileStream.Close();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }

        /// <summary>
        /// 写入日志
        /// </summary>
        /// <param name="menu"></param>
        /// <param name="action"></param>
        /// <param name="ex"></param>
        public static void WriteLog(string menu, string action, Exception ex)
        {
            // Only one level is unwrapped: for A wrapping B wrapping C, B's message and stack
            // trace are logged. A null ex throws NullReferenceException here, before anything is
            // written.
            if (ex.InnerException != null)
            {
                ex = ex.InnerException;
            }
            WriteLog(menu, action, ex.Message, ex.StackTrace);
        }


        /// <summary>
        /// 补助计算异常日志信息
        /// </summary>
        /// <param name="dwbm"></param>
        /// <param name="rybm"></param>
        /// <param name="czjk"></param>
        /// <param name="message"></param>
        public static void WriteAllowanceCalculateExceptionLog(string dwbm, string rybm, string czjk, string message)
        {
            // Writes to its own daily file, with an entry laid out like the private WriteLog
            // except that the second field is labelled 人员编码. As in the other daily writers, the
            // create step is outside the try.
            string fileName = Path.Combine(baseDirectory, DateTime.Now.ToString("yyyyMMdd") + "补助计算异常日志.txt");
            if (!File.Exists(fileName))
            {
                new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite).Close();
            }
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(fileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                using (StreamWriter sw = new StreamWriter(fileStream))
                {
                    StringBuilder messageBuilder = new StringBuilder();
                    messageBuilder.Append("日     期:" + DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss") + "\r\n");
                    messageBuilder.Append("单位编码:" + dwbm + "\r\n");
                    messageBuilder.Append("人员编码:" + rybm + "\r\n");
                    messageBuilder.Append("操作功能:" + czjk + "\r\n");
                    messageBuilder.Append("操作信息:" + message + "\r\n");
                    messageBuilder.Append("------------------------------------------------------------------------------------------------------------------------------------------");
                    sw.WriteLine(messageBuilder.ToString());
                    sw.Flush();
                    sw.Close();
                    fileStream.Close();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }

        /// <summary>
        /// 对宜春市单位信息执行日志
        /// </summary>
        /// <param name="dwbm"></param>
        /// <param name="dwmc"></param>
        /// <param name="fileName"></param>
        public static void WriteYCLDWXXLog(string dwbm, string dwmc, string fileName)
        {
            // The file name comes from the caller with .txt added and carries no date. Entries for
            // the same name therefore accumulate in one file until DeleteLogFile is called with
            // that name.
            string logFileName = Path.Combine(baseDirectory, fileName + ".txt");
            if (!File.Exists(logFileName))
            {
                new FileStream(logFileName, FileMode.OpenOrCreate, FileAccess.Write, FileShare.ReadWrite).Close();
            }
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(logFileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                using (StreamWriter sw = new StreamWriter(fileStream))
                {
                    StringBuilder messageBuilder = new StringBuilder();
                    messageBuilder.Append("日     期:" + DateTime.Now.ToString("yyyy年MM月dd日 HH:mm:ss") + "\r\n");
                    messageBuilder.Append("单位编码:" + dwbm + "\r\n");
                    messageBuilder.Append("单位名称:" + dwmc + "\r\n");
                    messageBuilder.Append("------------------------------------------------------------------------------------------------------------------------------------------");
                    sw.WriteLine(messageBuilder.ToString());
                    sw.Flush();
                    sw.Close();
                    fileStream.Close();
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }

        /// <summary>
        /// 删除日志文件
        /// </summary>
        public static void DeleteLogFile(string fileName)
        {
            // Uses the same name-plus-.txt rule as WriteYCLDWXXLog. A missing file is skipped and
            // any failure is swallowed, so the call never throws.
            try
            {
                string logFileName = Path.Combine(baseDirectory, fileName + ".txt");
                if (File.Exists(logFileName))
                {
                    File.Delete(logFileName);
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
