/*
 * Provides data access for the GZ_ZD_ZDXX table, whose rows are identified by the pair ZDFLBM and
 * ZDBM, so each key-based method takes both values and matches on both. The insert, update,
 * delete, lookup, list, count and paging calls follow one pattern: build SQL in a StringBuilder,
 * bind key values as NVarChar parameters, and run it through the shared DbHelper. Further members
 * read or set a single column by key or by filter, and look up names and codes within a category
 * (ZDFLBM). Others return category lists or pass table names or whole SQL statements through to
 * DbHelper. Batch_ImportData feeds each row of a DataTable through DataRowToModel and then Add.
 * The class holds no state of its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using CYVEREL.CommonDAL;
using CYVEREL.IDAL;

namespace CYVEREL.DAL
{
    /// <summary>
    /// 数据访问类:GZ_ZD_ZDXX 字典信息
    /// </summary>
    public class GZ_ZD_ZDXX : IGZ_ZD_ZDXX
    {
        public GZ_ZD_ZDXX()
        {
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string ZDFLBM, string ZDBM)
        {
            // Both parts of the composite key must match; the same ZDBM under a different ZDFLBM
            // is a separate record.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from GZ_ZD_ZDXX");
            strSql.Append(" where ZDFLBM=@ZDFLBM and ZDBM=@ZDBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZDFLBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZDBM", SqlDbType.NVarChar, 100)};
            parameters[0].Value = ZDFLBM;
            parameters[1].Value = ZDBM;
            return DbHelper.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_ZD_ZDXX model)
        {
            // Inserts all ten columns. ZDSM is bound as NVarChar(500) and the others as
            // NVarChar(100). Returns true when ExecuteSql returns a positive count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GZ_ZD_ZDXX(");
            strSql.Append("ZDFLBM,ZDFLMC,ZDBM,ZDMC,ZLBM,DYZHCBM,ZDSM,BY1,BY2,BY3)");
            strSql.Append(" values (");
            strSql.Append("@ZDFLBM,@ZDFLMC,@ZDBM,@ZDMC,@ZLBM,@DYZHCBM,@ZDSM,@BY1,@BY2,@BY3)");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZDFLBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZDFLMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZDBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZDMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZLBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DYZHCBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZDSM", SqlDbType.NVarChar, 500),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100)};
            parameters[0].Value = model.ZDFLBM;
            parameters[1].Value = model.ZDFLMC;
            parameters[2].Value = model.ZDBM;
            parameters[3].Value = model.ZDMC;
            parameters[4].Value = model.ZLBM;
            parameters[5].Value = model.DYZHCBM;
            parameters[6].Value = model.ZDSM;
            parameters[7].Value = model.BY1;
            parameters[8].Value = model.BY2;
            parameters[9].Value = model.BY3;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_ZD_ZDXX model)
        {
            // Neither ZDFLBM nor ZDBM is in the set list, so Update never moves a record to
            // another key. It only changes the other eight columns of the row that both key values
            // match, and returns false when no row matches.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_ZD_ZDXX set ");
            strSql.Append("ZDFLMC=@ZDFLMC,ZDMC=@ZDMC,ZLBM=@ZLBM,DYZHCBM=@DYZHCBM,ZDSM=@ZDSM,BY1=@BY1,BY2=@BY2,BY3=@BY3");
            strSql.Append(" where ZDFLBM=@ZDFLBM and ZDBM=@ZDBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZDFLMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZDMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZLBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DYZHCBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZDSM", SqlDbType.NVarChar, 500),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZDFLBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZDBM", SqlDbType.NVarChar, 100)};
            parameters[0].Value = model.ZDFLMC;
            parameters[1].Value = model.ZDMC;
            parameters[2].Value = model.ZLBM;
            parameters[3].Value = model.DYZHCBM;
            parameters[4].Value = model.ZDSM;
            parameters[5].Value = model.BY1;
            parameters[6].Value = model.BY2;
            parameters[7].Value = model.BY3;
            parameters[8].Value = model.ZDFLBM;
            parameters[9].Value = model.ZDBM;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string ZDFLBM, string ZDBM)
        {
            // Deletes only the row matching both key values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GZ_ZD_ZDXX ");
            strSql.Append(" where ZDFLBM=@ZDFLBM and ZDBM=@ZDBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZDFLBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZDBM", SqlDbType.NVarChar, 100)};
            parameters[0].Value = ZDFLBM;
            parameters[1].Value = ZDBM;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_ZD_ZDXX GetModel(string ZDFLBM, string ZDBM)
        {
            // Returns null when no row matches both keys; otherwise the first row is converted by
            // DataRowToModel.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 ZDFLBM,ZDFLMC,ZDBM,ZDMC,ZLBM,DYZHCBM,ZDSM,BY1,BY2,BY3 from GZ_ZD_ZDXX ");
            strSql.Append(" where ZDFLBM=@ZDFLBM and ZDBM=@ZDBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZDFLBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZDBM", SqlDbType.NVarChar, 100)};
            parameters[0].Value = ZDFLBM;
            parameters[1].Value = ZDBM;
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
        public CYVEREL.Model.GZ_ZD_ZDXX DataRowToModel(DataRow row)
        {
            // Each column becomes text through ToString, so a database NULL (DBNull.Value) becomes
            // an empty string. All ten column names must be present in the row's table, because
            // the DataRow indexer throws for an unknown name. Batch_ImportData relies on this
            // method, so imported tables need these columns too.
            CYVEREL.Model.GZ_ZD_ZDXX model = new CYVEREL.Model.GZ_ZD_ZDXX();
            if (row != null)
            {
                if (row["ZDFLBM"] != null)
                {
                    model.ZDFLBM = row["ZDFLBM"].ToString();
                }
                if (row["ZDFLMC"] != null)
                {
                    model.ZDFLMC = row["ZDFLMC"].ToString();
                }
                if (row["ZDBM"] != null)
                {
                    model.ZDBM = row["ZDBM"].ToString();
                }
                if (row["ZDMC"] != null)
                {
                    model.ZDMC = row["ZDMC"].ToString();
                }
                if (row["ZLBM"] != null)
                {
                    model.ZLBM = row["ZLBM"].ToString();
                }
                if (row["DYZHCBM"] != null)
                {
                    model.DYZHCBM = row["DYZHCBM"].ToString();
                }
                if (row["ZDSM"] != null)
                {
                    model.ZDSM = row["ZDSM"].ToString();
                }
                if (row["BY1"] != null)
                {
                    model.BY1 = row["BY1"].ToString();
                }
                if (row["BY2"] != null)
                {
                    model.BY2 = row["BY2"].ToString();
                }
                if (row["BY3"] != null)
                {
                    model.BY3 = row["BY3"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // An empty or blank strWhere returns the whole table. strWhere must not be null, since
            // Trim is called on it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ZDFLBM,ZDFLMC,ZDBM,ZDMC,ZLBM,DYZHCBM,ZDSM,BY1,BY2,BY3 ");
            strSql.Append(" FROM GZ_ZD_ZDXX ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // A Top of 0 or less drops the top clause. order by is always appended, so filedOrder
            // must not be empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" ZDFLBM,ZDFLMC,ZDBM,ZDMC,ZLBM,DYZHCBM,ZDSM,BY1,BY2,BY3 ");
            strSql.Append(" FROM GZ_ZD_ZDXX ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by " + filedOrder);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            // A null result from GetSingle maps to 0.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM GZ_ZD_ZDXX ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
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
            // Keeps rows numbered startIndex to endIndex inclusive after ROW_NUMBER sorts them,
            // numbering from 1; startIndex 1 and endIndex 20 give the first 20 rows. Without an
            // orderby the sort is ZDFLBM descending only, so rows sharing a category have no fixed
            // order among themselves. The result includes the added Row column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.ZDFLBM desc");
            }
            strSql.Append(")AS Row, T.*  from GZ_ZD_ZDXX T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string strWhere)
        {
            // A blank strWhere tests whether the table holds any row at all.
            return DbHelper.Exists("select count(1) from GZ_ZD_ZDXX" + (strWhere.Trim() != "" ? " where " + strWhere : ""));
        }

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        public bool Delete(string strWhere)
        {
            // A blank strWhere leaves no where clause, so every row in GZ_ZD_ZDXX is deleted.
            // Returns true when at least one row was removed.
            return DbHelper.ExecuteSql("delete from GZ_ZD_ZDXX" + (strWhere.Trim() != "" ? " where " + strWhere : "")) > 0;
        }

        /// <summary>
        /// 设置指定记录的值
        /// </summary>
        public bool SetValueByID(string ZDFLBM, string ZDBM, string ColAndVal)
        {
            // ColAndVal is used verbatim as the set list, for example ZDMC=N'x'. The row is chosen
            // by both key values through parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_ZD_ZDXX set " + ColAndVal);
            strSql.Append(" where ZDFLBM=@ZDFLBM and ZDBM=@ZDBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZDFLBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZDBM", SqlDbType.NVarChar, 100)};
            parameters[0].Value = ZDFLBM;
            parameters[1].Value = ZDBM;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 获取指定记录的值
        /// </summary>
        public string GetValueByID(string ZDFLBM, string ZDBM, string ColCode)
        {
            // ColCode is inserted as the select list, so it names the column to read, as GetZDMC
            // does with ZDMC. A null from GetSingle comes back as an empty string, so a missing
            // row and an empty value look the same to the caller.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 " + ColCode + " from GZ_ZD_ZDXX");
            strSql.Append(" where ZDFLBM=@ZDFLBM and ZDBM=@ZDBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZDFLBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZDBM", SqlDbType.NVarChar, 100)};
            parameters[0].Value = ZDFLBM;
            parameters[1].Value = ZDBM;
            object obj = DbHelper.GetSingle(strSql.ToString(), parameters);
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 设置指定条件下的值
        /// </summary>
        public bool SetValueByWhere(string where, string ColAndVal)
        {
            // A blank where applies the ColAndVal set list to every row of the table.
            return DbHelper.ExecuteSql("update GZ_ZD_ZDXX set " + ColAndVal + (where.Trim() != "" ? " where " + where : "")) > 0;
        }

        /// <summary>
        /// 获得字典类型名称
        /// </summary>
        public string GetLXMC(string ZDFLBM)
        {
            // Returns the category name from the first row found with this ZDFLBM. top 1 has no
            // order by, so if rows in one category carry different ZDFLMC values, which one is
            // returned is not fixed. Returns an empty string when the category has no rows.
            object obj = DbHelper.GetSingle("select top 1 ZDFLMC from GZ_ZD_ZDXX where ZDFLBM=@ZDFLBM", new SqlParameter("@ZDFLBM", ZDFLBM));
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 获得字典类型列表
        /// </summary>
        public DataSet GetLXList()
        {
            // distinct works on the pair, so a category whose rows hold two different ZDFLMC
            // spellings appears twice in the list.
            return DbHelper.Query("select distinct ZDFLBM,ZDFLMC from GZ_ZD_ZDXX order by ZDFLBM");
        }

        /// <summary>
        /// 获得字典名称
        /// </summary>
        public string GetZDMC(string ZDFLBM, string ZDBM)
        {
            // Delegates to GetValueByID with the ZDMC column, so a missing entry gives an empty
            // string.
            return GetValueByID(ZDFLBM, ZDBM, "ZDMC");
        }

        /// <summary>
        /// 按名称获得字典编码
        /// </summary>
        public string GetZDBM(string ZDFLBM, string ZDMC)
        {
            // Looks up the code from the name within one category. If two entries share a ZDMC,
            // top 1 without ordering picks one of them.
            object obj = DbHelper.GetSingle("select top 1 ZDBM from GZ_ZD_ZDXX where ZDFLBM=@ZDFLBM and ZDMC=@ZDMC", new SqlParameter("@ZDFLBM", ZDFLBM), new SqlParameter("@ZDMC", ZDMC));
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 按对应综合层编码获得字典编码
        /// </summary>
        public string GetZHCBMinZDBM(string ZDFLBM, string ZHCBM)
        {
            // Maps a DYZHCBM value back to the dictionary code within the category; returns an
            // empty string when none matches.
            object obj = DbHelper.GetSingle("select top 1 ZDBM from GZ_ZD_ZDXX where ZDFLBM=@ZDFLBM and DYZHCBM=@ZHCBM", new SqlParameter("@ZDFLBM", ZDFLBM), new SqlParameter("@ZHCBM", ZHCBM));
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 获得任一表的数据
        /// </summary>
        public DataSet GetDataList(string TbName, string strWhere)
        {
            // Reads all columns of TbName by passing * to GetZDCommonList, so the same
            // blank-filter rule applies.
            return GetZDCommonList(TbName, "*", strWhere);
        }

        /// <summary>
        /// 按SQL获得数据
        /// </summary>
        public DataSet GetDataListBySql(string sql)
        {
            // The statement goes to DbHelper.Query unchanged.
            return DbHelper.Query(sql);
        }

        /// <summary>
        /// 获得任一表指定列的数据
        /// </summary>
        public DataSet GetZDCommonList(string TbName, string SqlColumns, string SqlWhere)
        {
            // Builds select SqlColumns from TbName with an optional where. SqlWhere must not be
            // null, and blank text returns every row.
            return DbHelper.Query("select " + SqlColumns + " from " + TbName + (SqlWhere.Trim() != "" ? " where " + SqlWhere : ""));
        }

        /// <summary>
        /// 按SQL获得数据
        /// </summary>
        public DataSet GetDBData(string Sql)
        {
            // Same pass-through to DbHelper.Query as GetDataListBySql.
            return DbHelper.Query(Sql);
        }

        /// <summary>
        /// 执行SQL
        /// </summary>
        public int ExecuteSql(string Sql, int timeout)
        {
            // timeout is passed on to DbHelper.ExecuteSql along with the statement, and its int
            // result is returned as given.
            return DbHelper.ExecuteSql(Sql, timeout);
        }

        /// <summary>
        /// 在事务中执行多条SQL
        /// </summary>
        public int ExecuteSqls(List<string> sqlList)
        {
            // The whole list is handed to DbHelper.ExecuteSqls and its int result returned.
            return DbHelper.ExecuteSqls(sqlList);
        }

        /// <summary>
        /// 批量导入字典数据
        /// </summary>
        public void Batch_ImportData(System.Data.DataTable dt)
        {
            // Rows are added one by one in dt.Rows order, each through its own Add call. An
            // exception on one row ends the loop after earlier rows have already been passed to
            // Add.
            foreach (DataRow row in dt.Rows)
            {
                Add(DataRowToModel(row));
            }
        }
    }
}
