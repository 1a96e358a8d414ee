/*
 * Test of 009's update check meeting the updater (011): the update stand-in announces a newer
 * package and serves it; MainForm's check runs in an application domain of an installed program
 * folder whose NB.IUpdate.exe records the argument it is started with, and 011's own start
 * (UpdateTests.Runner) then takes that argument in the same folder, downloads the package and
 * checks its size. The database is a fresh SQL Server stand-in.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using CYVEREL.DRAVOMEX.Common;
using CYVEREL.DRAVOMEX.View;
using CYVEREL.IUpdate;
using Xunit;

namespace NB.Tests
{
    public class UpdateCheckTests : IClassFixture<SqlServerFixture>
    {
        readonly string conn;

        public UpdateCheckTests(SqlServerFixture db)
        {
            conn = db.ConnectionString;
        }

        [Fact]
        public void TheCheckStartsTheUpdaterWithTheAnnouncedPackageWhichItDownloadsAndSizes()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory, dir = Path.Combine(Path.GetTempPath(), "nbchk-" + Guid.NewGuid().ToString("N"));
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string service = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            Directory.CreateDirectory(Path.Combine(dir, "packages"));
            File.WriteAllBytes(Path.Combine(dir, "packages", "DSUpdate.exe"), new byte[4321]);
            File.WriteAllText(Path.Combine(dir, "version.txt"), "RJBBH=3.2.0.0\nSJBBB=2\nSJBSJ=20991231\nBXSJSJ=20240101\nSJBLJ=" + service + "files/DSUpdate.exe\n");
            Process stub = Process.Start(new ProcessStartInfo("dotnet", string.Format("\"{0}\" {1} \"{2}\" \"{3}\"", Path.Combine(bin, "..", "..", "..", "stubs", "UpdateService", "bin", "Debug", "UpdateService.dll"),
                new Uri(service).Port, Path.Combine(dir, "version.txt"), Path.Combine(dir, "packages"))) { UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                stub.StandardOutput.ReadLine(); // it listens once it has said where
                foreach (string sql in File.ReadAllText(Path.Combine(bin, "CreateRSB.txt")).Split('^'))
                {
                    MainForm.ExecuteSql(sql, conn);
                }
                // The program's folder: its config at the stand-ins, and an NB.IUpdate.exe that records its argument.
                File.WriteAllText(Path.Combine(dir, "program.config"), File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
                    .Replace(ConfigurationManager.AppSettings["ConnectionString"], conn).Replace(ConfigurationManager.AppSettings["RSGZ_CTXTZURL1"], service));
                File.WriteAllText(Path.Combine(dir, "NB.IUpdate.exe"), "#!/bin/sh\nprintf %s \"$1\" > \"$0.arg\"\n");
                Process.Start(new ProcessStartInfo("chmod", "+x \"" + Path.Combine(dir, "NB.IUpdate.exe") + "\"") { UseShellExecute = false }).WaitForExit();
                AppDomain program = AppDomain.CreateDomain("program", null, new AppDomainSetup { ApplicationBase = dir + "/", ConfigurationFile = Path.Combine(dir, "program.config") });
                ((Check)program.CreateInstanceFromAndUnwrap(typeof(Check).Assembly.Location, typeof(Check).FullName)).Run(conn);
                AppDomain.Unload(program);
                for (int i = 0; i < 100 && !File.Exists(Path.Combine(dir, "NB.IUpdate.exe.arg")); i++)
                {
                    Thread.Sleep(100);
                }
                string argument = File.ReadAllText(Path.Combine(dir, "NB.IUpdate.exe.arg"));

                // 011 beside the program, as installed.
                File.Delete(Path.Combine(dir, "NB.IUpdate.exe"));
                File.WriteAllText(Path.Combine(dir, "CYVEREL.DRAVOMEX.View.exe"), "");
                File.Copy(Path.Combine(bin, "NB.IUpdate.exe.config"), Path.Combine(dir, "NB.IUpdate.exe.config"));
                AppDomain updater = AppDomain.CreateDomain("updater", null, new AppDomainSetup { ApplicationBase = dir + "/", ConfigurationFile = Path.Combine(dir, "NB.IUpdate.exe.config") });
                var runner = (Updater)updater.CreateInstanceFromAndUnwrap(typeof(Updater).Assembly.Location, typeof(Updater).FullName);
                // the size matched: the updater went on to start the self-extracting package, which can't run here
                Assert.Equal(new[] { "解压升级包文件失败，请重试。" }, runner.Run(Path.Combine(bin, "NB.IUpdate.exe"), argument));
                Assert.Equal(service + "files/DSUpdate.exe|False|330100|20991231|4321|20240101|2|3.2.0.0", runner.Parsed());
                AppDomain.Unload(updater);
            }
            finally
            {
                stub.Kill();
                stub.WaitForExit();
                Directory.Delete(dir, true);
            }
        }

        /// <summary>MainForm's update check for the 人社部 side of region 330100.</summary>
        public class Check : MarshalByRefObject
        {
            public void Run(string conn)
            {
                typeof(MainForm).GetMethod("CheckUpdate", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "330100", conn, TJKJ_enum.人社部 });
            }
        }

        /// <summary>011's start, and what its parsing of the argument gave.</summary>
        public class Updater : UpdateTests.Runner
        {
            public string Parsed()
            {
                return string.Join("|", UpdateHelper.loadPath, UpdateHelper.IsLoad, UpdateHelper.ssqy, UpdateHelper.time, UpdateHelper.sjbdx, UpdateHelper.bxsjsj, UpdateHelper.SJBversion, UpdateHelper.version);
            }
        }
    }
}
