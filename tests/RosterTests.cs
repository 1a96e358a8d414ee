/*
 * Tests of 009's income roster (NBSCLC.YBSYDWGZRYSRMCB, opened from the 生成年报 page), of the two
 * dialogs of the 补录信息 page (Form_PLSZBZ, Form_PLGXDWNDKH) and of the dictionary management that the
 * 组织部 statistics page opens (XT.Form_ZDGL). Against the SQL Server stand-in's
 * 人社部 database (tests/app.config: SC), seeded here with a unit of the roster's kind, two people,
 * their current record and a year of monthly records, with a display (Xvfb).
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CYVEREL.CommonDAL;
using CYVEREL.DRAVOMEX.Common;
using CYVEREL.DRAVOMEX.View;
using CYVEREL.DRAVOMEX.View.NBSCLC;
using LorneTec.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace NB.Tests
{
    /// <summary>
    /// Each test gets a fresh instance, so this constructor re-seeds the database before every test
    /// and Dispose puts the connection choice back after it; the shared ViewStandIns fixture is
    /// created once for the class.
    /// </summary>
    public class RosterTests : IClassFixture<ViewStandIns>, IDisposable
    {
        const string Year = "2033";
        const string QH = "338800";
        const string DW = "3388000001";
        readonly ConnDB oldConn = DbHelper.IsDefaultConn;

        // ViewStandIns (MainFormTests.cs) starts the SQL Server stand-in of tests/app.config where none listens.
        public RosterTests(ViewStandIns standIns)
        {
            DbHelper.IsDefaultConn = ConnDB.人社部库;
            // The schema script is split on '^' and each batch is run on its own, before every
            // test of this class.
            foreach (string sql in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CreateRSB.txt")).Split('^'))
            {
                MainForm.ExecuteSql(sql, ConfigurationManager.AppSettings["SC"]);
            }
            // Old rows are cleared before the inserts so a rerun adds no duplicates: the year's
            // flow row, both code kinds that EachDialogReturnsTheCodeOfTheChosenEntry inserts, and
            // every record of people coded T8…. The second unit, "3388000002", is of another kind
            // (DWLX '10', YBDWLXDM '11'); the roster test expects only DW in its unit list.
            Exec("delete from NB_BBTJLCXX where TJND=@Y; delete from NB_MCDZB where BMLX in ('DWZXND','DWNDKH');" +
                 "delete from GZ_RY_LSXX where RYBM like 'T8%'; delete from GZ_RY_DQXX where RYBM like 'T8%'; delete from GZ_RY_ZW where RYBM like 'T8%'; delete from GZ_RY_JBXX where RYBM like 'T8%';" +
                 "delete from GZ_DW_DWXX where DWBM in (@DW,@DW2);" +
                 "insert into GZ_DW_DWXX(SSQY,DWBM,DWMC,DWZT,DWLX,YBDWLXDM) values (@QH,@DW,N'名册单位','1','30','21');" +
                 "insert into GZ_DW_DWXX(SSQY,DWBM,DWMC,DWZT,DWLX,YBDWLXDM) values (@QH,@DW2,N'机关单位','1','10','11')");
            // Monthly pay DS of 1000 and 2000 gives the year's pay the roster test expects: 12 ×
            // 1000 = 12000 and 12 × 2000 = 24000.
            foreach (var (rybm, xm, ds) in new[] { ("T8001", "张一", 1000m), ("T8002", "李二", 2000m) })
            {
                // A new parameter array is built for each person because a SqlParameter can belong
                // to only one parameter collection at a time.
                var p = new[] { new SqlParameter("@RYBM", rybm), new SqlParameter("@XM", xm), new SqlParameter("@DS", ds) };
                // The base, current and post-history rows share one RYBM. The roster test expects
                // CJGZSJ '200007' to show as current year − 2000 + 1 years of work, and KSSJ
                // '20150101' as 2015-01-01.
                Exec("insert into GZ_RY_JBXX(RYBM,DWBM,XM,SFZH,CJGZSJ,GZSFBM,RYZT,RYXH,SBZT,CSRQ,RYZTTZSJ,GSLDWBM,WGTS,WYWCGZNLS,WGQTSBNCJ)" +
                     " values (@RYBM,@DW,@XM,'33010019800101123X','200007','1','11',1,'1','19800101','',@DW,0,0,0);" +
                     "insert into GZ_RY_DQXX(SSQY,RYBM,DWBM,RYZT,DQGWDM,GW,ZWDYBM,DQGJGZSJ) values (@QH,@RYBM,@DW,'11','',3,'22','201501');" +
                     "insert into GZ_RY_ZW(ZWJLLSH,RYBM,RYZT,ZWDYBM,GW,KSSJ) values (@RYBM,@RYBM,'1','22',3,'20150101')", p);
                for (int month = 1; month <= 12; month++)
                {
                    // TJYF runs "203301" to "203312", and CXND gets the same value. DPMDFV of 200
                    // a month sums to 12 × 200 = 2400, the figure the roster test expects in
                    // column 17.
                    Exec("insert into GZ_RY_LSXX(SSQY,TJYF,RYBM,DWBM,RYZT,CXND,DSM,DPMDFV,JBGZSJFXS) values (@QH,@TJYF,@RYBM,@DW,'11',@TJYF,@DS,200,1)",
                        new SqlParameter("@TJYF", Year + month.ToString("00")), new SqlParameter("@RYBM", rybm), new SqlParameter("@DS", ds));
                }
            }
            // The year's flow row is written with LCJD and ZZLCJD both 5 and the region QH. The BY
            // fields are given empty strings, not left unset.
            new CYVEREL.DRAVOMEX.BLL.NB_BBTJLCXX().Add(new CYVEREL.DRAVOMEX.Model.NB_BBTJLCXX
            {
                TJND = Year, TJKJ = (int)TJKJ_enum.人社部, LCJD = 5, ZZLCJD = 5, ZZRJZCQH = QH, ZZRJZCDW = "",
                BY1 = "", BY2 = "", BY3 = "", BY4 = "", BY5 = "", BY6 = "", BY7 = "", BY8 = ""
            });
            // This is called after Add, so it reads the row just written.
            BusinessCore.RelaodLCXX(Year, TJKJ_enum.人社部);
        }

        public void Dispose()
        {
            DbHelper.IsDefaultConn = oldConn;
        }

        static void Exec(string sql, params SqlParameter[] parameters)
        {
            using (var connection = new SqlConnection(ConfigurationManager.AppSettings["SC"]))
            using (var cmd = new SqlCommand(sql, connection))
            {
                cmd.Parameters.AddRange(new[] { new SqlParameter("@Y", Year), new SqlParameter("@QH", QH), new SqlParameter("@DW", DW), new SqlParameter("@DW2", QH + "0002") });
                cmd.Parameters.AddRange(parameters);
                connection.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Walks the whole control tree depth-first, yielding a control before its children. It is
        /// lazy, so the tree should not change while the result is being enumerated.
        /// </summary>
        static IEnumerable<T> All<T>(System.Windows.Forms.Control parent) where T : System.Windows.Forms.Control
        {
            foreach (System.Windows.Forms.Control c in parent.Controls)
            {
                if (c is T)
                {
                    yield return (T)c;
                }
                foreach (T t in All<T>(c))
                {
                    yield return t;
                }
            }
        }

        /// <summary>
        /// Find searches all descendants, and Single throws if the name is missing or appears more
        /// than once. DoEvents then lets the messages posted by the click run.
        /// </summary>
        static void Click(System.Windows.Forms.Control parent, string button)
        {
            ((Button)parent.Controls.Find(button, true).Single()).PerformClick();
            Application.DoEvents();
        }

        // Runs `act` while `answer` handles each visible form that `match` picks as it opens.
        static void Answering(Func<Form, bool> match, Action<Form> answer, Action act)
        {
            // A WinForms Timer ticks on the UI thread's message loop. Its handler therefore runs
            // only while act pumps messages, as in ShowDialog, a message box or DoEvents. A form
            // still visible on a later tick is answered again.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // ToList snapshots OpenForms, because answer may close forms and that would change
                // the collection during enumeration.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && match(f)).ToList())
                {
                    answer(f);
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // The timer is stopped in finally, so it does not keep answering forms after act
                // returns or throws.
                timer.Stop();
            }
        }

        // The texts of the message boxes that `act` shows, each closed.
        static List<string> Messages(Action act)
        {
            // Each message box's label texts are collected before the box is closed by setting its
            // DialogResult. The list stays empty when act shows no box.
            var messages = new List<string>();
            Answering(f => f is MessageBoxEx, f =>
            {
                messages.AddRange(All<Label>(f).Select(l => l.Text));
                f.DialogResult = DialogResult.OK;
            }, act);
            return messages;
        }

        [Fact]
        public void TheRosterOfTheChosenUnitListsItsPeopleWithTheirFiguresInTheSavedXls()
        {
            string saved = Path.Combine(Path.GetTempPath(), "nb-roster-" + Guid.NewGuid().ToString("N") + ".xls");
            // The screen reads its template beside the executable, which here is the test host: it is put
            // there, from this build's copy, for the time of the test.
            string templates = Path.Combine(Application.StartupPath, "ReportTemplate");
            // placed is true only if the folder did not exist before. Only in that case is the
            // whole folder deleted afterwards; otherwise the copied template, which overwrites any
            // file of that name, is left in place.
            bool placed = !Directory.Exists(templates);
            Directory.CreateDirectory(templates);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportTemplate", "YBSYDWGZRYSRMCB.XLS"), Path.Combine(templates, "YBSYDWGZRYSRMCB.XLS"), true);
            try
            {
                using (var form = new YBSYDWGZRYSRMCB())
                {
                    form.Show();
                    Application.DoEvents();
                    // The year box is expected to show the seeded year, "2033".
                    Assert.Equal(Year, form.Controls.Find("txtRQ", true).Single().Text);

                    // 选择单位 lists the units of the roster's kind in the registered region; the seeded one is chosen.
                    Answering(f => f is CYVEREL.DRAVOMEX.View.Control.DWSelect, f =>
                    {
                        // The dialog has a single grid, and it must list DW alone. The second
                        // seeded unit, of the other kind, must be missing from it.
                        DataGridView units = All<DataGridView>(f).Single();
                        Assert.Equal(new[] { DW }, units.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DWBM"].Value.ToString()));
                        units.CurrentCell = units.Rows[0].Cells[0];
                        Click(f, "btnQD");
                    }, () => Click(form, "btnXZDW"));

                    Click(form, "btnCX");
                    var list = (CYVEREL.DRAVOMEX.View.Control.LeftRYList)form.Controls.Find("leftRYList1", true).Single();
                    // OrderBy on x == "李二" puts false before true. 张一 therefore comes first
                    // whatever order the grid uses.
                    Assert.Equal(new[] { "张一", "李二" }, list.dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["XM"].Value.ToString()).OrderBy(x => x == "李二"));
                    list.csa.Checked = true;
                    // Ticking csa checks every listed person. CheckedRYBM then gives their codes
                    // as a quoted, parenthesised list.
                    Assert.Equal("('T8001','T8002')", list.CheckedRYBM);

                    // 统计 runs without a message (an error of its own would show one).
                    Assert.Empty(Messages(() => Click(form, "btntj")));
                    Answering(f => f.Text == "Save As", f =>
                    {
                        // The save dialog is matched by its title. The second control of exactly
                        // type ComboBox is taken to be the file-name box, so this depends on the
                        // dialog's layout.
                        All<ComboBox>(f).Where(c => c.GetType() == typeof(ComboBox)).ElementAt(1).Text = saved;
                        All<Button>(f).Single(b => b.Text == "Save").PerformClick();
                    }, () => Click(form, "btnDC"));
                }
            }
            finally
            {
                if (placed)
                {
                    Directory.Delete(templates, true);
                }
            }

            ISheet sheet;
            using (FileStream fs = File.OpenRead(saved))
            {
                sheet = new HSSFWorkbook(fs).GetSheetAt(0);
            }
            // The people are expected on sheet rows 6 and 7 (zero-based) and are keyed by the name
            // in column 2. ToDictionary throws if a name appears twice.
            var rows = Enumerable.Range(6, 2).Select(i => sheet.GetRow(i)).ToDictionary(r => r.GetCell(2).StringCellValue);
            Assert.Equal(new[] { "张一", "李二" }, rows.Keys.OrderBy(x => x == "李二"));
            foreach (var (xm, ds) in new[] { ("张一", 1000d), ("李二", 2000d) })
            {
                IRow row = rows[xm];
                Assert.Equal("21", row.GetCell(1).StringCellValue);                      // the unit's type
                Assert.Equal("33010019800101123X", row.GetCell(73).StringCellValue);
                // The expected value depends on the date of the run; in 2025 it is 2025 − 2000 + 1
                // = 26.
                Assert.Equal((DateTime.Now.Year - 2000 + 1).ToString(), row.GetCell(6).StringCellValue); // years of work
                Assert.Equal("专技十一级岗位", row.GetCell(7).StringCellValue);
                Assert.Equal("2015-01-01", row.GetCell(9).StringCellValue);               // in the post since
                Assert.Equal(12d, row.GetCell(12).NumericCellValue);                        // months of the year
                Assert.Equal(ds * 12, row.GetCell(14).NumericCellValue);                    // the year's pay
                // The expected value is a tenth of the year's pay: 1200 for 张一 and 2400 for 李二.
                Assert.Equal(ds * 12 / 10, row.GetCell(15).NumericCellValue);
                Assert.Equal(2400d, row.GetCell(17).NumericCellValue);
                Assert.Equal(240d, row.GetCell(18).NumericCellValue);
            }
        }

        [Fact]
        public void StatisticsWithNoUnitChosenAsksForTheUnit()
        {
            using (var form = new YBSYDWGZRYSRMCB())
            {
                form.Show();
                // With no unit chosen, 统计 must show a message containing 请先选择单位.
                Assert.Contains("请先选择单位", Messages(() => Click(form, "btntj")));
            }
        }

        [Fact]
        public void EachDialogReturnsTheCodeOfTheChosenEntry()
        {
            // Two entries of each code kind are inserted. Chosen picks index 1, and the expected
            // codes are "02" and "2".
            Exec("insert into NB_MCDZB(BMLX,BM,DZMC) values ('DWZXND','01',N'一类标准'); insert into NB_MCDZB(BMLX,BM,DZMC) values ('DWZXND','02',N'二类标准');" +
                 "insert into NB_MCDZB(BMLX,BM,DZMC) values ('DWNDKH','1',N'优秀'); insert into NB_MCDZB(BMLX,BM,DZMC) values ('DWNDKH','2',N'合格')");
            Assert.Equal("02", Chosen(new Form_PLSZBZ(), f => f.ZXBZBM));
            Assert.Equal("2", Chosen(new Form_PLGXDWNDKH(), f => f.FLBM));
        }

        [Fact]
        public void DictionaryManagementListsTheStandardsBesideTheDictionaries()
        {
            // Two 2017 standards are inserted with RYXH 1 and 2, yet the grid is expected to list
            // exactly one row, the one with RYXH 1.
            Exec("delete from NB_BZKNB2 where NF='2017'; delete from GZ_ZD_ZJFL where ZJBM='Z8';" +
                 "insert into NB_BZKNB2(NF,RYXH,BZ) values ('2017',1,N'标准2'); insert into NB_BZKNB2(NF,RYXH,BZ) values ('2017',2,N'标准1');" +
                 "insert into GZ_ZD_ZJFL(ZJBM,ZJMC) values ('Z8',N'正高')");
            using (var form = new CYVEREL.DRAVOMEX.View.XT.Form_ZDGL())
            {
                form.Show();
                Application.DoEvents();
                DataGridView grid = All<DataGridView>(form).Single();
                Assert.Equal(new[] { 1 }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["RYXH"].Value)));
            }
        }

        // The second entry of the dialog's list, chosen and confirmed as its page opens it.
        static string Chosen<T>(T dialog, Func<T, string> code) where T : Form
        {
            // The dialog is disposed only after code has read its result. Both dialogs are
            // answered in the same way, through a cbxJTZX combo box and a btnBC button.
            using (dialog)
            {
                DialogResult result = DialogResult.None;
                Answering(f => f == dialog, f =>
                {
                    ((ComboBox)f.Controls.Find("cbxJTZX", true).Single()).SelectedIndex = 1;
                    Click(f, "btnBC");
                }, () => result = dialog.ShowDialog());
                // The dialog must close with OK; otherwise the test fails before the code is read.
                Assert.Equal(DialogResult.OK, result);
                return code(dialog);
            }
        }
    }
}
