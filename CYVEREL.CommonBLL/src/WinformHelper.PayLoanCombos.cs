/*
 * Fills list controls with fixed lookup lists that pair a short code with a display name. Each
 * method builds a new two-column DataTable, adds its rows in the order they should appear, and
 * hands the table to BindComboBox together with the name column, the code column and the caller's
 * kbh flag, in that order. Because every call creates its own table, controls bound by separate
 * calls share no rows, and changing one list never affects another.
 */
using System.Windows.Forms;
using System.Data;

namespace CYVEREL.CommonBLL
{
    public partial class WinformHelper
    {
        /// <summary>
        /// 加载借据状态绑定
        /// </summary>
        /// <param name="cbox">DataGridViewComboBoxColumn</param>
        /// <param name="kbh">bool</param>
        public static void BindJSZT(DataGridViewComboBoxColumn cbox, bool kbh)
        {
            // Columns added by name alone get the string type, so every code here is stored and
            // read back as text, for example "2" rather than the number 2, and comparisons against
            // a selected value must use strings.
            DataTable tbJZZT = new DataTable();
            tbJZZT.Columns.Add("JSDM");
            tbJZZT.Columns.Add("JSMC");
            // Each row is created from the table with NewRow but only becomes part of the list
            // once Rows.Add is called; the same variable is then reused for the next row.
            DataRow dr = tbJZZT.NewRow();
            dr["JSDM"] = "1";
            dr["JSMC"] = "正常";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["JSDM"] = "2";
            dr["JSMC"] = "逾期";
            tbJZZT.Rows.Add(dr);
            // BindJSZT is the only method here that targets a DataGridViewComboBoxColumn rather
            // than a ComboBox, so BindComboBox must accept both kinds of control.
            BindComboBox(cbox, tbJZZT, "JSMC", "JSDM", kbh);
        }

        /// <summary>
        /// 加载缺人原因绑定
        /// </summary>
        /// <param name="cbox">ComboBox</param>
        /// <param name="kbh">bool</param>
        public static void BindQRZT(ComboBox cbox, bool kbh)
        {
            // Two entries coded "1" and "2"; like BindJSZT, the numbering starts at 1, while most
            // other lists in this class start at 0.
            DataTable tbJZZT = new DataTable();
            tbJZZT.Columns.Add("QRZMDM");
            tbJZZT.Columns.Add("QRZMMC");
            DataRow dr = tbJZZT.NewRow();
            dr["QRZMDM"] = "1";
            dr["QRZMMC"] = "满员";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["QRZMDM"] = "2";
            dr["QRZMMC"] = "缺人";
            tbJZZT.Rows.Add(dr);
            BindComboBox(cbox, tbJZZT, "QRZMMC", "QRZMDM", kbh);
        }

        /// <summary>
        /// 加载不发薪绑定
        /// </summary>
        /// <param name="cbox">ComboBox</param>
        /// <param name="kbh">bool</param>
        public static void BindBFXM(ComboBox cbox, bool kbh)
        {
            // Seven entries coded "0" to "6"; code "0" is the only entry without the 不计提 prefix,
            // and each other code names one item that is excluded.
            DataTable tbJZZT = new DataTable();
            tbJZZT.Columns.Add("BFXMDM");
            tbJZZT.Columns.Add("BFXMMC");
            DataRow dr = tbJZZT.NewRow();
            dr["BFXMDM"] = "0";
            dr["BFXMMC"] = "计提工资及社保";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["BFXMDM"] = "1";
            dr["BFXMMC"] = "不计提社保";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["BFXMDM"] = "2";
            dr["BFXMMC"] = "不计提岗位工资";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["BFXMDM"] = "3";
            dr["BFXMMC"] = "不计提年功工资";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["BFXMDM"] = "4";
            dr["BFXMMC"] = "不计提工龄工资";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["BFXMDM"] = "5";
            dr["BFXMMC"] = "不计提补贴一";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["BFXMDM"] = "6";
            dr["BFXMMC"] = "不计提补贴二";
            tbJZZT.Rows.Add(dr);
            BindComboBox(cbox, tbJZZT, "BFXMMC", "BFXMDM", kbh);
        }

        /// <summary>
        /// 加载扁担项目绑定
        /// </summary>
        /// <param name="cbox">ComboBox</param>
        /// <param name="kbh">bool</param>
        public static void BindBDXM(ComboBox cbox, bool kbh)
        {
            // Seven pay items coded "0" to "6", where the code equals the row's position, so the
            // third row, 工龄工资, carries code "2".
            DataTable tbJZZT = new DataTable();
            tbJZZT.Columns.Add("BDXMDM");
            tbJZZT.Columns.Add("BDXMMC");
            DataRow dr = tbJZZT.NewRow();
            dr["BDXMDM"] = "0";
            dr["BDXMMC"] = "岗位工资";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["BDXMDM"] = "1";
            dr["BDXMMC"] = "年功工资";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["BDXMDM"] = "2";
            dr["BDXMMC"] = "工龄工资";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["BDXMDM"] = "3";
            dr["BDXMMC"] = "补贴一";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["BDXMDM"] = "4";
            dr["BDXMMC"] = "补贴二";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["BDXMDM"] = "5";
            dr["BDXMMC"] = "补贴三";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["BDXMDM"] = "6";
            dr["BDXMMC"] = "其他工资";
            tbJZZT.Rows.Add(dr);
            BindComboBox(cbox, tbJZZT, "BDXMMC", "BDXMDM", kbh);
        }
        /// <summary>
        /// 加载扁担项目绑定
        /// </summary>
        /// <param name="cbox">ComboBox</param>
        /// <param name="kbh">bool</param>
        public static void BindBDXM_V2(ComboBox cbox, bool kbh)
        {
            // Uses the same BDXMDM and BDXMMC columns as BindBDXM, but the codes run from "10" to
            // "14", so a stored value from this list never equals one from BindBDXM's "0" to "6"
            // range.
            DataTable tbJZZT = new DataTable();
            tbJZZT.Columns.Add("BDXMDM");
            tbJZZT.Columns.Add("BDXMMC");
            DataRow dr = tbJZZT.NewRow();
            dr["BDXMDM"] = "10";
            dr["BDXMMC"] = "徐州市平均工资";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["BDXMDM"] = "11";
            dr["BDXMMC"] = "徐州市经营者平均工资";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["BDXMDM"] = "12";
            dr["BDXMMC"] = "徐州市最低工资";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["BDXMDM"] = "13";
            dr["BDXMMC"] = "省平均工资";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["BDXMDM"] = "14";
            dr["BDXMMC"] = "省经营者平均工资";
            tbJZZT.Rows.Add(dr);
            BindComboBox(cbox, tbJZZT, "BDXMMC", "BDXMDM", kbh);
        }

