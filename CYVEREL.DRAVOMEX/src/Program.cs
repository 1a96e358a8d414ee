/*
 * Parses command-line arguments for a startup mode, keeps it in a static property for other code
 * to read, then runs the main form's message loop.
 */
using System;
using System.Windows.Forms;

namespace CYVEREL.DRAVOMEX.View
{
    static class Program
    {
        /// <summary>
        /// 启动模式：nb 直接进入人社部年报，zzb 直接进入组织部年报（参数 mode=nb / mode=zzb）
        /// </summary>
        public static string Mode { get; set; }

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            foreach (string arg in args)
            {
                if (arg.StartsWith("mode="))
                {
                    // With several mode= arguments the last one wins; with none, Mode stays null.
                    Mode = arg.Substring("mode=".Length);
                }
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
