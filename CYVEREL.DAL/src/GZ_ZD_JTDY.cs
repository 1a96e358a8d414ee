/*
 * Reads and writes CYVEREL.Model.GZ_ZD_JTDY records through DbHelper, and runs one allowance
 * statistics query. Every method builds its command text in a StringBuilder and hands it to a
 * single DbHelper call: Exists, ExecuteSql, Query or GetSingle. Exists, Add, Update, Delete and
 * GetModel pass their values as SqlParameter objects, and SetValueByID and GetValueByID put their
 * keys into the text with single quotes doubled. The where, order, list and column arguments of
 * the other methods go into the text as given. GetModel uses DataRowToModel for its result, and
 * getJTTBTJ uses BuildInList to expand a unit list into numbered parameters.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
using CYVEREL.Model;
namespace CYVEREL.DAL
{
	/// <summary>
	/// 数据访问类:GZ_ZD_JTDY
	/// </summary>
	public class GZ_ZD_JTDY:IGZ_ZD_JTDY
	{
        public GZ_ZD_JTDY()
        { }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string JTDYBM)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("");
            strSql.Append("");
            // JTDYBM is bound as the only parameter, typed Char(6), and the answer is whatever
            // DbHelper.Exists reports for this text.
            SqlParameter[] parameters = {
                    new SqlParameter("", SqlDbType.Char, 6)};
            parameters[0].Value = JTDYBM;
            return DbHelper.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_ZD_JTDY model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("");
            strSql.Append("");
            strSql.Append("");
            strSql.Append("");
            // Parameters are filled by position, so the seven definitions and the seven
            // assignments below must stay in the same order: key Char(6), name NVarChar(200),
            // Char(1), Char(4), then three NVarChar(20) fields.
            SqlParameter[] parameters = {
                    new SqlParameter("", SqlDbType.Char, 6),
                    new SqlParameter("", SqlDbType.NVarChar, 200),
                    new SqlParameter("", SqlDbType.Char, 1),
                    new SqlParameter("", SqlDbType.Char, 4),
                    new SqlParameter("", SqlDbType.NVarChar, 20),
                    new SqlParameter("", SqlDbType.NVarChar, 20),
                    new SqlParameter("", SqlDbType.NVarChar, 20)};
            parameters[0].Value = model.JTDYBM;
            parameters[1].Value = model.JTDYMC;
            parameters[2].Value = model.LDBZ;
            parameters[3].Value = model.ZJBM;
            parameters[4].Value = model.BY1;
            parameters[5].Value = model.BY2;
            parameters[6].Value = model.BY3;

            int rows = DbHelper.ExecuteSql(strSql.ToString(), parameters);
            // The result is true only when ExecuteSql reports at least one affected row, so zero
            // rows and a failed insert give the same false.
            if (rows > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_ZD_JTDY model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("");
            strSql.Append("");
            strSql.Append("");
            strSql.Append("");
            strSql.Append("");
            strSql.Append("");
            strSql.Append("");
            strSql.Append("");
            // The order here differs from Add because the key JTDYBM moves to the last slot, after
            // the six fields it updates; index 6 must stay the key.
            SqlParameter[] parameters = {
                    new SqlParameter("", SqlDbType.NVarChar, 200),
                    new SqlParameter("", SqlDbType.Char, 1),
                    new SqlParameter("", SqlDbType.Char, 4),
                    new SqlParameter("", SqlDbType.NVarChar, 20),
                    new SqlParameter("", SqlDbType.NVarChar, 20),
                    new SqlParameter("", SqlDbType.NVarChar, 20),
                    new SqlParameter("", SqlDbType.Char, 6)};
            parameters[0].Value = model.JTDYMC;
            parameters[1].Value = model.LDBZ;
            parameters[2].Value = model.ZJBM;
            parameters[3].Value = model.BY1;
            parameters[4].Value = model.BY2;
            parameters[5].Value = model.BY3;
            parameters[6].Value = model.JTDYBM;

            int rows = DbHelper.ExecuteSql(strSql.ToString(), parameters);
            // If no row matches the key, zero rows are affected and the method returns false
            // instead of adding a row.
            if (rows > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string JTDYBM)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("");
            strSql.Append("");
            // The key is bound as a Char(6) parameter, the same type used by Exists and GetModel.
            SqlParameter[] parameters = {
                    new SqlParameter("", SqlDbType.Char, 6)};
            parameters[0].Value = JTDYBM;

            int rows = DbHelper.ExecuteSql(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string JTDYBMlist)
        {
            // JTDYBMlist goes into the text unchanged and ExecuteSql runs without parameters, so
            // the caller must pass list text the command can use as it is.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("");
            strSql.Append("" + JTDYBMlist + "");
            int rows = DbHelper.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_ZD_JTDY GetModel(string JTDYBM)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("");
            strSql.Append("");
            SqlParameter[] parameters = {
                    new SqlParameter("", SqlDbType.Char, 6)};
            parameters[0].Value = JTDYBM;

            // Only the first row of the first table is used, and an empty result gives null rather
            // than an empty model.
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_ZD_JTDY DataRowToModel(DataRow row)
        {
            // A null row still returns a new model whose fields keep their default values.
            CYVEREL.Model.GZ_ZD_JTDY model = new CYVEREL.Model.GZ_ZD_JTDY();
            if (row != null)
            {
                // Each check is against null, not DBNull, so a database NULL passes the check and
                // becomes an empty string through DBNull.ToString().
                if (row[""] != null)
                {
                    model.JTDYBM = row[""].ToString();
                }
                if (row[""] != null)
                {
                    model.JTDYMC = row[""].ToString();
                }
                if (row[""] != null)
                {
                    model.LDBZ = row[""].ToString();
                }
                if (row[""] != null)
                {
                    model.ZJBM = row[""].ToString();
                }
                if (row[""] != null)
                {
                    model.BY1 = row[""].ToString();
                }
                if (row[""] != null)
                {
                    model.BY2 = row[""].ToString();
                }
                if (row[""] != null)
                {
                    model.BY3 = row[""].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("");
            strSql.Append("");
            // strWhere must not be null because Trim is called on it, and a blank or whitespace
            // value adds no condition fragment.
            if (strWhere.Trim() != "")
            {
                strSql.Append("" + strWhere);
            }
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("");
            // A Top of zero or less adds no row limit, so every matching row comes back.
            if (Top > 0)
            {
                strSql.Append("" + Top.ToString());
            }
            strSql.Append("");
            strSql.Append("");
            if (strWhere.Trim() != "")
            {
                strSql.Append("" + strWhere);
            }
            // filedOrder is always appended, even when blank, unlike strWhere.
            strSql.Append("" + filedOrder);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("");
            if (strWhere.Trim() != "")
            {
                strSql.Append("" + strWhere);
            }
            // A null scalar gives 0, and any other value goes through Convert.ToInt32.
            object obj = DbHelper.GetSingle(strSql.ToString());
            if (obj == null)
            {
                return 0;
            }
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("");
            strSql.Append("");
            // orderby must not be null because it is trimmed first, and a blank value takes the
            // else branch's fixed ordering fragment.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("" + orderby);
            }
            else
            {
                strSql.Append("");
            }
            strSql.Append("");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append("" + strWhere);
            }
            strSql.Append("");
            // startIndex and endIndex are passed as the two format arguments of the last fragment
            // and are not checked against each other.
            strSql.AppendFormat("", startIndex, endIndex);
            return DbHelper.Query(strSql.ToString());
        }

        #endregion  BasicMethod

        #region  ExtensionMethod

        /// <summary>
        /// 按条件判断是否存在记录
        /// </summary>
        public bool ExistsWhere(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("");
            if (strWhere.Trim() != "")
            {
                strSql.Append("" + strWhere);
            }
            // An empty parameter array is passed because any condition is already part of the
            // text.
            return DbHelper.Exists(strSql.ToString(), new SqlParameter[0]);
        }

        /// <summary>
        /// 按条件删除数据
        /// </summary>
        public bool DeleteWhere(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("");
            // A blank strWhere adds no condition fragment, so the command runs with only the first
            // fragment.
            if (strWhere.Trim() != "")
            {
                strSql.Append("" + strWhere);
            }
            int rows = DbHelper.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 按主键设置字段值
        /// </summary>
        public bool SetValueByID(string JTDYBM, string ZJBM, string ColAndVal)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("");
            // An empty or null ColAndVal returns false before anything runs, and otherwise it is
            // appended word for word as the assignment text.
            if (string.IsNullOrEmpty(ColAndVal))
            {
                return false;
            }
            strSql.Append(ColAndVal);
            // The record is found by JTDYBM together with ZJBM, each written into the text with
            // single quotes doubled and null treated as empty; for example O'B becomes O''B.
            strSql.Append("" + (JTDYBM ?? "").Replace("'", "''") + "" + (ZJBM ?? "").Replace("'", "''") + "");
            int rows = DbHelper.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 按主键取字段值
        /// </summary>
        public string GetValueByID(string JTDYBM, string ZJBM, string ColCode)
        {
            string result = string.Empty;
            // An empty ColCode returns string.Empty at once, and that value also comes back when
            // no row is found.
            if (string.IsNullOrEmpty(ColCode))
            {
                return result;
            }
            StringBuilder strSql = new StringBuilder();
            // ColCode goes into the text unquoted, so it must be a column expression the command
            // accepts as written.
            strSql.Append("" + ColCode + "");
            strSql.Append("" + (JTDYBM ?? "").Replace("'", "''") + "" + (ZJBM ?? "").Replace("'", "''") + "");
            DataSet ds = DbHelper.Query(strSql.ToString());
            if (ds != null)
            {
                DataTable dt = ds.Tables[0];
                // Only the first cell of the first row is read, and a database NULL there becomes
                // an empty string through ToString.
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != null)
                {
                    result = dt.Rows[0][0].ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// 按条件取字段值
        /// </summary>
        public string GetValueByWhere(string where, string ColCode)
        {
            string result = string.Empty;
            if (string.IsNullOrEmpty(ColCode))
            {
                return result;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("" + ColCode + "");
            // where is appended with no blank check, and a null where adds nothing because
            // concatenating null gives an empty string.
            strSql.Append("" + where);
            DataSet ds = DbHelper.Query(strSql.ToString());
            if (ds != null)
            {
                DataTable dt = ds.Tables[0];
                // Like GetValueByID, only the first cell of the first row counts, and any further
                // rows are ignored.
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != null)
                {
                    result = dt.Rows[0][0].ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// 按条件设置字段值
        /// </summary>
        public bool SetValueByWhere(string where, string ColAndVal)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("");
            // The empty check comes after the first Append, but the builder is thrown away, so
            // false is returned with no database call.
            if (string.IsNullOrEmpty(ColAndVal))
            {
                return false;
            }
            strSql.Append(ColAndVal);
            // Unlike SetValueByID, the row filter is the caller's where text, so one call may
            // change many rows or none.
            strSql.Append("" + where);
            int rows = DbHelper.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            return false;
        }

        #endregion  ExtensionMethod

        #region 扩展SQL
            
        #region 津贴条目统计   
        /*用于统计人员某工资月的全部津贴明细
         * @TJNY 统计月份
         * @DWBM@ 选定的部门编码，格式为（单位编码1,单位编码2，。。。）
         * @GZYF 工资月份
         * @JTDYBM 津贴名目编码 
         * 
         * 输出；选择津贴项目对应下的津贴标准，
         *       查出津贴名称，标准，该条件下的人数
         *       警衔、检察、审判津贴的标准取自GZ_ZD_ZDXX
         * */
        /// <summary>
        /// 津贴条目统计
        /// </summary>
        protected  const string JTTBTJSQL = 
                "\r\n/*如果警衔、检察、审判津贴，要从GZ_ZD_ZDXX里面取ZDFLBM='008'*/\r\n" +
                "if (@JTDYBM='200002' or @JTDYBM='200020' or @JTDYBM='200021')\r\n" +
                "	begin\r\n" +
                "	    select b1.ZDBM JTDYBM,b1.ZDMC JTDYMC,b2.JBTJE,count(b2.RYBM) as RS \r\n" +
                "		from GZ_ZD_ZDXX b1 \r\n" +
                "		left join (\r\n" +
                "		   select RYBM,ZXSJ,JBTJE,JBTDYBM \r\n" +
                "		   from  (\r\n" +
                "				select RYBM,ZXSJ,JBTJE,JBTDYBM,JBTXMBM,\r\n" +
                "				ROW_NUMBER()  over(partition by RYBM,JBTXMBM order by ZXSJ desc) row \r\n" +
                "				from GZ_RY_JTJL\r\n" +
                "		   ) t \r\n" +
                "		   where t.row=1 \r\n" +
                "		   and t.RYBM in (\r\n" +
                "				select RYBM \r\n" +
                "				from GZ_RY_JBXX \r\n" +
                "				where (RYZT in('01','02') or (RYZT>'02' and JSSJ>=@TJNY)) \r\n" +
                "				and JRDWSJ<=@TJNY and DWBM in @DWBM@\r\n" +
                "		   )  \r\n" +
                "		   and ZXSJ<=@GZYF and JBTXMBM=@JTDYBM\r\n" +
                "		) b2  \r\n" +
                "		on b1.ZDBM=b2.JBTDYBM\r\n" +
                "		where b1.ZDFLBM='008'\r\n" +
                "		group by b1.ZDBM,b1.ZDMC,b2.JBTJE \r\n" +
                "		order by ZDBM,JBTJE\r\n" +
                "	end \r\n" +
                "else \r\n" +
                "	begin\r\n" +
                "	    select b1.JTDYBM,b1.JTDYMC,b2.JBTJE,count(b2.RYBM) as RS \r\n" +
                "		from GZ_ZD_JTDY b1 \r\n" +
                "		left join (\r\n" +
                "		   select RYBM,ZXSJ,JBTJE,JBTDYBM \r\n" +
                "		   from  (\r\n" +
                "				select RYBM,ZXSJ,JBTJE,JBTDYBM,JBTXMBM,\r\n" +
                "				ROW_NUMBER()  over(partition by RYBM,JBTXMBM order by ZXSJ desc) row \r\n" +
                "				from GZ_RY_JTJL\r\n" +
                "		   ) t \r\n" +
                "		   where t.row=1 \r\n" +
                "		   and t.RYBM in (\r\n" +
                "				select RYBM \r\n" +
                "				from GZ_RY_JBXX \r\n" +
                "				where (RYZT in('01','02') or (RYZT>'02' and JSSJ>=@TJNY)) \r\n" +
                "				and JRDWSJ<=@TJNY and DWBM in @DWBM@\r\n" +
                "		   )  \r\n" +
                "		   and ZXSJ<=@GZYF and JBTXMBM=@JTDYBM\r\n" +
                "		) b2  \r\n" +
                "		on b1.JTDYBM=b2.JBTDYBM \r\n" +
                "		group by b1.JTDYBM,b1.JTDYMC,b2.JBTJE \r\n" +
                "		order by JTDYBM,JBTJE\r\n" +
                "	end";

        /// <summary>
        /// 津贴条目统计
        /// </summary>
        /// <param name="ssqy">所属区域</param>
        /// <param name="strNY">日期,月份</param>
        /// <param name="strDWList">单位列表</param>
        /// <param name="strGZYF">工资月份</param>
        /// <param name="strJTDYBM">津贴名目编码</param>
        /// <returns>data set结果集</returns>
        public DataSet getJTTBTJ(string ssqy, string strNY, string strDWList, string strGZYF, string strJTDYBM)
        {
            // The batch takes the latest GZ_RY_JTJL record for each person and item (ROW_NUMBER
            // ordered by ZXSJ descending, row 1) with ZXSJ no later than @GZYF and item @JTDYBM.
            // It keeps people in the selected units who joined by @TJNY and whose RYZT is 01 or
            // 02, or higher with JSSJ on or after @TJNY. It then counts them per code, name and
            // amount. For the three codes in its if test, the codes and names come from GZ_ZD_ZDXX
            // rows with ZDFLBM '008'; otherwise they come from GZ_ZD_JTDY. The left join lets
            // codes with no matching person still appear, with RS counted as 0.
            List<SqlParameter> parameters = new List<SqlParameter> {
                    new SqlParameter("@TJNY", strNY ?? ""),
                    new SqlParameter("@GZYF", strGZYF ?? ""),
                    new SqlParameter("@JTDYBM", strJTDYBM ?? "")};
            // BuildInList has to run before parameters.ToArray so the unit parameters it adds are
            // sent with the query. Its @DWBM0-style names do not clash with the @DWBM@ placeholder
            // because that placeholder is replaced in the text first.
            string dwbmList = BuildInList(strDWList, "@DWBM", parameters);
            /*替换变量*/
            return DbHelper.Query(JTTBTJSQL
                                        .Replace("@ssqy@", ssqy)
                                        .Replace("@DWBM@", dwbmList), parameters.ToArray());
        }

        private static string BuildInList(string list, string prefix, List<SqlParameter> parameters)
        {
            // Leading ASCII or full-width opening brackets and trailing closing brackets are all
            // trimmed, and both the ASCII comma and the full-width comma separate items, with
            // empty pieces dropped.
            string[] items = (list ?? "").Trim().TrimStart('(', '（').TrimEnd(')', '）')
                .Split(new char[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> names = new List<string>();
            foreach (string item in items)
            {
                string value = item.Trim();
                // An N prefix on a quoted item is removed first, so the quote check below then
                // strips the quotes as usual.
                if (value.Length >= 3 && (value.StartsWith("N'") || value.StartsWith("n'")) && value.EndsWith("'"))
                {
                    value = value.Substring(1);
                }
                if (value.Length >= 2 && value.StartsWith("'") && value.EndsWith("'"))
                {
                    // Outer quotes are removed and doubled quotes inside are reduced to one, so
                    // 'O''B' becomes O'B.
                    value = value.Substring(1, value.Length - 2).Replace("''", "'");
                }
                // An item that is empty after unquoting, such as '', is skipped and uses up no
                // parameter number.
                if (value.Length == 0)
                {
                    continue;
                }
                // Names are numbered from the count of items already accepted, so they stay
                // consecutive even after skipped items.
                string name = prefix + names.Count.ToString();
                // The value is bound as a plain string parameter, so it is sent as a value and not
                // as SQL text.
                parameters.Add(new SqlParameter(name, value));
                names.Add(name);
            }
            if (names.Count == 0)
            {
                // With no usable items the text becomes "(NULL)", so the IN test matches no
                // person, and only the left join's codes with a count of 0 remain.
                return "(NULL)";
            }
            return "(" + string.Join(",", names.ToArray()) + ")";
        }
        #endregion
        #endregion
    }
}
