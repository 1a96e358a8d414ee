/*
 * Drives the annual-report personnel step. BindRY loads NB_RYXX rows for the selected units
 * through RyWhere, filters them by the cbxCYTJZT state and shows them in dgvRY, keeping ryList
 * matched row for row with the grid. Generating calls ryBll.RYLSTJ_ZZGZ per region, then CheckCYTJ
 * combines BusinessCore's check, the RyxxFilters rules and GetListOfCYTJ before each record is
 * saved. The checkbox column saves manual SFCYTJ changes. Import marks BY10 from an Excel key
 * column and reruns the check, and export writes the visible grid to .xls. The step buttons hand
 * off to the flow form.
 */
using CYVEREL.CommonDAL;
using static CYVEREL.DRAVOMEX.Common.BusinessCore;
using CYVEREL.DRAVOMEX.Model;
using NPOI.HSSF.Record;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    public partial class SCRY_Form : UserControl
    {
        /// <summary>
        /// One business-layer instance serves every query, delete and update made by this control.
        /// </summary>
        private readonly CYVEREL.DRAVOMEX.BLL.NB_RYXX ryBll = new CYVEREL.DRAVOMEX.BLL.NB_RYXX();

        /// <summary>
        /// 列表中显示的人员（与表格的行一一对应）
        /// </summary>
        private List<NB_RYXX> ryList = new List<NB_RYXX>();

        /// <summary>
        /// 人员列表的列名
        /// </summary>
        private static readonly Dictionary<string, string> colHeaders = new Dictionary<string, string>
        {
            { "RYXH", "序号" }, { "XM", "姓名" }, { "WCYTJYY", "未参与统计原因" }, { "NL", "年龄" }, { "SEX", "性别" },
            { "SFZH", "身份证号" }, { "DWBM", "单位编码" }, { "BMBM", "部门" }, { "MZ", "民族" }, { "CSNY", "出生年月" },
            { "CJGZSJ", "参加工作时间" }, { "JRDWSJ", "进入单位时间" }, { "GZSFBM", "工资身份" }, { "SSHY", "所属行业" },
            { "BY17", "部分行业类型" }, { "RYGLFS", "管理方式" }, { "RYJFXS", "经费形式" }, { "DQZWBM", "当前职务" },
            { "DQZWRMSJ", "职务任命时间" }, { "DQZWRZNX", "职务任职年限" }, { "DQSYGWRZNX", "岗位任职年限" },
            { "DQZJFLBM", "职级分类" }, { "LDBZ", "领导标志" }, { "RYZT", "人员状态" }, { "JSSJ", "退出时间" },
            { "XJ", "薪级" }, { "JB", "级别" }, { "JBDC", "级别档次" }, { "GWDJ", "岗位等级" }, { "GWMC", "岗位名称" }
        };

        /// <summary>
        /// Fills the state combo with every CYTJZT_enum value in declaration order and selects the
        /// first. The grid is bound later, in Load.
        /// </summary>
        public SCRY_Form()
        {
            InitializeComponent();
            foreach (CYVEREL.DRAVOMEX.Common.CYTJZT_enum item in Enum.GetValues(typeof(CYVEREL.DRAVOMEX.Common.CYTJZT_enum)))
            {
                cbxCYTJZT.Items.Add(item);
            }
            // The Created check in cbxCYTJZT_SelectedIndexChanged stops this selection from
            // querying the database before the control exists.
            cbxCYTJZT.SelectedIndex = 0;
            Load += SCRY_Form_Load;
        }

        private void SCRY_Form_Load(object sender, EventArgs e)
        {
            BindRY();
        }

        /// <summary>
        /// 当前流程所选单位的年报人员条件
        /// </summary>
        private string RyWhere(List<NB_DWXX> dws)
        {
            // An empty unit list becomes in (''), so the SQL stays valid and matches no unit. Two
            // units with IDs a and b give DWXX_ID in ('a','b'). TJKJ is written unquoted, as a
            // number.
            string ids = dws.Count == 0 ? "''" : string.Join(",", dws.Select(m => "'" + m.ID + "'"));
            return "TJND='" + CurLCXX.TJND + "' and TJKJ=" + CurLCXX.TJKJ + " and DWXX_ID in (" + ids + ")";
        }

        /// <summary>
        /// 按参与统计状态显示当前流程所选单位的人员
        /// </summary>
        private void BindRY()
        {
            // Sorting by DWBM and then RYXH keeps the grid order stable between refreshes. The
            // full list is kept unfiltered for the totals label.
            List<NB_RYXX> all = ryBll.GetModelList(RyWhere(new CYVEREL.DRAVOMEX.BLL.NB_DWXX().GetXZDW()))
                .OrderBy(m => m.DWBM).ThenBy(m => m.RYXH).ToList();
            CYVEREL.DRAVOMEX.Common.CYTJZT_enum zt = (CYVEREL.DRAVOMEX.Common.CYTJZT_enum)cbxCYTJZT.SelectedItem;
            // The 全部 state keeps every record. Otherwise a record is kept when SFCYTJ equals
            // whether the chosen state is 参与统计, so any other state shows only records with SFCYTJ
            // false.
            ryList = all.Where(m => zt == CYVEREL.DRAVOMEX.Common.CYTJZT_enum.全部 || m.SFCYTJ == (zt == CYVEREL.DRAVOMEX.Common.CYTJZT_enum.参与统计)).ToList();
            dgvRY.DataSource = ConvertToDataTable(new BindingCollection<NB_RYXX>(ryList));
            foreach (DataGridViewColumn col in dgvRY.Columns)
            {
                // Sorting is disabled because ryList[i] must keep matching grid row i, and
                // dgvRY_CellValueChanged finds the record by row index.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Only colSFCYTJ can be edited. It is not part of the DataTable, so its cells are
                // filled from ryList in the loop below.
                col.ReadOnly = col != colSFCYTJ;
                // ConvertToDataTable uses the colHeaders keys as column names, so each bound
                // column finds its display header here.
                if (colHeaders.ContainsKey(col.Name))
                {
                    col.HeaderText = colHeaders[col.Name];
                }
            }
            for (int i = 0; i < ryList.Count; i++)
            {
                // Writing these cells raises CellValueChanged, which saves nothing because each
                // value already equals SFCYTJ.
                dgvRY.Rows[i].Cells[colSFCYTJ.Index].Value = ryList[i].SFCYTJ;
            }
            // The totals count all records of the selected units, whatever the current filter
            // shows.
            lblTJ.Text = string.Format("共{0}人，参与统计{1}人，未参与统计{2}人", all.Count, all.Count(m => m.SFCYTJ), all.Count(m => !m.SFCYTJ));
        }

        /// <summary>
        /// 参与统计的条件：业务内核的基本条件、职级岗位薪级条件（RyxxFilters），特殊家庭指定人员默认参与
        /// </summary>
        private void CheckCYTJ(List<NB_RYXX> list)
        {
            // Only the objects in list are changed; callers save them afterwards. The rules below
            // touch only records still marked SFCYTJ after this BusinessCore call.
            CYVEREL.DRAVOMEX.Common.BusinessCore.GetListOfCYTJ(list);
            RyxxFilters f = new RyxxFilters();
            // Pairs each test with its reason. The list order is the order in which reasons appear
            // in WCYTJYY.
            var rules = new List<KeyValuePair<Func<NB_RYXX, bool>, Action<NB_RYXX>>>
            {
                new KeyValuePair<Func<NB_RYXX, bool>, Action<NB_RYXX>>(f.IsJbOutOfRange, f.AppendJbReason),
                new KeyValuePair<Func<NB_RYXX, bool>, Action<NB_RYXX>>(f.IsNotRZw, f.AppendZwUnclearReason),
                new KeyValuePair<Func<NB_RYXX, bool>, Action<NB_RYXX>>(f.IsGwdjNotSet, f.AppendGwdjNotSetReason),
                new KeyValuePair<Func<NB_RYXX, bool>, Action<NB_RYXX>>(f.IsGwdjTooHigh, f.AppendGwdjTooHighReason),
                new KeyValuePair<Func<NB_RYXX, bool>, Action<NB_RYXX>>(f.IsXjNotSet, f.AppendXjNotSetReason),
                new KeyValuePair<Func<NB_RYXX, bool>, Action<NB_RYXX>>(f.IsXjTooHigh, f.AppendXjTooHighReason),
                new KeyValuePair<Func<NB_RYXX, bool>, Action<NB_RYXX>>(f.IsGwdjOutOfRangeForSf, f.AppendGwdjRangeReason),
                new KeyValuePair<Func<NB_RYXX, bool>, Action<NB_RYXX>>(f.IsZhengXjTooLow, f.AppendZhengXjReason),
                new KeyValuePair<Func<NB_RYXX, bool>, Action<NB_RYXX>>(f.IsFuXjTooLow, f.AppendFuXjReason),
                new KeyValuePair<Func<NB_RYXX, bool>, Action<NB_RYXX>>(f.IsPuXjTooLow, f.AppendPuXjReason),
                new KeyValuePair<Func<NB_RYXX, bool>, Action<NB_RYXX>>(f.HasNoLscc, f.AppendNoLsccReason),
                new KeyValuePair<Func<NB_RYXX, bool>, Action<NB_RYXX>>(f.IsZwGwdjMismatch, f.AppendZwGwdjMismatchReason),
                new KeyValuePair<Func<NB_RYXX, bool>, Action<NB_RYXX>>(f.IsNotFZw, f.AppendZwNotFReason)
            };
            // Every matching rule adds a comma and then its reason, so a record can collect
            // several. Two matching rules with reasons A and B on an empty WCYTJYY give ",A,B",
            // and MarkExcluded then marks the record as not taking part.
            foreach (NB_RYXX m in list.Where(m => m.SFCYTJ && f.IsInScope(m)))
            {
                foreach (var rule in rules.Where(r => r.Key(m)))
                {
                    m.WCYTJYY += ",";
                    rule.Value(m);
                }
                if (m.WCYTJYY != "")
                {
                    f.MarkExcluded(m);
                }
            }
            // Runs last, so the form's own GetListOfCYTJ overrides earlier exclusions: every
            // record it returns takes part and has its reasons cleared.
            foreach (NB_RYXX m in GetListOfCYTJ(list, ""))
            {
                m.SFCYTJ = true;
                m.WCYTJYY = "";
            }
        }

        /// <summary>
        /// 生成人员：按所选单位逐月统计工资记录，检查参与统计条件
        /// </summary>
        private void btnSCRY_Click(object sender, EventArgs e)
        {
            List<NB_DWXX> dws = new CYVEREL.DRAVOMEX.BLL.NB_DWXX().GetXZDW();
            // Nothing is deleted or generated until at least one unit is selected.
            if (dws.Count == 0)
            {
                CYVEREL.CommonBLL.WinformHelper.ShowMessageWarning("请先选择单位");
                return;
            }
            // Wraps each DWBM in single quotes, doubling any quotes inside it, and stores the
            // result in the shared BBSC_DWBMS array.
            BBSC_DWBMS = dws.Select(m => "'" + m.DWBM.Replace("'", "''") + "'").ToArray();
            CYVEREL.DRAVOMEX.Control.Progress loading = new CYVEREL.DRAVOMEX.Control.Progress();
            // finally closes the progress window even when a step throws. BindRY below runs only
            // if every step succeeded.
            try
            {
                loading.Start();
                loading.Msg_1 = "正在生成年报人员...";
                string where = RyWhere(dws);
                // The same where clause deletes the current rows and later reloads the generated
                // ones, so the check covers exactly the selected units for this TJND and TJKJ.
                ryBll.Delete(where);
                // Makes one RYLSTJ_ZZGZ call per SSQY value, each with the DWBM codes of that
                // group. Units in regions X, X and Y make two calls.
                foreach (var qy in dws.GroupBy(m => m.SSQY))
                {
                    ryBll.RYLSTJ_ZZGZ(qy.Key, qy.Select(m => m.DWBM).ToArray(), CurLCXX.TJND);
                }
                loading.Msg_1 = "正在检查参与统计条件...";
                List<NB_RYXX> list = ryBll.GetModelList(where);
                // CheckCYTJ edits only the loaded objects. The Update loop then writes each one
                // back.
                CheckCYTJ(list);
                list.ForEach(m => ryBll.Update(m));
            }
            finally
            {
                loading.Complate();
            }
            BindRY();
        }

        private void cbxCYTJZT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Created stays false until the control has been created, so a selection change during
            // construction does not query the database. Load does the first bind.
            if (Created)
            {
                BindRY();
            }
        }

        private void dgvRY_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing at once makes a checkbox click raise CellValueChanged immediately,
            // instead of waiting until the cell loses focus.
            if (dgvRY.IsCurrentCellDirty)
            {
                dgvRY.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// 手工设置是否参与统计（BY16 记为“是”，重新生成时保持参与）
        /// </summary>
        private void dgvRY_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores the header row, other columns, and rows that have no record in ryList.
            if (e.RowIndex < 0 || e.ColumnIndex != colSFCYTJ.Index || e.RowIndex >= ryList.Count)
            {
                return;
            }
            NB_RYXX m = ryList[e.RowIndex];
            // Convert.ToBoolean turns a null cell value into false.
            bool cytj = Convert.ToBoolean(dgvRY.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            // Only a real change is saved. This also keeps the cell fills done by BindRY from
            // writing anything.
            if (m.SFCYTJ != cytj)
            {
                m.SFCYTJ = cytj;
                // Unchecking sets BY16 to an empty string. Only this record is written back, and
                // the grid is not rebound.
                m.BY16 = cytj ? "是" : "";
                ryBll.Update(m);
                lblTJ.Text = "已修改 " + m.XM + " 的参与统计状态";
            }
        }

        /// <summary>
        /// 人员列表导出为Excel
        /// </summary>
        private void btnDC_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel文件|*.xls";
            dlg.FileName = "年报人员.xls";
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Exports what the grid shows: visible columns in display order, every value as text,
            // and the colHeaders header texts, which btnDR_Click can match again on import.
            HSSFWorkbook wb = new HSSFWorkbook();
            ISheet sheet = wb.CreateSheet("年报人员");
            List<DataGridViewColumn> cols = dgvRY.Columns.Cast<DataGridViewColumn>().Where(m => m.Visible).OrderBy(m => m.DisplayIndex).ToList();
            IRow head = sheet.CreateRow(0);
            for (int j = 0; j < cols.Count; j++)
            {
                head.CreateCell(j).SetCellValue(cols[j].HeaderText);
            }
            for (int i = 0; i < dgvRY.Rows.Count; i++)
            {
                IRow row = sheet.CreateRow(i + 1);
                for (int j = 0; j < cols.Count; j++)
                {
                    object value = dgvRY.Rows[i].Cells[cols[j].Index].Value;
                    row.CreateCell(j).SetCellValue(value == null ? "" : value.ToString());
                }
            }
            // FileMode.Create overwrites any existing file with the same name.
            using (System.IO.FileStream fs = new System.IO.FileStream(dlg.FileName, System.IO.FileMode.Create))
            {
                wb.Write(fs);
            }
        }

        /// <summary>
        /// 导入Excel中的人员（按身份证号，无身份证号列时按姓名）：导入的人员记为“是”（BY10），单位有导入人员时只统计导入的人员
        /// </summary>
        private void btnDR_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Excel文件|*.xls;*.xlsx";
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            IWorkbook wb;
            using (System.IO.FileStream fs = System.IO.File.OpenRead(dlg.FileName))
            {
                // Chooses the workbook type by file extension: .xlsx is read with XSSF and
                // anything else with HSSF.
                wb = dlg.FileName.ToLower().EndsWith(".xlsx") ? (IWorkbook)new XSSFWorkbook(fs) : new HSSFWorkbook(fs);
            }
            ISheet sheet = wb.GetSheetAt(0);
            IRow head = sheet.GetRow(0);
            int col = -1;
            string key = "SFZH";
            // Scans the first row for the key column. 身份证号 wins over 姓名 in any column order, and
            // 姓名 is taken only if no key column has been found yet. For headers 姓名, 身份证号, column 0
            // is picked first as XM, then column 1 replaces it as SFZH.
            for (int j = 0; head != null && j < head.LastCellNum; j++)
            {
                string name = head.GetCell(j) == null ? "" : head.GetCell(j).ToString().Trim();
                if (name == colHeaders["SFZH"] || (name == colHeaders["XM"] && col < 0))
                {
                    col = j;
                    key = name == colHeaders["SFZH"] ? "SFZH" : "XM";
                }
            }
            if (col < 0)
            {
                CYVEREL.CommonBLL.WinformHelper.ShowMessageWarning("Excel的第一行须有“身份证号”或“姓名”列");
                return;
            }
            // Collects trimmed, non-empty key values from row 1 onward; the set merges duplicates.
            HashSet<string> values = new HashSet<string>();
            for (int i = 1; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row != null && row.GetCell(col) != null && row.GetCell(col).ToString().Trim() != "")
                {
                    values.Add(row.GetCell(col).ToString().Trim());
                }
            }
            List<NB_RYXX> list = ryBll.GetModelList(RyWhere(new CYVEREL.DRAVOMEX.BLL.NB_DWXX().GetXZDW()));
            // 组织部：人员导入表（DRRYXX）逐行匹配，有身份证号的行按身份证号，否则按姓名
            List<ZZB.DRRYXX> drry = CurLCXX.TJKJ == (int)Common.TJKJ_enum.组织部 ? ZZB.DRRYXX_Sheet.Read(sheet) : null;
            int count = 0;
            foreach (NB_RYXX m in list)
            {
                bool dr = values.Contains(key == "SFZH" ? m.SFZH : m.XM);
                // When drry is present, the result of the key-column check is discarded.
                dr = drry == null ? dr : drry.Any(r => r.SFZH != "" ? r.SFZH == m.SFZH : r.XM == m.XM);
                // Every record is rewritten: matched ones get BY10 "是" and the rest have BY10
                // cleared, so a new import replaces the previous one.
                m.BY10 = dr ? "是" : "";
                count += dr ? 1 : 0;
            }
            // Reruns the eligibility check on all records of the selected units, so exclusions and
            // reasons reflect the new BY10 values.
            CheckCYTJ(list);
            list.ForEach(m => ryBll.Update(m));
            BindRY();
            // BindRY has just written the totals, so the import count is added after them.
            lblTJ.Text += "；导入" + count + "人";
        }

        /// <summary>
        /// Hands off to the flow form's handler through dynamic. The method is resolved at run
        /// time, and a missing or inaccessible one throws RuntimeBinderException.
        /// </summary>
        private void btnSYB_Click(object sender, EventArgs e)
        {
            ((dynamic)CYVEREL.DRAVOMEX.Common.BusinessCore.LCDH_Form).btnSYB_Click(sender, e);
        }

        private void btnXYB_Click(object sender, EventArgs e)
        {
            // Blocks the next step only when the grid is empty and the database has no
            // participating record. The count query runs only when ryList is empty, for example
            // when the filter shows nobody.
            if (!ryList.Any() && ryBll.GetRecordCount(RyWhere(new CYVEREL.DRAVOMEX.BLL.NB_DWXX().GetXZDW()) + " and SFCYTJ=1") == 0)
            {
                CYVEREL.CommonBLL.WinformHelper.ShowMessageWarning("请先生成人员");
                return;
            }
            ((dynamic)CYVEREL.DRAVOMEX.Common.BusinessCore.LCDH_Form).btnXYB_Click(sender, e);
        }

        /// <summary>
        /// 根据散户出台家数进行自动过滤当前记录，居民户籍人口表
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dwwhere"></param>
        /// <returns></returns>
        public List<NB_RYXX> GetListOfCYTJ(List<NB_RYXX> list, string dwwhere = "")
        {
            // eList collects every record that any criterion picks. A record can be added several
            // times and is deduplicated at the end.
            List<NB_RYXX> eList = new List<NB_RYXX>();

            //获取采伐一户
            list.ForEach(p => p.SFCY = "0");//初始化默认采伐
            // First, every JMZS "1" record is taken with no further condition.
            List<NB_RYXX> sfcyList = list.Where(p => p.JMZS == "1").ToList();
            eList.AddRange(sfcyList);
            //一户一主农户2025年新的采伐逻辑
            //1.年龄>=14或完全民事行为能力人  status=0
            sfcyList.ForEach(p => p.SFCY = "1");
            // Next come YHCJ "1" records that are not JMZS "1" and whose BGQZT is 1, 2 or 8.
            sfcyList = list.Where(p => p.YHCJ == "1" && p.JMZS != "1" && (p.BGQZT == "1" || p.BGQZT == "2" || p.BGQZT == "8")).ToList();
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");
            //2.男10天以上  8天以上
            //6.与当前户主关系不为户主、配偶的因重婚合法配偶及非婚生子女
            sfcyList = list.Where(p => p.YHCJ == "1" && p.JMZS != "1" && p.BGQZT != "1" && p.BGQZT != "2" &&p.BGQZT != "8" && p.NGSC >= 168 && p.GXMC != "户主" && p.GXMC != "配偶" && p.JZFBZ != "1" &&p.JZFBZ != "2" && p.GXMC != "全非婚生子女" && p.GXMC != "全重婚生子女").ToList();
            // The following criteria share a base (YHCJ "1", JMZS not "1", BGQZT not 1, 2 or 8)
            // and differ in NGSC threshold, XB and GXMC/JZFBZ. For example, a record with NGSC
            // 100, XB "2", GXMC not 户主 or 配偶 and JZFBZ "0" fails the 168 threshold but is picked
            // by the next criterion (96 and XB not "1").
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");
            //3.女8天以上
            //7.与当前户主关系不为户主、配偶的因重婚合法配偶及全非婚生子女
            sfcyList = list.Where(p => p.YHCJ == "1" && p.JMZS != "1" && p.BGQZT != "1" && p.BGQZT != "2" &&p.BGQZT != "8" && p.NGSC >= 96 && p.XB != "1" && p.GXMC != "户主" && p.GXMC != "配偶" && p.JZFBZ != "1" &&p.JZFBZ != "2" && p.GXMC != "全非婚生子女" && p.GXMC != "全重婚生子女").ToList();
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");
            //7 要获取性别为男的
            sfcyList = list.Where(p => p.YHCJ == "1" && p.JMZS != "1" && p.BGQZT != "1" && p.BGQZT != "2" && p.BGQZT != "8" && p.NGSC >= 96 && p.GXMC != "户主" && p.GXMC != "配偶" && p.JZFBZ != "1" && p.JZFBZ != "2"  && p.XB=="1" && (p.GXMC == "全非婚生子女" || p.GXMC == "全重婚生子女")).ToList();
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");
            //4.家庭人口户籍人口6个月以上  5个月以上
            sfcyList = list.Where(p => p.YHCJ == "1" && p.JMZS != "1" && p.BGQZT != "1" && p.BGQZT != "2"&&p.BGQZT != "8" && (p.NGSC >= 72&&p.NGSC<96) && (p.GXMC == "户主" || p.GXMC == "配偶" || p.JZFBZ == "1" ||p.JZFBZ == "2")).ToList();
            // Takes NGSC from 72 to 95 only for 户主, 配偶 or JZFBZ 1 or 2, which is the opposite of
            // the GXMC/JZFBZ condition used above.
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");
            //5.无自理能力人
            //8.与当前户主关系不为户主、配偶的因重婚合法配偶及全非婚生子女
            //8 要获取性别为男的
            sfcyList = list.Where(p => p.YHCJ == "1" && p.JMZS != "1" && p.BGQZT != "1" && p.BGQZT != "2" &&p.BGQZT != "8" && (p.NGSC < 72 && p.NGSC >= 0) && p.GXMC != "户主" && p.GXMC != "配偶" && p.JZFBZ != "1" && p.JZFBZ != "2" && p.XB=="1" && (p.GXMC == "全非婚生子女" || p.GXMC == "全重婚生子女")).ToList();
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");

            List<string> spzdms = list.Select(s => s.SPZDM).ToList();
            string aa = string.Empty;
            foreach (string spzdm in spzdms)
            {
                aa += "'" + spzdm + "'" + ",";
            }
            // The two cytjx queries run only for a non-empty list. Records whose RYBM appears in a
            // returned rybm column are added.
            if (list.Count > 0)
            {
                //增加特殊家庭指定人员默认参与出台勾选
                aa = aa.Substring(0, aa.Length - 1);
                List<string> rybms = new List<string>();
                // The first query returns rows whose xzqhdm and ztxm both equal the current TJND.
                string sql = "select * from cytjx where xzqhdm = '" + CurLCXX.TJND + "' and ztxm='" + CurLCXX.TJND + "'";
                DataSet cXObj = DbHelper.Query(sql);
                if (null != cXObj && cXObj.Tables.Count > 0)
                {
                    DataTable dt = cXObj.Tables[0];
                    rybms = new List<string>();
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            rybms.Add(dt.Rows[i]["rybm"].ToString());
                        }
                        if (rybms != null && rybms.Count > 0)
                        {
                            sfcyList = list.Where(p => rybms.Contains(p.RYBM)).ToList();
                            eList.AddRange(sfcyList);
                            sfcyList.ForEach(p => p.SFCY = "1");
                        }
                    }
                }
                // The gssj cutoff is one of two fixed strings, chosen by whether CurLCXX.ZZRJZCQH
                // starts with the prefix. The second query keeps rows with a null lx and gssj at
                // or after the cutoff, compared as strings.
                string gssj = CurLCXX.ZZRJZCQH.StartsWith("ZZRJZCQH_PREFIX") ? "2024-08-08" : "2025-09-05";
                string sql2 = "select * from cytjx where xzqhdm = '" + CurLCXX.TJND + "' and xzqhdm = '" + CurLCXX.TJND + "' and xzqhdm = '" + CurLCXX.TJND + "' and lx is null and  gssj >='" + gssj + "'";

                DataSet cXObj2 = DbHelper.Query(sql2);
                if (null != cXObj2 && cXObj2.Tables.Count > 0)
                {
                    DataTable ds = cXObj2.Tables[0];
                    // rybms is reset so that only this query's codes are applied.
                    rybms = new List<string>();
                    if (ds != null && ds.Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Rows.Count; i++)
                        {
                            string objName = ds.Rows[i]["rybm"].ToString();
                            rybms.Add(ds.Rows[i]["rybm"].ToString());
                        }
                    }
                    if (rybms != null && rybms.Count > 0)
                    {
                        sfcyList = list.Where(p => rybms.Contains(p.RYBM)).ToList();
                        eList.AddRange(sfcyList);
                        sfcyList.ForEach(p => p.SFCY = "1");
                    }
                }
            }

            //省内入户采草户
            List<NB_RYXX> lsNYXX = list.Where(p => p.YHCJ == "1").ToList();
            // lsNYXX limits the following criteria to YHCJ "1". They add DZXX "7" cases and BGQZT
            // 1 or 2 records whose GXMC and XZQY avoid the listed values.
            sfcyList = lsNYXX.Where(p => p.DZXX == "7" && p.BGQZT == "8").ToList();
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");
            sfcyList = lsNYXX.Where(p => p.DZXX=="7" && p.BGQZT == "1"&& p.GXMC != "户主" && p.GXMC != "配偶" && p.XZQY != "户主与配偶同省" && p.XZQY != "户主与配偶同市" && p.XZQY != "户主与配偶同县").ToList();//省内入户缺少户主
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");
            sfcyList = lsNYXX.Where(p => p.DZXX == "7" && p.BGQZT == "2"&& p.GXMC != "户主" && p.GXMC != "配偶" && p.XZQY != "户主与配偶同省" && p.XZQY != "户主与配偶同市" && p.XZQY != "户主与配偶同县"&& p.XZQY != "空").ToList();//省内入户缺少户主
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");

            // HZXM has to be non-null here, because its Length is read directly.
            sfcyList = lsNYXX.Where(p => p.BGQZT == "8" && p.HZXM.Length > 0).ToList();//入户信息中已经标记再婚合法配偶的
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");

            //添加与户主结婚证信息的人员参与出台 20200922
            sfcyList = lsNYXX.Where(p => p.BGQZT == "1" && p.GXMC != "户主" && p.GXMC != "配偶" && p.XZQY != "户主与配偶同省" && p.XZQY != "户主与配偶同市" && p.XZQY != "户主与配偶同县"  && p.XZQY != "户主与配偶同村").ToList();//省外入户缺少户主
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");
            sfcyList = lsNYXX.Where(p => p.BGQZT == "2" && p.GXMC != "户主" && p.GXMC != "配偶" && p.XZQY != "户主与配偶同省" && p.XZQY != "户主与配偶同市" && p.XZQY != "户主与配偶同县" && p.XZQY != "户主与配偶同村"  && p.XZQY != "空").ToList();//省外入户缺少户主
            eList.AddRange(sfcyList);
            sfcyList.ForEach(p => p.SFCY = "1");

            //年龄大于0（去掉0岁） 201904修改为1岁改为14周岁
            List<NB_RYXX> listNl = list.Where(p => p.NGSC >= CurLCXX.CYJSXZ).ToList();
            //户籍在外6个月以上 或 无自理能力 状态为空
            List<NB_RYXX> lstzt = listNl.Where(p => p.NGSC >= 168 && (p.BGQZT == "" || p.BGQZT == null)).ToList();
            // listNl applies the CurLCXX.CYJSXZ minimum to NGSC. Among those, a record with an
            // empty or null BGQZT qualifies when NGSC is 168 or more, or below CurLCXX.LCQTSQX.
            eList.AddRange(lstzt);
            lstzt.ForEach(p => p.SFCY = "1");
            lstzt = listNl.Where(p => p.NGSC < CurLCXX.LCQTSQX && (p.BGQZT == "" || p.BGQZT == null)).ToList();
            eList.AddRange(lstzt);
            lstzt.ForEach(p => p.SFCY = "1");

            //户籍在外6个月以上 或 无自理能力 状态为 户主 或 户主与配偶同村
            List<NB_RYXX> lstztlx = listNl.Where(p => p.NGSC >= 168 && p.GXMC != "配偶" && (p.BGQZT == "1" || p.BGQZT == "2")).ToList();
            // For BGQZT 1 or 2 with GXMC not 配偶, the first criterion takes NGSC of 168 or more and
            // the second takes LCQTSQX up to 167.
            eList.AddRange(lstztlx);
            lstztlx.ForEach(p => p.SFCY = "1");
            lstztlx = listNl.Where(p => p.NGSC < 168 && p.NGSC >= CurLCXX.LCQTSQX && p.GXMC != "配偶" && (p.BGQZT == "1" || p.BGQZT == "2")).ToList();
            eList.AddRange(lstztlx);
            lstztlx.ForEach(p => p.SFCY = "1");

            // m2, m4 and m3 add only records still at SFCY "0", so changing the steps before them
            // changes what they pick.
            List<NB_RYXX> m2 = listNl.Where(p => p.YHCJ == "1" && p.HCZD == "1" && p.SFCY == "0" && p.JMZS != "1"
            && p.BGQZT != "1" && p.BGQZT != "2" && p.BGQZT != "8" && p.NGSC >= 72
            && p.GXMC != "户主" && p.GXMC != "配偶" && p.JZFBZ != "1" && p.JZFBZ != "2" &&
            p.GXMC != "全非婚生子女" && p.GXMC != "全重婚生子女").ToList();
            eList.AddRange(m2);
            m2.ForEach(p=>p.SFCY="1");

            List<NB_RYXX> m4 = listNl.Where(p=>p.YHCJ=="1"&&p.SFCY=="0"&&p.JZZT=="1"
            &&p.NGSC<72&&p.NGSC>=0&&p.GXMC=="户主").ToList();
            eList.AddRange(m4);
            m4.ForEach(p=>p.SFCY="1");

            List<NB_RYXX> m3 = listNl.Where(p => p.YHCJ == "1" && p.HCZD == "1" && p.SFCY == "0" && p.JMZS != "1" &&
                    p.BGQZT != "1" && p.BGQZT != "2" && p.BGQZT != "8" && p.NGSC >= 72 && p.GXMC != "户主" &&
                    p.GXMC != "配偶" &&p.JZFBZ!="1"&&p.JZFBZ!="2"&&p.XB=="1").ToList();
            eList.AddRange(m3);
            m3.ForEach(p => p.SFCY = "1");

            // A final sweep adds any BGQZT 1 or 2 record in listNl that is still unmarked.
            m3 = listNl.Where(p => (p.BGQZT == "1" || p.BGQZT == "2") && p.SFCY == "0").ToList();
            eList.AddRange(m3);
            m3.ForEach(p => p.SFCY = "1");

            // Distinct removes repeats, because one record can meet several criteria. The caller
            // then sets SFCYTJ on each record returned.
            eList = eList.Distinct().ToList();

            eList.ForEach(p => p.SFCY = "1");

            return eList;
        }
    }
}
