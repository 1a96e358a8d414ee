/*
 * Tests of the data-access layer (006) as the program reaches it: through 007's DataAccess, which
 * loads the assembly named in appSettings "DAL" (tests/app.config), and 005's DbHelper, which
 * connects with appSettings "ConnectionString". The jobs run against a fresh SQL Server stand-in in
 * an application domain of their own, whose config is the tests' own with ConnectionString pointing
 * at the stand-in's port.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using CYVEREL.DALFactory;
using Xunit;

namespace NB.Tests
{
    /// <summary>The stand-in and an application domain whose DbHelper connects to it.</summary>
    public sealed class DalDatabase : IDisposable
    {
        /// <summary>
        /// The fixture owns three things: a SQL Server database with its own connection string, a
        /// temp folder with a unique name, and the domain. Dispose releases all three.
        /// </summary>
        private readonly SqlServerFixture db = new SqlServerFixture();
        private readonly string dir = Path.Combine(Path.GetTempPath(), "nbdal-" + Guid.NewGuid().ToString("N"));
        private readonly AppDomain domain;

        public DalDatabase()
        {
            Directory.CreateDirectory(dir);
            // Under Mono, once DataAccess's cache has started System.Web, appSettings come from
            // System.Web.dll.config in the base folder of a domain that has no entry assembly (so
            // every DataAccess call runs here, leaving the tests' own domain and its settings alone).
            string config = Path.Combine(dir, "System.Web.dll.config");
            // The copy is the tests' config text with every occurrence of the current
            // ConnectionString value replaced by the fixture's. Because this is a plain text
            // replace, any other place that holds the same text changes too.
            File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
                .Replace(ConfigurationManager.AppSettings["ConnectionString"], db.ConnectionString));
            // The domain's base is the temp folder that holds only the rewritten config, and
            // ConfigurationFile makes that copy the domain's settings. PrivateBinPath names the
            // tests' own folder for loading assemblies.
            domain = AppDomain.CreateDomain("dal", null, new AppDomainSetup
            {
                ApplicationBase = dir,
                PrivateBinPath = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
        }

        /// <summary>Runs the job in that domain; a failure there comes back with its message and stack.</summary>
        public void Run(Action job)
        {
            ((Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName)).Run(job);
        }

        public void Dispose()
        {
            // The domain is unloaded first so that no code in it still uses the database. Then the
            // database is disposed, and last the folder holding the config is deleted.
            AppDomain.Unload(domain);
            db.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Deriving from MarshalByRefObject means CreateInstanceAndUnwrap returns a proxy, so Run
        /// executes inside the other domain under its configuration rather than on a local copy.
        /// </summary>
        public class Runner : MarshalByRefObject
        {
            public void Run(Action job)
            {
                try
                {
                    job();
                }
                catch (Exception e)
                {
                    // The failure is rethrown as a plain Exception carrying the whole text of the
                    // original (its type, message and stack), so the test report shows what went
                    // wrong inside the domain.
                    throw new Exception(e.ToString());
                }
            }
        }
    }

    /// <summary>
    /// One DalDatabase serves every test in the class. Each test ends by deleting the rows it
    /// added, which leaves the tables as it found them for the next test.
    /// </summary>
    public class DalTests : IClassFixture<DalDatabase>
    {
        private readonly DalDatabase db;

        public DalTests(DalDatabase db)
        {
            this.db = db;
        }

        /// <summary>A model as the forms fill it: every text field set, "" where there is nothing to say.</summary>
        static T Blank<T>() where T : new()
        {
            // Only writable string properties are set to "". Properties of other types keep
            // whatever the constructor gives them, so each test sets the numbers it checks.
            var model = new T();
            foreach (var p in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite))
            {
                p.SetValue(model, "");
            }
            return model;
        }

        [Fact]
        public void DataAccessCreatesTheDalClassOfTheConfiguredAssembly()
        {
            // The factory's result must be exactly the GZ_RY_JBXX class from the CYVEREL.DAL
            // assembly, which is the one the "DAL" setting names.
            db.Run(() => Assert.IsType<CYVEREL.DAL.GZ_RY_JBXX>(DataAccess.CreateGZ_RY_JBXX()));
        }

        [Fact]
        public void PersonIsAddedReadUpdatedListedAndDeleted()
        {
            db.Run(() =>
            {
                var dal = DataAccess.CreateGZ_RY_JBXX();
                var person = Blank<CYVEREL.Model.GZ_RY_JBXX>();
                person.RYBM = "000100001"; person.DWBM = "0001"; person.XM = "张三"; person.BMBM = "01";
                person.SEX = "1"; person.CSNY = "19800101"; person.GZSFBM = "21"; person.RYXH = 3; person.ZDGL = 12;
                person.BY23 = 7; person.JRDWLX = "01"; person.RYID = 42; person.BZXZ_YBZXZ = "02";
                Assert.True(dal.Add(person));

                // The person is looked up by RYBM and DWBM, the same pair that Delete takes below.
                var read = dal.GetModel("000100001", "0001");
                // The values are compared as object arrays, and each element is compared with
                // Equals. A value read back as a different numeric type (for example long instead
                // of int) would fail even if the number matched.
                Assert.Equal(new object[] { "张三", "01", "1", "19800101", "21", 3, 12, 7, "01", 42, "02" },
                    new object[] { read.XM, read.BMBM, read.SEX, read.CSNY, read.GZSFBM, read.RYXH, read.ZDGL, read.BY23, read.JRDWLX, read.RYID, read.BZXZ_YBZXZ });

                read.XM = "张三丰"; read.BY23 = 8; read.RYID = 43; read.BZXZ_YBZXZ = "03";
                Assert.True(dal.Update(read));
                var updated = dal.GetModel("000100001", "0001");
                // CSNY is not changed by the update; it is included to show that Update keeps
                // fields it was not asked to change.
                Assert.Equal(new object[] { "张三丰", 8, 43, "03", "19800101" },
                    new object[] { updated.XM, updated.BY23, updated.RYID, updated.BZXZ_YBZXZ, updated.CSNY });

                // GetList takes the text of a where clause and returns a DataSet whose first table
                // holds the matching rows.
                DataTable list = dal.GetList("RYBM='000100001'").Tables[0];
                Assert.Equal(new[] { "张三丰" }, list.Rows.Cast<DataRow>().Select(r => r["XM"].ToString()).ToArray());

                Assert.True(dal.Delete("000100001", "0001"));
                // After Delete returns true, GetModel is expected to return null rather than an
                // empty model.
                Assert.Null(dal.GetModel("000100001", "0001"));
            });
        }

        [Fact]
        public void PayRecordIsAddedReadUpdatedListedAndDeleted()
        {
            db.Run(() =>
            {
                var dal = DataAccess.CreateGZ_RY_GZJL();
                var record = Blank<CYVEREL.Model.GZ_RY_GZJL>();
                record.RYBM = "000100001"; record.GZLSH = 1; record.GZSFBM = "21"; record.BDSJ = "20240101";
                record.ZWMC = "科员"; record.GWBM = 9; record.ZWGZ = 1200.5m; record.JBGZ = 300m; record.QXXFBZ = "1";
                Assert.True(dal.Add(record));

                // A pay record is keyed by three values: RYBM, GZLSH and GZSFBM, in that order.
                var read = dal.GetModel("000100001", 1, "21");
                // 1200.5m checks that the fraction survives storage; a column rounding to whole
                // numbers would give back 1200 or 1201.
                Assert.Equal(new object[] { "20240101", "科员", 9, 1200.5m, 300m, "1" },
                    new object[] { read.BDSJ, read.ZWMC, read.GWBM, read.ZWGZ, read.JBGZ, read.QXXFBZ });

                read.ZWGZ = 1300m; read.ZWMC = "主任科员";
                Assert.True(dal.Update(read));
                var updated = dal.GetModel("000100001", 1, "21");
                // JBGZ was not touched, so it must still read 300 after the update.
                Assert.Equal(new object[] { "主任科员", 1300m, 300m }, new object[] { updated.ZWMC, updated.ZWGZ, updated.JBGZ });

                DataTable list = dal.GetList("RYBM='000100001'").Tables[0];
                Assert.Equal(new[] { "主任科员" }, list.Rows.Cast<DataRow>().Select(r => r["ZWMC"].ToString()).ToArray());

                Assert.True(dal.Delete("000100001", 1, "21"));
                Assert.Null(dal.GetModel("000100001", 1, "21"));
            });
        }

        [Fact]
        public void CurrentInfoIsAddedReadUpdatedListedAndDeleted()
        {
            db.Run(() =>
            {
                var dal = DataAccess.CreateGZ_RY_DQXX();
                var info = Blank<CYVEREL.Model.GZ_RY_DQXX>();
                info.SSQY = "330100"; info.RYBM = "000100001"; info.DWBM = "0001"; info.RYXH = 1; info.GZSFBM = "21";
                info.ZWMC = "科员"; info.JBGZHJ = 1500m; info.JT60 = 60m; info.SFGZ = 2000m; info.JXGZ = 500m;
                info.RYZT = "01"; info.GZGXSZDWMC = "示例单位"; info.GZGXSZDWBM = "0001";
                Assert.True(dal.Add(info));

                // Current info is keyed by SSQY and RYBM.
                var read = dal.GetModel("330100", "000100001");
                Assert.Equal(new object[] { "0001", "科员", 1500m, 60m, 2000m, 500m, "01", "示例单位", "0001" },
                    new object[] { read.DWBM, read.ZWMC, read.JBGZHJ, read.JT60, read.SFGZ, read.JXGZ, read.RYZT, read.GZGXSZDWMC, read.GZGXSZDWBM });

                read.SFGZ = 2100m; read.JXGZ = 600m; read.GZGXSZDWMC = "另一单位"; read.GZGXSZDWBM = "0002";
                Assert.True(dal.Update(read));
                var updated = dal.GetModel("330100", "000100001");
                // The unchanged JBGZHJ, JT60 and RYZT are checked alongside the changed fields.
                Assert.Equal(new object[] { 1500m, 60m, 2100m, 600m, "01", "另一单位", "0002" },
                    new object[] { updated.JBGZHJ, updated.JT60, updated.SFGZ, updated.JXGZ, updated.RYZT, updated.GZGXSZDWMC, updated.GZGXSZDWBM });

                DataTable list = dal.GetList("SSQY='330100' and RYBM='000100001'").Tables[0];
                Assert.Equal(new[] { "000100001" }, list.Rows.Cast<DataRow>().Select(r => r["RYBM"].ToString()).ToArray());

                Assert.True(dal.Delete("330100", "000100001"));
                Assert.Null(dal.GetModel("330100", "000100001"));
            });
        }

        [Fact]
        public void MonthlyHistoryIsAddedReadUpdatedCountedAndDeleted()
        {
            db.Run(() =>
            {
                var dal = DataAccess.CreateGZ_RY_LSXX();
                // Two rows for the same person differ only in the month TJYF, which is the third
                // part of the key.
                foreach (string month in new[] { "202401", "202402" })
                {
                    var row = Blank<CYVEREL.Model.GZ_RY_LSXX>();
                    row.SSQY = "330100"; row.TJYF = month; row.RYBM = "000100001"; row.DWBM = "0001"; row.RYXH = 1;
                    row.ZWMC = "科员"; row.JBGZHJ = 1500m; row.SFGZ = 2000m; row.GZGXSZDWBM = "0001";
                    Assert.True(dal.Add(row));
                }

                var read = dal.GetModel("330100", "000100001", "202402");
                Assert.Equal(new object[] { "202402", "0001", "科员", 1500m, 2000m, "0001" },
                    new object[] { read.TJYF, read.DWBM, read.ZWMC, read.JBGZHJ, read.SFGZ, read.GZGXSZDWBM });

                read.SFGZ = 2100m;
                Assert.True(dal.Update(read));
                Assert.Equal(2100m, dal.GetModel("330100", "000100001", "202402").SFGZ);
                // The update touched only the 202402 row; the 202401 row keeps 2000.
                Assert.Equal(2000m, dal.GetModel("330100", "000100001", "202401").SFGZ);

                DataTable counts = dal.GetList("RYBM='000100001'").Tables[0];
                // GetList here is expected to return exactly one row whose second column is a
                // count. The two months added above give 2.
                Assert.Equal(new[] { 2 }, counts.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[1])).ToArray());

                Assert.True(dal.Delete("330100", "000100001", "202401"));
                Assert.Null(dal.GetModel("330100", "000100001", "202401"));
                // Deleting one month leaves the other month's row in place.
                Assert.NotNull(dal.GetModel("330100", "000100001", "202402"));
            });
        }
    }
}
