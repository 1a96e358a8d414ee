/*
 * Static helpers on the partial WinformHelper class: they map codes to labels, swap DataTable rows
 * and pick a pair of records (jt_h, jt_q) from record tables, handle drives and temp folders,
 * count months and format date strings, load CSV files, deep-clone objects, and choose a file
 * transfer URL or look up unit codes. GetFileTransferUrl and GetRSJDWBM read and write static
 * state on StaticVariable, ZCZUtil, FileTransferHelperRSJ and FileTransferHelperDW, so what they
 * store affects later callers of those classes. GetRSJDWBM stops early once RSGZ_RSJDWBM is set,
 * so its lookup runs only while that value is blank.
 */
using System;
using System.Text;
using System.Windows.Forms;
using NPOI;
using System.Data;
using System.IO;

using System.ServiceModel;
using System.Management ;
using System.Web.Services.Protocols;
using CYVEREL.CommonBLL.FileTransfer;
using System.Web;
using System.Reflection;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using LorneTec;
using GalneLio;
using AxAnyPDFActiveXLib;
using System.Security.Cryptography;
using System.Runtime.Serialization.Formatters.Binary;
using CYVEREL.Model;
using System.Windows;

namespace CYVEREL.CommonBLL
{
    public partial class WinformHelper
    {
        /// <summary>
        /// 获取岗位bm对应的mc
        /// </summary>
        /// <param name="gwbm"></param>
        /// <returns></returns>
        public static string GetGWMC(string gwbm)
        {
            string gwmc = string.Empty;
            // Code "0" gives an empty string, and any code not listed, such as "E", falls to
            // default and is returned as given.
            switch (gwbm)
            {
                case "0":
                    break;
                case "1":
                    gwmc = "片长";
                    break;
                case "2":
                    gwmc = "法医";
                    break;
                case "3":
                    gwmc = "法研";
                    break;
                case "4":
                    gwmc = "检验";
                    break;
                case "5":
                    gwmc = "卫生";
                    break;
                case "6":
                    gwmc = "化验";
                    break;
                case "7":
                    gwmc = "护理";
                    break;
                case "8":
                    gwmc = "口腔";
                    break;
                case "9":
                    gwmc = "内科";
                    break;
                case "A":
                    gwmc = "外科";
                    break;
                case "B":
                    gwmc = "妇产";
                    break;
                case "C":
                    gwmc = "眼科";
                    break;
                case "D":
                    gwmc = "耳鼻";
                    break;
                default:
                    gwmc = gwbm;
                    break;
            }
            return gwmc;
        }
        public static DataTable SwapRow(int index1, int index2, DataTable dt)
        {
            // NewRow makes a detached row with the table's schema, used only as a swap buffer and
            // never added, so the row count does not change. For rows 0 = [a] and 2 = [c], row 0
            // ends with [c] and row 2 with [a]. The same table instance is returned.
            DataRow tempdr = dt.NewRow();
            tempdr.ItemArray = dt.Rows[index1].ItemArray;
            dt.Rows[index1].ItemArray = dt.Rows[index2].ItemArray;
            dt.Rows[index2].ItemArray = tempdr.ItemArray;
            return dt;
        }



