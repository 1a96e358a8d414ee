/*
 * Builds a yearly income roster for one chosen unit's staff in an embedded spreadsheet control,
 * starting from a report template on disk. The user first picks a unit (btnXZDW_Click stores its
 * code in txtDW.Tag, which DWBM reads). The user then fills the left person list for the year in
 * ZXSJ (btnCX_Click), ticks people and runs btntj_Click. That handler opens the template and runs
 * one query per data source for all ticked people. It then writes one spreadsheet row per person
 * with looked-up text, yearly totals scaled from monthly records and per-row formulas, and
 * recalculates at the end. Export and file closing go through the same spreadsheet control.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Web.Security;
using LorneTec;
using CYVEREL.CommonBLL;
using CYVEREL.DRAVOMEX.Control;
using CYVEREL.BLL;
using CYVEREL.Model;
using static CYVEREL.DRAVOMEX.Common.BusinessCore;
using GZ_DW_DWXX = CYVEREL.BLL.GZ_DW_DWXX;
using GZ_RY_JBXX = CYVEREL.BLL.GZ_RY_JBXX;
using GZ_RY_XL = CYVEREL.BLL.GZ_RY_XL;
using GZ_RY_GZJL = CYVEREL.BLL.GZ_RY_GZJL;
using GZ_RY_DQXX = CYVEREL.BLL.GZ_RY_DQXX;
using GZ_RY_LSXX = CYVEREL.BLL.GZ_RY_LSXX;
using GZ_ZD_ZDXX = CYVEREL.BLL.GZ_ZD_ZDXX;
using GZ_ZD_GZSF = CYVEREL.BLL.GZ_ZD_GZSF;
using GZ_ZD_GWLX = CYVEREL.BLL.GZ_ZD_GWLX;
using GZ_RY_NDMBKHJ = CYVEREL.BLL.GZ_RY_NDMBKHJ;
using GZ_RY_NDWXJ = CYVEREL.BLL.GZ_RY_NDWXJ;
using GZ_ZD_ZWDY = CYVEREL.BLL.GZ_ZD_ZWDY;
using GZ_RY_ZW = CYVEREL.BLL.GZ_RY_ZW;
using WinformHelper = CYVEREL.CommonBLL.WinformHelper;

namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    public partial class YBSYDWGZRYSRMCB : System.Windows.Forms.Form
    {
        #region 变量
        /// <summary>
        /// Data-access objects shared by the handlers; btntj_Click builds SQL filter strings for
        /// their GetList calls and reads the first table of each returned DataSet.
        /// </summary>
        GZ_DW_DWXX DWXXBLL = new GZ_DW_DWXX();
        GZ_RY_JBXX JBXXBLL = new GZ_RY_JBXX();
        GZ_RY_XL XLBLL = new GZ_RY_XL();
        GZ_RY_GZJL GZJLBLL = new GZ_RY_GZJL();
        GZ_RY_DQXX DQXXBLL = new GZ_RY_DQXX();
        GZ_RY_LSXX LSXXBLL = new GZ_RY_LSXX();
        GZ_RY_JTJL jtBLL = new GZ_RY_JTJL();
        GZ_ZD_ZDXX ZDXXBLL = new GZ_ZD_ZDXX();
        /// <summary>
        /// Supplies the single parameter value that decides whether WGQTSBNCJ years are added to
        /// the work-years column.
        /// </summary>
        CYVEREL.BLL.GZ_CZ_ZCZ GZ_CZ_ZCZ = new CYVEREL.BLL.GZ_CZ_ZCZ();
        GZ_ZD_GZSF gzsfBLL = new GZ_ZD_GZSF();
        GZ_ZD_GWLX gwlxBLL = new GZ_ZD_GWLX();
        GZ_RY_NDMBKHJ mbkhjBLL = new GZ_RY_NDMBKHJ();

        GZ_RY_NDWXJ ndwxjBLL = new GZ_RY_NDWXJ();
        GZ_ZD_ZWDY zwdyBLL = new GZ_ZD_ZWDY();
        GZ_RY_ZW zwxxBLL = new GZ_RY_ZW();
        /// <summary>
        /// Runs the joined query (aliases a and b) that supplies the per-person salary items
        /// written to column 11 and columns 22 to 69.
        /// </summary>
        CYVEREL.DRAVOMEX.BLL.NB_RYXX nbryBLL = new CYVEREL.DRAVOMEX.BLL.NB_RYXX();
        #endregion
        /// <summary>
        /// Selected unit code, kept in txtDW.Tag by btnXZDW_Click; it is empty until a unit has
        /// been chosen, and both the query and statistics buttons check for that before doing
        /// anything.
        /// </summary>
        public string DWBM
        {
            get
            {
                string value = string.Empty;

                if (txtDW.Tag != null)
                {
                    value = txtDW.Tag.ToString();
                }
                return value;
            }
        }
        /// <summary>
        /// Year typed in txtRQ with any dashes removed, e.g. "2023" stays "2023"; the year-only
        /// format and MaxLength 4 make four digits the expected value, and the queries append
        /// suffixes such as "12" or "13" to it.
        /// </summary>
        public string ZXSJ
        {
            get
            {
                string value = string.Empty;

                if (txtRQ.Text != null)
                {
                    value = txtRQ.Text.ToString().Replace("-", "");
                }
                return value;
            }
        }

        public YBSYDWGZRYSRMCB()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void YBSYDWGZRYSRMCB_Load(object sender, EventArgs e)
        {
            // Pre-fills the year from the shared current-process context so the queries have a
            // default year.
            txtRQ.Text = CurLCXX.TJND;
        }
        private void opeCell()
        {
            // Loads the template from the ReportTemplate folder beside the executable into axCell1
            // and recalculates it; btntj_Click calls this before inserting rows so each run starts
            // from the template's layout.
            string excelnm = "YBSYDWGZRYSRMCB.XLS";

            string sFileName = System.Windows.Forms.Application.StartupPath + "\\ReportTemplate\\" + excelnm;

            if (System.IO.File.Exists(sFileName))
            {
                axCell1.OpenFile(sFileName, "");

                axCell1.CalculateAll();
            }
            else
            {
                // When the template is missing only this message is shown; the caller carries on
                // writing into whatever the control currently holds.
                MessageBox.Show("申报模板文件不存在，请与管理员联系", "提示");
            }

        }
        //将数值写入cell
        private void setCellValue(int i, int col, int row, string dataType, object value)
        {
            // Null or empty values leave the cell untouched, so template content stays. With
            // dataType "String" the text is written unless it is "-"; any other dataType converts
            // the value to double and writes it only when non-zero, so 0 leaves the cell blank and
            // a non-numeric string throws a FormatException that reaches btntj_Click's catch.
            if (value != null && !string.IsNullOrEmpty(value.ToString()))
            {
                if (dataType == "String")
                {
                    if (value.ToString() != "" && value.ToString() != "-")
                    {
                        axCell1.SetCellString(col, row, i, value.ToString());
                    }
                }
                else
                {
                    if (Convert.ToDouble(value) != 0)
                    {
                        axCell1.SetCellDouble(col, row, i, Convert.ToDouble(value));
                    }
                }

            }
            // Runs on every call, even when the value was skipped, naming sheet i as "sheet" plus
            // i+1, e.g. sheet 0 becomes "sheet1".
            axCell1.SetSheetLabel(i, "sheet" + Convert.ToString(i + 1));
        }
        private void btntj_Click(object sender, EventArgs e)
        {
            // Checks run in the order unit, year, people; each stops the run with a warning before
            // the template is opened.
            if (string.IsNullOrEmpty(DWBM))
            {
                WinformHelper.ShowMessageWarning("请先选择单位");
                return;
            }
            if (string.IsNullOrEmpty(ZXSJ))
            {
                WinformHelper.ShowMessageWarning("请先选择年度");
                txtRQ.Focus();
                return;
            }
            // Comma-separated person codes taken from the ticked rows; the string is spliced
            // directly into each SQL filter below.
            string grbms = leftRYList1.CheckedRYBM;
            int ryCount = grbms.Split(',').Length;

            if (string.IsNullOrEmpty(grbms))
            {
                WinformHelper.ShowMessageWarning("请先选择职工");
                return;
            }

            // The template must be open before the row insertion and formulas below, which write
            // from row 7 onward and insert rows at row 8 of its layout.
            this.opeCell();

            // The progress window is started inside try so the finally block can close it
            // whichever way the run ends.
            CYVEREL.DRAVOMEX.Control.Progress loading = new CYVEREL.DRAVOMEX.Control.Progress();
            try
            {
                loading.Start();

                loading.Msg_1 = "正在加载基础数据...";
                #region 加载数据

                DataSet ds_dw = null;
                // Normally only the chosen unit is loaded; a code that starts with "123" and ends
                // with "0001" is matched as a prefix, so units whose codes begin with it are
                // loaded too. Units with DWZT '3' are excluded, as people with RYZT '3' are in
                // every person query.
                string where_dw = "DWBM='" + DWBM + "' AND DWZT<>'3'";
                if (DWBM.StartsWith("123") && DWBM.EndsWith("0001"))
                    where_dw = "DWBM like '" + DWBM + "%' AND DWZT<>'3'";
                ds_dw = DWXXBLL.GetList(where_dw);

                loading.Msg_1 = "正在加载人员信息...";
                //人员基本信息
                DataSet ds_jbxx = null;
                DataTable dt_jbxx = null;
                // dt_jbxx stays null when the query returns no rows; each table below follows the
                // same pattern, and later code tests for null rather than an empty table.
                ds_jbxx = JBXXBLL.GetList("RYZT<>'3' and RYBM in " + grbms);
                if (ds_jbxx != null && ds_jbxx.Tables.Count > 0 && ds_jbxx.Tables[0].Rows.Count > 0)
                {
                    dt_jbxx = ds_jbxx.Tables[0];
                }
                //证照类型

                DataSet ds_zdxx = ZDXXBLL.GetAllList();

                //学历
                DataSet ds_xl = XLBLL.GetList("RYZT<>'3' and RYBM in " + grbms + " and XLND<='" + ZXSJ + "' and XLND<>''");
                DataTable dt_xl = null;
                if (ds_xl != null && ds_xl.Tables.Count > 0 && ds_xl.Tables[0].Rows.Count > 0)
                {
                    dt_xl = ds_xl.Tables[0];
                }
                //工资记录
                DataSet ds_gzjl = GZJLBLL.GetList("RYZT<>'3' and RYBM in " + grbms + " and GZND<='" + ZXSJ + "'");
                DataTable dt_gzjl = null;
                if (ds_gzjl != null && ds_gzjl.Tables.Count > 0 && ds_gzjl.Tables[0].Rows.Count > 0)
                {
                    dt_gzjl = ds_gzjl.Tables[0];
                }
                //调资记录

                DataSet ds_dqxx = DQXXBLL.GetList("RYZT<>'3' and RYBM in " + grbms);

                DataTable dt_dqxx = null;
                if (ds_dqxx != null && ds_dqxx.Tables.Count > 0 && ds_dqxx.Tables[0].Rows.Count > 0)
                {
                    dt_dqxx = ds_dqxx.Tables[0];
                }

                //离退休信息表
                DataSet ds_lsxx = LSXXBLL.GetList("RYZT<>'3' and RYBM in " + grbms + " and CXND <='" + ZXSJ + "12'  and CXND>='" + ZXSJ + "00'");
                DataTable dt_lsxx = null;
                if (ds_lsxx != null && ds_lsxx.Tables.Count > 0 && ds_lsxx.Tables[0].Rows.Count > 0)
                {
                    dt_lsxx = ds_lsxx.Tables[0];
                }


                DataTable dt_gzsf = gzsfBLL.GetAllList().Tables[0];
                DataTable dt_gwlx = gwlxBLL.GetAllList().Tables[0];

                DataSet ds_mbkhj = mbkhjBLL.GetList("ndsj='" + ZXSJ + "' and RYZT<>'3' and RYBM in " + grbms);
                DataTable dt_mbkhj = null;
                if (ds_mbkhj != null && ds_mbkhj.Tables.Count > 0 && ds_mbkhj.Tables[0].Rows.Count > 0)
                {
                    dt_mbkhj = ds_mbkhj.Tables[0];
                }

                DataSet ds_ndwx = ndwxjBLL.GetList("ndsj='" + ZXSJ + "' and RYZT<>'3' and RYBM in " + grbms);
                DataTable dt_ndwx = null;
                if (ds_ndwx != null && ds_ndwx.Tables.Count > 0 && ds_ndwx.Tables[0].Rows.Count > 0)
                {
                    dt_ndwx = ds_ndwx.Tables[0];
                }

                DataSet ds_zwdy = zwdyBLL.GetList("");
                DataTable dt_zwdy = null;
                if (ds_zwdy != null && ds_zwdy.Tables.Count > 0 && ds_zwdy.Tables[0].Rows.Count > 0)
                {
                    dt_zwdy = ds_zwdy.Tables[0];
                }

                // Person-level salary rows for the ticked people, filtered by an LZRQ test against
                // the year and against January 1 of that year, excluding one fixed unit code and
                // rows where a.dwbm equals b.dwbm. The year fills both {1} and {2}.
                DataSet ds_nbry = nbryBLL.GetList(string.Format(
                    @" where a.rybm in ({0}) and (cast(Case When a.LZRQ IS NULL Then '0'
When DateDiff(dy,a.LZRQ,'{1}')<='0' Then '0'
Else cast(year(a.LZRQ) as varchar) End as datetime)>0 or  cast(Case When a.LZRQ IS NULL Then '0'
When DateDiff(dy,a.LZRQ,'{2}-01-01')<='0' Then '0'
Else cast(year(a.LZRQ) as varchar) End as datetime)>0)
 and a.dwbm<>'12300000001001' and a.dwbm<>b.dwbm
 ", grbms, ZXSJ, ZXSJ));

                DataTable dt_nbry = null;
                if (ds_nbry != null && ds_nbry.Tables.Count > 0 && ds_nbry.Tables[0].Rows.Count > 0)
                {
                    dt_nbry = ds_nbry.Tables[0];
                }
                DataSet ds_zw = zwxxBLL.GetList("RYZT<>'3' and RYBM in " + grbms);
                DataTable dt_zw = null;
                if (ds_zw != null && ds_zw.Tables.Count > 0 && ds_zw.Tables[0].Rows.Count > 0)
                {
                    dt_zw = ds_zw.Tables[0];
                }
                // Uses the clock's current year, not the selected year, for the parameter lookup.
                string sysdate = System.DateTime.Now.ToString("yyyy");

                // A result of "是" switches on adding WGQTSBNCJ to column 7 below; any other
                // returned value leaves it off.
                string sgzzll = GZ_CZ_ZCZ.GetZCZValue("外出工作人员", sysdate, "", "-");
                #endregion

                loading.Msg_1 = "正在打印单位前3行及前4列...";

                // Nothing is written unless both the unit query and the person query returned
                // rows; CalculateAll still runs afterwards.
                if (ds_dw != null && ds_dw.Tables.Count > 0 && ds_dw.Tables[0].Rows.Count > 0)
                {
                    DataTable dt_dw = ds_dw.Tables[0];
                    int row = 8;
                    string dwbm = DWBM;
                    if (dt_jbxx != null && dt_jbxx.Rows.Count > 0)
                    {
                        // The template holds one data row; inserting count-1 rows at row 8 gives
                        // one row per loaded person. With 3 people, 2 rows are inserted and the
                        // people land on rows 7, 8 and 9, since newrow = i + 7.
                        axCell1.InsertRow(row, dt_jbxx.Rows.Count - 1, 0);
                        string where_ry = "DWBM='" + dwbm + "'";
                        // For the prefix-style unit code the in-memory filter converts DWBM to
                        // decimal and keeps codes numerically greater than or equal to the chosen
                        // one; otherwise only exact matches are written.
                        if (dwbm.StartsWith("123") && dwbm.EndsWith("0001"))
                            where_ry = "CONVERT(DWBM, 'System.Decimal')>=" + dwbm;
                        System.Data.DataRow[] rys = dt_jbxx.Select(where_ry);
                        for (int i = 0; i < rys.Length; i++)
                        {
                            int newrow = i + 1 + 6;
                            // Per-row formulas are set before the values and evaluated by
                            // CalculateAll at the end. Both format arguments receive newrow, so
                            // {0} and {1} name the same row. This one yields "是" when any cell
                            // from G to M on the row holds "是".
                            axCell1.SetFormula(14, newrow, 0, string.Format("IF(COUNTIF(G{0}:M{1},\"是\")>0,\"是\",\"否\")", newrow, newrow));
                            axCell1.SetFormula(17, newrow, 0, string.Format("IF(OR(P{0}=\"在岗\",P{1}=\"出生\"),\"就业\",\"\")", newrow, newrow));
                            // Column 20 shows Q when P is 在岗 or 出生 and Q is positive, otherwise
                            // "-".
                            axCell1.SetFormula(20, newrow, 0, string.Format("IF(AND(OR(P{0}=\"在岗\",P{0}=\"出生\"),Q{1}>0),Q{1},\"-\")", newrow, newrow));
                            axCell1.SetFormula(21, newrow, 0, string.Format("IF(OR(P{0}=\"待退\",P{1}=\"出走\",P{1}=\"临离休\",P{1}=\"死亡\"),\"离退休\",\"\")", newrow, newrow));
                            axCell1.SetFormula(42, newrow, 0, string.Format("IF(OR(S{0}=\"是\",T{1}=\"是\"),\"属于计划经济时期退休（职），人员续保（已支付单位计划经济体制下退休人员医疗补助资金）未参保人员\",\"\")", newrow, newrow));
                            // Takes column O of the same row on the sheet named 权威鉴定, but only
                            // when that cell and AD and AE on this row are not "-".
                            axCell1.SetFormula(47, newrow, 0, string.Format("IF(AND(权威鉴定!O{0}<>\"-\",AD{1}<>\"-\",AE{1}<>\"-\"),权威鉴定!O{0},\"-\")"
                             , newrow, newrow));
                            // Every row reads the single cell E8 on the sheet named 计算比率: above 6
                            // gives "0", above 3 gives "10", at least 1.5 gives "20", otherwise
                            // "30"; e.g. E8 = 4 gives "10".
                            axCell1.SetFormula(53, newrow, 0, string.Format("IF(权威鉴定!AL{0}<\"-\",\"\",IF(计算比率!E8>6,\"0\",IF(计算比率!E8>3,\"10\",IF(计算比率!E8>=1.5,\"20\",\"30\"))))", newrow, newrow));
                            // Columns 60 and 67 repeat column C of the row, or "-" when C is
                            // empty.
                            axCell1.SetFormula(60, newrow, 0, string.Format("IF(C{0}=\"\",\"-\",C{1})", newrow, newrow));
                            axCell1.SetFormula(67, newrow, 0, string.Format("IF(C{0}=\"\",\"-\",C{1})", newrow, newrow));
                            axCell1.SetFormula(72, newrow, 0, string.Format("VALUE(LEFT({0},1))+VALUE(MID({1},3,1))*10+VALUE(MID({2},5,1))+VALUE(RIGHT({0},2))*10+VALUE(MID({1},7,1))+VALUE(MID({2},9,1))*10+VALUE(MID({0},11,1))+VALUE(RIGHT({1},2))*10+VALUE(MID({2},13,1))+VALUE(MID({0},15,1))*10+VALUE(MID({1},17,1))", newrow, newrow, newrow));

                            string rybm = rys[i]["RYBM"].ToString();
                            string ryzt = rys[i]["RYZT"].ToString();
                            string rysj = rys[i]["RYZTTZSJ"].ToString();
                            bool bl_ifwc = false;
                            // Flags a person whose status-change time falls between ZXSJ+"13" and
                            // ZXSJ+"23" by string comparison, the same window btnCX_Click uses;
                            // e.g. with ZXSJ "2023" a RYZTTZSJ of "202315" sets bl_ifwc. The
                            // status code itself is tested against the same window. The flag later
                            // chooses how amounts are scaled.
                            if (!((string.Compare(ryzt, ZXSJ + "13") < 0) ||
                               string.Compare(ryzt, ZXSJ + "23") > 0)
                               || ((string.Compare(rysj, ZXSJ + "13") >= 0) &&
                             (!(string.Compare(rysj, ZXSJ + "23") > 0))))
                            {
                                bl_ifwc = true;
                            }
                            //基本信息
                            setCellValue(0, 1, newrow, "String", (i + 1).ToString());
                            // Finds the person's unit (gsldwbm) among the loaded units; the first
                            // match supplies YBDWLXDM, so that unit must be among those loaded by
                            // where_dw.
                            DataRow[] dwrows = dt_dw.Select("dwbm='" + rys[i]["gsldwbm"].ToString() + "'");
                            setCellValue(0, 2, newrow, "String", dwrows[0]["YBDWLXDM"].ToString());
                            // Name and ID number are stored encoded and decoded before writing;
                            // column 4 takes the first 10 characters of the ID, so the decoded ID
                            // must have at least 10, and column 74 takes the full value.
                            string xm = GalneLio.DEncrypt.DecryptName(rys[i]["XM"].ToString());
                            setCellValue(0, 3, newrow, "String", xm);
                            string sfzh = GalneLio.DEncrypt.DecoderSFZH(rys[i]["SFZH"].ToString());
                            setCellValue(0, 4, newrow, "String", sfzh.Substring(0, 10));
                            setCellValue(0, 74, newrow, "String", sfzh);

                            DataRow[] drdqxx = null; //当前信息
                            if (dt_dqxx != null && dt_dqxx.Rows.Count > 0)
                            {
                                drdqxx = dt_dqxx.Select("RYBM='" + rybm + "'");
                            }

                            DataRow[] drlsxx = null;
                            if (dt_lsxx != null && dt_lsxx.Rows.Count > 0)
                            {
                                drlsxx = dt_lsxx.Select("RYBM='" + rybm + "'");
                            }

                            // The raw CJGZSJ value goes to column 6 before gjrq is reformatted
                            // below.
                            object gjrq = rys[i]["CJGZSJ"];
                            setCellValue(0, 6, newrow, "String", gjrq);

                            int wcwjgzsj = 0;//完成完内工作时间数

                            // Empty WGTS or WYWCGZNLS count as 0; non-empty values must parse as
                            // integers.
                            int wgqts = !string.IsNullOrEmpty(rys[i]["WGTS"].ToString()) ? Convert.ToInt32(rys[i]["WGTS"].ToString()) : 0;
                            int wcgznls = !string.IsNullOrEmpty(rys[i]["WYWCGZNLS"].ToString()) ? Convert.ToInt32(rys[i]["WYWCGZNLS"].ToString()) : 0;
                            if (gjrq != null && !string.IsNullOrEmpty(gjrq.ToString()) && gjrq.ToString().Length >= 6)
                            {
                                gjrq = gjrq.ToString().Substring(0, 4) + "-" + gjrq.ToString().Substring(4, 2);
                                // Turns e.g. "201507" into "2015-07" so DateTime.Parse can read
                                // the year. Years = current year − start year − WGTS + 1 +
                                // WYWCGZNLS; with 2024, 2015, WGTS 2 and WYWCGZNLS 1 that gives 9.
                                // A value shorter than 6 characters leaves 0.
                                wcwjgzsj = Convert.ToInt32(System.DateTime.Now.Year) - Convert.ToInt32(DateTime.Parse(gjrq.ToString()).Year) - wgqts + 1 + wcgznls;
                            }
                            int wgqtsbncj = !string.IsNullOrEmpty(rys[i]["WGQTSBNCJ"].ToString()) ? Convert.ToInt32(rys[i]["WGQTSBNCJ"].ToString()) : 0;

                            if (sgzzll == "是")//是否把外工作时间加上
                            {
                                wcwjgzsj = wcwjgzsj + wgqtsbncj;
                            }
                            setCellValue(0, 7, newrow, "String", wcwjgzsj.ToString());

                            // Months worked in the year; it is set only when the person has a
                            // current-info row and monthly records, so without them every amount
                            // column below stays blank.
                            int nwgzjsj = 0; //年内工作计数
                            if (drdqxx != null && drdqxx.Length > 0)
                            {

                                string dqgwdm = drdqxx[0]["DQGWDM"].ToString();
                                if (dqgwdm != null && !string.IsNullOrEmpty(dqgwdm.ToString()))
                                {
                                    // Replaces the post code with its name from the dictionary
                                    // table; with no match the result is empty and setCellValue
                                    // writes nothing to column 5.
                                    dqgwdm = GetDataCellValue(ds_zdxx.Tables[0], "GWDM='" + dqgwdm + "'", "GWMC");
                                }
                                setCellValue(0, 5, newrow, "String", dqgwdm);
                                string gw = drdqxx[0]["GW"].ToString();
                                string ry_zt = drdqxx[0]["RYZT"].ToString();
                                string zwdybm = drdqxx[0]["ZWDYBM"].ToString();
                                // GW must hold an integer; it serves both as the level passed to
                                // wf_get_zwgw and as a filter on the position records.
                                long lgw = Convert.ToInt64(drdqxx[0]["GW"].ToString());
                                // The raw DQGWDM code is passed as the last argument, which
                                // wf_get_zwgw compares against codes "20" to "28".
                                setCellValue(0, 8, newrow, "String", wf_get_zwgw(gw, ry_zt, zwdybm, lgw, drdqxx[0]["DQGWDM"].ToString()));



                                string sdqkssj = string.Empty;
                                if (dt_zw != null)
                                {
                                    // Position records for the same person, job category and
                                    // level, sorted by KSSJ ascending, so [0] is the earliest
                                    // start; GetMonDate formats that date for column 10.
                                    DataRow[] dqsjrow = dt_zw.Select(string.Format("RYBM='{0}' and ZWDYBM='{1}' and GW='{2}'", rybm, zwdybm, lgw), "KSSJ");
                                    if (dqsjrow != null && dqsjrow.Length > 0)
                                    {
                                        sdqkssj = dqsjrow[0]["KSSJ"].ToString();
                                    }
                                }



                                setCellValue(0, 10, newrow, "String", GetMonDate(sdqkssj));

                                setCellValue(0, 12, newrow, "String", drdqxx[0]["DQGJGZSJ"].ToString());

                                if (dt_lsxx != null && dt_lsxx.Rows.Count > 0)
                                {
                                    DataRow[] nwgznx = dt_lsxx.Select("RYBM='" + rybm + "'");
                                    if (nwgznx != null && nwgznx.Length > 0)
                                    {
                                        // Counts this person's monthly rows for the year; e.g. 6
                                        // rows give 6, written as a number to column 13.
                                        nwgzjsj = nwgznx.Length;
                                        setCellValue(0, 13, newrow, "1", nwgzjsj);
                                    }
                                }

                            }

                            // tm and jbf sum DSM and DPMDFV over all months; tpmdfv and pmdfv add
                            // a tenth of each, rounded to 2 decimals, only for months whose
                            // JBGZSJFXS is positive. E.g. DSM 5000 in such a month adds 5000 to tm
                            // and 500.00 to tpmdfv.
                            decimal tm = 0; decimal tpmdfv = 0; decimal jbf = 0; decimal pmdfv = 0;
                            if (drlsxx != null && drlsxx.Length > 0)
                            {
                                for (int j = 0; j < drlsxx.Length; j++)
                                {
                                    decimal dsm = !string.IsNullOrEmpty(drlsxx[j]["DSM"].ToString()) ? Convert.ToDecimal(drlsxx[j]["DSM"].ToString()) : 0;
                                    tm = tm + dsm;
                                    decimal dpmdfv = !string.IsNullOrEmpty(drlsxx[j]["DPMDFV"].ToString()) ? Convert.ToDecimal(drlsxx[j]["DPMDFV"].ToString()) : 0;
                                    jbf = jbf + dpmdfv;
                                    decimal jbgzsj = !string.IsNullOrEmpty(drlsxx[j]["JBGZSJFXS"].ToString()) ? Convert.ToDecimal(drlsxx[j]["JBGZSJFXS"].ToString()) : 0;
                                    if (jbgzsj > 0)
                                    {
                                        tpmdfv = tpmdfv + Math.Round(dsm / 10, 2);
                                        pmdfv = pmdfv + Math.Round(dpmdfv / 10, 2);

                                    }

                                }
                            }



                            if (nwgzjsj > 0)
                            {

                                // Default scaling to a full year is total ÷ months × 12, rounded
                                // to 2 decimals; with tm 6000 over 6 months, totaltm is 12000.
                                decimal totaltm = Math.Round(tm / nwgzjsj * 12, 2);
                                decimal totaltpmdfv = Math.Round(tpmdfv / nwgzjsj * 12, 2);
                                decimal totalpmdfv = Math.Round(pmdfv / nwgzjsj * 12, 2);
                                decimal jbfs = Math.Round(jbf / nwgzjsj * 12, 2);
                                if (bl_ifwc == true)
                                {
                                    // For a person flagged by bl_ifwc with the 12-month box
                                    // cleared, the total is spread as total ÷ 12 × months instead;
                                    // the same 6000 over 6 months gives 3000.
                                    if (chbXJJSSFAYJ12.Checked == false)
                                    {
                                        totaltm = Math.Round(tm / 12 * nwgzjsj, 2);
                                        totaltpmdfv = Math.Round(tpmdfv / 12 * nwgzjsj, 2);
                                        totalpmdfv = Math.Round(pmdfv / 12 * nwgzjsj, 2);
                                        jbfs = Math.Round(jbf / 12 * nwgzjsj, 2);
                                    }
                                }

                                setCellValue(0, 15, newrow, "1", totaltm);
                                // Columns 16 and 19 are rounded to whole numbers; Math.Round
                                // without a mode rounds halves to even, e.g. 2.5 gives 2.
                                setCellValue(0, 16, newrow, "1", Math.Round(totaltpmdfv));
                                setCellValue(0, 18, newrow, "1", jbfs);
                                setCellValue(0, 19, newrow, "1", Math.Round(totalpmdfv));

                                DataRow[] drnbry = null;
                                if (dt_nbry == null)
                                {
                                    // A null result table becomes an empty array so the lookup
                                    // below simply finds nothing.
                                    drnbry = new DataRow[0];
                                }
                                else
                                {
                                    drnbry = dt_nbry.Select("RYBM='" + rybm + "'");
                                }

                                if (drnbry != null && drnbry.Length > 0)
                                {
                                    setCellValue(0, 11, newrow, "String", drnbry[0]["XZBGYY"].ToString());
                                    // These salary items are scaled as above (÷ months × 12, or ÷
                                    // 12 × months for flagged people with the box cleared) and
                                    // rounded only when written. JBGZ, JBGZDJGZ, BLGZ, ZWJTGZ,
                                    // ZWGWJGGZ and QZGW must convert to decimal; an empty value
                                    // throws and ends the run in the catch block.
                                    decimal jbrixz = (Convert.ToDecimal(drnbry[0]["JBGZ"].ToString()) + Convert.ToDecimal(drnbry[0]["JBGZDJGZ"].ToString())) / nwgzjsj * 12;
                                    decimal blgzxz = Convert.ToDecimal(drnbry[0]["BLGZ"].ToString()) / nwgzjsj * 12;
                                    decimal zwjtgzxz = Convert.ToDecimal(drnbry[0]["ZWJTGZ"].ToString()) / nwgzjsj * 12;
                                    decimal zwgwjgxz = Convert.ToDecimal(drnbry[0]["ZWGWJGGZ"].ToString()) / nwgzjsj * 12;
                                    decimal qzgwqbxz = Convert.ToDecimal(drnbry[0]["QZGW"].ToString()) / nwgzjsj * 12;
                                    if (bl_ifwc == true)
                                    {
                                        if (chbXJJSSFAYJ12.Checked == false)
                                        {
                                            jbrixz = (Convert.ToDecimal(drnbry[0]["JBGZ"].ToString()) + Convert.ToDecimal(drnbry[0]["JBGZDJGZ"].ToString())) / 12 * nwgzjsj;
                                            blgzxz = Convert.ToDecimal(drnbry[0]["BLGZ"].ToString()) / 12 * nwgzjsj;
                                            zwjtgzxz = Convert.ToDecimal(drnbry[0]["ZWJTGZ"].ToString()) / 12 * nwgzjsj;
                                            zwgwjgxz = Convert.ToDecimal(drnbry[0]["ZWGWJGGZ"].ToString()) / 12 * nwgzjsj;
                                            qzgwqbxz = Convert.ToDecimal(drnbry[0]["QZGW"].ToString()) / 12 * nwgzjsj;
                                        }
                                    }

                                    setCellValue(0, 22, newrow, "1", Math.Round(jbrixz, 2));
                                    setCellValue(0, 25, newrow, "1", Math.Round(blgzxz, 2));
                                    // The remaining columns copy fields unchanged, but with
                                    // dataType "1" setCellValue parses them as numbers, so each
                                    // must be numeric or empty, and a zero leaves the cell blank.
                                    setCellValue(0, 26, newrow, "1", drnbry[0]["USJBGZLB"].ToString());
                                    setCellValue(0, 27, newrow, "1", Math.Round(zwjtgzxz, 2));
                                    setCellValue(0, 28, newrow, "1", drnbry[0]["ZWJTGZLB"].ToString());
                                    setCellValue(0, 30, newrow, "1", drnbry[0]["ZWGWJGGZLB"].ToString());
                                    setCellValue(0, 31, newrow, "1", drnbry[0]["ZWGWJGGZMBSJ"].ToString());
                                    setCellValue(0, 37, newrow, "1", drnbry[0]["SJGZSZ"].ToString());
                                    setCellValue(0, 43, newrow, "1", Math.Round(zwgwjgxz, 2));
                                    setCellValue(0, 44, newrow, "1", drnbry[0]["ZWGWJTGZLB"].ToString());
                                    setCellValue(0, 45, newrow, "1", drnbry[0]["ZWGWJTGZMBSJ"].ToString());
                                    setCellValue(0, 48, newrow, "1", drnbry[0]["ZWGWBTLB"].ToString());
                                    setCellValue(0, 49, newrow, "1", drnbry[0]["YJZDGZ"].ToString());
                                    setCellValue(0, 50, newrow, "1", drnbry[0]["ZCZ"].ToString());
                                    setCellValue(0, 56, newrow, "1", Math.Round(qzgwqbxz, 2));
                                    setCellValue(0, 57, newrow, "1", drnbry[0]["QZQBLB"].ToString());
                                    setCellValue(0, 58, newrow, "1", drnbry[0]["QZQBMBSJ"].ToString());
                                    setCellValue(0, 61, newrow, "1", drnbry[0]["JBGZ"].ToString());
                                    setCellValue(0, 62, newrow, "1", drnbry[0]["JBGZDJGZ"].ToString());
                                    setCellValue(0, 63, newrow, "1", drnbry[0]["JBGZLB"].ToString());
                                    setCellValue(0, 64, newrow, "1", drnbry[0]["JBGZDJGZLB"].ToString());
                                    setCellValue(0, 65, newrow, "1", drnbry[0]["JBGZMBSJ"].ToString());
                                    setCellValue(0, 66, newrow, "1", drnbry[0]["JBGZNSZJ"].ToString());
                                    setCellValue(0, 68, newrow, "1", drnbry[0]["TJQY"].ToString());
                                    setCellValue(0, 69, newrow, "1", drnbry[0]["ZFNJZXZRQ"].ToString());
                                }
                            }
                        }
                    }
                }
                // Evaluates the per-row formulas and any template formulas that depend on the
                // newly written values.
                axCell1.CalculateAll();

                loading.Complate();
            }
            catch (Exception ex)
            {
                // Any failure while loading or writing lands here; rows already written stay in
                // the control.
                loading.Complate();
                WinformHelper.ShowMessageWarning("保存缴费人数及公务员待遇信息出错：" + ex.Message);
            }
            finally
            {
                loading.Complate();
            }
        }

        /// <summary>
        /// 获取职务岗位
        /// </summary>
        /// <param name="vs_sf">身份</param>
        /// <param name="vs_ryzt">人员状态</param>
        /// <param name="vs_zwdybm">职务大类</param>
        /// <param name="vl_gw">岗位等级</param>
        /// <param name="vs_xlbm">学历</param>
        /// <returns></returns>
        private string wf_get_zwgw(string vs_sf, string vs_ryzt, string vs_zwdybm, long vl_gw, string vs_xlbm)
        {
            string rtn = "";

            // Returns a post description from the category vs_sf, the status and the codes; any
            // combination not matched below returns an empty string. Status "11" uses only vs_sf
            // and vs_xlbm, other statuses use vs_zwdybm, or the level vl_gw for category "2".
            if (vs_ryzt == "11")
            {
                if (vs_sf == "1" || vs_sf == "2")
                {
                    // Codes are grouped, e.g. "22", "23" and "24" all give the fourth-level text;
                    // any other code for these categories gives the generic 公务员级别 text.
                    if (vs_xlbm == "20")
                    {
                        rtn = "公务员二级岗位";
                    }
                    else if (vs_xlbm == "21")
                    {
                        rtn = "公务员三级岗位";
                    }
                    else if (vs_xlbm == "22" || vs_xlbm == "23" || vs_xlbm == "24")
                    {
                        rtn = "公务员四级岗位";
                    }
                    else if (vs_xlbm == "25")
                    {
                        rtn = "公务员五级岗位";
                    }
                    else if (vs_xlbm == "26" || vs_xlbm == "27" || vs_xlbm == "28")
                    {
                        rtn = "公务员六级岗位";
                    }
                    else
                    {
                        rtn = "公务员级别";
                    }
                }
                else if (vs_sf == "3" || vs_sf == "4")
                {
                    rtn = "专技十一级岗位";
                }
            }
            else
            {
                if (vs_sf == "1")//公务员
                {
                    // Codes "40" and "41" map to the same text; unlisted codes leave the result
                    // empty.
                    switch (vs_zwdybm)
                    {
                        case "11":
                            rtn = "公务员副厅级";
                            break;
                        case "12":
                            rtn = "公务员正厅级";
                            break;
                        case "21":
                            rtn = "公务员副处级";
                            break;
                        case "22":
                            rtn = "公务员正处级";
                            break;
                        case "31":
                            rtn = "公务员副科级";
                            break;
                        case "32":
                            rtn = "公务员正科级";
                            break;
                        case "40":
                            rtn = "公务员副股级";
                            break;
                        case "41":
                            rtn = "公务员副股级";
                            break;
                        case "42":
                            rtn = "公务员正股级";
                            break;
                        case "50":
                            rtn = "公务员副职级";
                            break;
                        default:
                            break;
                    }

                }
                else if (vs_sf == "2")   //单位参公
                {
                    // Levels 1 to 13 become text with a Chinese numeral, e.g. 5 gives "参照公务员五级";
                    // other levels give an empty string. The range stays within what
                    // ConvertToChinese can spell.
                    if (vl_gw >= 1 && vl_gw <= 13)
                    {
                        rtn = "参照公务员" + ConvertToChinese(vl_gw) + "级";
                    }
                }
                else if (vs_sf == "3")   //事业管理岗
                {
                    // This branch returns only a numeral rather than a full post name, and
                    // unlisted codes leave it empty.
                    switch (vs_zwdybm)
                    {
                        case "11":
                            rtn = "十一";
                            break;
                        case "12":
                            rtn = "三";
                            break;
                        case "21":
                            rtn = "十二";
                            break;
                        case "22":
                            rtn = "四";
                            break;
                        case "31":
                            rtn = "十三";
                            break;
                    }
                }
                else if (vs_sf == "4")  //事业专技
                {
                    rtn = "专技十一级";
                }
            }


            return rtn;
        }
        // 转换为中文数字函数
        private string ConvertToChinese(long number)
        {
            // Spells 0 to 13 as Chinese numerals; any other value, including negatives, returns an
            // empty string.
            switch (number)
            {
                case 0:
                    return "零";
                case 1:
                    return "一";
                case 2:
                    return "二";
                case 3:
                    return "三";
                case 4:
                    return "四";
                case 5:
                    return "五";
                case 6:
                    return "六";
                case 7:
                    return "七";
                case 8:
                    return "八";
                case 9:
                    return "九";
                case 10:
                    return "十";
                case 11:
                    return "十一";
                case 12:
                    return "十二";
                case 13:
                    return "十三";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Normalizes a stored date to dashed form. Text already containing "-" is returned as is,
        /// without trimming. Otherwise the trimmed length decides: 4 gives "20"+yy+"-"+mm ("1507" →
        /// "2015-07"), 6 turns "201507" into "2015-07", and 8 turns "20150701" into "2015-07-01".
        /// Null, empty and any other length return an empty string.
        /// </summary>
        public static string GetMonDate(object date)
        {
            string result = string.Empty;
            if (date != null)
            {
                string strDate = date.ToString();
                if (strDate.Contains("-"))
                {
                    return strDate;
                }
                else
                {
                    if (!string.IsNullOrEmpty(strDate))
                    {
                        string dateTrim = strDate.Trim();
                        int len = dateTrim.Length;

                        switch (len)
                        {
                            case 4:
                                result = "20" + dateTrim.Substring(0, 2) + "-" + dateTrim.Substring(2, 2);
                                break;
                            case 6:
                                result = dateTrim.Substring(0, 4) + "-" + dateTrim.Substring(4, 2);
                                break;
                            case 8:
                                result = dateTrim.Substring(0, 4) + "-" + dateTrim.Substring(4, 2) + "-" + dateTrim.Substring(6, 2);
                                break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 获取dataset某行某列值 数据集对象/条件/Model属性
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="where"></param>
        /// <param name="col"></param>
        /// <returns></returns>
        private string GetDataCellValue(DataTable dt, string @where, string col)
        {
            string rtn = string.Empty;
            // Returns the col value of the first row matching the DataTable.Select filter as text,
            // or an empty string when the table is null or empty or nothing matches; a DBNull
            // value also becomes an empty string through ToString.
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow[] drcur = dt.Select(@where);
                if (drcur.Length > 0)
                {
                    if (drcur[0][col] != null)
                    {
                        rtn = drcur[0][col].ToString();
                    }
                }
            }
            return rtn;
        }
        private void btnDC_Click(object sender, EventArgs e)
        {
            // Exports whatever axCell1 currently shows through the control's own dialog, so a
            // roster must be generated first for there to be data.
            axCell1.ExportExcelDlg();
        }

        private void YBSYDWGZRYSRMCB_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closes the file held by the spreadsheet control when the form closes.
            axCell1.closefile();
        }

        private void btnXZDW_Click(object sender, EventArgs e)
        {
            CYVEREL.DRAVOMEX.View.Control.DWSelect dialog = new CYVEREL.DRAVOMEX.View.Control.DWSelect();
            // Offers only units with DWLX '30', DWZT not '3', and a code starting with the current
            // context's ZZRJZCQH.
            dialog.BindData("DWZT<>'3' and DWLX='30' and DWBM like '" + CurLCXX.ZZRJZCQH + "%'");
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txtDW.Text = dialog.SelDWMC;
                txtDW.Tag = dialog.SelDWBM;
                // Clearing the person list after choosing a new unit keeps people of the previous
                // unit from being ticked; btnCX_Click must run again to refill it.
                leftRYList1.dgv.DataSource = null;
            }
        }

        private void btnCX_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(DWBM))
            {
                WinformHelper.ShowMessageWarning("请先选择单位");
                btnXZDW.Focus();
                return;
            }
            if (string.IsNullOrEmpty(ZXSJ))
            {
                WinformHelper.ShowMessageWarning("请输入截止日期");
                txtRQ.Focus();
                return;
            }
            // ZXSJ must have at least 4 characters here, or Substring throws; txtRQ's length limit
            // makes a four-digit year the normal input.
            string nd = ZXSJ.Substring(0, 4);
            string ksrq = nd + "13";
            string jsrq = nd + "23";
            // The filter starts with "and" and goes to the list control as an extra condition. It
            // keeps non-deleted people under any unit whose code begins with DWBM and either whose
            // first 6 characters of RYZTTZSJ fall between nd+"13" and nd+"23" (e.g. "202313" to
            // "202323"), or whose CSRQ has 8 characters and whose RYZT is not '22'.
            string where1 = "and DWBM like '" + DWBM + "%' AND RYZT<>'3' and ((SUBSTRING(RYZTTZSJ,1,6)<='" + jsrq
               + "' and SUBSTRING(RYZTTZSJ,1,6)>='" + ksrq
               + "') or (LEN(CSRQ)=8 and RYZT<>'22'))";
            leftRYList1.DataBind(DWBM, where1, true, null);
        }


    }
}