        /// <summary>
        /// 加载体检防疫
        /// </summary>
        /// <param name="cbox">ComboBox</param>
        /// <param name="kbh">bool</param>
        public static void BindTJFW(ComboBox cbox, bool kbh)
        {
            // Three entries coded "0" to "2", shown in code order.
            DataTable tbJZZT = new DataTable();
            tbJZZT.Columns.Add("TJFWDM");
            tbJZZT.Columns.Add("TJFWMC");
            DataRow dr = tbJZZT.NewRow();
            dr["TJFWDM"] = "0";
            dr["TJFWMC"] = "免费";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["TJFWDM"] = "1";
            dr["TJFWMC"] = "医保";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["TJFWDM"] = "2";
            dr["TJFWMC"] = "自费";
            tbJZZT.Rows.Add(dr);
            BindComboBox(cbox, tbJZZT, "TJFWMC", "TJFWDM", kbh);
        }
        /// <summary>
        ///加载户主关系
        /// </summary>
        /// <param name="cbox">ComboBox</param>
        /// <param name="kbh">bool</param>
        public static void BindHRZH_HN(ComboBox cbox, bool kbh)
        {
            // Code and name hold the same text, so the value bound to the control is the Chinese
            // label itself rather than a numeric code.
            DataTable tbJZZT = new DataTable();
            tbJZZT.Columns.Add("HZGXDM");
            tbJZZT.Columns.Add("HZGXMC");
            DataRow dr = tbJZZT.NewRow();
            dr["HZGXDM"] = "本人";
            dr["HZGXMC"] = "本人";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["HZGXDM"] = "配偶";
            dr["HZGXMC"] = "配偶";
            tbJZZT.Rows.Add(dr);
            BindComboBox(cbox, tbJZZT, "HZGXMC", "HZGXDM", kbh);
        }

        /// <summary>
        /// 加载户主关系
        /// </summary>
        /// <param name="cbox">ComboBox</param>
        /// <param name="kbh">bool</param>
        public static void BindHRZH_JX(ComboBox cbox, bool kbh)
        {
            // Same layout as BindHRZH_HN; only the first entry differs, 户主 instead of 本人, so a
            // value saved through one of these lists may not match any entry in the other.
            DataTable tbJZZT = new DataTable();
            tbJZZT.Columns.Add("HZGXDM");
            tbJZZT.Columns.Add("HZGXMC");
            DataRow dr = tbJZZT.NewRow();
            dr["HZGXDM"] = "户主";
            dr["HZGXMC"] = "户主";
            tbJZZT.Rows.Add(dr);
            dr = tbJZZT.NewRow();
            dr["HZGXDM"] = "配偶";
            dr["HZGXMC"] = "配偶";
            tbJZZT.Rows.Add(dr);
            BindComboBox(cbox, tbJZZT, "HZGXMC", "HZGXDM", kbh);
        }

        /// <summary>
        /// 加载还款方式
        /// </summary>
        /// <param name="cbox">ComboBox</param>
        /// <param name="kbh">bool</param>
        public static void BindHKFS(ComboBox cbox, bool kbh)
        {
            // Five repayment methods coded "0" to "4", added in code order so the list shows them
            // in that order.
            DataTable tbJZZT = new DataTable();
            tbJZZT.Columns.Add("HKFSDM");
            tbJZZT.Columns.Add("HKFSMC");

            DataRow dr = tbJZZT.NewRow();
            dr["HKFSDM"] = "0";
            dr["HKFSMC"] = "等额本息";
            tbJZZT.Rows.Add(dr);

            dr = tbJZZT.NewRow();
            dr["HKFSDM"] = "1";
            dr["HKFSMC"] = "等额本金";
            tbJZZT.Rows.Add(dr);

            dr = tbJZZT.NewRow();
            dr["HKFSDM"] = "2";
            dr["HKFSMC"] = "先息后本";
            tbJZZT.Rows.Add(dr);

            dr = tbJZZT.NewRow();
            dr["HKFSDM"] = "3";
            // The comma belongs to the display text only; the stored value for this row is still
            // the single code "3".
            dr["HKFSMC"] = "按月付息,到期还本";
            tbJZZT.Rows.Add(dr);

            dr = tbJZZT.NewRow();
            dr["HKFSDM"] = "4";
            dr["HKFSMC"] = "按季付息,到期还本";
            tbJZZT.Rows.Add(dr);
            // As in the other methods, the name column is passed before the code column, so the
            // ordering of these two arguments must match what BindComboBox expects.
            BindComboBox(cbox, tbJZZT, "HKFSMC", "HKFSDM", kbh);
        }
    }
}
