/*
 * Turns the filtered NB_RYXX list into the DataTable that BindRY shows in dgvRY. It builds one
 * string column per name in a fixed list and one row per record, and replaces code fields with
 * names looked up in dictionary tables. The records are only read, never changed. The Dispose
 * override releases the designer components before disposing the base control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CYVEREL.BLL;
using static CYVEREL.CommonBLL.Dictionary;
using CYVEREL.DRAVOMEX.BLL;
using CYVEREL.DRAVOMEX.Model;
using NB_RYXX = CYVEREL.DRAVOMEX.Model.NB_RYXX;
using NB_DWXX = CYVEREL.DRAVOMEX.BLL.NB_DWXX;

namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    public partial class SCRY_Form : UserControl
    {
        /// <summary>
        /// Values are added by position, so the argument order in Rows.Add must stay matched to
        /// colName. Several columns keep a code name but hold display text: the SEX column gets the
        /// sex label and the BMBM column gets BMMC.
        /// </summary>
        private DataTable ConvertToDataTable(BindingCollection<NB_RYXX> source)
        {
            var propertys = new NB_RYXX().GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);
            DataTable dt = new System.Data.DataTable();
            List<string> colName = new List<string>()
            {
                
                "RYXH",
                "XM",
                "WCYTJYY",
                "NL",
                "SEX",
                "SFZH",
                "DWBM",
                "BMBM",
                "MZ",
                "CSNY",
                "CJGZSJ",
                "JRDWSJ",
                "GZSFBM",
                "SSHY",
                "BY17",
                "RYGLFS",
                "RYJFXS",
                "DQZWBM",
                "DQZWRMSJ",
                "DQZWRZNX",
                "DQSYGWRZNX",
                "DQZJFLBM",
                "LDBZ",
                "RYZT",
                "JSSJ",
                "XJ",
                "JB",
                "JBDC",
                "GWDJ",
                "GWMC"
            };
            // Every column is typed string, so numeric and date values are stored as their text
            // form.
            foreach (string col in colName)
            {
                dt.Columns.Add(col, typeof(string));
            }
            GZ_ZD_ZDXX DAL_ZDXX = new GZ_ZD_ZDXX();
            // These lookup tables are read once before the loop. Each is then searched with a
            // DataTable.Select filter built from the row's code.
            DataTable dt_HY = new GZ_ZD_HY().GetList("").Tables[0];
            DataTable NB_BFHYLX = new NB_DWXX().GetBFHYLX();
            DataTable dt_Dqzw = new GZ_ZD_ZWDY().GetList(string.Empty).Tables[0];
            DataTable dt_Dqzjfl = new GZ_ZD_ZJFL().GetList(string.Empty).Tables[0];

            foreach (var row in source)
            {
                // These four lookups need a matching dictionary row. FirstOrDefault returns null
                // when nothing matches, and indexing null throws. The later lookups instead fall
                // back to an empty string.
                string sex = DAL_ZDXX.GetListByType(DictionaryType.XBDM).Select("DM='" + row.SEX + "'").FirstOrDefault()[1].ToString();
                // The unit name is matched on both BMBM and DWBM, so the same BMBM under another
                // DWBM does not match.
                string dwmc = new GZ_DW_BMXX().GetAllList().Tables[0].Select("BMBM='" + row.BMBM + "' and DWBM='" + row.DWBM + "'").FirstOrDefault()["BMMC"].ToString();
                string mz = DAL_ZDXX.GetListByType(DictionaryType.MZDM).Select("DM='" + row.MZ + "'").FirstOrDefault()[1].ToString();
                string gzsf = new GZ_ZD_GZSF().GetAllList().Tables[0].Select("SFBM='" + row.GZSFBM + "'").FirstOrDefault()["SFMC"].ToString();
                // The optional lookups all follow one pattern: start empty, fill only when Select
                // finds at least one row, then take the first match.
                string sshymc = "";
                if (dt_HY != null)
                {
                    if (dt_HY.Select("HYBM='" + row.SSHY + "'").Count() > 0)
                    {
                        sshymc = dt_HY.Select("HYBM='" + row.SSHY + "'").FirstOrDefault()["HYMC"].ToString();
                    }
                }
                string bfhylxmc = "";
                if (NB_BFHYLX != null)
                {
                    if (NB_BFHYLX.Select("DM='" + row.BY17 + "'").Count() > 0)
                    {
                        bfhylxmc = NB_BFHYLX.Select("DM='" + row.BY17 + "'").FirstOrDefault()[1].ToString();
                    }
                }
                string rygls = "";
                if (DAL_ZDXX.GetListByType(DictionaryType.RYGLFS).Select("DM='" + row.RYGLFS + "'").Count() > 0)
                {
                    rygls = DAL_ZDXX.GetListByType(DictionaryType.RYGLFS).Select("DM='" + row.RYGLFS + "'").FirstOrDefault()[1].ToString();
                }
                string jfxs = "";
                if (DAL_ZDXX.GetListByType(DictionaryType.RYJFXS).Select("DM='" + row.RYJFXS + "'").Count() > 0)
                {
                    jfxs = DAL_ZDXX.GetListByType(DictionaryType.RYJFXS).Select("DM='" + row.RYJFXS + "'").FirstOrDefault()[1].ToString();
                }
                string dqzwmc = "";
                if (dt_Dqzw != null)
                {
                    if (dt_Dqzw.Select("ZWGZDYBM='" + row.DQZWBM + "'").Count() > 0)
                    {
                        dqzwmc = dt_Dqzw.Select("ZWGZDYBM='" + row.DQZWBM + "'").FirstOrDefault()["ZWGZDYMC"].ToString();
                    }
                }
               
                string dqzjflmc = "";
                if (dt_Dqzjfl != null)
                {
                    if (dt_Dqzjfl.Select("ZJBM='" + row.DQZJFLBM + "'").Count() > 0)
                    {
                        dqzjflmc = dt_Dqzjfl.Select("ZJBM='" + row.DQZJFLBM + "'").FirstOrDefault()["ZJMC"].ToString();
                    }
                }
                // LDBZ is a bool and is shown as one of two fixed texts.
                string ldbz = row.LDBZ ? "是" : "不是";
                string ryzt = "";
                if (DAL_ZDXX.GetListByType(DictionaryType.RYZTDM).Select("DM='" + row.RYZT + "'").Count() > 0)
                {
                    ryzt = DAL_ZDXX.GetListByType(DictionaryType.RYZTDM).Select("DM='" + row.RYZT + "'").FirstOrDefault()[1].ToString();
                }
                // Supplies 30 values for the 30 columns. DWBM keeps its code, while the next
                // column, named BMBM, gets the unit name looked up above.
                dt.Rows.Add(row.RYXH,
                            row.XM,
                            row.WCYTJYY,
                            row.NL,
                            sex,
                            row.SFZH,
                            row.DWBM,
                            dwmc,
                            mz,
                            row.CSNY,
                            row.CJGZSJ,
                            row.JRDWSJ,
                            gzsf,
                            sshymc,
                            bfhylxmc,
                            rygls,
                            jfxs,
                            dqzwmc,
                            row.DQZWRMSJ,
                            row.DQZWRZNX,
                            row.DQSYGWRZNX,
                            dqzjflmc,
                            ldbz,
                            ryzt,
                            row.JSSJ,
                            row.XJ,
                            row.JB,
                            row.JBDC,
                            row.GWDJ,
                            row.GWMC
                            );
            }
            return dt;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization. base.Dispose runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
