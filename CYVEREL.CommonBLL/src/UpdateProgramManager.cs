/*
 * Associates a file extension with a program through registry keys under HKEY_CLASSES_ROOT.
 * Separately, it promotes pending files whose names start with upt by copying each over its
 * unprefixed name in the base directory. Init runs the registration synchronously and the
 * promotion on a background task after two seconds, returning before the promotion ends. Both
 * helpers report failure as a returned message string instead of throwing, and Init ignores both
 * messages.
 */
using System;
using System.IO;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Threading;
using System.Windows.Forms;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 更新程序操作管理
    /// </summary>
    public class UpdateProgramManager
    {
        [DllImport("shell32.dll")]
        public static extern void SHChangeNotify(uint wEventId, uint uFlags, IntPtr dwItem1, IntPtr dwItem2);

        /// <summary>
        /// 注册文件类型，并添加自启动功能
        /// </summary>
        /// <param name="extension">文件后缀名：例如.DWNJ</param>
        /// <param name="fileTypeDescription">文件名描述：例如"灾区农村低保救助台账文件"</param>
        /// <param name="exePath">需要打开该文件类型对应的程序：该程序和临时目录中的文件在用一个目录下，可不填写</param>
        public static void Init(string extension, string fileTypeDescription, string exePath)
        {
            UpdateProgramManager.RegistFileType(extension, fileTypeDescription, exePath);
            Task task = new Task(() =>
            {
                // Runs on a pool thread, so Init returns immediately. The messages from this call
                // and from the registration above are both dropped.
                Thread.Sleep(2000);
                UpdateProgramManager.UpdateUpdatedFile();
            });
            task.Start();
        }


        /// <summary>
        /// 注册文件类型，让文件可以打开程序
        /// </summary>
        /// <param name="extension">文件后缀名：例如.DWNJ</param>
        /// <param name="fileTypeDescription">文件名描述：例如"灾区农村低保救助台账文件"</param>
        /// <param name="exePath">需要打开该文件类型对应的程序：该程序和临时目录中的文件在用一个目录下，可不填写</param>
        public static string RegistFileType(string extension, string fileTypeDescription, string exePath)
        {
            string message = string.Empty;
            try
            {
                if (string.IsNullOrWhiteSpace(extension))
                {
                    return "文件后缀名为空";
                }

                // Normalizes "DWNJ" to ".DWNJ" so each Substring(1) below strips exactly the dot.
                if (!extension.StartsWith("."))
                {
                    extension = "." + extension;
                }

                // An empty exePath selects the running executable; otherwise the path is resolved
                // against the application base directory.
                string path = string.IsNullOrEmpty(exePath) ? Application.ExecutablePath : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exePath);

                // Worked names for ".DWNJ": the command target is <StartupPath>\Temp\DWNJ设置.exe,
                // the class key is DWNJFile, the command key is DWNJFile\Shell\Open\Command, the
                // icon key is DWNJFile\DefaultIcon, and value1 is FileExtention_.DWNJ.
                string execShellTempPath = Path.Combine(Application.StartupPath, "Temp", extension.Substring(1) + "设置.exe");
                string execShellOpenPath = path + " \"%1\"";
                string value1 = "FileExtention_" + extension; //文件后缀名的对应的名称

                string value2 = extension.Substring(1) + "File";
                string regValueShellKey = value2 + @"\Shell\Open\Command";  //运行程序项：File\shell\open\command
                string valueShellKey = value2 + @"\DefaultIcon";  //默认的图标：FileExtention_ZQNCDB_File\DefaultIcon

                RegistryKey key1 = Registry.ClassesRoot.OpenSubKey(regValueShellKey);
                RegistryKey key2 = Registry.ClassesRoot.OpenSubKey(valueShellKey);
                // Rewriting is skipped only when both keys exist and already hold exactly the
                // values written below: the Temp path as the command and the quoted program
                // command as the icon entry. Any mismatch rewrites everything.
                if (key1 != null && key2 != null &&
                    key1.GetValue("") != null && key2.GetValue("") != null &&
                    key1.GetValue("").ToString() == execShellTempPath &&
                    key2.GetValue("").ToString() == execShellOpenPath)
                {
                    key1.Close();
                    key2.Close();
                    return message;
                }
                if (key1 != null) key1.Close();
                if (key2 != null) key2.Close();

                // 删除已存在的扩展名信息
                DeleteRegistKey(extension);
                // Together with the call above, this removes the extension and class keys from
                // HKEY_CLASSES_ROOT and value1 from HKEY_CURRENT_USER before recreation, so no
                // stale subkeys survive.
                DeleteRegistKey(value2);
                DeleteRegistKey(value1, true);

                //注册扩展名：其实在注册表的HKEY_CLASSES_ROOT获得的所有.扩展名项，都是通过这个方法注册进去的
                RegistryKey registryKey = Registry.ClassesRoot.CreateSubKey(extension);  //在 HKEY_CLASSES_ROOT\.dwnj下创建key
                // The extension key's default value names the class key, which is where the
                // command and icon keys below are looked up for files of this type.
                registryKey.SetValue("", value2);  //将名称关联,就是这个键的名称显示为：FileExtention_ZQNCDB_File
                registryKey.Close();

                // 打开应用程序命令
                RegistryKey reg = Registry.ClassesRoot.CreateSubKey(regValueShellKey);
                reg.SetValue("", execShellTempPath);  //设置此键的默认值为：临时目录中的程序路径
                reg.Close();

                // 说明
                if (!string.IsNullOrWhiteSpace(fileTypeDescription))
                {
                    // Written only for non-blank text. Without it the class key still exists,
                    // created as a parent of the command subkey above.
                    RegistryKey field = Registry.ClassesRoot.CreateSubKey(value2);
                    field.SetValue("", fileTypeDescription);
                    field.Close();
                }

                // 添加图标
                RegistryKey logo = Registry.ClassesRoot.CreateSubKey(valueShellKey);
                logo.SetValue("", execShellOpenPath);
                logo.Close();

                // Any exception before this point skips the notification and comes back as the
                // message.
                SHChangeNotify(0x08000000, 0x0000, IntPtr.Zero, IntPtr.Zero);
                return message;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="key"></param>
        /// <param name="user"></param>
        private static void DeleteRegistKey(string key, bool user = false)
        {
            // Each branch opens the key only to test that it exists, and closes it before deleting
            // the whole tree. Any exception, such as denied access, is swallowed, so recreation
            // still proceeds.
            try
            {
                if (!user)
                {
                    using (RegistryKey k = Registry.ClassesRoot.OpenSubKey(key))
                    {
                        if (k == null)
                        {
                            return;
                        }
                    }
                    Registry.ClassesRoot.DeleteSubKeyTree(key, false);
                }
                else
                {
                    using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key))
                    {
                        if (k == null)
                        {
                            return;
                        }
                    }
                    Registry.CurrentUser.DeleteSubKeyTree(key, false);
                }
            }
            catch { }
        }


        /// <summary>
        /// 更新已更新的文件
        /// </summary>
        /// <returns></returns>
        private static string UpdateUpdatedFile()
        {
            string message = string.Empty;
            try
            {
                // Only the base directory itself is searched, not subfolders. For example,
                // uptMain.dll is copied over Main.dll and then deleted.
                var files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "upt*");
                foreach (var f in files)
                {
                    string fileName = System.IO.Path.GetFileName(f);
                    fileName = fileName.Substring(3);
                    string fileTmp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
                    // Overwriting is allowed so the pending copy replaces the current file. The
                    // pending file is deleted only after its copy succeeds, and the first failure
                    // ends the loop, leaving the remaining upt files for a later run.
                    File.Copy(f, fileTmp, true);
                    File.Delete(f);
                }
                return message;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
