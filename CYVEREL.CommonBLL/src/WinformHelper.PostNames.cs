/*
 * Reads the local network card address through WMI and rewrites post and position titles in a
 * combo box's bound table according to a community name. upd_cmb_ZWMC finds the row whose title
 * matches, passes that title through updZWMC, then rebinds the combo box so the new text shows.
 * updZWMC picks one of four lookup tables from two inputs: the shared setting
 * ZCZUtil.is_zwjtdy_201907xmc, and whether the community equals one fixed name once "-", "级" and
 * "管" are removed. updGWMC hands its input back unchanged.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Data;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// winform控件的相关操作
    /// </summary>
    public partial class WinformHelper
    {

        //获取本机MAC地址
        public static string getMacAddress()
        {
            // Any WMI failure ends in "unknown" rather than the empty string, including a missing
            // IPEnabled value, which makes the unboxing cast to bool throw.
            try
            {
                //获取网卡硬件地址 
                string mac = "";
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                // Adapters are walked in WMI order and the first one with IPEnabled true wins; if
                // none is enabled the empty string is returned.
                foreach (ManagementObject mo in mc.GetInstances())
                {
                    if ((bool)mo["IPEnabled"] == true)
                    {
                        mac = mo["MacAddress"].ToString();
                        break;
                    }
                }
                return mac;
            }
            catch
            {
                return "unknown";
            }
        }

        /// <summary>
        /// [职务/岗位名称]下拉框中按社区更新对应职务的名称
        /// </summary>
        /// <param name="cmb">Combobox控件</param>
        /// <param name="sj">社区</param>
        /// <param name="zwmc">职务、岗位名称</param>
        public static void upd_cmb_ZWMC(ComboBox cmb, string sj, string zwmc)
        {
            // 行政职务不处理
            if (ZCZUtil.is_zwjtdy_201907xmc == "行政职务") return; 
            // Both the community and the title must be non-empty; otherwise the list is left as it
            // is.
            if (string.IsNullOrEmpty(sj) || string.IsNullOrEmpty(zwmc)) return;

            // The method only acts on a combo box bound to a DataTable that has at least one row;
            // any other data source makes it a no-op.
            DataTable dt = cmb.DataSource as DataTable;
            if (dt != null && dt.Rows.Count > 0)
            {
                // Doubling single quotes keeps a title that contains an apostrophe from breaking
                // the DataTable.Select filter expression.
                string filterValue = zwmc.Replace("'", "''");
                DataRow[] rows = dt.Select("职务名称='" + filterValue + "' or 岗位名称='" + filterValue + "'");
                if (rows != null && rows.Length > 0)
                {
                    // Only the first match is rewritten, and always in the 职务名称 column, even when
                    // the hit came from 岗位名称.
                    rows[0]["职务名称"] = updZWMC(sj, rows[0]["职务名称"].ToString());
                }
                // The table is rebound after the edit so the combo box shows the rewritten text;
                // both display and value use 职务名称.
                BindComboBox(cmb, dt, "职务名称", "职务名称", false);
            }
        }

        /// <summary>
        /// [职务/岗位名称]按社区转换名称
        /// </summary>
        /// <param name="sj">社区</param>
        /// <param name="zwmc">职务、岗位名称</param>
        public static string updZWMC(string sj, string zwmc)
        {
            // An empty community or title returns the title untouched, so null stays null.
            if (string.IsNullOrEmpty(sj) || string.IsNullOrEmpty(zwmc)) return zwmc;

            // The shared setting selects the table family; any value other than the two compared
            // here returns the title unchanged.
            if (ZCZUtil.is_zwjtdy_201907xmc == "岗位名称")
            {
                // The community is normalised by stripping "-", "级" and "管" and then compared
                // ordinally, so only an exact match of what remains selects the second table.
                if (!string.Equals("龙潭街道办事处", sj.Replace("-", "").Replace("级", "").Replace("管", ""), StringComparison.Ordinal))
                {
                    // Titles not listed fall through the switch unchanged; a few cases map a title
                    // to itself.
                    switch (zwmc)
                    {
                        case "党总支副书记": zwmc = "党委副书记"; break;
                        case "总支副书记": zwmc = "党委副书记"; break;
                        case "街道党工委专职副书记": zwmc = "支部执行委员"; break;
                        case "街道专职副书记": zwmc = "支部执行委员"; break;
                        case "居委会副主任": zwmc = "居委会副主任"; break;
                        case "副主任": zwmc = "居委会副主任"; break;
                        case "居委会主任": zwmc = "居委会主任"; break;
                        case "主任": zwmc = "居委会主任"; break;
                        case "党总支副书记/主任": zwmc = "党委副书记/副主任"; break;
                        case "总支副书记/主任": zwmc = "党委副书记/副主任"; break;
                        case "街道党工委专职副书记/主任": zwmc = "支部执行委员/副主任"; break;
                        case "街道专职副书记/主任": zwmc = "支部执行委员/副主任"; break;
                        case "居委会副主任/副主任": zwmc = "居委会副主任/副主任"; break;
                        case "副主任/副主任": zwmc = "居委会副主任/副主任"; break;
                        case "居委会主任/主任": zwmc = "居委会主任/主任"; break;
                        case "主任/主任": zwmc = "居委会主任/主任"; break;
                    }
                }
                else
                {
                    // This table largely reverses the one above, so a title converted for one kind
                    // of community maps back for the other.
                    switch (zwmc)
                    {
                        case "党委副书记": zwmc = "党总支副书记"; break;
                        case "总支副书记": zwmc = "党总支副书记"; break;
                        case "支部执行委员": zwmc = "街道党工委专职副书记"; break;
                        case "街道专职副书记": zwmc = "街道党工委专职副书记"; break;
                        case "居委会副主任": zwmc = "居委会副主任"; break;
                        case "副主任": zwmc = "居委会副主任"; break;
                        case "居委会主任": zwmc = "居委会主任"; break;
                        case "主任": zwmc = "居委会主任"; break;
                        case "党委副书记/副主任": zwmc = "党总支副书记/主任"; break;
                        case "总支副书记/主任": zwmc = "党总支副书记/主任"; break;
                        case "支部执行委员/副主任": zwmc = "街道党工委专职副书记/主任"; break;
                        case "街道专职副书记/主任": zwmc = "街道党工委专职副书记/主任"; break;
                        case "居委会副主任/副主任": zwmc = "居委会副主任/副主任"; break;
                        case "副主任/副主任": zwmc = "居委会副主任/副主任"; break;
                        case "居委会主任/主任": zwmc = "居委会主任/主任"; break;
                        case "主任/主任": zwmc = "居委会主任/主任"; break;
                    }
                }
            }
            else if (ZCZUtil.is_zwjtdy_201907xmc == "职务名称")
            {
                // The same normalisation and ordinal comparison as in the 岗位名称 branch decide which
                // table applies.
                if (!string.Equals("龙潭街道办事处", sj.Replace("-", "").Replace("级", "").Replace("管", ""), StringComparison.Ordinal))
                {
                    switch (zwmc)
                    {
                        case "街道办事处主任": zwmc = "街道办主任"; break;
                        case "办事处主任": zwmc = "街道办主任"; break;
                        case "街道办事处主任助理": zwmc = "街道办主任助理"; break;
                        case "办事处主任助理": zwmc = "街道办主任助理"; break;
                        case "社区党总支副书记": zwmc = "社区总支副书记"; break;
                        case "总支副书记": zwmc = "社区总支副书记"; break;
                        case "社区居委会副主任": zwmc = "社区副主任"; break;
                        case "副主任": zwmc = "社区副主任"; break;
                        case "社区居委会主任": zwmc = "社区主任"; break;
                        case "主任": zwmc = "社区主任"; break;
                        case "街道办事处主任/党总支副书记": zwmc = "街道办主任/社区总支副书记"; break;
                        case "办事处主任/总支副书记": zwmc = "街道办主任/社区总支副书记"; break;
                        case "街道办事处主任助理/党总支副书记": zwmc = "街道办主任助理/社区总支副书记"; break;
                        case "办事处主任助理/总支副书记": zwmc = "街道办主任助理/社区总支副书记"; break;
                        case "社区党总支副书记/主任": zwmc = "社区总支副书记/主任"; break;
                        case "总支副书记/主任": zwmc = "社区总支副书记/主任"; break;
                        case "社区居委会副主任/副主任": zwmc = "社区副主任/副主任"; break;
                        case "副主任/副主任": zwmc = "社区副主任/副主任"; break;
                        case "社区居委会主任/主任": zwmc = "社区主任/主任"; break;
                        case "主任/主任": zwmc = "社区主任/主任"; break;
                    }
                }
                else
                {
                    // This table reverses the one above, turning short forms back into the full
                    // 街道办事处 and 社区党总支 forms.
                    switch (zwmc)
                    {
                        case "街道办主任": zwmc = "街道办事处主任"; break;
                        case "办事处主任": zwmc = "街道办事处主任"; break;
                        case "街道办主任助理": zwmc = "街道办事处主任助理"; break;
                        case "办事处主任助理": zwmc = "街道办事处主任助理"; break;
                        case "社区总支副书记": zwmc = "社区党总支副书记"; break;
                        case "总支副书记": zwmc = "社区党总支副书记"; break;
                        case "社区副主任": zwmc = "社区居委会副主任"; break;
                        case "副主任": zwmc = "社区居委会副主任"; break;
                        case "社区主任": zwmc = "社区居委会主任"; break;
                        case "主任": zwmc = "社区居委会主任"; break;
                        case "街道办主任/社区总支副书记": zwmc = "街道办事处主任/党总支副书记"; break;
                        case "办事处主任/总支副书记": zwmc = "街道办事处主任/党总支副书记"; break;
                        case "街道办主任助理/社区总支副书记": zwmc = "街道办事处主任助理/党总支副书记"; break;
                        case "办事处主任助理/总支副书记": zwmc = "街道办事处主任助理/党总支副书记"; break;
                        case "社区总支副书记/主任": zwmc = "社区党总支副书记/主任"; break;
                        case "总支副书记/主任": zwmc = "社区党总支副书记/主任"; break;
                        case "社区副主任/副主任": zwmc = "社区居委会副主任/副主任"; break;
                        case "副主任/副主任": zwmc = "社区居委会副主任/副主任"; break;
                        case "社区主任/主任": zwmc = "社区居委会主任/主任"; break;
                        case "主任/主任": zwmc = "社区居委会主任/主任"; break;
                    }
                }
            }

            return zwmc;
        }

        /// <summary>
        /// [工位名称]表头
        /// </summary>
        /// <param name="sj">社区</param>
        /// <param name="gwmc">工位名称</param>
        public static string updGWMC(string sj, string gwmc)
        {
            // The community is ignored and the name is returned exactly as given.
            return gwmc;
        }
    }
}
