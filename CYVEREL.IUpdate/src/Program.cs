/*
 * Starts the updater: it checks that the config file is present, kills processes whose names come
 * from three config keys, and then fills the shared UpdateHelper state before opening UpdateForm.
 * With no arguments, FetLJ finds the main program folder from the registry or asks the user for
 * it. With arguments, the settings arrive packed into one pipe-separated string. Both paths must
 * end with RSGZPath pointing at a folder that holds rsgzName + ".exe". Only then does UpdateForm
 * run; any exception is shown in a message box instead.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace CYVEREL.IUpdate
{
    static class Program
    {
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        /// <summary>
        /// 若函数成功则为真,若函数失败则为假
        /// </summary>
        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // The file name is fixed and is looked up in the launcher's own base directory; if
                // it is missing, startup stops before any process is killed.
                string configFile = AppDomain.CurrentDomain.BaseDirectory + "NB.IUpdate.exe.config";
                if (!File.Exists(configFile))
                {
                    MessageBox.Show("运行程序所需要的配置文件不存在,系统将自动退出。");
                    Application.Exit();
                    // Environment.Exit ends the process at once, so nothing after it runs.
                    Environment.Exit(Environment.ExitCode);
                    return;
                }
                // This runs before the install folder is resolved, so the listed processes are
                // killed even if the user later cancels.
                RunningInstance();
                string rsgzName = UpdateHelper.RSGZName;
                if (args.Length == 0)
                {
                    // A false result means FetLJ has already called Application.Exit, so Main only
                    // has to return.
                    if (!FetLJ(rsgzName))
                    {
                        return;
                    }
                    UpdateHelper.CreateAppPath();
                    UpdateHelper.IsLoad = true;
                }
                else
                {
                    // Only the first argument is used; it must split on '|' into at least 15
                    // fields, indexes 0 to 14. For example, "C:\\NB|True|..." gives loadPath
                    // "C:\\NB" and IsLoad true. Fewer fields, or a boolean field that is not
                    // "True" or "False" in any case, throws into the catch below.
                    args = args[0].Split('|');
                    UpdateHelper.loadPath = args[0];
                    UpdateHelper.IsLoad = bool.Parse(args[1]);
                    UpdateHelper.ssqy = args[2];
                    UpdateHelper.time = args[3];
                    UpdateHelper.sqlVersion = args[4];
                    UpdateHelper.connectonstring = args[5];
                    UpdateHelper.cwrzssqy = args[6];
                    UpdateHelper.dwbm = args[7];
                    UpdateHelper.dwmc = args[8];
                    UpdateHelper.sfsjsjk = bool.Parse(args[9]);
                    UpdateHelper.sfsjrjwj = bool.Parse(args[10]);
                    UpdateHelper.sjbdx = args[11];
                    UpdateHelper.bxsjsj = args[12];
                    UpdateHelper.SJBversion = args[13];
                    UpdateHelper.version = args[14];
                    // On this path the main program is expected to sit in the launcher's own
                    // folder; the check below catches the case where it does not.
                    UpdateHelper.RSGZPath = AppDomain.CurrentDomain.BaseDirectory;
                }
                // On the no-argument path FetLJ has already verified this file, so this fallback
                // dialog mostly serves the argument path.
                if (!File.Exists(UpdateHelper.RSGZPath + "\\" + rsgzName + ".exe"))
                {
                    MessageBox.Show("年报主程序文件夹中未找到程序文件，请重新选择。");
                    FolderBrowserDialog fb = new FolderBrowserDialog();
                    fb.Description = "请选择年报系统安装路径";
                    fb.ShowNewFolderButton = false;
                    if (fb.ShowDialog() == DialogResult.OK)
                    {
                        if (!File.Exists(fb.SelectedPath + "\\" + rsgzName + ".exe"))
                        {
                            MessageBox.Show("软件升级路径选择错误，无法升级。");
                            Application.Exit();
                            return;
                        }
                        UpdateHelper.RSGZPath = fb.SelectedPath;
                        UpdateHelper.PathNames.Add(fb.SelectedPath);
                    }
                    else
                    {
                        Application.Exit();
                        return;
                    }
                }
                // This is reached only once RSGZPath names a folder that contains the main
                // executable; the argument path has not listed it in PathNames yet.
                if (UpdateHelper.PathNames.Count == 0)
                {
                    UpdateHelper.PathNames.Add(UpdateHelper.RSGZPath);
                }
                Application.Run(new UpdateForm());
            }
            catch (Exception ex)
            {
                // This catches failed argument parsing, a failed Kill and any error from the form,
                // and shows only the message text.
                MessageBox.Show(ex.Message);
                Application.Exit();
            }
        }

        /// <summary>
        /// Returns true only when UpdateHelper.RSGZPath ends up naming a folder that contains name
        /// + ".exe", and that folder is then in PathNames. The path comes from the registry value
        /// AppPath first and from a folder dialog second. Every false result has already called
        /// Application.Exit.
        /// </summary>
        private static bool FetLJ(string name)
        {
            bool bResult = false;
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.Description = "请选择年报工具安装路径";
            fb.ShowNewFolderButton = false;
            try
            {
                RegistryKey LM = Registry.LocalMachine;
                List<string> ntkeys = new List<string>();
                ntkeys.Add("SOFTWARE\\dsst\\DRAVOMEX\\");
                ntkeys.Add("SOFTWARE\\Wow6432Node\\dsst\\DRAVOMEX\\");//64位
                foreach (string ntkey in ntkeys)
                {
                    // The key is opened for reading; any exception here or later in the method
                    // goes to the catch and yields false.
                    RegistryKey _Key = LM.OpenSubKey(ntkey);//not found ,return null
                    if (_Key != null)
                    {
                        if (_Key.GetValue("AppPath") != null)
                        {
                            UpdateHelper.RSGZPath = _Key.GetValue("AppPath").ToString();
                            UpdateHelper.PathNames.Add(UpdateHelper.RSGZPath);
                        }
                        // The loop stops at the first key that exists even when it has no AppPath,
                        // so the Wow6432Node key is read only when the first key is absent.
                        break;
                    }
                }
                // This takes the dialog branch when the registry gave no path and RSGZPath was not
                // already set.
                if (string.IsNullOrEmpty(UpdateHelper.RSGZPath))
                {
                    if (fb.ShowDialog() == DialogResult.OK)
                    {
                        if (!File.Exists(fb.SelectedPath + "\\" + name + ".exe"))
                        {
                            MessageBox.Show("软件升级路径选择错误，无法升级。");
                            Application.Exit();
                            bResult = false;
                        }
                        else
                        {
                            UpdateHelper.RSGZPath = fb.SelectedPath;
                            UpdateHelper.PathNames.Add(fb.SelectedPath);
                            bResult = true;
                        }
                    }
                    else
                    {
                        Application.Exit();
                        bResult = false;
                    }
                }
                else
                {
                    // The registry path is used only if the executable really exists there;
                    // otherwise the user must pick the folder.
                    if (!File.Exists(UpdateHelper.RSGZPath + "\\" + name + ".exe"))
                    {
                        UpdateHelper.RSGZPath = "";
                        // The list is replaced so that the rejected registry path added above does
                        // not stay alongside the folder the user picks.
                        UpdateHelper.PathNames = new List<string>();
                        if (fb.ShowDialog() == DialogResult.OK)
                        {
                            if (!File.Exists(fb.SelectedPath + "\\" + name + ".exe"))
                            {
                                MessageBox.Show("软件升级路径选择错误，无法升级。");
                                Application.Exit();
                                bResult = false;
                            }
                            else
                            {
                                UpdateHelper.RSGZPath = fb.SelectedPath;
                                UpdateHelper.PathNames.Add(fb.SelectedPath);
                                bResult = true;
                            }
                        }
                        else
                        {
                            Application.Exit();
                            bResult = false;
                        }
                    }
                    else
                    {
                        bResult = true;
                    }
                }
            }
            catch
            {
                Application.Exit();
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// 获取配置文件中的参数信息
        /// </summary>
        /// <param name="key">参数Key</param>
        /// <returns>参数Value</returns>
        public static string IsExistConnectionNet(string key)
        {
            string value = string.Empty;
            try
            {
                // A missing key yields null, which becomes "", and any read error also gives "",
                // so callers never receive null.
                value = System.Configuration.ConfigurationSettings.AppSettings[key];
                if (string.IsNullOrEmpty(value))
                {
                    value = "";
                }
            }
            catch
            {
                value = "";
            }
            return value;
        }
        /// <summary>
        /// 检查映象名称，若有重复运行的，杀掉已经启动的进程，当前的一个保留
        /// </summary>
        private static void RunningInstance()
        {
            // The three process names come from config values and are upper-cased on both sides,
            // so the match ignores case.
            string zbcx = UpdateHelper.IsExistConnectionNet("RSGZ5ZCXName").ToUpper();
            string sjjy = UpdateHelper.IsExistConnectionNet("DSIMName").ToUpper();
            string dsLoadingName = UpdateHelper.IsExistConnectionNet("DSLoadingName").ToUpper();
            System.Diagnostics.Process[] my = System.Diagnostics.Process.GetProcesses();
            foreach (System.Diagnostics.Process p in my)
            {
                // Mono reads a name only when first asked (then keeps it): a process that has exited
                // since the listing throws there, and is none to stop.
                try { if (p.ProcessName == null) continue; } catch (InvalidOperationException) { continue; }
                if (p.ProcessName.ToUpper() == zbcx || p.ProcessName.ToUpper() == sjjy || p.ProcessName.ToUpper() == dsLoadingName)
                {
                    // Kill throws if the process has already exited or access is denied; that
                    // exception is not caught here and ends Main through its catch.
                    p.Kill();
                    if (p != null)
                    {
                        // Close and Dispose release the Process handle that GetProcesses returned
                        // for each killed process.
                        p.Close();
                        p.Dispose();
                    }
                }
            }
        }
    }
}
