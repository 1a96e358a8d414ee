/*
 * Holds process-wide static state for the current statistics run, together with helper routines
 * that use it. That state includes the loaded flow record, rule lists, and flag and string
 * settings read by other code. RelaodLCXX fills CurLCXX, and ResetLCJD and GetListOfCYTJ read it,
 * so it must be loaded before either runs. GetListOfCYTJ passes person records through a chain of
 * filters that append reason text, then keeps only people whose BY10 and BY16 flags are not "是".
 * UpdateQNF and ExecuteSqls send SQL through DbHelper or their own connection, and two KeyPress
 * handlers limit TextBox input to integers or two-place decimals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web;
using System.Windows.Forms;
using LorneTec.Controls;
using System.Security.Cryptography;
using CYVEREL.DRAVOMEX.Model;
using Newtonsoft.Json.Linq;
using CYVEREL.BLL;
using System.Data.SqlClient;
using CYVEREL.CommonDAL;
using NLog;

namespace CYVEREL.DRAVOMEX.Common
{
    /// <summary>
    /// 业务内核
    /// </summary>
    public class BusinessCore
    {
        public static bool DecimalPlaces2_NPJRS { get; set; }

        public static string QHMC { get; set; }

        private static bool _cboxTJ2024_checked = false;

        /// <summary>
        /// 【特殊专项】该专项不作人社部报送，只是省保障局报送，因此不计入2024统计状态
        /// </summary>
        public static bool cboxTJ2024_checked
        {
            get { return _cboxTJ2024_checked; }
            set { _cboxTJ2024_checked = value; }
        }

        /// <summary>
        /// 当前统计流程信息
        /// </summary>
        public static NB_BBTJLCXX CurLCXX { get; set; }

        /// <summary>
        /// 所有数据检验规则
        /// </summary>
        public static List<NB_BBSJJYGZ> NB_BBSJJYGZ_List { get; set; }

        public static List<NB_MCDZB> NB_MCDZB_List { get; set; }

        /// <summary>
        /// Selects the rows of dtJTXM whose JTXMBM matches jtxmBM and joins their JTBZDYZD values
        /// with commas. jtxmBM is placed unquoted into the DataTable filter expression, so it is
        /// read as an expression value such as a numeric literal.
        /// </summary>
        private static string GetJTDYZD(DataTable dtJTXM, string jtxmBM)
        {
            string strJTBZDYZD = "";
            DataRow[] drsJTXM = dtJTXM.Select("JTXMBM=" + jtxmBM);
            if (drsJTXM != null && drsJTXM.Length > 0)
            {
                foreach (DataRow item in drsJTXM)
                {
                    // Each value is prefixed with a comma and the first one is stripped below;
                    // rows holding "3" and "5" give ",3,5" and then "3,5".
                    strJTBZDYZD += "," + item["JTBZDYZD"].ToString();
                }
            }
            if (!string.IsNullOrEmpty(strJTBZDYZD))
            {
                strJTBZDYZD = strJTBZDYZD.Substring(1);
            }
            else
            {
                // "0" is returned only when no row matched, so callers always get a non-empty
                // list.
                strJTBZDYZD = "0";
            }
            return strJTBZDYZD;
        }

        /// <summary>
        /// 功能引导页 - 重置流程
        /// </summary>
        public static void ResetLCJD()
        {
            // Deletes the NB_ZJ rows belonging to this year and scope's NB_BBZB rows before
            // deleting those NB_BBZB rows, because the child delete finds its rows through the
            // parent IDs. Both statements go as one batch, and CurLCXX must already be loaded.
            DbHelper.ExecuteSql(string.Format(@" delete from NB_ZJ where  BBZB in
(select ID from NB_BBZB where TJND={0} and TJKJ={1})  ", CurLCXX.TJND, CurLCXX.TJKJ) +
                string.Format(@"delete from NB_BBZB where TJND={0} and TJKJ={1} ", CurLCXX.TJND, CurLCXX.TJKJ));
            // After clearing the report data, both stage fields are set back to 2 and the record
            // is saved through the BLL.
            var model = CurLCXX;
            model.LCJD = 2;
            model.ZZLCJD = 2;
            new CYVEREL.DRAVOMEX.BLL.NB_BBTJLCXX().Update(model);
        }

        /// <summary>
        /// 加载统计年度、统计口径的流程信息
        /// </summary>
        public static void RelaodLCXX(string TJND, TJKJ_enum tjkj_enum)
        {
            // Replaces the cached flow record with the one for this year and scope; the enum is
            // passed as its int value.
            CurLCXX = new CYVEREL.DRAVOMEX.BLL.NB_BBTJLCXX().GetModel(TJND, (int)tjkj_enum);
        }

        /// <summary>
        /// 外部窗体
        /// </summary>
        public static object LCDH_Form { get; set; }

        /// <summary>
        /// 当前上传报表 - 单位BM集合
        /// </summary>
        public static string[] BBSC_DWBMS { get; set; }

        /// <summary>
        /// 偷税骗税滞纳金 - 计提类型
        /// </summary>
        public static string TSGWJTLX { get; set; }

        /// <summary>
        /// 基本工资
        /// </summary>
        public static string JT_JBGZ { get; set; }
        /// <summary>
        /// 国家统一.稳定
        /// </summary>
        public static string JT_GJTYJT { get; set; }
        /// <summary>
        /// 偷税骗税.滞纳金
        /// </summary>
        public static string JT_TSGWJT { get; set; }
        /// <summary>
        /// 个税改革增加费用
        /// </summary>
        public static string JT_GGBLJQT { get; set; }
        /// <summary>
        /// 归属封号
        /// </summary>
        public static string JT_GFHJT { get; set; }
        /// <summary>
        /// 个税改革小计
        /// </summary>
        public static string JT_GGXJT { get; set; }
        /// <summary>
        /// 其他计提
        /// </summary>
        public static string JT_QTJT { get; set; }
        /// <summary>
        /// 绩效工资保障
        /// </summary>
        public static string JT_JXGZ { get; set; }
        /// <summary>
        /// 93规模
        /// </summary>
        public static string JT_93GG { get; set; }
        /// <summary>
        /// 农转居 低保补助
        /// </summary>
        public static string JT_NZJ1 { get; set; }
        /// <summary>
        /// 农转居 生活补助与医疗救助
        /// </summary>
        public static string JT_NZJ2 { get; set; }
        /// <summary>
        /// 小组共债表头
        /// </summary>
        public static string JT_XZGZBT { get; set; }

        /// <summary>
        /// 计提农转居
        /// </summary>
        public static bool TJNZJ_NZJLB { get; set; }

        /// <summary>
        /// 独立核算的养老基金
        /// </summary>
        public static bool IsDL { get; set; }

        /// <summary>
        /// 亮高社养老接续 - 乙表已剔除
        /// </summary>
        public static string ZCZ_LGSJYCXJJ { get; set; }

        /// <summary>
        /// 计提年年领取工资以上人员 - 存储过程剔除
        /// </summary>
        public static string ZCZ_NNLQGZYS { get; set; }

        public static string ZCZ_NZYCXJJZC { get; set; }

        public static bool isQKBLSJ { get; set; }

        /// <summary>
        /// 亮高社养老接续+统计特定人员库 - 乙表已剔除
        /// </summary>
        public static bool isQKBLSJ_ZZB { get; set; }

        /// <summary>
        /// 当期基数不计提参加统账人员的社会项目名称及基数
        /// </summary>
        public static List<NB_RYXX> GetListOfCYTJ(List<NB_RYXX> list, bool checkOneOnly = false)
        {
            // Every filter below draws from the whole input list, not from what remains, so one
            // person can match several filters and collect several reasons. Result can therefore
            // hold repeats until the Distinct call near the end.
            List<NB_RYXX> Result = new List<NB_RYXX>();

            List<NB_RYXX> list2 = new List<NB_RYXX>();

            // Only the single-person check computes this. It becomes true when SFDRGRY holds for
            // the first record's unit and that record's BY10 is not "是", so list must be non-empty
            // when checkOneOnly is set.
            bool isDYHQNBZDZB = false;
            if (checkOneOnly)
            {
                bool sfdrgry = new CYVEREL.DRAVOMEX.BLL.NB_RYXX().SFDRGRY(list[0].DWXX_ID);
                if (sfdrgry)
                {
                    isDYHQNBZDZB = (list[0].BY10 != "是");
                }
            }

            //基本初始化状态
            list.ForEach(m =>
            {
                m.WCYTJYY = "";
                m.SFCYTJ = true;
            });

            string tjnd1Y = CurLCXX.TJND + "已退";
            string tjnd12Y = CurLCXX.TJND + "-12-01";

            // The setting flips which JBGZ side is reported: "是" selects people with JBGZ > 0, and
            // any other value selects JBGZ <= 0.
            if (ZCZ_NNLQGZYS == "是")
            {
                //JBGZ:年年领取工资以上人员
                list2 = list.Where(m => m.JBGZ > 0).ToList();
            }
            else
            {
                //剔除JBGZ:年年领取工资以上人员
                list2 = list.Where(m => m.JBGZ <= 0).ToList();
            }
            Result.AddRange(list2);

            // Reasons are appended with a leading comma. A person matching two filters ends with
            // ",A,B", which the final pass trims to "A,B".
            list2.ForEach(m => m.WCYTJYY += ",个人状态异常");

            list2 = list.Where(m => m.GZSFBM != "49050").ToList();
            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",退保状态，请核对");

            list2 = list.Where(m => m.GZSFBM != "49058" && m.GZSFBM != "52658").ToList();
            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",工资身份不符");

            // Selects the 49058 and 52658 codes whose DQZWBM lacks the prefix paired with that
            // code, B for 49058 and Z2 for 52658. For example, 49058 with "B3" is skipped while
            // 49058 with "Z2" is selected.
            list2 = list.Where(m => (m.GZSFBM == "49058" || m.GZSFBM == "52658")
            && (m.GZSFBM != "49058" || !m.DQZWBM.StartsWith("B"))
            && (m.GZSFBM != "52658" || !m.DQZWBM.StartsWith("Z2"))).ToList();
            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",未办理");

            list2 = list.Where(m => m.DQZWBM == "").ToList();
            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",当期职务级别为空");

            list2 = list.Where(m => m.DQZWBM == "Z9").ToList();

            Result.AddRange(list2);
            list2.ForEach(m => m.WCYTJYY += ",当期职务级别为Z9");
            // 养老 驻外备勤Z3
            list2 = list.Where(m => m.DQZWBM == "Z3" || m.DQZWBM == "Z2"
            || m.DQZWBM.EndsWith("B")
            ).ToList();
            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",当期职务级别为Z3");

            // Matches people with one of four codes who are either RYZT "已退" or have JSSJ equal to
            // the year's "-12-01" date with DQZWBM other than Z1 and Z9. With TJND 2023 the date
            // compared is "2023-12-01".
            list2 = list.Where(m => (m.GZSFBM == "49058" || m.GZSFBM == "45762" ||
            m.GZSFBM == "24232" || m.GZSFBM == "52658") &&
            (m.RYZT == "已退" || (m.JSSJ == BusinessCore.CurLCXX.TJND + "-12-01" && m.DQZWBM != "Z1" && m.DQZWBM != "Z9"))).ToList();

            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",清退失效人员");

            //养老 清退人员
            List<NB_RYXX> listQTYL = list.Where(m => (m.GZSFBM == "49058" || m.GZSFBM == "61966" ||
            m.GZSFBM == "24232" || m.GZSFBM == "52658") &&
            (m.RYZT == "已退" || (m.JSSJ == BusinessCore.CurLCXX.TJND + "-12-01" && m.DQZWBM != "Z1" && m.DQZWBM != "Z9"))).ToList();

            list2 = listQTYL.Where(m => (((m.GZSFBM == "49058" && !m.DQZJFLBM.StartsWith("Z5") &&
            !m.DQZJFLBM.StartsWith("Z6")) || m.GZSFBM == "52658") && m.JB < 0) && m.BY18 != "否").ToList();
            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",五级工以上（含五级工）人员");

            // Selects BY18 not "是", so an empty BY18 also qualifies, while the filter above only
            // excludes "否".
            list2 = listQTYL.Where(m => m.JBDC <= 0 && m.BY18 != "是").ToList();

            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",当期绩点<0,是离退休人员");

            list2 = listQTYL.Where(m => (m.GZSFBM == "49058" || m.GZSFBM == "52658") && ((!m.DQZJFLBM.StartsWith("Z5") && !m.DQZJFLBM.StartsWith("Z6")) && m.JB <= 0 && m.BY18 != "是")).ToList();
            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",离退休人员应该发12个月工资");

            //失业 清退人员
            List<NB_RYXX> listQTSY = list.Where(m => (m.GZSFBM == "77970" || m.GZSFBM == "77978" ||
               m.GZSFBM == "77986" || m.GZSFBM == "77994") &&
                (m.RYZT == "已退" || (m.JSSJ == BusinessCore.CurLCXX.TJND + "-12-01" && m.DQZWBM != "PG0" && m.DQZWBM != "PA0" &&
                m.DQZWBM != "P10"))).ToList();

            list2 = listQTSY.Where(m => m.GWDJ <= 0).ToList();
            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",岗位等级<=0");

            list2 = listQTSY.Where(m => m.GWDJ > 13).ToList();
            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",岗位等级大于13");

            list2 = listQTSY.Where(m => m.XJ <= 0).ToList();
            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",薪级小于等于0");

            list2 = listQTSY.Where(m => m.XJ > 65).ToList();
            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",薪级大于65");

            // Sets the allowed grade ceiling per code: 77970 up to 10, 77978 up to 13, 77986 up to
            // 6, and 77994 exactly 6.
            list2 = listQTSY.Where(m => (m.GZSFBM == "77970" && m.GWDJ > 10)
            || (m.GZSFBM == "77978" && m.GWDJ > 13) ||
            (m.GZSFBM == "77986" && m.GWDJ > 6) ||
            (m.GZSFBM == "77994" && m.GWDJ != 6)).ToList();
            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",岗位等级不符合人员类型");

            // Applies a minimum XJ for each GWDJ of code 77970; GWDJ 3 with XJ 30 matches because
            // 30 < 31, while XJ 31 does not.
            list2 = listQTSY.Where(m => m.GZSFBM == "77970" &&
                ((m.GWDJ == 1 && m.XJ < 46) || (m.GWDJ == 2 && m.XJ < 39) || (m.GWDJ == 3 && m.XJ < 31) ||
                (m.GWDJ == 4 && m.XJ < 26) || (m.GWDJ == 5 && m.XJ < 21) || (m.GWDJ == 6 && m.XJ < 17) ||
                (m.GWDJ == 7 && m.XJ < 12) || (m.GWDJ == 8 && m.XJ < 8) || (m.GWDJ == 9 && m.XJ < 4) ||
                m.GWDJ == 0 && m.XJ < 1)).ToList();
            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",岗位工资等于机关事业单位");

            // Grades in one band share a minimum for code 77978: grades 2–4 need XJ of at least
            // 25, so GWDJ 9 with XJ 8 matches the 8–10 band.
            list2 = listQTSY.Where(m => m.GZSFBM == "77978" &&
                ((m.GWDJ == 1 && m.XJ < 39) ||
                (m.GWDJ >= 2 && m.XJ < 25 && m.GWDJ <= 4) ||
                (m.GWDJ >= 5 && m.XJ < 16 && m.GWDJ <= 7) ||
                (m.GWDJ >= 8 && m.XJ < 9 && m.GWDJ <= 10) ||
                (m.GWDJ >= 11 && m.XJ < 5 && m.GWDJ <= 12) || (m.GWDJ == 13 && m.XJ < 1))).ToList();
            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",岗位工资等于事业单位");

            // Codes 77986 and 77994 share one minimum table; GWDJ 4 with XJ 7 matches.
            list2 = listQTSY.Where(m => (m.GZSFBM == "77986" || m.GZSFBM == "77994") &&
                ((m.GWDJ == 1 && m.XJ < 26) || (m.GWDJ == 2 && m.XJ < 20) || (m.GWDJ == 3 && m.XJ < 14) ||
                (m.GWDJ == 4 && m.XJ < 8) || (m.GWDJ == 5 && m.XJ < 2) || (m.GWDJ == 6 && m.XJ < 1))).ToList();
            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",岗位薪级工资等于企业工");

            list2 = listQTSY.Where(m => m.LSCC == "").ToList();
            Result.AddRange(list2);

            list2.ForEach(m => m.WCYTJYY += ",非会计所有工资项目均为空（排除停发类人员）");

            // For multiple people, each unit (DWBM) that has anyone with BY10 "是" adds all its
            // other members to Result. The SFCYTJ set here is recomputed below, so only the adding
            // has lasting effect.
            if (!checkOneOnly)
            {
                var dws = list.GroupBy(m => m.DWBM);
                foreach (var item in dws)
                {
                    if (item.Where(m => m.BY10 == "是").Count() > 0)
                    {
                        list2 = item.Where(m => m.BY10 != "是").ToList();
                        Result.AddRange(list2);
                        list2.ForEach(m =>
                            {
                                m.SFCYTJ = m.BY10 == "是" || m.BY16 == "是";
                            });
                    }
                }
            }
            else
            {
                // In single-person mode the whole list is reported when the unit check above
                // passed.
                if (isDYHQNBZDZB)
                {
                    Result.AddRange(list);
                    list.ForEach(m => m.SFCYTJ = false);
                }
            }

            // After duplicates are removed, SFCYTJ depends only on BY10 or BY16 being "是", so
            // anyone with either flag is dropped whatever reasons were collected.
            Result = Result.Distinct().ToList();
            Result.ForEach(m =>
            {
                m.SFCYTJ = m.BY10 == "是" || m.BY16 == "是";
                m.WCYTJYY = m.WCYTJYY.TrimStart(',');
            });
            Result = Result.Where(m => !m.SFCYTJ).ToList();
            return Result;
        }

        /// <summary>
        /// 功能引导页 - 序列ag3用待遇核定的年龄占比更新
        /// 存在1次（4月1前退休）
        /// </summary>
        /// <returns>是否更新序列</returns>
        public static bool UpdateQNF(string ssqh, string filterSql)
        {
            // Returns true without touching the database when either configuration collection is
            // empty, and false when ssqh is not listed. Otherwise it runs the update and returns
            // true only if at least one row changed.
            if (List_ksyqh.Count == 0 || Dict_dyhqnbzdzb.Count == 0)
            {
                return true;
            }
            else if (!List_ksyqh.Contains(ssqh))
            {
                return false;
            }
            else
            {
                // Builds one OR term per dictionary entry and escapes single quotes in keys, then
                // adds filterSql with AND. For {"A":1,"B's":2} this gives (DYHQNBZDZB='A' AND
                // NNF=1) OR (DYHQNBZDZB='B''s' AND NNF=2), and each matching row's XL grows by 50.
                string strSQL = "UPDATE NB_RYXX SET XL=XL+50 WHERE (" + string.Join(" OR ", Dict_dyhqnbzdzb.Select(m => string.Format("(DYHQNBZDZB='{0}' AND NNF={1})", (m.Key ?? "").Replace("'", "''"), m.Value)))
                    + ") AND  " + filterSql;
                return DbHelper.ExecuteSql(strSQL) > 0;
            }
        }

        public static string JT_TX { get; set; }
        public static string JT_WY { get; set; }

        public static string JT_CB { get; set; }
        public static string JT_SHX { get; set; }
        public static string JT_GZX { get; set; }

        /// <summary>
        /// These collections start empty rather than null, so UpdateQNF can read their counts
        /// before anything fills them.
        /// </summary>
        public static Dictionary<string, decimal> Dict_JXGZBZ = new Dictionary<string, decimal>();
        public static List<NB_JXGZBZ> GXGZBZ_List = new List<NB_JXGZBZ>();
        public static List<string> List_ksyqh = new List<string>();
        public static Dictionary<string, int> Dict_dyhqnbzdzb = new Dictionary<string, int>();

        /// <summary>
        /// 执行多个SQL语句
        /// </summary>
        /// <param name="strSQLs">多语句集合</param>
        /// <param name="megerCount">拼接语句个数</param>
        /// <returns></returns>
        public static int ExecuteSqls(List<string> strSQLs, int megerCount = 1, int timeout = 18000)
        {
            // Opens its own connection and runs every statement in one transaction, megerCount
            // statements per command joined by ';'. Five statements with megerCount 2 give
            // Ceiling(2.5) = 3 commands holding 2, 2 and 1 statements, and an empty list commits
            // nothing and still returns 1.
            SqlConnection con = new SqlConnection(DbHelper.GetConntionString());
            con.Open();

            SqlCommand cmd = new SqlCommand();
            // CommandTimeout is in seconds, so the default 18000 allows five hours per batch.
            cmd.CommandTimeout = timeout;
            var cicleCount = (int)Math.Ceiling((double)strSQLs.Count / (double)megerCount);

            SqlTransaction ts = con.BeginTransaction();
            try
            {
                // ADO.NET refuses to run a command on a connection with an open local transaction
                // unless the command is given both that connection and that transaction.
                cmd.Connection = con;  //把定义的对象实体给他(非常重要)
                cmd.Transaction = ts;  //把开启的事物给他(非常重要)
                for (int i = 0; i < cicleCount; i++)
                {
                    string strsql = string.Join(";", strSQLs.Skip(i * megerCount).Take(megerCount));
                    cmd.CommandText = strsql;
                    cmd.ExecuteNonQuery();
                }
                ts.Commit();
                return 1;
            }
            catch
            {
                // Any failing batch rolls back every batch already run and the method reports 0
                // instead of throwing, so callers must check the return value.
                ts.Rollback();
                return 0;
            }
            finally
            {
                // Runs after commit or rollback alike, so the connection is released on both
                // paths.
                cmd.Dispose();
                con.Close();
            }
        }

        /// <summary>
        /// Lets through only digits and backspace (char 8); marking other keys Handled keeps them
        /// out of the box.
        /// </summary>
        public static void TextBoxControlInt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)//允许用户输入数字和删除键，其它的输入按键无效。
            {
                e.Handled = true;
            }

            var txt = sender as TextBox;
            // Backspace on the last remaining character turns the text into a selected "0", so the
            // box never goes empty and the next digit replaces it.
            if (txt.Text.Length == 1 && e.KeyChar == '\b')
            {
                txt.Text = "0";//用户按删除键后，如果只剩一个数字，则把它改成0
                txt.Select(0, 1);
                e.Handled = true;
            }
        }

        public static void TextBoxControlDecimal_KeyPress_XSD(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)8 && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            var txt = sender as TextBox;
            // When the whole text is selected, it is cleared before the key is handled, so typing
            // over a full selection starts a new value.
            if (txt.SelectionStart == 0 && txt.SelectionLength == txt.Text.Length)
            {
                txt.Text = "";
            }

            // Allows at most two fraction digits: with "3.14" typed, a further "5" is rejected
            // unless some text is selected to be replaced.
            if (txt.Text.IndexOf(".") > -1)
            {
                string[] sArray = txt.Text.Split('.');
                if (sArray[1].Length > 1 && e.KeyChar != '\b' && txt.SelectedText.Length == 0)
                {
                    e.Handled = true;
                }
            }
            if (e.KeyChar == '.')
            {
                if (txt != null)
                {
                    // A point typed into an empty box, or over a selected lone "0", becomes "0."
                    // with the caret at the end. A second point is rejected because the text
                    // already holds one.
                    if (txt.Text == "" || (txt.SelectionLength == 1 && txt.Text == "0"))
                    {
                        txt.Text = "0.";
                        txt.Select(txt.Text.Length, 0);
                        e.Handled = true;
                    }
                    else if (txt.Text.Contains("."))
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        e.Handled = false;
                    }
                }
            }
            else if (txt.Text.Length == 1 && e.KeyChar == '\b')
            {
                txt.Text = "0";//用户按删除键后，如果只剩一个数字，则把它改成0
                txt.Select(0, 1);
                e.Handled = true;
            }
        }
    }
}
