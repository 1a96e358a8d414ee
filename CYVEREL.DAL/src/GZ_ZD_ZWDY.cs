/*
 * Reads and writes rows of the GZ_ZD_ZWDY table through the static DbHelper, using the
 * six-character code ZWGZDYBM as the key. Exists, Add, Update, Delete and GetModel bind their
 * values as typed SqlParameters. The condition, list, paging and column helpers instead append
 * caller-written SQL fragments to the statement text exactly as given. GetModel pairs with
 * DataRowToModel, which copies one DataRow's columns into a new model and turns database NULLs
 * into empty strings. The class holds no fields, so its methods can be called in any order.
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
    /// 数据访问类:GZ_ZD_ZWDY 职务工资对应
    /// </summary>
    public class GZ_ZD_ZWDY : IGZ_ZD_ZWDY
    {
        public GZ_ZD_ZWDY()
        {
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string ZWGZDYBM)
        {
            // Counts the rows whose code equals ZWGZDYBM and passes that count query to
            // DbHelper.Exists for the boolean. The code is bound as NVarChar(6), the same width
            // every key parameter in this class uses.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from GZ_ZD_ZWDY");
            strSql.Append(" where ZWGZDYBM=@ZWGZDYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZWGZDYBM", SqlDbType.NVarChar, 6)};
            parameters[0].Value = ZWGZDYBM;
            return DbHelper.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_ZD_ZWDY model)
        {
            // The caller supplies the key ZWGZDYBM, and nothing here looks for an existing row
            // first, so call Exists beforehand when a duplicate code must be avoided. The method
            // returns true when DbHelper.ExecuteSql reports more than zero affected rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GZ_ZD_ZWDY(");
            strSql.Append("ZWGZDYBM,ZWGZDYMC,DYJGDYBM,LDBZ,ZJFLBM,ZHCBM,BY1,BY2,BY3)");
            strSql.Append(" values (");
            strSql.Append("@ZWGZDYBM,@ZWGZDYMC,@DYJGDYBM,@LDBZ,@ZJFLBM,@ZHCBM,@BY1,@BY2,@BY3)");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZWGZDYBM", SqlDbType.NVarChar, 6),
                    new SqlParameter("@ZWGZDYMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DYJGDYBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@LDBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@ZJFLBM", SqlDbType.NVarChar, 4),
                    new SqlParameter("@ZHCBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100)};
            // Each index here must match the position of the same-named parameter in the array
            // above, in the same order as the insert column list.
            parameters[0].Value = model.ZWGZDYBM;
            parameters[1].Value = model.ZWGZDYMC;
            parameters[2].Value = model.DYJGDYBM;
            parameters[3].Value = model.LDBZ;
            parameters[4].Value = model.ZJFLBM;
            parameters[5].Value = model.ZHCBM;
            parameters[6].Value = model.BY1;
            parameters[7].Value = model.BY2;
            parameters[8].Value = model.BY3;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_ZD_ZWDY model)
        {
            // Every non-key column is overwritten with the model's values, so pass a model loaded
            // through GetModel or unset properties replace stored data. The row is found by
            // ZWGZDYBM, so the code itself cannot be changed by this method.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_ZD_ZWDY set ");
            strSql.Append("ZWGZDYMC=@ZWGZDYMC,DYJGDYBM=@DYJGDYBM,LDBZ=@LDBZ,ZJFLBM=@ZJFLBM,ZHCBM=@ZHCBM,BY1=@BY1,BY2=@BY2,BY3=@BY3");
            strSql.Append(" where ZWGZDYBM=@ZWGZDYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZWGZDYMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DYJGDYBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@LDBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@ZJFLBM", SqlDbType.NVarChar, 4),
                    new SqlParameter("@ZHCBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZWGZDYBM", SqlDbType.NVarChar, 6)};
            // The key parameter sits last, at index 8, so these indexes are shifted by one from
            // Add's; keep both methods in step when a column is added.
            parameters[0].Value = model.ZWGZDYMC;
            parameters[1].Value = model.DYJGDYBM;
            parameters[2].Value = model.LDBZ;
            parameters[3].Value = model.ZJFLBM;
            parameters[4].Value = model.ZHCBM;
            parameters[5].Value = model.BY1;
            parameters[6].Value = model.BY2;
            parameters[7].Value = model.BY3;
            parameters[8].Value = model.ZWGZDYBM;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string ZWGZDYBM)
        {
            // Zero affected rows, for a code that matches no row, fails the > 0 test and returns
            // false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GZ_ZD_ZWDY ");
            strSql.Append(" where ZWGZDYBM=@ZWGZDYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZWGZDYBM", SqlDbType.NVarChar, 6)};
            parameters[0].Value = ZWGZDYBM;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string ZWGZDYBMlist)
        {
            // ZWGZDYBMlist is placed verbatim inside IN (...), so it must already be a
            // comma-separated list of quoted codes, e.g. '001','002'. An empty string gives IN (),
            // which is not valid SQL.
            return DbHelper.ExecuteSql("delete from GZ_ZD_ZWDY where ZWGZDYBM in (" + ZWGZDYBMlist + ")") > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_ZD_ZWDY GetModel(string ZWGZDYBM)
        {
            // top 1 limits the query to one row. When nothing matches, the first table is empty
            // and the method returns null rather than an empty model.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 ZWGZDYBM,ZWGZDYMC,DYJGDYBM,LDBZ,ZJFLBM,ZHCBM,BY1,BY2,BY3 from GZ_ZD_ZWDY ");
            strSql.Append(" where ZWGZDYBM=@ZWGZDYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZWGZDYBM", SqlDbType.NVarChar, 6)};
            parameters[0].Value = ZWGZDYBM;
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
        public CYVEREL.Model.GZ_ZD_ZWDY DataRowToModel(DataRow row)
        {
            // A new model is returned even for a null row, so callers get an object with default
            // properties, not null. A database NULL reaches the indexer as DBNull.Value, which is
            // not null and whose ToString() is an empty string, so NULL columns become "" here. A
            // column missing from the row's table makes the indexer throw.
            CYVEREL.Model.GZ_ZD_ZWDY model = new CYVEREL.Model.GZ_ZD_ZWDY();
            if (row != null)
            {
                if (row["ZWGZDYBM"] != null)
                {
                    model.ZWGZDYBM = row["ZWGZDYBM"].ToString();
                }
                if (row["ZWGZDYMC"] != null)
                {
                    model.ZWGZDYMC = row["ZWGZDYMC"].ToString();
                }
                if (row["DYJGDYBM"] != null)
                {
                    model.DYJGDYBM = row["DYJGDYBM"].ToString();
                }
                if (row["LDBZ"] != null)
                {
                    model.LDBZ = row["LDBZ"].ToString();
                }
                if (row["ZJFLBM"] != null)
                {
                    model.ZJFLBM = row["ZJFLBM"].ToString();
                }
                if (row["ZHCBM"] != null)
                {
                    model.ZHCBM = row["ZHCBM"].ToString();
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
            // strWhere is a raw SQL condition written without the word where. A blank value
            // returns every row, and null throws at Trim(). Rows come back in no set order.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ZWGZDYBM,ZWGZDYMC,DYJGDYBM,LDBZ,ZJFLBM,ZHCBM,BY1,BY2,BY3 ");
            strSql.Append(" FROM GZ_ZD_ZWDY ");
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
            // A Top of zero or less leaves out the top clause and returns all matching rows.
            // filedOrder follows order by in every case, so it must name at least one column, e.g.
            // "ZWGZDYBM desc".
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" ZWGZDYBM,ZWGZDYMC,DYJGDYBM,LDBZ,ZJFLBM,ZHCBM,BY1,BY2,BY3 ");
            strSql.Append(" FROM GZ_ZD_ZWDY ");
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
            // A null result from GetSingle maps to 0; any other result is converted with
            // Convert.ToInt32.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM GZ_ZD_ZWDY ");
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
            // ROW_NUMBER numbers the filtered rows from 1 in the chosen order, and the outer
            // filter keeps the numbers from startIndex to endIndex inclusive. With 10 rows per
            // page, page 3 is startIndex 21 and endIndex 30. Each returned row carries an extra
            // Row column ahead of the table's columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby gets a T. prefix, so it must begin with a column name: "ZWGZDYMC asc"
            // becomes order by T.ZWGZDYMC asc. A blank value falls back to descending code order,
            // and null throws at Trim().
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.ZWGZDYBM desc");
            }
            strSql.Append(")AS Row, T.*  from GZ_ZD_ZWDY T ");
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
        public bool ExistsWhere(string strWhere)
        {
            // Runs the same count query as Exists, but with a caller-written condition. A blank
            // condition asks whether the table has any row at all.
            return DbHelper.Exists("select count(1) from GZ_ZD_ZWDY" + (strWhere.Trim() != "" ? " where " + strWhere : ""));
        }

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        public bool DeleteWhere(string strWhere)
        {
            // A blank strWhere leaves off the where clause, so every row in the table is deleted.
            return DbHelper.ExecuteSql("delete from GZ_ZD_ZWDY" + (strWhere.Trim() != "" ? " where " + strWhere : "")) > 0;
        }

        /// <summary>
        /// 设置指定条件下的值
        /// </summary>
        public bool SetValueByWhere(string where, string ColAndVal)
        {
            // ColAndVal is the raw assignment list that follows set, e.g. "LDBZ='1',BY1='x'". A
            // blank where updates every row.
            return DbHelper.ExecuteSql("update GZ_ZD_ZWDY set " + ColAndVal + (where.Trim() != "" ? " where " + where : "")) > 0;
        }

        /// <summary>
        /// 获取指定条件下的值
        /// </summary>
        public string GetValueByWhere(string where, string ColCode)
        {
            // top 1 without an order by returns the column from whichever matching row the server
            // yields first, so the condition should single out one row. A null result becomes an
            // empty string.
            object obj = DbHelper.GetSingle("select top 1 " + ColCode + " from GZ_ZD_ZWDY" + (where.Trim() != "" ? " where " + where : ""));
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 获得按编码排序的职务列表
        /// </summary>
        public DataSet GetZWDYList(string strWhere)
        {
            // Runs the text built by GetZWDYListSql, so both methods use the same columns and the
            // same order.
            return DbHelper.Query(GetZWDYListSql(strWhere));
        }

        /// <summary>
        /// 获得按编码排序的职务列表的SQL
        /// </summary>
        public string GetZWDYListSql(string strWhere)
        {
            // Returns the SQL text only and does not run it. BY1 to BY3 are left out, and rows are
            // sorted by code in ascending order. As with GetList, a null strWhere throws at
            // Trim().
            return "select ZWGZDYBM,ZWGZDYMC,DYJGDYBM,LDBZ,ZJFLBM,ZHCBM from GZ_ZD_ZWDY" + (strWhere.Trim() != "" ? " where " + strWhere : "") + " order by ZWGZDYBM";
        }
    }
}
