/*
 * Tests of 009's start path: MainForm's two buttons as the program creates the window, the flow
 * row that BusinessCore.RelaodLCXX loads, and the gates of LoadFlow (the login against QX_YHXXB,
 * the registration that ZC_Form stores and sends). They run against the SQL Server stand-in
 * (tests/app.config: SC, DBSC, ConnectionString), the update stand-in (RSGZ_CTXTZURL1) and the
 * registration stand-in (RegisterServer) that the fixture starts, with a display (Xvfb).
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CYVEREL.CommonDAL;
using CYVEREL.DRAVOMEX.Common;
using CYVEREL.DRAVOMEX.View;
using Xunit;

namespace NB.Tests
{
    /// <summary>
    /// The stand-ins at the addresses of tests/app.config: the SQL Server one (started here with a fresh
    /// database of the shipped schema and seed unless something already listens there), the update one
    /// and the registration one.
    /// </summary>
    public sealed class ViewStandIns : IDisposable
    {
        public readonly string Registrations = Path.Combine(Path.GetTempPath(), "nb-registrations-" + Guid.NewGuid().ToString("N") + ".log");
        private readonly string database = Path.Combine(Path.GetTempPath(), "nb-view-" + Guid.NewGuid().ToString("N") + ".db");
        private readonly Process sql;
        private readonly Process update;
        private readonly Process register;

        public ViewStandIns()
        {
            AsInTheProgramsDomain();
            string stubs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "stubs");
            int sqlPort = int.Parse(ConfigurationManager.AppSettings["SC"].Split(',', ';')[1]);
            if (!Listening(sqlPort))
            {
                string schema = Path.Combine(stubs, "SqlServer", "schema");
                sql = Start(Path.Combine(stubs, "SqlServer", "bin", "Debug", "SqlServerStandIn.dll"), sqlPort + " \"" + database + "\" \"" +
                    Path.Combine(schema, "rsgz.sql") + "\" \"" + Path.Combine(schema, "seed.sql") + "\"");
            }
            update = Start(Path.Combine(stubs, "UpdateService", "bin", "Debug", "UpdateService.dll"), new Uri(ConfigurationManager.AppSettings["RSGZ_CTXTZURL1"]).Port.ToString());
            register = Start(Path.Combine(stubs, "RegisterService", "bin", "Debug", "RegisterService.dll"), ConfigurationManager.AppSettings["RegisterServer"].Split(':')[1] + " \"" + Registrations + "\"");
        }

        static bool Listening(int port)
        {
            try
            {
                using (new System.Net.Sockets.TcpClient("127.0.0.1", port))
                {
                    return true;
                }
            }
            catch (System.Net.Sockets.SocketException)
            {
                return false;
            }
        }

        // xunit's AppDomain under Mono differs from the program's own in two ways its code meets:
        // BaseDirectory lacks the closing '/' that `BaseDirectory + "AppConfig.config"` needs, and the
        // first use of System.Web's HttpRuntime (005's DataCache, behind DataAccess) swaps the
        // configuration system for the web one, which holds none of tests/app.config.
        static void AsInTheProgramsDomain()
        {
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            setup.ApplicationBase = setup.ApplicationBase.TrimEnd('/') + "/";
            DataCache.GetCache("");
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            if (configSystem.GetValue(null).GetType().Name != "ClientConfigurationSystem")
            {
                configSystem.SetValue(null, Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
            }
        }

        static Process Start(string dll, string args)
        {
            Process p = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + args) { UseShellExecute = false, RedirectStandardOutput = true });
            p.StandardOutput.ReadLine(); // it listens once it has said where
            return p;
        }

        public void Dispose()
        {
            foreach (Process p in new[] { sql, update, register }.Where(p => p != null))
            {
                p.Kill();
                p.WaitForExit();
            }
            // the next class's stand-in listens at the same address: no pooled connection to this one may serve it
            System.Data.SqlClient.SqlConnection.ClearAllPools();
            foreach (string file in new[] { database, database + "-wal", database + "-shm", Registrations })
            {
                File.Delete(file);
            }
        }
    }

    public class MainFormTests : IClassFixture<ViewStandIns>, IDisposable
    {
        readonly ViewStandIns standIns;
        readonly ConnDB oldConn = DbHelper.IsDefaultConn;

        // Each test starts where the 人社部 button leaves the data layer: DbHelper on SC, and the
        // NB_* tables made from CreateRSB.txt as IniTable makes them.
        public MainFormTests(ViewStandIns standIns)
        {
            this.standIns = standIns;
            DbHelper.IsDefaultConn = ConnDB.人社部库;
            foreach (string sql in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CreateRSB.txt")).Split('^'))
            {
                MainForm.ExecuteSql(sql, ConfigurationManager.AppSettings["SC"]);
            }
        }

        public void Dispose()
        {
            DbHelper.IsDefaultConn = oldConn;
        }

        static string StatYear
        {
            get { return (DateTime.Now.Month < 11 ? DateTime.Now.AddYears(-1) : DateTime.Now).ToString("yyyy"); }
        }

        static object Scalar(string key, string sql, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(ConfigurationManager.AppSettings[key]))
            using (var cmd = new SqlCommand(sql, connection))
            {
                cmd.Parameters.AddRange(parameters);
                connection.Open();
                return cmd.ExecuteScalar();
            }
        }

        // Runs `act` while every dialog of type T that opens is answered with `answer`; returns how many opened.
        static int Answering<T>(DialogResult answer, Action act) where T : Form
        {
            int seen = 0;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (T f in Application.OpenForms.OfType<T>().Where(f => f.Visible).ToList())
                {
                    seen++;
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
            }
            return seen;
        }

        static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true).Single()).PerformClick();
        }

        static void Type(Form form, string box, string text)
        {
            form.Controls.Find(box, true).Single().Text = text;
        }

        [Theory]
        [InlineData("btnRSBNB", TJKJ_enum.人社部, "SC")]
        [InlineData("btnZZBNB", TJKJ_enum.组织部, "DBSC")]
        public void EachButtonCreatesTheTablesAndOneFlowRowOfItsSideUpToTheLogin(string button, TJKJ_enum side, string db)
        {
            using (var form = new MainForm())
            {
                form.Show();
                Assert.Equal(1, Answering<LoginForm>(DialogResult.Cancel, () => Click(form, button)));
                // Pressed again: the row of the year and side is found, not added twice.
                Assert.Equal(1, Answering<LoginForm>(DialogResult.Cancel, () => Click(form, button)));
            }
            foreach (string table in new[] { "NB_BBTJLCXX", "NB_RYXX", "NB_DWXX", "NB_CZ_RJBBKZ", "NB_TJZD", "NB_JTXMB", "NB_JXGZBZ" })
            {
                Scalar(db, "select count(1) from " + table);
            }
            Assert.Equal(1, Convert.ToInt32(Scalar(db, "select count(1) from NB_BBTJLCXX where TJND=@TJND and TJKJ=@TJKJ",
                new SqlParameter("@TJND", StatYear), new SqlParameter("@TJKJ", (int)side))));
            Assert.Equal("330100", RegInfo.QH);
            Assert.Equal(side, (TJKJ_enum)BusinessCore.CurLCXX.TJKJ);
        }

        [Fact]
        public void RelaodLCXXPicksTheRowOfTheYearAndSide()
        {
            var bll = new CYVEREL.DRAVOMEX.BLL.NB_BBTJLCXX();
            long wanted = 0;
            foreach (var (year, side) in new[] { ("1991", TJKJ_enum.人社部), ("1990", TJKJ_enum.组织部), ("1990", TJKJ_enum.人社部), ("1992", TJKJ_enum.人社部) })
            {
                long id = bll.Add(new CYVEREL.DRAVOMEX.Model.NB_BBTJLCXX { TJND = year, TJKJ = (int)side, LCJD = 2, ZZLCJD = 2, BY5 = year + side });
                if (year == "1990" && side == TJKJ_enum.人社部)
                {
                    wanted = id;
                }
            }

            BusinessCore.RelaodLCXX("1990", TJKJ_enum.人社部);
            Assert.Equal(wanted, BusinessCore.CurLCXX.ID);
            Assert.Equal("1990人社部", BusinessCore.CurLCXX.BY5);
            BusinessCore.RelaodLCXX("1989", TJKJ_enum.人社部);
            Assert.Null(BusinessCore.CurLCXX);
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndAcceptsTheSeededUser()
        {
            using (var login = new LoginForm())
            {
                login.Show();
                Type(login, "txtYHM", "admin");
                Type(login, "txtYHMM", "wrong");
                Click(login, "btnDL");
                Assert.Equal(DialogResult.None, login.DialogResult);
                Assert.Equal("用户名或密码错误", login.Controls.Find("lblTS", true).Single().Text);

                Type(login, "txtYHMM", "admin");
                Click(login, "btnDL");
                Assert.Equal(DialogResult.OK, login.DialogResult);
            }
        }

        [Fact]
        public void RegistrationStoresTheContactFieldsAsMainFormSplitsThemAndReachesTheRegisterService()
        {
            var bll = new CYVEREL.DRAVOMEX.BLL.NB_BBTJLCXX();
            bll.Add(new CYVEREL.DRAVOMEX.Model.NB_BBTJLCXX { TJND = "1980", TJKJ = (int)TJKJ_enum.人社部, LCJD = 2, ZZLCJD = 2 });
            BusinessCore.RelaodLCXX("1980", TJKJ_enum.人社部);

            using (var zc = new ZC_Form())
            {
                zc.Show();
                Type(zc, "txtLXR", "张三");
                Click(zc, "btnZC");
                Assert.Equal(DialogResult.None, zc.DialogResult); // no phone: nothing stored

                Type(zc, "txtLXDH", "13800000000");
                Type(zc, "txtGH", "0571-1234567");
                Type(zc, "txtYX", "zs@example.com");
                Click(zc, "btnZC");
                Assert.Equal(DialogResult.OK, zc.DialogResult);
            }

            BusinessCore.RelaodLCXX("1980", TJKJ_enum.人社部);
            Assert.NotEqual("", BusinessCore.CurLCXX.BY2);
            Assert.Equal(new[] { "张三", "13800000000", "0571-1234567", "zs@example.com" }, BusinessCore.CurLCXX.BY3.Split('|'));
            string sent = File.ReadAllLines(standIns.Registrations).Last();
            Assert.Contains("QHBM=330100&DWBM=3301000001&", sent);
            Assert.Contains("&LXR=" + Uri.EscapeDataString("张三") + "&LXDH=13800000000&", sent);
        }
    }
}
