/*
 * Tests of the shared helpers (004) and the data-access base (005): DbHelper picks the connection
 * string of the database that 009 chose, and the name search that the personnel DAL runs.
 */
using System.Configuration;
using System.Data;
using System.Linq;
using CYVEREL.CommonBLL;
using CYVEREL.CommonDAL;
using Xunit;

namespace NB.Tests
{
    /// <summary>
    /// Each test here reads or changes static state (DbHelper.IsDefaultConn,
    /// DbHelper.connectionString), so the test that changes it puts the old value back.
    /// </summary>
    public class CommonTests
    {
        // The three appSettings hold plain, distinct connection strings (tests/app.config).
        [Theory]
        [InlineData(ConnDB.人社部库, "SC")]
        [InlineData(ConnDB.组织部库, "DBSC")]
        [InlineData(ConnDB.DB_Default, "ConnectionString")]
        public void GetConntionStringPicksTheChosenDatabaseAndLeavesPlainTextAsIs(ConnDB db, string key)
        {
            string plain = ConfigurationManager.AppSettings[key];
            Assert.StartsWith("Data Source=", plain);
            // The three keys must hold different strings; otherwise picking the wrong key could
            // still pass the equality checks below.
            Assert.Equal(3, new[] { ConfigurationManager.AppSettings["SC"], ConfigurationManager.AppSettings["DBSC"],
                ConfigurationManager.AppSettings["ConnectionString"] }.Distinct().Count());
            // IsDefaultConn is static and shared with every other test, so the old choice is saved
            // here and restored in the finally block even when an assertion fails.
            ConnDB old = DbHelper.IsDefaultConn;
            try
            {
                DbHelper.IsDefaultConn = db;
                Assert.Equal(plain, DbHelper.GetConntionString());
                // The test expects the call also to leave the chosen string in the public
                // connectionString field.
                Assert.Equal(plain, DbHelper.connectionString);
            }
            finally
            {
                DbHelper.IsDefaultConn = old;
            }
        }

        /// <summary>
        /// Builds `count` rows whose GMSFHM is the fixed prefix plus the row index as four digits;
        /// for example, i = 2400 gives "330100198001012400".
        /// </summary>
        static DataTable People(int count)
        {
            var dt = new DataTable();
            dt.Columns.Add("GMSFHM");
            dt.Columns.Add("NAME");
            for (int i = 0; i < count; i++)
            {
                dt.Rows.Add("33010019800101" + i.ToString("0000"), "测试" + i);
            }
            return dt;
        }

        // Over several pages of 1000 rows: stored (encrypted) names are decrypted before the match.
        [Fact]
        public void SearchFromDataTableFindsAnEncryptedNameAcrossPages()
        {
            DataTable dt = People(2500);
            // Row 2400 lies past the first two thousand rows, so it is reached only after paging.
            // The NotEqual check proves that the stored name really differs from the plain one.
            dt.Rows[2400]["NAME"] = GalneLio.DEncrypt.EncryptName("王小五");
            Assert.NotEqual("王小五", dt.Rows[2400]["NAME"]);

            DataTable found = Function.SearchFromDataTable(dt, 1, "王小五");

            Assert.Single(found.Rows);
            Assert.Equal("330100198001012400", found.Rows[0]["GMSFHM"]);
            // The row that comes back carries the decrypted name, not the text stored in the
            // source table.
            Assert.Equal("王小五", found.Rows[0]["NAME"]);
        }

        [Fact]
        public void SearchFromDataTableWithNoMatchGivesAnEmptyTableOfTheSameColumns()
        {
            // A name with an apostrophe is searched for. The test expects an empty result rather
            // than an exception.
            DataTable found = Function.SearchFromDataTable(People(3), 1, "O'Neil");

            Assert.Empty(found.Rows);
            // The column layout is copied even when no row matches.
            Assert.Equal(2, found.Columns.Count);
            Assert.Equal("NAME", found.Columns[1].ColumnName);
        }
    }
}
