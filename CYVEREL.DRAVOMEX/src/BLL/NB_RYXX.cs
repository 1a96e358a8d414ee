/*
 * Business layer for personnel records and for the SQL used by yearly statistics runs. Plain
 * record operations forward to a data-access object created in the constructor. The statistics
 * methods build SQL text themselves and run it through DbHelper, reading shared state from
 * BusinessCore such as the current flow (CurLCXX), the selected unit codes and configuration
 * flags. HQBDR_DWXX makes sure a summary row exists for a flow and then stamps it, RYLSTJ_ZZGZ
 * runs a salary calculation month by month, and GetNZYCJJSql and JSNNLQGZKSJSSJ pick a query text
 * or a start and end month by configuration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CYVEREL.DRAVOMEX.Common;
using CYVEREL.CommonBLL;
using CYVEREL.CommonDAL;
using CYVEREL.DRAVOMEX.BLL;
using CYVEREL.BLL;
using GalneLio;

namespace CYVEREL.DRAVOMEX.BLL
{
    public class NB_RYXX
    {
        /// <summary>
        /// Assigned once in the constructor and used by every forwarding method.
        /// </summary>
        private readonly CYVEREL.DRAVOMEX.DAL.NB_RYXX dal;


        #region  Method
        public NB_RYXX()
        {
            dal = new CYVEREL.DRAVOMEX.DAL.NB_RYXX();
        }


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(long ID)
        {
            return dal.Exists(ID);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public long Add(CYVEREL.DRAVOMEX.Model.NB_RYXX model)
        {
            return dal.Add(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.DRAVOMEX.Model.NB_RYXX model)
        {
            return dal.Update(model);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(long ID)
        {
            return dal.Delete(ID);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.DRAVOMEX.Model.NB_RYXX GetModel(long ID)
        {
            return dal.GetModel(ID);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            return dal.GetList(Top, strWhere, filedOrder);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<CYVEREL.DRAVOMEX.Model.NB_RYXX> GetModelList(string strWhere)
        {
            // Fetches with the same filter as GetList, then converts only the first table.
            DataSet ds = dal.GetList(strWhere);
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<CYVEREL.DRAVOMEX.Model.NB_RYXX> DataTableToList(DataTable dt)
        {
            List<CYVEREL.DRAVOMEX.Model.NB_RYXX> modelList = new List<CYVEREL.DRAVOMEX.Model.NB_RYXX>();
            // The count is read once; an empty table skips the loop and returns an empty list.
            int rowsCount = dt.Rows.Count;
            if (rowsCount > 0)
            {
                CYVEREL.DRAVOMEX.Model.NB_RYXX model;
                for (int n = 0; n < rowsCount; n++)
                {
                    model = dal.DataRowToModel(dt.Rows[n]);
                    // Rows that dal.DataRowToModel turns into null are dropped, so the list can be
                    // shorter than the table.
                    if (model != null)
                    {
                        modelList.Add(model);
                    }
                }
            }
            return modelList;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            // Passes an empty filter string, not null, to GetList.
            return GetList("");
        }

        /// <summary>
        /// 获得记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            return dal.GetRecordCount(strWhere);
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return dal.GetListByPage(strWhere, orderby, startIndex, endIndex);
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool Delete(string wherestr)
        {
            return dal.Delete(wherestr);
        }
        /// <summary>
        /// 职工工资
        /// </summary>
        public void RYLSTJ_ZZGZ(string ssqh, string[] dwbms, string tjnd)
        {
            // One calculator object serves all twelve monthly calls.
            GZ_RY_DQXX gzry = new GZ_RY_DQXX();
            // Single quotes inside each code are doubled so each code stays within its own quoted
            // SQL literal. Null entries stay null, and a null array makes Array.ConvertAll throw
            // before any calculation runs.
            string[] safeDwbms = Array.ConvertAll(dwbms, d => d == null ? null : d.Replace("'", "''"));
            // Produces a quoted, comma-separated list: codes A1 and B'2 become 'A1','B''2'.
            // string.Join writes a null entry as an empty string, which gives ''.
            string wheresql = "'" + string.Join("','", safeDwbms) + "'";
            // The counter runs from 1 to 12, one pass per month of tjnd.
            for (int day = 1; day < 13; day++)
            {
                // The period is the year plus a two-digit month: tjnd "2023" with counter 3 gives
                // "202303", and 12 gives "202312". The second argument is null and the last is
                // false on every call.
                gzry.TJ(ssqh, null, wheresql, tjnd + day.ToString().PadLeft(2, '0'), false);
            }
        }
        #endregion Method
         

        #region 汇总单位总数方法
        /// <summary>
        /// Returns whatever DbHelper.ExecuteSql reports for the whole two-statement batch.
        /// bbtjlc_id is formatted into the SQL as a number.
        /// </summary>
        public int HQBDR_DWXX(long bbtjlc_id, string tjnd, TJKJ_enum tjkj_enum)
        {
            // In this template {2} is the flow ID and {3} the unit count. Every column the
            // subqueries copy comes from the same NB_TJ_BBTJLCXX row being updated. LCJD is set to
            // 2, and both TJRQ and TJSJ take the database clock.
            string s = @"UPDATE NB_TJ_BBTJLCXX SET ZZRJZCQH=(SELECT ZZRJZCQH from NB_TJ_BBTJLCXX WHERE  NB_BBTJLCXX_ID={2}), ZZRJZCDW=(SELECT ZZRJZCDW from NB_TJ_BBTJLCXX WHERE  NB_BBTJLCXX_ID={2}), LCJD=2,DWSL={3},ZZRJZCQH_DM=(SELECT ZZRJZCQH_DM from NB_TJ_BBTJLCXX WHERE  NB_BBTJLCXX_ID={2}),ZZRJZCDM=(SELECT ZZRJZCDM from NB_TJ_BBTJLCXX WHERE  NB_BBTJLCXX_ID={2}),TJRQ=getdate(),TJSJ=getdate() WHERE  NB_BBTJLCXX_ID={2};";
            // The insert runs first so the update has a row to hit. When no summary row exists for
            // this flow ID, one is copied from NB_BBTJLCXX; when one exists, NOT EXISTS makes the
            // insert add nothing, so repeated calls create no duplicate. DWSL is the length of
            // BusinessCore.BBSC_DWBMS when the text is built, so that array must already hold the
            // selected units.
            s = string.Format("INSERT INTO NB_TJ_BBTJLCXX(NB_BBTJLCXX_ID,ZZRJZCQH,ZZRJZCDW) SELECT ID,ZZRJZCQH,ZZRJZCDW FROM NB_BBTJLCXX WHERE ID={0} AND NOT EXISTS(SELECT 1 FROM NB_TJ_BBTJLCXX WHERE NB_BBTJLCXX_ID={0});", bbtjlc_id)
                + string.Format(s, tjnd, (int)tjkj_enum, bbtjlc_id, BusinessCore.BBSC_DWBMS.Length);
            // Both statements reach the database as one batch string, insert before update.
            int i = DbHelper.ExecuteSql(s);
            return i;
        }
        #endregion

        #region 人员统计
        /// <summary>
        /// 拼接内资养老基金统计的sql
        /// </summary>
        /// <param name="tjkj_enum"></param>
        /// <param name="tjnd"></param>
        /// <returns></returns>
        private static string GetNZYCJJSql(TJKJ_enum tjkj_enum, string tjnd)
        {
            // The scope, the flag BusinessCore.ZCZ_NZYCXJJZC and, outside the 人社部 scope, whether
            // the current flow's ZZRJZCQH starts with a fixed prefix together pick the text. tjnd
            // is pasted into table names and literals, so it must be a bare year string: "2023"
            // makes the join target KJQ_KJND_2023.
            if (tjkj_enum == TJKJ_enum.人社部)
            {
                if (BusinessCore.ZCZ_NZYCXJJZC == "1")
                {
                    // Joins the source table with the year's KJQ_KJND table on ID number. RZSJ is
                    // the later of DJRQ and CJKSGZSJ; LGSJ is JZSJ, or CJJSGZSJ when JZSJ is
                    // empty. Rows need an empty JZRQ, CJSZZT 1 or 3, the given TJND and an LX
                    // other than 5. Text after the SQL -- marker is a comment, so this variant
                    // applies no COBOL_FILE_NM condition.
                    return
                     @"SELECT ODSDB.DSG_NZYCJJ.SFZH_SSPC,ODSDB.DSG_NZYCJJ.XM_SSPC,ODSDB.DSG_NZYCJJ.DWBM_SSPC,ODSDB.DSG_NZYCJJ.DWMC_SSPC, 
                            ODSDB.DSG_NZYCJJ.DWBM1_SSPC,ODSDB.DSG_NZYCJJ.DWMC1_SSPC,KJQ_KJND_" + tjnd + @".RYLX,KJQ_KJND_" + tjnd + @".LX,
                           (CASE ODSDB.DSG_NZYCJJ.SFZH_SSPC 
	                                WHEN KJQ_KJND_" + tjnd + @".SFZH 
	                                THEN
                                (CASE WHEN ODSDB.DSG_NZYCJJ.DJRQ>KJQ_KJND_" + tjnd + @".CJKSGZSJ THEN ODSDB.DSG_NZYCJJ.DJRQ ELSE KJQ_KJND_" + tjnd + @".CJKSGZSJ END)
	                                ELSE (CASE WHEN ODSDB.DSG_NZYCJJ.DJRQ>KJQ_KJND_" + tjnd + @".CJKSGZSJ THEN ODSDB.DSG_NZYCJJ.DJRQ ELSE KJQ_KJND_" + tjnd + @".CJKSGZSJ END) 
	                                END)RZSJ, 
                           (CASE WHEN ODSDB.DSG_NZYCJJ.JZSJ=''THEN KJQ_KJND_" + tjnd + @".CJJSGZSJ ELSE ODSDB.DSG_NZYCJJ.JZSJ END)LGSJ
                            FROM ODSDB.DSG_NZYCJJ LEFT JOIN KJQ_KJND_" + tjnd + @" ON 
                           ODSDB.DSG_NZYCJJ.SFZH_SSPC=KJQ_KJND_" + tjnd + @".SFZH WHERE KJQ_KJND_" + tjnd + @".JZRQ=''AND CJSZZT IN('1','3')AND 
                           TJND='" + tjnd + @"'AND KJQ_KJND_" + tjnd + @".LX<>'5'--AND COBOL_FILE_NM='TBPAX03'";
                }
                else
                {
                    // Same query as the flag "1" variant, except that rows from three listed
                    // COBOL_FILE_NM sources are excluded.
                    return
                   @"SELECT ODSDB.DSG_NZYCJJ.SFZH_SSPC,ODSDB.DSG_NZYCJJ.XM_SSPC,ODSDB.DSG_NZYCJJ.DWBM_SSPC,ODSDB.DSG_NZYCJJ.DWMC_SSPC, 
                            ODSDB.DSG_NZYCJJ.DWBM1_SSPC,ODSDB.DSG_NZYCJJ.DWMC1_SSPC,KJQ_KJND_" + tjnd + @".RYLX,KJQ_KJND_" + tjnd + @".LX,
                           (CASE ODSDB.DSG_NZYCJJ.SFZH_SSPC 
	                                WHEN KJQ_KJND_" + tjnd + @".SFZH 
	                                THEN
                                (CASE WHEN ODSDB.DSG_NZYCJJ.DJRQ>KJQ_KJND_" + tjnd + @".CJKSGZSJ THEN ODSDB.DSG_NZYCJJ.DJRQ ELSE KJQ_KJND_" + tjnd + @".CJKSGZSJ END)
	                                ELSE (CASE WHEN ODSDB.DSG_NZYCJJ.DJRQ>KJQ_KJND_" + tjnd + @".CJKSGZSJ THEN ODSDB.DSG_NZYCJJ.DJRQ ELSE KJQ_KJND_" + tjnd + @".CJKSGZSJ END)
	                                END)RZSJ, 
                           (CASE WHEN ODSDB.DSG_NZYCJJ.JZSJ=''THEN KJQ_KJND_" + tjnd + @".CJJSGZSJ ELSE ODSDB.DSG_NZYCJJ.JZSJ END)LGSJ
                            FROM ODSDB.DSG_NZYCJJ LEFT JOIN KJQ_KJND_" + tjnd + @" ON 
                           ODSDB.DSG_NZYCJJ.SFZH_SSPC=KJQ_KJND_" + tjnd + @".SFZH WHERE KJQ_KJND_" + tjnd + @".JZRQ=''AND CJSZZT IN('1','3')AND 
                           TJND='" + tjnd + @"'AND KJQ_KJND_" + tjnd + @".LX<>'5'AND COBOL_FILE_NM NOT IN('TBPAX02_DJ','TBPAX02_BG','TBPAX03') ";
                }

            }
            else
            {
                // Outside the 人社部 scope with the flag set, the year-suffixed table
                // ODSDB.DSG_NZYCJJ{tjnd} is read on its own instead of joined.
                if (BusinessCore.ZCZ_NZYCXJJZC == "1")
                {
                    if (BusinessCore.CurLCXX.ZZRJZCQH.StartsWith("北仑"))
                    {
                        // A row qualifies when the later of JSYXKSGZSJ and DJRQ is at most tjnd
                        // followed by 99. For "2023" the bound is 202399, which is above every
                        // 2023 month such as 202312. This prefix branch also drops RYLX 21 and 23.
                        return
                "SELECT * FROM ODSDB.DSG_NZYCJJ" + tjnd + @" WHERE 1=1 AND JZRQ='' AND CJSZZT in('1','3') AND 
                (CASE WHEN  ODSDB.DSG_NZYCJJ" + tjnd + @" .JSYXKSGZSJ > ODSDB.DSG_NZYCJJ" + tjnd + @" .DJRQ THEN  ODSDB.DSG_NZYCJJ" + tjnd + @" .JSYXKSGZSJ ELSE  ODSDB.DSG_NZYCJJ" + tjnd + @" .DJRQ  END)<=" + tjnd + @"99 AND ODSDB.DSG_NZYCJJ" + tjnd + @" .RYLX NOT IN('21','23')";
                    }
                    else
                    {
                        // Same year bound, without the RYLX exclusion.
                        return
                "SELECT * FROM ODSDB.DSG_NZYCJJ" + tjnd + @" WHERE 1=1 AND JZRQ='' AND CJSZZT in('1','3') AND 
                (CASE WHEN  ODSDB.DSG_NZYCJJ" + tjnd + @" .JSYXKSGZSJ > ODSDB.DSG_NZYCJJ" + tjnd + @" .DJRQ THEN  ODSDB.DSG_NZYCJJ" + tjnd + @" .JSYXKSGZSJ ELSE  ODSDB.DSG_NZYCJJ" + tjnd + @" .DJRQ  END)<=" + tjnd + @"99";
                    }
                }
                else
                {
                    // With the flag unset, only flows whose ZZRJZCQH has the prefix read the
                    // year-suffixed table.
                    if (BusinessCore.CurLCXX.ZZRJZCQH.StartsWith("北仑"))
                    {
                        // Adds an exclusion of two COBOL_FILE_NM sources to the prefix query;
                        // TBPAX03 stays included here.
                        return
                "SELECT * FROM ODSDB.DSG_NZYCJJ" + tjnd + @" WHERE 1=1 AND JZRQ='' AND CJSZZT in('1','3') AND 
                (CASE WHEN  ODSDB.DSG_NZYCJJ" + tjnd + @" .JSYXKSGZSJ > ODSDB.DSG_NZYCJJ" + tjnd + @" .DJRQ THEN  ODSDB.DSG_NZYCJJ" + tjnd + @" .JSYXKSGZSJ ELSE  ODSDB.DSG_NZYCJJ" + tjnd + @" .DJRQ  END)<=" + tjnd + @"99 AND ODSDB.DSG_NZYCJJ" + tjnd + @" .RYLX NOT IN('21','23') AND COBOL_FILE_NM NOT IN('TBPAX02_DJ','TBPAX02_BG')";
                    }
                    else
                    {
                        // Flows without the prefix fall back to the joined query used for the 人社部
                        // scope with the flag unset.
                        return
                   @"SELECT ODSDB.DSG_NZYCJJ.SFZH_SSPC,ODSDB.DSG_NZYCJJ.XM_SSPC,ODSDB.DSG_NZYCJJ.DWBM_SSPC,ODSDB.DSG_NZYCJJ.DWMC_SSPC, 
                            ODSDB.DSG_NZYCJJ.DWBM1_SSPC,ODSDB.DSG_NZYCJJ.DWMC1_SSPC,KJQ_KJND_" + tjnd + @".RYLX,KJQ_KJND_" + tjnd + @".LX,
                           (CASE ODSDB.DSG_NZYCJJ.SFZH_SSPC 
	                                WHEN KJQ_KJND_" + tjnd + @".SFZH 
	                                THEN
                                (CASE WHEN ODSDB.DSG_NZYCJJ.DJRQ>KJQ_KJND_" + tjnd + @".CJKSGZSJ THEN ODSDB.DSG_NZYCJJ.DJRQ ELSE KJQ_KJND_" + tjnd + @".CJKSGZSJ END)
	                                ELSE (CASE WHEN ODSDB.DSG_NZYCJJ.DJRQ>KJQ_KJND_" + tjnd + @".CJKSGZSJ THEN ODSDB.DSG_NZYCJJ.DJRQ ELSE KJQ_KJND_" + tjnd + @".CJKSGZSJ END)
	                                END)RZSJ, 
                           (CASE WHEN ODSDB.DSG_NZYCJJ.JZSJ=''THEN KJQ_KJND_" + tjnd + @".CJJSGZSJ ELSE ODSDB.DSG_NZYCJJ.JZSJ END)LGSJ
                            FROM ODSDB.DSG_NZYCJJ LEFT JOIN KJQ_KJND_" + tjnd + @" ON 
                           ODSDB.DSG_NZYCJJ.SFZH_SSPC=KJQ_KJND_" + tjnd + @".SFZH WHERE KJQ_KJND_" + tjnd + @".JZRQ=''AND CJSZZT IN('1','3')AND 
                           TJND='" + tjnd + @"'AND KJQ_KJND_" + tjnd + @".LX<>'5'AND COBOL_FILE_NM NOT IN('TBPAX02_DJ','TBPAX02_BG','TBPAX03') ";
                    }
                }
            }
        }

        /// <summary>
        /// 按外来年度职工工资统计数据
        /// </summary>
        /// <param name="jssj">截至时间</param>
        /// <param name="jrdwsj">进入单位年月</param>
        /// <param name="cjgzsj">参加工作年月</param>
        /// <param name="ryzt">人员状态</param>
        /// <param name="ks">开始时间</param>
        /// <param name="js">结束时间</param>
        private static void JSNNLQGZKSJSSJ(string jssj, string jrdwsj, string cjgzsj, string ryzt, ref string ks, ref string js)
        {
            // The default window is the whole statistics year of BusinessCore.CurLCXX: with TJND
            // "2023", ks is "202301" and js is "202312". These defaults stand whenever no branch
            // below applies.
            ks = BusinessCore.CurLCXX.TJND + "01";
            js = BusinessCore.CurLCXX.TJND + "12";

            // With BusinessCore.ZCZ_NNLQGZYS set to "1", a person with a unit entry month (jrdwsj)
            // is clipped by that month. Otherwise statuses 4 and 6 are clipped by the work-start
            // month (cjgzsj), and anyone else keeps the defaults.
            if (BusinessCore.ZCZ_NNLQGZYS == "1")
            {
                // Requires at least six characters so the Substring calls below have enough text.
                // jssj must not be null, because its Length is read without a check.
                if (!string.IsNullOrEmpty(jrdwsj) && jrdwsj.Length >= 6)
                {
                    // End month: an empty jssj, or one whose first six characters sort after
                    // TJND12, is capped at TJND12. Otherwise jssj is kept whole.
                    if (jssj.Length <= 0)
                    {
                        js = BusinessCore.CurLCXX.TJND + "12";
                    }
                    else if (jssj.Length >= 6 && string.Compare(jssj.Substring(0, 6), BusinessCore.CurLCXX.TJND + "12") > 0)
                    {
                        js = BusinessCore.CurLCXX.TJND + "12";
                    }
                    else
                    {
                        // Example with TJND 2023: jssj "202306" gives js "202306", while "202408"
                        // gives "202312". A non-empty jssj shorter than six characters also lands
                        // here unchanged.
                        js = jssj;
                    }

                    if (jrdwsj.Length <= 0)
                    {
                        ks = BusinessCore.CurLCXX.TJND + "12";
                    }
                    else if (jrdwsj.Length >= 6 && Convert.ToInt32(jrdwsj.Substring(0, 4)) > Convert.ToInt32(BusinessCore.CurLCXX.TJND))
                    {
                        ks = BusinessCore.CurLCXX.TJND + "12";
                    }
                    else if (jrdwsj.Length >= 6 && Convert.ToInt32(jrdwsj.Substring(0, 4)) == Convert.ToInt32(BusinessCore.CurLCXX.TJND))
                    {
                        // Start month: a later entry year gives TJND12, the same year keeps
                        // jrdwsj, and an earlier year gives TJND01. With TJND 2023, "202305" gives
                        // "202305", "202402" gives "202312" and "201911" gives "202301".
                        // Convert.ToInt32 throws if the first four characters are not digits.
                        ks = jrdwsj;
                    }
                    else
                    {
                        ks = BusinessCore.CurLCXX.TJND + "01";
                    }

                }
                else if (ryzt == "4" || ryzt == "6")
                {
                    // Same end-month rule as in the entry-month branch.
                    if (jssj.Length <= 0)
                    {
                        js = BusinessCore.CurLCXX.TJND + "12";
                    }
                    else if (jssj.Length >= 6 && string.Compare(jssj.Substring(0, 6), BusinessCore.CurLCXX.TJND + "12") > 0)
                    {
                        js = BusinessCore.CurLCXX.TJND + "12";
                    }
                    else
                    {
                        js = jssj;
                    }

                    // The start month follows cjgzsj by the same year rule. cjgzsj must not be
                    // null here, since only its Length is checked.
                    if (cjgzsj.Length <= 0)
                    {
                        ks = BusinessCore.CurLCXX.TJND + "12";
                    }
                    else if (cjgzsj.Length >= 6 && Convert.ToInt32(cjgzsj.Substring(0, 4)) > Convert.ToInt32(BusinessCore.CurLCXX.TJND))
                    {
                        ks = BusinessCore.CurLCXX.TJND + "12";
                    }
                    else if (cjgzsj.Length >= 6 && Convert.ToInt32(cjgzsj.Substring(0, 4)) == Convert.ToInt32(BusinessCore.CurLCXX.TJND))
                    {
                        ks = cjgzsj;
                    }
                    else
                    {
                        ks = BusinessCore.CurLCXX.TJND + "01";
                    }
                }
            }
            else
            {
                // Without the flag, only persons with a unit entry month are clipped; statuses 4
                // and 6 keep the full-year defaults.
                if (!string.IsNullOrEmpty(jrdwsj) && jrdwsj.Length >= 6)
                {
                    if (jssj.Length <= 0)
                    {
                        js = BusinessCore.CurLCXX.TJND + "12";
                    }
                    else if (jssj.Length >= 6 && string.Compare(jssj.Substring(0, 6), BusinessCore.CurLCXX.TJND + "12") >= 0)
                    {
                        // Here a jssj equal to TJND12 also takes this branch, which yields the
                        // same TJND12 value.
                        js = BusinessCore.CurLCXX.TJND + "12";
                    }
                    else
                    {
                        js = jssj;
                    }
                    if (jrdwsj.Length <= 0)
                    {
                        ks = BusinessCore.CurLCXX.TJND + "12";
                    }
                    else if (jrdwsj.Length >= 6 && Convert.ToInt32(jrdwsj.Substring(0, 4)) > Convert.ToInt32(BusinessCore.CurLCXX.TJND))
                    {
                        ks = BusinessCore.CurLCXX.TJND + "12";
                    }
                    else if (jrdwsj.Length >= 6 && Convert.ToInt32(jrdwsj.Substring(0, 4)) == Convert.ToInt32(BusinessCore.CurLCXX.TJND))
                    {
                        ks = jrdwsj;
                    }
                    else
                    {
                        ks = BusinessCore.CurLCXX.TJND + "01";
                    }
                }
            }
        }

        /// <summary>
        /// 新增表册统计任务信息
        /// </summary>
        /// <param name="tjnd"></param>
        /// <returns></returns>
        public Int64 Create_BBTJLCXX(string tjnd, TJKJ_enum tjkj_enum)
        {
            // Builds the flow record with fixed unit and region texts and stage LCJD 2. TJKJ
            // stores the enum's integer value.
            CYVEREL.DRAVOMEX.Model.NB_BBTJLCXX bbtjlcxxModel = new CYVEREL.DRAVOMEX.Model.NB_BBTJLCXX
            {
                TJND = tjnd,
                TJKJ = Convert.ToInt32(tjkj_enum),
                ZZRJZCDW = "人社部",
                ZZRJZCQH = "全国",
                LCJD = 2
            };
            // Delegates to the NB_BBTJLCXX business class and returns the new ID from its Add.
            return new NB_BBTJLCXX().Add(bbtjlcxxModel);
        }
        /// <summary>
        /// Runs the caller's SQL text as given through DbHelper.Query and returns the DataSet
        /// unchanged.
        /// </summary>
        public DataSet GetUsersBySql(string strSql)
        {
            //查询调年报用户数据
            DataSet ds = DbHelper.Query(strSql);
            return ds;
        }
        /// <summary>
        /// Runs the caller's SQL text and returns true only when DbHelper.ExecuteSql returns a
        /// positive number.
        /// </summary>
        public bool UpdatejtBySql(string sql)
        {
            int i = DbHelper.ExecuteSql(sql);
            return (i > 0);
        }
        /// <summary>
        /// 根据单位id删除人资库
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public bool DeleteByDWID(string ID)
        {
            long dwxxId;
            // A non-numeric ID returns false before any database call. The parsed number, not the
            // raw text, is formatted into the SQL.
            if (!long.TryParse(ID, out dwxxId))
            {
                return false;
            }
            string sql = string.Format("delete from NB_RYXX where DWXX_ID={0}", dwxxId);
            int i = DbHelper.ExecuteSql(sql);
            // True only when ExecuteSql reports a positive count, so a unit with no personnel rows
            // also gives false.
            return (i > 0);
        }
        /// <summary>
        /// 身份证，姓名解密
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public List<Model.NB_RYXX> DecryptXM_SFZH(List<Model.NB_RYXX> list)
        {
            // Decrypts in place and returns the same list object with XM and SFZH overwritten on
            // each item. The two fields use different DEncrypt methods.
            foreach (Model.NB_RYXX item in list)
            {
                //解密
                item.XM = DEncrypt.Decrypt(item.XM);
                item.SFZH = DEncrypt.DecoderSFZH(item.SFZH);
            }
            return list;
        }

        public bool SFDRGRY(string dwxx_id)
        {
            // True when the data layer's DRRYRS count for the unit is above zero.
            int NumZZRY = this.dal.DRRYRS(dwxx_id);
            if (NumZZRY > 0)
                return true;
            else
                return false;
        }
        #endregion 人员统计
    }


}