        /// <summary>
        /// 判断监狱分区是否插盘
        /// </summary>
        /// <param name="pf"></param>
        /// <returns></returns>
        public static bool isPFSFCZ(string pf)
        {
            try
            {
                // The letter is given a colon, so "D" becomes "D:". Any exception, such as one
                // from an invalid drive name, gives false below, as a drive that is not ready
                // does.
                DriveInfo di = new DriveInfo(pf + ":");
                return di.IsReady;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// 获取当前程序所处磁盘名称
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentDriveName()
        {

            // CodeBase is a URI string, so its path is escaped (for example %20 for a space). It
            // is unescaped before the root part of the path is taken.
            UriBuilder uri = new UriBuilder(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
            return Path.GetPathRoot(Uri.UnescapeDataString(uri.Path));
        }


        /// <summary>
        /// 根据传入的gzlsh、人员及行政指令,获取唯一的考核记录。
        /// 如果培训时长，警体训，监体训，人民警察技能指令类型相同，则会出现重复的考核记录，
        /// 查询结果经常出现2条数据，此方法用于过滤其中一个。
        /// </summary>
        /// <param name="dtGZJL"></param>
        /// <param name="dtJTJL"></param>
        /// <param name="rybm"></param>
        /// <param name="gzlsh"></param>
        /// <param name="zxsj"></param>
        /// <param name="bhyybm"></param>
        /// <param name="jbtxmbm">指令类型编码： A A7 G G7</param>
        /// <param name="p_jt_h"></param>
        /// <param name="p_jt_q"></param>
        /// <param name="jtdybm"></param>
        public static void GetJT(DataTable dtGZJL,DataTable dtJTJL,string rybm ,string gzlsh,string zxsj,
         string bhyybm,string jbtxmbm,string jtdybm,ref DataRow jt_h, ref DataRow jt_q)
        {
            // Only when the caller passed no jtdybm is it derived from dtGZJL. The first row
            // matching rybm plus gzlsh wins, with rybm plus bhyybm as the fallback. jtdybm is a
            // value parameter, so the derived value affects only this call.
            if (dtGZJL != null && dtGZJL.Rows.Count > 0 && string.IsNullOrEmpty(jtdybm))//如果本次考核里初始文件有当前训练科目
            {
                if (!string.IsNullOrEmpty(gzlsh))
                {
                    DataRow[] dr = dtGZJL.Select("rybm='" + rybm + "' and gzlsh='" + gzlsh + "'");
                    if (dr != null && dr.Length > 0)
                    {
                        jtdybm = dr[0]["jtdybm"].ToString();
                    }
                    else if (!string.IsNullOrEmpty(bhyybm)) //如果根据培训考核类型过滤不出当前科目
                    {
                        dr = dtGZJL.Select("rybm='" + rybm + "' and bhyybm='" + bhyybm + "'");
                        if (dr != null && dr.Length > 0)
                        {
                            jtdybm = dr[0]["jtdybm"].ToString();
                        }
                    }
                }
                else
                if (!string.IsNullOrEmpty(bhyybm))
                {
                    DataRow[] dr = dtGZJL.Select("rybm='" + rybm + "' and bhyybm='" + bhyybm + "'");
                    if (dr != null && dr.Length > 0)
                    {
                        jtdybm = dr[0]["jtdybm"].ToString();
                    }
                }
            }

            // From here on "14C" is matched as "14B", so the 14A/14B/14C checks below only ever
            // see 14A or 14B.
            if (bhyybm == "14C") bhyybm = "14B";
            if (dtJTJL != null && dtJTJL.Rows.Count > 0)
            {
                string filter = "rybm='" + rybm + "' and jbtxmbm='" + jbtxmbm + "'";


                #region 过滤并返回  jt_h jt_q,没有jt_q返回null
                // Rows for this person and jbtxmbm are sorted by ascending zxsj. The "next" row
                // used for jt_q below is therefore the one with the next later zxsj.
                DataRow[] drjt = dtJTJL.Select(filter, " zxsj asc");
                // The exact-match path needs zxsj, bhyybm and jtdybm all present, with zxsj and
                // bhyybm not the all-zero fourteen-character value. Otherwise control skips to the
                // simpler path further down.
                if (!string.IsNullOrEmpty(zxsj) && zxsj != "00000000000000" && !string.IsNullOrEmpty(bhyybm) && bhyybm != "00000000000000" && !string.IsNullOrEmpty(jtdybm))
                {
                    for (int drjti = 0; drjti < drjt.Length; drjti++)//按执行时间顺序
                    {
                        // The comparisons cross over: the row's jtdybm column is compared with
                        // bhyybm, and the row's xmmcbh column with the jtdybm derived above.
                        if (drjt[drjti]["zxsj"].ToString() == zxsj && drjt[drjti]["jtdybm"].ToString() == bhyybm &&
                            drjt[drjti]["xmmcbh"].ToString() == jtdybm
                            )
                        {
                            jt_h = drjt[drjti];
                            // With 3 rows and a match at index 1, jt_h is row 1 and jt_q is row 2.
                            // A match on the last row leaves jt_q null.
                            if (drjt.Length > 1 && drjti + 1 <= drjt.Length - 1)////不重复，可能有 2个数据
                            {
                                jt_q = drjt[drjti + 1];
                            }
                            else
                            {
                                jt_q = null;
                            }
                            return;
                        }
                        else if (drjti == drjt.Length - 1)
                        {
                            for (int dri = 0; dri < drjt.Length; dri++)
                            {
                                if (drjt[dri]["zxsj"].ToString() == zxsj && drjt[dri]["jtdybm"].ToString() == bhyybm)
                                {
                                    if (dtGZJL != null && dtGZJL.Rows.Count > 0)
                                    {
                                        // GZJL rows are looked up with gzlsh equal to zxsj. If
                                        // more than one exists and exactly one JTJL row has a
                                        // different zxsj, that other row becomes jt_q instead of
                                        // the next row.
                                        DataRow[] drj = dtGZJL.Select("rybm='" + rybm + "' and gzlsh='" + zxsj + "'");//19/11/10应该根据当前科目的执行时间匹配
                                        DataRow[] drjtq = dtJTJL.Select(filter + " and  zxsj <>'" + zxsj + "'", " zxsj asc");
                                        if (drj != null && drj.Length > 1 && drjtq != null && drjtq.Length == 1)
                                        {
                                            jt_h = drjt[dri];
                                            jt_q = drjtq[0];
                                            break;
                                        }
                                    }
                                    // Otherwise jt_q is the row after the loosely matched one in
                                    // ascending zxsj, or null when the match is the latest row.
                                    jt_h = drjt[dri];
                                    if (drjt.Length > 1 && dri + 1 <= drjt.Length - 1)
                                    {
                                        jt_q = drjt[dri + 1];
                                        break;
                                    }
                                    else
                                    {
                                        jt_q = null;
                                        break;
                                    }
                                }
                                else
                                {
                                    // When no row matches even loosely, jt_h falls back to the
                                    // earliest row. jt_q becomes the latest row in descending
                                    // zxsj; for 14A/14B outside A7 it may share zxsj with the
                                    // given one, and in other cases it must differ.
                                    if (dri == drjt.Length - 1)
                                    {
                                        jt_h = drjt[0];
                                        if ((bhyybm == "14A" || bhyybm == "14B" || bhyybm == "14C") && jbtxmbm != "A7")
                                        {
                                            drjt = dtJTJL.Select(filter, " zxsj desc");
                                        }
                                        else
                                        {
                                            drjt = dtJTJL.Select(filter + " and  zxsj <>'" + zxsj + "'", " zxsj desc");
                                        }
                                        if (drjt != null && drjt.Length != 0)
                                        {
                                            jt_q = drjt[0];
                                            break;
                                        }
                                        else
                                        {
                                            jt_q = null;
                                            break;
                                        }

                                    }
                                }
                            }
                        }
                    }
                    // This path always returns here. If drjt is empty the loop never runs, and
                    // jt_h and jt_q keep whatever values the caller passed in.
                    return;
                }


                if (drjt != null && drjt.Length != 0)
                {
                    // Without full keys, jt_h is simply the earliest row for this person and
                    // jbtxmbm.
                    jt_h = drjt[0];
                    // For 14A/14B outside A7, jt_q is the latest row, so with one row it is the
                    // same row as jt_h. In other cases it is the earliest row whose zxsj differs
                    // from the given zxsj, sorted ascending here, unlike the descending fallback
                    // above.
                    if ((bhyybm == "14A" || bhyybm == "14B" || bhyybm == "14C") && jbtxmbm != "A7")
                    {
                        drjt = dtJTJL.Select(filter, " zxsj desc");
                    }
                    else
                    {
                        drjt = dtJTJL.Select(filter + " and  zxsj <>'" + zxsj + "'", " zxsj asc");
                    }
                    if (drjt != null && drjt.Length != 0)
                    {
                        jt_q = drjt[0];
                        return;
                    }
                    else
                    {
                        jt_q = null;
                        return;
                    }
                }
                else
                {
                    jt_h = null;
                    jt_q = null;
                    return;
                }
                #endregion
                
            }
            // Reached only when dtJTJL is null or has no rows, and both outputs are cleared.
            jt_h = null;
            jt_q = null;
        }


        /// <summary>
        /// 判断是否是人社局或财政局
        /// </summary>
        /// <returns></returns>
        public static bool IsYXSPDW()
        {
            // True for three registered unit types. The GMLX_ZGJ case is true only when both
            // zgjfhlx equals GMLX_ZGJ and the RSGZ_IsZGJ flag is set.
            return StaticVariable.RSGZ_ZCDW_GMLX == StaticVariable.GMLX_CZJ ||
                StaticVariable.RSGZ_ZCDW_GMLX == StaticVariable.GMLX_RSJ ||
                StaticVariable.RSGZ_ZCDW_GMLX == StaticVariable.GMLX_QYJFHLX ||
                (ZCZUtil.zgjfhlx == StaticVariable.GMLX_ZGJ && StaticVariable.RSGZ_IsZGJ);
        }


        /// <summary>
        /// 判断是否是警审一体的模块
        /// </summary>
        /// <param name="spbm"></param>
        /// <returns></returns>
        public static bool IsJDGMLX(string spbm)
        {
            return GMLXList.Contains(spbm);
        }


        public static string GetFileTransferUrl(string spbm, bool isys = true)
        {
            // The base comes from FTConfig, and a suffix is added only for a GMLX_DW unit: CZ when
            // spbm is GMLX_CZJ, and QY when spbm is GMLX_QYJFHLX and sjjh_sffrj is "1".
            string filename = FTConfig.FT_ServerUrl;

            if (spbm == StaticVariable.GMLX_CZJ && StaticVariable.RSGZ_ZCDW_GMLX == StaticVariable.GMLX_DW)
            {
                filename += "/FileTransferCZ";
            }
            else if (ZCZUtil.sjjh_sffrj == "1" && spbm == StaticVariable.GMLX_QYJFHLX && StaticVariable.RSGZ_ZCDW_GMLX == StaticVariable.GMLX_DW)
            {
                filename += "/FileTransferQY";
            }

            var url = WinFormConfigHelper.GetTransferUrl(filename, string.Empty);
            // A blank URL is returned before either helper's static url is touched, so both
            // helpers keep their previous values.
            if (string.IsNullOrWhiteSpace(url)) return url;
            // The URL is stored in the static url field of the chosen helper, and later calls
            // through that helper use it. The value is read back from the helper because
            // SetUrl(true) may change it in the GMLX_ZGJ case.
            if (IsYXSPDW() & isys)
            {
                //财政局和人社保采用FileTransferRSJ
                FileTransferHelperRSJ.url = url;
                if (ZCZUtil.zgjfhlx == StaticVariable.GMLX_ZGJ && StaticVariable.RSGZ_IsZGJ)//公检法层层上报时方法需要修改,已经保证
                    FileTransferHelperRSJ.SetUrl(true);
                return FileTransferHelperRSJ.url;
            }
            else
            {
                //监狱和公安层层上报 采用FileTransferDW。
                FileTransferHelperDW.url = url;
                return FileTransferHelperDW.url;
            }
        }

        public static void GetRSJDWBM()
        {
            try
            {
                // A value that is already set is kept, so the query runs only while RSGZ_RSJDWBM
                // is blank.
                if (!string.IsNullOrWhiteSpace(StaticVariable.RSGZ_RSJDWBM))
                {
                    return;
                }
                else if (StaticVariable.RSGZ_ZCDW_GMLX == StaticVariable.GMLX_JD)
                {
                    // A unit whose own type is GMLX_JD uses its own code and name, with no query.
                    StaticVariable.RSGZ_RSJDWBM = StaticVariable.RSGZ_ZCDWBM;
                    StaticVariable.RSGZ_RSJDWMC = StaticVariable.RSGZ_ZCDWMC;
                    return;
                }
                else
                {
                    //存储人社局单位
                    if (ZCZUtil.SoftType != "1")
                        return;
                    if (!IsConnected())
                        return;
                }
                // Rows of xt_dwdzb are selected for region RSGZ_ZCSSQY whose type, looked up
                // through BaseDict.GetItemText on DEFINE019, is GMLX_JD or GMLX_DW and whose code
                // equals RSGZ_ZGDWBM.
                string sql = "select b.* from xt_dwdzb b where b.zcdwbm='" + StaticVariable.RSGZ_ZCSSQY + "' and (BaseDict.GetItemText(DEFINE019,b.zcdwbm,1)='" +
                    StaticVariable.GMLX_JD + "' or BaseDict.GetItemText(DEFINE019,b.zcdwbm,1)='" + StaticVariable.GMLX_DW + "') and code='" + StaticVariable.RSGZ_ZGDWBM + "'";
                DataSet sqlSet = null;

                // UseFiletransferV2 = "1" sends the SQL through FileTransferHelperDW. Any other
                // value uses GetDataSetFromServer.
                if (ZCZUtil.UseFiletransferV2 == "1")
                {
                    sqlSet = FileTransferHelperDW.ExecuteSqlReturnDataset(StaticVariable.RSGZ_ZCSSQY, StaticVariable.RSGZ_ZCDWBM, sql);
                }
                else
                {
                    sqlSet = GetDataSetFromServer(StaticVariable.RSGZ_ZCSSQY, sql, StaticVariable.RSGZ_ZCDWBM);
                }
                if (sqlSet != null && sqlSet.Tables.Count > 0 && sqlSet.Tables[0].Rows.Count > 0)
                {
                    // The first GMLX_JD row supplies both the code and the name
                    // (define020/define021). The first GMLX_DW row only supplies RSGZ_ZGDWMC.
                    DataRow[] drTemp = sqlSet.Tables[0].Select("define019='" + StaticVariable.GMLX_JD + "'");
                    if (drTemp.Length != 0)
                    {
                        StaticVariable.RSGZ_RSJDWBM = drTemp[0]["define020"].ToString().Trim();
                        StaticVariable.RSGZ_RSJDWMC = drTemp[0]["define021"].ToString().Trim();
                    }
                    drTemp = sqlSet.Tables[0].Select("define019='" + StaticVariable.GMLX_DW + "'");
                    if (drTemp.Length != 0)
                    {
                        StaticVariable.RSGZ_ZGDWMC = drTemp[0]["define021"].ToString().Trim();
                    }
                }

            }
            catch (Exception ex)
            {
                // Exceptions are logged with message and stack trace and not rethrown, so callers
                // continue with whatever values are set.
                SystemLogHelper.WriteSystemActionExceptionLog(StaticVariable.RSGZ_ZCDWBM, StaticVariable.RSGZ_ZCSSQY,
                    "GetRSJDWBM()获取人社局等单位编码", "*" + ex.Message + "*" + ex.StackTrace);
            }
        }

        public static void ClearTempDirectory(string directory)
        {
            // A missing directory is a no-op. Only the contents are deleted, and the directory
            // itself remains.
            if (Directory.Exists(directory))
            {
                try
                {
                    DirectoryInfo dir = new DirectoryInfo(directory);


                    FileSystemInfo[] files = dir.GetFileSystemInfos();
                    foreach (FileSystemInfo file in files)
                    {
                        if (file is DirectoryInfo)
                        {
                            DirectoryInfo subdir = new DirectoryInfo(file.FullName);
                            // Subdirectories are deleted recursively with everything below them.
                            subdir.Delete(true);
                        }
                        else
                        {
                            File.Delete(file.FullName);
                        }
                    }
                }
                catch (Exception ex)
                {

                    // The exception is rethrown with its stack intact. Entries deleted before the
                    // failure stay deleted.
                    throw;
                }
            }
        }

        #region 计算服刑月数
        public static int GetGZYS(string jckssj, string jcjssj)
        {
            int gzys = 0;
            if (String.IsNullOrEmpty(jcjssj))
            {
                // An empty end date means the count runs up to today.
                jcjssj = DateTime.Now.ToString("yyyy-MM-dd");
            }
            // The count is inclusive of both months, and days are ignored. For 2019-11 to 2020-02:
            // 1 + 1*12 + (2 - 11) = 4 (Nov, Dec, Jan, Feb).
            gzys = 1;
            // Both strings are normalised by GetMonDate and then parsed, so an unparsable result
            // throws from DateTime.Parse.
            DateTime NJSJ = DateTime.Parse(WinformHelper.GetMonDate(jcjssj.ToString()));
            DateTime RSJSJ = DateTime.Parse(WinformHelper.GetMonDate(jckssj.ToString()));
            int monsub = NJSJ.Month - RSJSJ.Month;
            int yearsub = NJSJ.Year - RSJSJ.Year;
            // An earlier end year gives 0. In the same year, an earlier end month gives zero or a
            // negative number: from month 5 to month 3 is 1 - 2 = -1.
            if (NJSJ.Year >= RSJSJ.Year)
            {
                if (yearsub >= 1)
                {
                    gzys += yearsub * 12 + monsub;
                }
                else
                    gzys += monsub;
            }
            else
            {
                gzys = 0;
            }
            return gzys;
        }
        #endregion

        #region 月转化：年月
        public static string yueToNY(int mm)
        {
            string ret = string.Empty;
            // 27 gives "2年3月", 12 gives "1年", and 0 gives an empty string.
            int years = mm / 12;
            int month = mm % 12;
            if (years != 0)
            {
                ret += years.ToString() + "年";
            }
            if (month != 0)
            {
                ret += month.ToString() + "月";
            }
            return ret;
        }
        #endregion
        #region 加载CSV
        public static DataTable OpenCSV(string filePath)
        {
            DataTable dt = new DataTable();
            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                // The file is read as UTF-8 text, one record per line.
                sr = new StreamReader(fs, Encoding.UTF8);
                #region 读取列名
                string str = "";
                string[] data = null;
                string[] colums = null;
                int ColCount = 0;
                bool flagColums = true;
                while ((str = sr.ReadLine()) != null)
                {
                    if (flagColums)
                    {
                        // The first line supplies the column names, with double quotes removed.
                        // Splitting is on every comma, so a quoted value containing a comma is
                        // split like any other.
                        colums = str.Split(',');
                        flagColums = false;
                        ColCount = colums.Length;
                        for (int i = 0; i < ColCount; i++) //添加需要显示的列
                        {
                            colums[i] = colums[i].Replace("\"", "");
                            DataColumn dataColumn = new DataColumn(colums[i]);
                            dt.Columns.Add(dataColumn);
                        }
                    }
                    else
                    {
                        data = str.Split(',');
                        DataRow newRow = dt.NewRow();
                        // Fields beyond the header count are ignored. A line with fewer fields
                        // throws, which the empty catch absorbs, so dt holds only the rows read up
                        // to that line.
                        for (int i = 0; i < ColCount; i++)
                        {
                            newRow[i] = data[i].Replace("\"", "");
                        }
                        dt.Rows.Add(newRow);//添加数据到数据表dt中
                    }
                }
                if (data != null && data.Length != 0)
                {
                    // The sort is set only on DefaultView, by the third column descending, and
                    // only if at least one data row was read. The rows in dt keep file order.
                    dt.DefaultView.Sort = colums[2] + " desc";
                }
                #endregion
                
            }
            catch
            {
            }
            finally
            {
                // Reader and stream are closed whether reading succeeded or not.
                if (sr != null)
                    sr.Close();
                if (fs != null)
                    fs.Close();
            }
            return dt;
        }
        #endregion


        /// <summary>
        /// 深度克隆对象
        /// 对象必须要能序列化，才能进行二进制深度克隆；
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="RealObject"></param>
        /// <returns></returns>
        public static T Clone<T>(T RealObject)
        {
            // The deep copy is a serialize/deserialize round trip through memory. T and every
            // object it reaches must be marked serializable, or Serialize throws.
            using (Stream objectStream = new MemoryStream())
            {
                //利用 System.Runtime.Serialization序列化与反序列化完成引用对象的复制  
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(objectStream, RealObject);
                // Rewinding is required so that Deserialize reads from the start of what was just
                // written.
                objectStream.Seek(0, SeekOrigin.Begin);
                return (T)formatter.Deserialize(objectStream);
            }
        }

        /// <summary>
        /// 问题表单通过反射创建，防止项目循环引用
        /// </summary>
        /// <returns></returns>
        public static object GetQuestionForm()
        {
            // The assembly is loaded by name at run time, which throws if it cannot be found.
            // CreateInstance returns null when the type name is not found, and callers cast the
            // object themselves.
            var assembly = Assembly.Load("DS_Reports");
            return assembly.CreateInstance("DS_Reports.Client.Emotion.QuestionForm");
        }

        /// <summary>
        /// 处理不同类型的日期格式
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string FormatDate(string str)
        {
            //20081010 145053
            //2008-10-10 14:50:53
            if (string.IsNullOrWhiteSpace(str))
                return string.Empty;
            str = str.Trim();
            // Input that already contains a dash is returned unchanged.
            if (str.IndexOf('-') >= 0)
                return str;
            // Separators go in from the rightmost position first, so earlier inserts never shift
            // later positions. "20081010145053" becomes "2008-10-10 14:50:53", and "20081010"
            // becomes "2008-10-10".
            if (str.Length > 14)
            {
                str = str.Insert(14, ":");
            }
            if (str.Length > 12)
            {
                str = str.Insert(12, ":");
            }
            if (str.Length > 10)
            {
                str = str.Insert(10, ":");
            }
            if (str.Length > 8)
            {
                str = str.Insert(8, " ");
            }
            if (str.Length > 6)
            {
                str = str.Insert(6, "-");
            }
            if (str.Length > 4)
            {
                str = str.Insert(4, "-");
            }
            return str;
        }

        /// <summary>
        /// 返回对应图片的对象
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static Image GetImage(string fileName)
        {
            // Images are looked up only in the DataBak folder under the application base
            // directory, and a missing folder gives a blank 100x100 bitmap.
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBak");
            if (!Directory.Exists(path))
                return new Bitmap(100, 100);

            // Extensions are tried in this order, and the first existing file wins.
            string[] tempList = ".jpg,.jpeg,.bmp,.png,.gif".Split(',');
            string finalFile = string.Empty;
            foreach (var postfix in tempList)
            {
                finalFile = Path.Combine(path, fileName + postfix);
                if (File.Exists(finalFile))
                    break;

                // The path is reset so that an empty value after the loop means no file was found.
                finalFile = string.Empty;
            }
            if (string.IsNullOrEmpty(finalFile))
                return new Bitmap(100, 100);

            // Image.FromFile keeps the file open until the returned image is disposed, so the
            // caller owns the image and should dispose it.
            return Image.FromFile(finalFile);
        }
    }
}
