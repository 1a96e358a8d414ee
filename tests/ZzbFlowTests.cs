/*
 * Tests of the 组织部 annual-report flow (009 ZZB.LCDH_Form) as the program joins it: the flow window on
 * the 组织部 flow row, with the pages it shares with the 人社部 side (选择单位, 生成人员) and its own
 * statistics page (SZB.CXTJ_Form), skipping 补录信息. Against the SQL Server stand-in's 组织部 database
 * (tests/app.config: DBSC), seeded as NbFlowTests seeds it, with a display (Xvfb).
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CYVEREL.CommonDAL;
using CYVEREL.DRAVOMEX.Common;
using CYVEREL.DRAVOMEX.View;
using CYVEREL.DRAVOMEX.View.SZB;
using CYVEREL.DRAVOMEX.View.ZZB;
using Xunit;

namespace NB.Tests
{
    public class ZzbFlowTests : IClassFixture<ViewStandIns>, IDisposable
    {
        const string Year = "2031"; // the year of the salary records that NbFlowTests seeds
        readonly ConnDB oldConn = DbHelper.IsDefaultConn;

        public ZzbFlowTests(ViewStandIns standIns)
        {
            new NbFlowTests(standIns).Dispose(); // the units T901/T902 and their people's year of salary records
            DbHelper.IsDefaultConn = ConnDB.组织部库;
            foreach (string sql in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CreateZZB.txt")).Split('^'))
            {
                MainForm.ExecuteSql(sql, ConfigurationManager.AppSettings["DBSC"]);
            }
        }

        public void Dispose()
        {
            DbHelper.IsDefaultConn = oldConn;
        }

        static DataTable Query(string sql)
        {
            using (var connection = new SqlConnection(ConfigurationManager.AppSettings["DBSC"]))
            using (var adapter = new SqlDataAdapter(sql, connection))
            {
                adapter.SelectCommand.Parameters.Add(new SqlParameter("@Y", Year));
                var dt = new DataTable();
                adapter.Fill(dt);
                return dt;
            }
        }

        static T Find<T>(System.Windows.Forms.Control parent, string name) where T : System.Windows.Forms.Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        static void Click(System.Windows.Forms.Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void OneChosenUnitRunsThroughTheThreeStepsToTheReportOfThisSide()
        {
            // The flow row as MainForm.LoadFlow adds it for the 组织部 button, loaded before the window opens.
            new CYVEREL.DRAVOMEX.BLL.NB_BBTJLCXX().Add(new CYVEREL.DRAVOMEX.Model.NB_BBTJLCXX
            {
                TJND = Year, TJKJ = (int)TJKJ_enum.组织部, LCJD = 2, ZZLCJD = 2, ZZRJZCQH = "339900", ZZRJZCDW = "",
                BY1 = "", BY2 = "", BY3 = "", BY4 = "", BY5 = "", BY6 = "", BY7 = "", BY8 = ""
            });
            BusinessCore.RelaodLCXX(Year, TJKJ_enum.组织部);
            using (var form = new LCDH_Form(Year, TJKJ_enum.组织部))
            {
                form.Show();
                Application.DoEvents();
                Assert.False(Find<Button>(form, "btnVIP").Visible); // the purchase gate stays closed

                // 选择单位 (the 人社部 side's page): only T901 ticked.
                DataGridView units = Find<DataGridView>(form.GetContentControl(), "dgvDW");
                foreach (DataGridViewRow row in units.Rows)
                {
                    row.Cells["colXZ"].Value = (string)row.Cells["colDWBM"].Value == "T901";
                }
                Click(form, "btnXYB");
                Assert.IsType<CYVEREL.DRAVOMEX.View.NBSCLC.SCRY_Form>(form.GetContentControl());

                // 生成人员: T901's people on this side's rows; the user lets the first two take part.
                Click(form, "btnSCRY");
                DataTable ry = Query("select RYBM,TJKJ from NB_RYXX where TJND=@Y order by RYBM");
                Assert.Equal(new[] { "T9011", "T9012", "T9013" }, ry.Rows.Cast<DataRow>().Select(r => (string)r["RYBM"]));
                Assert.All(ry.Rows.Cast<DataRow>(), r => Assert.Equal((int)TJKJ_enum.组织部, Convert.ToInt32(r["TJKJ"])));
                DataGridView people = Find<DataGridView>(form.GetContentControl(), "dgvRY");
                people.Rows[0].Cells["colSFCYTJ"].Value = true;
                people.Rows[1].Cells["colSFCYTJ"].Value = true;

                // Next skips 补录信息: the statistics page shows its first table, the year of the two people.
                Click(form, "btnXYB");
                Assert.IsType<CXTJ_Form>(form.GetContentControl());
                Assert.Equal((int)LCJD_enum.生成年报, BusinessCore.CurLCXX.LCJD);
                Assert.Equal((int)LCJD_enum.生成年报, BusinessCore.CurLCXX.ZZLCJD);
                DataRow t901 = ((DataTable)Find<DataGridView>(form.GetContentControl(), "dgv2").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal("T901", t901["单位编码"]);
                Assert.Equal(2, Convert.ToInt32(t901["人数"]));
                Assert.Equal(24, Convert.ToInt32(t901["缴费月数"]));
                Assert.Equal(2m, Convert.ToDecimal(t901["年平均人数"]));

                // Back skips it too.
                Click(form, "btnSYB");
                Assert.IsType<CYVEREL.DRAVOMEX.View.NBSCLC.SCRY_Form>(form.GetContentControl());
                Assert.Equal((int)LCJD_enum.生成人员, new CYVEREL.DRAVOMEX.BLL.NB_BBTJLCXX().GetModel(Year, (int)TJKJ_enum.组织部).LCJD);
            }
        }
    }
}
