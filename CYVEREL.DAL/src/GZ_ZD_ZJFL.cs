/*
 * Provides data access for the GZ_ZD_ZJFL table, whose rows are keyed by ZJBM and hold ZJMC plus
 * three BY columns. Each call assembles SQL in a StringBuilder, binds key values as NVarChar(100)
 * parameters, and runs it through the shared DbHelper. Filter, sort and column text is placed into
 * the statement as given. GetModel reads one row and converts it with DataRowToModel, and
 * GetValueByWhere reads one column from the first row matching a filter. No state is kept between
 * calls.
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
    /// 数据访问类:GZ_ZD_ZJFL 职级分类
    /// </summary>
    public class GZ_ZD_ZJFL : IGZ_ZD_ZJFL
    {
        public GZ_ZD_ZJFL()
        {
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string ZJBM)
        {
            // Checks for the key through a parameterised count query, which DbHelper.Exists
            // evaluates.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from GZ_ZD_ZJFL");
            strSql.Append(" where ZJBM=@ZJBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZJBM", SqlDbType.NVarChar, 100)};
            parameters[0].Value = ZJBM;
            return DbHelper.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_ZD_ZJFL model)
        {
            // Inserts the five columns; returns true when ExecuteSql returns a positive count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GZ_ZD_ZJFL(");
            strSql.Append("ZJBM,ZJMC,BY1,BY2,BY3)");
            strSql.Append(" values (");
            strSql.Append("@ZJBM,@ZJMC,@BY1,@BY2,@BY3)");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZJBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZJMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100)};
            parameters[0].Value = model.ZJBM;
            parameters[1].Value = model.ZJMC;
            parameters[2].Value = model.BY1;
            parameters[3].Value = model.BY2;
            parameters[4].Value = model.BY3;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_ZD_ZJFL model)
        {
            // ZJBM only selects the row, so the key itself is never changed here. An unknown key
            // updates nothing and returns false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_ZD_ZJFL set ");
            strSql.Append("ZJMC=@ZJMC,BY1=@BY1,BY2=@BY2,BY3=@BY3");
            strSql.Append(" where ZJBM=@ZJBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZJMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZJBM", SqlDbType.NVarChar, 100)};
            parameters[0].Value = model.ZJMC;
            parameters[1].Value = model.BY1;
            parameters[2].Value = model.BY2;
            parameters[3].Value = model.BY3;
            parameters[4].Value = model.ZJBM;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string ZJBM)
        {
            // Removes the row with this ZJBM; returns false when none matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GZ_ZD_ZJFL ");
            strSql.Append(" where ZJBM=@ZJBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZJBM", SqlDbType.NVarChar, 100)};
            parameters[0].Value = ZJBM;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string ZJBMlist)
        {
            // ZJBMlist goes inside in (...) as written, so character keys need their own quotes,
            // as in '1','2'.
            return DbHelper.ExecuteSql("delete from GZ_ZD_ZJFL where ZJBM in (" + ZJBMlist + ")") > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_ZD_ZJFL GetModel(string ZJBM)
        {
            // top 1 limits the read to one row; a missing key returns null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 ZJBM,ZJMC,BY1,BY2,BY3 from GZ_ZD_ZJFL ");
            strSql.Append(" where ZJBM=@ZJBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZJBM", SqlDbType.NVarChar, 100)};
            parameters[0].Value = ZJBM;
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
        public CYVEREL.Model.GZ_ZD_ZJFL DataRowToModel(DataRow row)
        {
            // Every column is read as text. A database NULL arrives as DBNull.Value, passes the
            // null check and becomes an empty string. The row must contain all five columns or the
            // indexer throws, and a null row yields a model with default properties.
            CYVEREL.Model.GZ_ZD_ZJFL model = new CYVEREL.Model.GZ_ZD_ZJFL();
            if (row != null)
            {
                if (row["ZJBM"] != null)
                {
                    model.ZJBM = row["ZJBM"].ToString();
                }
                if (row["ZJMC"] != null)
                {
                    model.ZJMC = row["ZJMC"].ToString();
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
            // A blank strWhere lists the whole table; a null strWhere throws at Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ZJBM,ZJMC,BY1,BY2,BY3 ");
            strSql.Append(" FROM GZ_ZD_ZJFL ");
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
            // A Top of 0 or less omits the top clause. order by is always added, so filedOrder is
            // required.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" ZJBM,ZJMC,BY1,BY2,BY3 ");
            strSql.Append(" FROM GZ_ZD_ZJFL ");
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
            // Returns 0 when GetSingle yields null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM GZ_ZD_ZJFL ");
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
            // Rows are numbered from 1 in the chosen order, and those numbered startIndex to
            // endIndex inclusive are kept, so 21 and 30 give the third page of 10. An empty
            // orderby sorts by ZJBM descending, and T. is prefixed to the orderby text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.ZJBM desc");
            }
            strSql.Append(")AS Row, T.*  from GZ_ZD_ZJFL T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取指定条件下的值
        /// </summary>
        public string GetValueByWhere(string where, string ColCode)
        {
            // ColCode is the select list and where is the optional filter. With no order by, top 1
            // takes whichever matching row comes first. A null result becomes an empty string, so
            // no match and an empty value cannot be told apart.
            object obj = DbHelper.GetSingle("select top 1 " + ColCode + " from GZ_ZD_ZJFL" + (where.Trim() != "" ? " where " + where : ""));
            return obj == null ? string.Empty : obj.ToString();
        }
    }
}
