/*
 * Provides data access for the GZ_ZD_HY table, whose rows are keyed by HYBM and carry HYMC, HYBZ,
 * FLHYBM and three BY columns. Each method builds its SQL text in a StringBuilder and passes it to
 * the shared DbHelper, which runs it. The class keeps no state, so instances are interchangeable.
 * Key-based calls (Exists, Update, Delete, GetModel) bind values as NVarChar(100) SqlParameter
 * objects, while the list, count and paging calls place caller-supplied filter and sort text
 * straight into the statement. GetModel reads one row into a DataSet and converts it with
 * DataRowToModel.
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
    /// 数据访问类:GZ_ZD_HY 行业
    /// </summary>
    public class GZ_ZD_HY : IGZ_ZD_HY
    {
        public GZ_ZD_HY()
        {
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string HYBM)
        {
            // Counts rows with the given HYBM, binding the key as a parameter; DbHelper.Exists
            // turns the count query into the bool result.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from GZ_ZD_HY");
            strSql.Append(" where HYBM=@HYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@HYBM", SqlDbType.NVarChar, 100)};
            parameters[0].Value = HYBM;
            return DbHelper.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_ZD_HY model)
        {
            // Inserts all seven columns from the model. Success is reported when
            // DbHelper.ExecuteSql returns a positive count, so one inserted row gives true.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GZ_ZD_HY(");
            strSql.Append("HYBM,HYMC,HYBZ,FLHYBM,BY1,BY2,BY3)");
            strSql.Append(" values (");
            strSql.Append("@HYBM,@HYMC,@HYBZ,@FLHYBM,@BY1,@BY2,@BY3)");
            SqlParameter[] parameters = {
                    new SqlParameter("@HYBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@HYMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@HYBZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@FLHYBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100)};
            parameters[0].Value = model.HYBM;
            parameters[1].Value = model.HYMC;
            parameters[2].Value = model.HYBZ;
            parameters[3].Value = model.FLHYBM;
            parameters[4].Value = model.BY1;
            parameters[5].Value = model.BY2;
            parameters[6].Value = model.BY3;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_ZD_HY model)
        {
            // HYBM appears only in the where clause, so Update can change every column except the
            // key; changing a key means Delete followed by Add. SqlClient binds text-command
            // parameters by name, so listing @HYBM last need not match its place in the SQL. A key
            // that matches no row gives a count of 0 and therefore false.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_ZD_HY set ");
            strSql.Append("HYMC=@HYMC,HYBZ=@HYBZ,FLHYBM=@FLHYBM,BY1=@BY1,BY2=@BY2,BY3=@BY3");
            strSql.Append(" where HYBM=@HYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@HYMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@HYBZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@FLHYBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@HYBM", SqlDbType.NVarChar, 100)};
            parameters[0].Value = model.HYMC;
            parameters[1].Value = model.HYBZ;
            parameters[2].Value = model.FLHYBM;
            parameters[3].Value = model.BY1;
            parameters[4].Value = model.BY2;
            parameters[5].Value = model.BY3;
            parameters[6].Value = model.HYBM;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string HYBM)
        {
            // Removes the row with this key; returns false when nothing matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GZ_ZD_HY ");
            strSql.Append(" where HYBM=@HYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@HYBM", SqlDbType.NVarChar, 100)};
            parameters[0].Value = HYBM;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string HYBMlist)
        {
            // HYBMlist is placed inside in (...) unchanged, so character keys must already be
            // quoted and comma-separated, for example '01','02'. Returns true when at least one
            // row was removed.
            return DbHelper.ExecuteSql("delete from GZ_ZD_HY where HYBM in (" + HYBMlist + ")") > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_ZD_HY GetModel(string HYBM)
        {
            // top 1 keeps the result to a single row even if the key occurs more than once in the
            // table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 HYBM,HYMC,HYBZ,FLHYBM,BY1,BY2,BY3 from GZ_ZD_HY ");
            strSql.Append(" where HYBM=@HYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@HYBM", SqlDbType.NVarChar, 100)};
            parameters[0].Value = HYBM;
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            // No matching row yields null rather than an empty model, so callers must check the
            // result.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_ZD_HY DataRowToModel(DataRow row)
        {
            // Copies each column into the model as text via ToString. A database NULL arrives as
            // DBNull.Value, which is not null, so it passes the check and becomes an empty string.
            // The row must contain all seven columns, because the DataRow indexer throws for an
            // unknown column name. A null row returns a model with every property left at its
            // default.
            CYVEREL.Model.GZ_ZD_HY model = new CYVEREL.Model.GZ_ZD_HY();
            if (row != null)
            {
                if (row["HYBM"] != null)
                {
                    model.HYBM = row["HYBM"].ToString();
                }
                if (row["HYMC"] != null)
                {
                    model.HYMC = row["HYMC"].ToString();
                }
                if (row["HYBZ"] != null)
                {
                    model.HYBZ = row["HYBZ"].ToString();
                }
                if (row["FLHYBM"] != null)
                {
                    model.FLHYBM = row["FLHYBM"].ToString();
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
            // strWhere must not be null because Trim is called on it. Empty or blank text leaves
            // out the where clause and returns every row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select HYBM,HYMC,HYBZ,FLHYBM,BY1,BY2,BY3 ");
            strSql.Append(" FROM GZ_ZD_HY ");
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
            // A Top of 0 or less omits the top clause and returns all matching rows, while Top 5
            // yields select top 5. order by is always appended, so filedOrder must hold a sort
            // expression.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" HYBM,HYMC,HYBZ,FLHYBM,BY1,BY2,BY3 ");
            strSql.Append(" FROM GZ_ZD_HY ");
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
            // Returns 0 when DbHelper.GetSingle gives null; otherwise the count is converted to
            // int.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM GZ_ZD_HY ");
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
            // Numbers the filtered rows with ROW_NUMBER, starting at 1, in the requested order,
            // and keeps those numbered startIndex to endIndex inclusive. With pages of 10,
            // startIndex 11 and endIndex 20 return the second page. orderby gets the T. prefix, so
            // its first column must be a GZ_ZD_HY column. An empty orderby sorts by HYBM
            // descending. The result also carries the added Row column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.HYBM desc");
            }
            strSql.Append(")AS Row, T.*  from GZ_ZD_HY T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(strSql.ToString());
        }
    }
}
