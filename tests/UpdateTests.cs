/*
 * Tests of the updater (011): a package made here is applied to an installed copy of the program
 * through NB.IUpdate's own start (Program.Main with the packed argument string, local mode) in an
 * application domain of its own, whose folder and config are those of the installed program; the
 * database is a fresh SQL Server stand-in, and the program's own version read follows the update.
 * Message boxes are read and closed as a user would.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NB.Tests
{
    public class UpdateTests : IClassFixture<SqlServerFixture>
    {
        /// <summary>
        /// Base name of the installed program: the program folder's .exe and .exe.config names are
        /// built from it.
        /// </summary>
        const string Program = "CYVEREL.DRAVOMEX.View";
        /// <summary>
        /// Static so that the nested Setup, which holds no reference to the test instance, can
        /// reach it; each test's constructor sets it again from the class's single fixture, so
        /// every test sees the same database.
        /// </summary>
        static string Conn;

        public UpdateTests(SqlServerFixture db)
        {
            Conn = db.ConnectionString;
        }

        [Fact]
        public void LocalPackageRunsNewerScriptsCopiesFilesRecordsVersionsAndMergesConfig()
        {
            // Setup's row and the package share region 330100, so the package is accepted.
            using (var s = new Setup("330100"))
            {
                s.Pack("330100");
                string[] msgs = s.Run();

                // The table ends with the single row "new": new.sql (time 20240601) ran, while
                // old.sql (time 20231201, before the row's SJKBB 20240101) did not.
                Assert.Contains("升级成功。", msgs);
                Assert.Equal(new[] { "new" }, s.Query("select V from " + s.Table).ToArray());
                Assert.Equal("program v2", File.ReadAllText(Path.Combine(s.ProgramDir, "lib", "part.txt")));
                // ProgramVersion joins SJKBB|SJBSJ|RJBBH|SJBBB, which here match the package's
                // date 20240601 twice, its softVersion 2.0.0 and its version 2.0.0.1.
                Assert.Equal("20240601|20240601|2.0.0|2.0.0.1", s.ProgramVersion());
                // The merge replaces TestKey's value, adds NewKey and puts the package's
                // enforceFIPSPolicy element under runtime.
                string config = File.ReadAllText(Path.Combine(s.ProgramDir, Program + ".exe.config"));
                Assert.Contains("key=\"TestKey\" value=\"new\"", config);
                Assert.DoesNotContain("key=\"TestKey\" value=\"old\"", config);
                Assert.Contains("key=\"NewKey\" value=\"added\"", config);
                Assert.Contains("<enforceFIPSPolicy enabled=\"false\" />", config);
            }
        }

        [Fact]
        public void PackageForAnotherRegionIsRefused()
        {
            using (var s = new Setup("330100"))
            {
                // The package's region 320000 differs from the row's 330100.
                s.Pack("320000");
                string[] msgs = s.Run();

                Assert.Contains("非本地区升级包，无法升级", msgs);
                // Nothing is applied: no script row, no copied file, and the test's own version
                // row (found by Id) keeps SJKBB 20240101.
                Assert.Empty(s.Query("select V from " + s.Table));
                Assert.False(File.Exists(Path.Combine(s.ProgramDir, "lib", "part.txt")));
                Assert.Equal(new[] { "20240101" }, s.Query("select SJKBB from NB_CZ_RJBBKZ where ID=" + s.Id).ToArray());
            }
        }

        /// <summary>An installed copy of the program, its version row and a table for the package's scripts.</summary>
        sealed class Setup : IDisposable
        {
            /// <summary>
            /// Dir holds both the program folder (prog) and the package source (pkg), so Dispose's
            /// one recursive delete removes both.
            /// </summary>
            public readonly string Dir = Path.Combine(Path.GetTempPath(), "nbupd-" + Guid.NewGuid().ToString("N"));
            /// <summary>
            /// A random eight-character suffix keeps tests that share the class's database from
            /// seeing each other's script rows.
            /// </summary>
            public readonly string Table = "UPD_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            public string ProgramDir { get { return Path.Combine(Dir, "prog"); } }
            public string Id;

            /// <summary>
            /// The version row needs CreateRSB.txt's tables, so those scripts, split on '^', run
            /// before the insert.
            /// </summary>
            public Setup(string ssqy)
            {
                Directory.CreateDirectory(ProgramDir);
                // An empty file, written so that the program's .exe is present in the folder.
                File.WriteAllText(Path.Combine(ProgramDir, Program + ".exe"), "");
                // TZBBS=1: the updater does not restart the program afterwards.
                File.WriteAllText(Path.Combine(ProgramDir, Program + ".exe.config"),
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<configuration>\n  <appSettings>\n" +
                    "    <add key=\"ConnectionString\" value=\"" + GalneLio.DEncrypt.Encrypt(Conn) + "\" />\n" +
                    "    <add key=\"TZBBS\" value=\"1\" />\n    <add key=\"TestKey\" value=\"old\" />\n  </appSettings>\n  <runtime />\n</configuration>\n");
                // The updater reads this config, since Run makes it the updater domain's
                // ConfigurationFile.
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NB.IUpdate.exe.config"), Path.Combine(ProgramDir, "NB.IUpdate.exe.config"));
                Exec("create table " + Table + " (V nvarchar(10))");
                foreach (string sql in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CreateRSB.txt")).Split('^'))
                {
                    CYVEREL.DRAVOMEX.View.MainForm.ExecuteSql(sql, Conn);
                }
                Exec("insert into NB_CZ_RJBBKZ (XTBM, SSQY, RJBBH, SJKBB, SJBSJ) values ('UPDTEST', '" + ssqy + "', '1.0.0', '20240101', '20240101')");
                // Taken as the largest ID once this Setup's row is in, so the region test can read
                // back its own row.
                Id = Query("select max(ID) from NB_CZ_RJBBKZ").Single();
            }

            /// <summary>A package as the README makes it: one script older than the database, one newer, a program file and a config change.</summary>
            public void Pack(string ssqy)
            {
                // Written under Dir rather than into the program folder; only the archive goes
                // there.
                string src = Path.Combine(Dir, "pkg");
                Write(src, "updateServer.xml", "<configuration><ssqy>" + ssqy + "</ssqy><softVersion>2.0.0</softVersion><version>2.0.0.1</version><date>20240601</date><bxdate>20240301</bxdate></configuration>");
                Write(src, "sql/update.xml", "<update><file path=\"old.sql\" version=\"1.0.1\" time=\"20231201\" instructions=\"\" /><file path=\"new.sql\" version=\"2.0.0\" time=\"20240601\" instructions=\"\" /></update>");
                Write(src, "sql/old.sql", "insert into " + Table + " (V) values ('old')");
                Write(src, "sql/new.sql", "insert into " + Table + " (V) values ('new')");
                Write(src, "update/lib/part.txt", "program v2");
                Write(src, "update/updateConfig.xml", "<configuration><appSettings><add key=\"TestKey\" value=\"new\" /><add key=\"NewKey\" value=\"added\" /></appSettings><runtime><enforceFIPSPolicy enabled=\"false\" /></runtime></configuration>");
                // "-C src ." packs the tree's contents at the archive root, as sql/, update/ and
                // updateServer.xml.
                var tar = Process.Start(new ProcessStartInfo("tar", "-czf \"" + Path.Combine(ProgramDir, "DSUpdate.tar.gz") + "\" -C \"" + src + "\" .") { UseShellExecute = false });
                tar.WaitForExit();
                // A failed tar fails the test here instead of surfacing later inside the updater.
                Assert.Equal(0, tar.ExitCode);
            }

            /// <summary>Starts the updater in the program's folder with its config and returns the messages it showed.</summary>
            public string[] Run()
            {
                // The updater's domain takes the installed folder as its base and its config, so
                // its relative paths and settings resolve there.
                var setup = new AppDomainSetup
                {
                    ApplicationBase = ProgramDir + Path.DirectorySeparatorChar,
                    ConfigurationFile = Path.Combine(ProgramDir, "NB.IUpdate.exe.config"),
                };
                AppDomain domain = AppDomain.CreateDomain("updater", null, setup);
                // Kept so the finally block puts the variable back even when the updater throws.
                string registry = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH");
                // The updater records its path under HKLM: keep Mono's machine registry out of it.
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Dir, "registry"));
                try
                {
                    // Runner is made inside the new domain and reached through MarshalByRefObject,
                    // so its Run executes there.
                    var runner = (Runner)domain.CreateInstanceFromAndUnwrap(typeof(Runner).Assembly.Location, typeof(Runner).FullName);
                    // loadPath|IsLoad|ssqy|time|sqlVersion|connection|cwrzssqy|dwbm|dwmc|sfsjsjk|sfsjrjwj|sjbdx|bxsjsj|SJBversion|version
                    return runner.Run(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NB.IUpdate.exe"),
                        string.Join("|", "", "True", "", "", "", "", "", "", "", "True", "True", "0", "", "", ""));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
                    AppDomain.Unload(domain);
                }
            }

            /// <summary>The program's own version read (MainForm.CheckUpdate's), with the installed program's config.</summary>
            public string ProgramVersion()
            {
                // The base is the test output folder so the program's assemblies load, while the
                // config is the installed one, whose ConnectionString the constructor wrote
                // encrypted and the update merged into.
                AppDomain domain = AppDomain.CreateDomain("program", null, new AppDomainSetup
                {
                    ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                    ConfigurationFile = Path.Combine(ProgramDir, Program + ".exe.config"),
                });
                try
                {
                    // Works by assembly name because the domain's base is the folder holding the
                    // test assembly.
                    return ((VersionRead)domain.CreateInstanceAndUnwrap(typeof(VersionRead).Assembly.FullName, typeof(VersionRead).FullName)).Read();
                }
                finally
                {
                    AppDomain.Unload(domain);
                }
            }

            /// <summary>
            /// Each row becomes one string with its columns joined by '|'; Convert.ToString turns
            /// DBNull into an empty string.
            /// </summary>
            public List<string> Query(string sql)
            {
                var list = new List<string>();
                using (var con = new SqlConnection(Conn))
                using (var cmd = new SqlCommand(sql, con))
                {
                    con.Open();
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) list.Add(string.Join("|", Enumerable.Range(0, r.FieldCount).Select(i => Convert.ToString(r[i]))));
                }
                return list;
            }

            void Exec(string sql)
            {
                using (var con = new SqlConnection(Conn))
                using (var cmd = new SqlCommand(sql, con))
                {
                    con.Open();
                    cmd.ExecuteNonQuery();
                }
            }

            /// <summary>
            /// Creates the parent folders first, so nested names such as sql/old.sql and
            /// update/lib/part.txt can be written.
            /// </summary>
            static void Write(string dir, string name, string text)
            {
                string path = Path.Combine(dir, name);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, text);
            }

            public void Dispose()
            {
                Directory.Delete(Dir, true);
            }
        }

        public class VersionRead : MarshalByRefObject
        {
            public string Read()
            {
                // The row is chosen by MainForm.GetMaxValue on SJKBB of NB_CZ_RJBBKZ and loaded
                // through the BLL's GetModel, under the config of the domain ProgramVersion made.
                var v = new CYVEREL.DRAVOMEX.BLL.NB_CZ_RJBBKZ().GetModel(CYVEREL.DRAVOMEX.View.MainForm.GetMaxValue("SJKBB", "NB_CZ_RJBBKZ", ""));
                return string.Join("|", v.SJKBB, v.SJBSJ, v.RJBBH, v.SJBBB);
            }
        }

        /// <summary>Runs the updater's entry point inside its own domain and answers its message boxes.</summary>
        public class Runner : MarshalByRefObject
        {
            /// <summary>
            /// The entry point runs on a thread of its own so that the caller can bound the wait
            /// and read the messages.
            /// </summary>
            public string[] Run(string updater, string args)
            {
                var msgs = new List<string>();
                Exception error = null;
                var thread = new Thread(() =>
                {
                    // Made on the worker thread, so it ticks through that thread's message loop,
                    // which modal dialogs keep pumping while they wait for the user.
                    var timer = new System.Windows.Forms.Timer { Interval = 100 };
                    timer.Tick += (s, e) =>
                    {
                        // Only modal forms are taken, copied with ToList first because Close
                        // changes Application.OpenForms during the loop.
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        {
                            // When the form has a private instance field named msgbox_text, its
                            // value is recorded; otherwise the form's caption is.
                            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                            msgs.Add(text != null ? (string)text.GetValue(f) : f.Text);
                            f.Close();
                        }
                    };
                    timer.Start();
                    try
                    {
                        // The packed argument goes in as a one-element string array, so Main
                        // receives it as a single argument.
                        Assembly.LoadFrom(updater).EntryPoint.Invoke(null, new object[] { new[] { args } });
                    }
                    catch (Exception e)
                    {
                        // Caught here because an exception on this thread would not reach the
                        // caller; it is rethrown there after Join.
                        error = e;
                    }
                    timer.Dispose();
                });
                // STA is set before Start, as Windows Forms requires.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                // After two minutes the test fails with the messages gathered so far, which show
                // where the updater stopped.
                if (!thread.Join(TimeSpan.FromMinutes(2)))
                {
                    throw new TimeoutException("the updater did not finish; messages: " + string.Join(" / ", msgs));
                }
                if (error != null)
                {
                    throw new Exception("the updater failed: " + error);
                }
                return msgs.ToArray();
            }
        }
    }
}
