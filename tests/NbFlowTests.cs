/*
 * Tests of the 人社部 annual-report flow (009 NBSCLC.LCDH_Form) as the program joins it: the flow
 * window loads the page of the flow row's step and each page moves on through the window's public
 * buttons. Against the SQL Server stand-in's 人社部 database (tests/app.config: SC), seeded here with
 * two units and their people's salary records of a year of their own, with a display (Xvfb).
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CYVEREL.CommonDAL;
using CYVEREL.DRAVOMEX.Common;
using CYVEREL.DRAVOMEX.View;
using CYVEREL.DRAVOMEX.View.NBSCLC;
using Xunit;

namespace NB.Tests
{
    public class NbFlowTests : IClassFixture<ViewStandIns>, IDisposable
    {
        const string Year = "2031";
        readonly ConnDB oldConn = DbHelper.IsDefaultConn;

        // ViewStandIns (MainFormTests.cs) starts the SQL Server stand-in of tests/app.config where none listens.
        public NbFlowTests(ViewStandIns standIns)
        {
            DbHelper.IsDefaultConn = ConnDB.人社部库;
            foreach (string sql in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CreateRSB.txt")).Split('^'))
            {
                MainForm.ExecuteSql(sql, ConfigurationManager.AppSettings["SC"]);
            }
            Exec("delete from NB_RYXX where TJND=@Y; delete from NB_DWXX where TJND=@Y; delete from NB_BBTJLCXX where TJND=@Y;" +
                 "delete from GZ_RY_LSXX where RYBM like 'T9%'; delete from GZ_RY_JBXX where RYBM like 'T9%';" +
                 "delete from GZ_DW_BMXX where DWBM like 'T9%'; delete from GZ_DW_DWXX where DWBM like 'T9%';" +
                 "delete from GZ_ZD_ZDXX where ZDFLBM in ('QXK01','QXK02') and ZDBM in ('1','01'); delete from GZ_ZD_GZSF where SFBM='21';" +
                 "insert into GZ_ZD_ZDXX(ZDFLBM,ZDBM,ZDMC) values ('QXK01','1',N'男'); insert into GZ_ZD_ZDXX(ZDFLBM,ZDBM,ZDMC) values ('QXK02','01',N'汉族');" +
                 "insert into GZ_ZD_GZSF(SFBM,SFMC) values ('21',N'事业职员')");
            foreach (string dw in new[] { "T901", "T902" })
            {
                Exec("insert into GZ_DW_DWXX(SSQY,DWBM,DWMC,DWXZ) values ('339900',@DW,@DW,'2'); insert into GZ_DW_BMXX(BMBM,DWBM,BMMC) values ('01',@DW,@DW)",
                    new SqlParameter("@DW", dw));
            }
            // Three people in T901 (the third has no base pay), two in T902, each paid every month of the year.
            foreach (var (dw, rybm, jbgz) in new[] { ("T901", "T9011", 1500m), ("T901", "T9012", 1500m), ("T901", "T9013", 0m), ("T902", "T9021", 1500m), ("T902", "T9022", 1500m) })
            {
                Exec("insert into GZ_RY_JBXX(RYBM,DWBM,XM,BMBM,SEX,MZ,SFZH,CSNY,CJGZSJ,GZSFBM,RYZT,RYXH) values (@RYBM,@DW,@RYBM,'01','1','01',@RYBM,'19800101','20000701','21','01',@RYXH)",
                    new SqlParameter("@RYBM", rybm), new SqlParameter("@DW", dw), new SqlParameter("@RYXH", int.Parse(rybm.Substring(4))));
                for (int month = 1; month <= 12; month++)
                {
                    Exec("insert into GZ_RY_LSXX(SSQY,TJYF,RYBM,DWBM,GZSFBM,RYZT,DQZWBM,GWDJ,XJ,ZWGWGZ,XJGZ,JBGZHJ,JTHJ) values ('339900',@TJYF,@RYBM,@DW,'21','01','210001',8,20,1000,500,@JBGZ,300)",
                        new SqlParameter("@TJYF", Year + month.ToString("00")), new SqlParameter("@RYBM", rybm), new SqlParameter("@DW", dw), new SqlParameter("@JBGZ", jbgz));
                }
            }
        }

        public void Dispose()
        {
            DbHelper.IsDefaultConn = oldConn;
        }

        static DataTable Query(string sql, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(ConfigurationManager.AppSettings["SC"]))
            using (var adapter = new SqlDataAdapter(sql, connection))
            {
                adapter.SelectCommand.Parameters.Add(new SqlParameter("@Y", Year));
                adapter.SelectCommand.Parameters.AddRange(parameters);
                var dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
        }

        static void Exec(string sql, params SqlParameter[] parameters)
        {
            Query(sql, parameters);
        }

        // The flow row of the year as MainForm.LoadFlow adds it, and the flow window on it.
        internal static LCDH_Form OpenFlow(int lcjd)
        {
            new CYVEREL.DRAVOMEX.BLL.NB_BBTJLCXX().Add(new CYVEREL.DRAVOMEX.Model.NB_BBTJLCXX
            {
                TJND = Year, TJKJ = (int)TJKJ_enum.人社部, LCJD = lcjd, ZZLCJD = lcjd, ZZRJZCQH = "339900", ZZRJZCDW = "",
                BY1 = "", BY2 = "", BY3 = "", BY4 = "", BY5 = "", BY6 = "", BY7 = "", BY8 = ""
            });
            var form = new LCDH_Form(Year, TJKJ_enum.人社部);
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static T Find<T>(System.Windows.Forms.Control parent, string name) where T : System.Windows.Forms.Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        internal static void Click(System.Windows.Forms.Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
            Application.DoEvents();
        }

        // A step picture of the flow window, clicked.
        static void ClickStep(LCDH_Form form, string picture)
        {
            typeof(System.Windows.Forms.Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<PictureBox>(form, picture), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        [Fact]
        public void OneChosenUnitRunsThroughGenerationEditingAndTheReport()
        {
            using (LCDH_Form form = OpenFlow((int)LCJD_enum.选择单位))
            {
                // 选择单位: every unit of the salary system is listed; only T901 stays ticked.
                DataGridView units = Find<DataGridView>(form.GetContentControl(), "dgvDW");
                foreach (DataGridViewRow row in units.Rows)
                {
                    row.Cells["colXZ"].Value = (string)row.Cells["colDWBM"].Value == "T901";
                }
                Click(form, "btnXYB");
                Assert.IsType<SCRY_Form>(form.GetContentControl());
                Assert.Equal(new[] { "'T901'" }, BusinessCore.BBSC_DWBMS);
                Assert.Equal(1, Convert.ToInt32(Query("select DWSL from NB_TJ_BBTJLCXX where NB_BBTJLCXX_ID=@ID", new SqlParameter("@ID", BusinessCore.CurLCXX.ID)).Rows[0][0]));

                // 生成人员: the people of T901 with the year summed from the twelve months.
                Click(form, "btnSCRY");
                DataTable ry = Query("select RYBM,BY2,ZWGWGZ,SFCYTJ,WCYTJYY from NB_RYXX where TJND=@Y order by RYBM");
                Assert.Equal(new[] { "T9011", "T9012", "T9013" }, ry.AsEnumerable().Select(r => (string)r["RYBM"]));
                Assert.All(ry.AsEnumerable(), r => Assert.Equal("12", r["BY2"].ToString()));
                Assert.All(ry.AsEnumerable(), r => Assert.Equal(12000m, Convert.ToDecimal(r["ZWGWGZ"])));
                // The person without base pay is out with that reason first, uncut; the others are not given it.
                Assert.StartsWith("个人状态异常,", (string)ry.Rows[2]["WCYTJYY"]);
                Assert.False(Convert.ToBoolean(ry.Rows[2]["SFCYTJ"]));
                Assert.DoesNotContain("个人状态异常", (string)ry.Rows[0]["WCYTJYY"]);
                // A retired person of status code 24232 is checked for pension clearing as well.
                var retired = new CYVEREL.DRAVOMEX.Model.NB_RYXX { GZSFBM = "24232", RYZT = "已退", DQZWBM = "", JBDC = 0 };
                BusinessCore.GetListOfCYTJ(new System.Collections.Generic.List<CYVEREL.DRAVOMEX.Model.NB_RYXX> { retired });
                Assert.Contains(",当期绩点<0,是离退休人员", retired.WCYTJYY);

                // The user lets the first two take part.
                DataGridView people = Find<DataGridView>(form.GetContentControl(), "dgvRY");
                Assert.Equal("T901", ((DataTable)people.DataSource).Rows[0]["BMBM"]); // its own unit's department 01, not the seed unit's
                people.Rows[0].Cells["colSFCYTJ"].Value = true;
                people.Rows[1].Cells["colSFCYTJ"].Value = true;
                Assert.Equal(2, Query("select RYBM from NB_RYXX where TJND=@Y and SFCYTJ=1").Rows.Count);
                Click(form, "btnXYB");

                // 补录信息: one allowance value edited and saved.
                Assert.IsType<Form_BL>(form.GetContentControl());
                DataTable values = (DataTable)Find<DataGridView>(form.GetContentControl(), "dgvRY").DataSource;
                Assert.Equal(2, values.Rows.Count);
                values.Rows[0]["JT91"] = 1234.5m;
                Click(form, "btnBC");
                Assert.Equal(1234.5m, Convert.ToDecimal(Query("select JT91 from NB_RYXX where TJND=@Y and RYBM='T9011'").Rows[0][0]));
                Click(form, "btnXYB");

                // 生成年报: the first table counts the chosen unit's two people under its unit type.
                Assert.IsType<From_NB>(form.GetContentControl());
                DataRow gyyl = ((DataTable)Find<DataGridView>(form.GetContentControl(), "dgvBB").DataSource).Rows[1];
                Assert.Equal("公益一类", gyyl["单位类别"]);
                Assert.Equal(1, Convert.ToInt32(gyyl["单位个数"]));
                Assert.Equal(2, Convert.ToInt32(gyyl["职工年末人数"]));
                Assert.Equal(24000m, Convert.ToDecimal(gyyl["岗位工资"]));
                Assert.Equal(1234.5m, Convert.ToDecimal(gyyl["国家统一的津贴补贴"]));
                Assert.Contains("增长率(%)", new NBUtil().GetReport20(null).Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            }
        }

        // 按类型导入 reads the sheet through ExcelUtil: a blank cell beside a value stays empty.
        [Fact]
        public void AnImportedBlankCellTakesNoValueFromTheCellBeforeIt()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.IRow row = book.CreateSheet().CreateRow(0);
            row.CreateCell(0).SetCellValue(700d);
            row.CreateCell(1);
            using (FileStream fs = File.Create(path)) book.Write(fs);
            try
            {
                using (var excel = new ExcelUtil(path))
                {
                    Assert.Equal(new object[] { "700", "" }, excel.GetFromSheet(0, 0, 0).Rows[0].ItemArray.Take(2));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        // A row with a note beyond the title row's columns neither ends the import nor loses the rows after it.
        [Fact]
        public void AnImportedRowWiderThanTheTitleRowKeepsItAndTheRowsAfterIt()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet();
            sheet.CreateRow(0).CreateCell(0).SetCellValue("身份证号");
            NPOI.SS.UserModel.IRow row = sheet.CreateRow(1);
            row.CreateCell(0).SetCellValue("T9011");
            row.CreateCell(1).SetCellValue("备注");
            sheet.CreateRow(2).CreateCell(0).SetCellValue("T9012");
            using (FileStream fs = File.Create(path)) book.Write(fs);
            try
            {
                using (var excel = new ExcelUtil(path))
                {
                    Assert.Equal(new[] { "身份证号", "T9011", "T9012" }, excel.GetFromSheet(0, 0, 0).AsEnumerable().Select(r => r[0].ToString()));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void CountingTheYearAgainAddsNoMonthTwice()
        {
            new CYVEREL.DRAVOMEX.BLL.NB_DWXX().Add(new CYVEREL.DRAVOMEX.Model.NB_DWXX { TJND = Year, TJKJ = (int)TJKJ_enum.人社部, DWBM = "T901", SSQY = "339900", QYZT = true });
            var ry = new CYVEREL.DRAVOMEX.BLL.NB_RYXX();
            ry.RYLSTJ_ZZGZ("339900", new[] { "T901" }, Year);
            ry.RYLSTJ_ZZGZ("339900", new[] { "T901" }, Year);
            DataTable dt = Query("select BY2,ZWGWGZ from NB_RYXX where TJND=@Y");
            Assert.Equal(3, dt.Rows.Count);
            Assert.All(dt.AsEnumerable(), r => Assert.Equal("12", r["BY2"].ToString()));
            Assert.All(dt.AsEnumerable(), r => Assert.Equal(12000m, Convert.ToDecimal(r["ZWGWGZ"])));
        }

        [Fact]
        public void BackAndStepPicturesMoveOnlyWithinTheFurthestStep()
        {
            using (LCDH_Form form = OpenFlow((int)LCJD_enum.补录信息))
            {
                Assert.IsType<Form_BL>(form.GetContentControl());
                Click(form, "btnSYB");
                Assert.IsType<SCRY_Form>(form.GetContentControl());
                Assert.Equal((int)LCJD_enum.生成人员, BusinessCore.CurLCXX.LCJD);

                ClickStep(form, "pboxSCNB"); // beyond the furthest step reached: nothing happens
                Assert.IsType<SCRY_Form>(form.GetContentControl());
                ClickStep(form, "pboxBLXX");
                Assert.IsType<Form_BL>(form.GetContentControl());
                ClickStep(form, "pboxXZDW");
                Assert.IsType<Form_XZDW>(form.GetContentControl());

                var row = new CYVEREL.DRAVOMEX.BLL.NB_BBTJLCXX().GetModel(Year, (int)TJKJ_enum.人社部);
                Assert.Equal((int)LCJD_enum.选择单位, row.LCJD);
                Assert.Equal((int)LCJD_enum.补录信息, row.ZZLCJD);
            }
        }
    }
}
