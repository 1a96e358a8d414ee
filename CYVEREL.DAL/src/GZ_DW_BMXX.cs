/*
 * Reads and writes department rows in GZ_DW_BMXX, each found by the pair BMBM and DWBM, through
 * the shared DbHelper. The key methods bind typed parameters, while filter, column and assignment
 * arguments are inserted into the SQL as written. SetValueByID and SetValueByWhere update whatever
 * columns the caller lists, and GetValueByID and GetValueByWhere read one expression back as a
 * string. GetBMList is GetList with a chosen sort and no row limit.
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
    /// 数据访问类:GZ_DW_BMXX 部门信息
    /// </summary>
    public class GZ_DW_BMXX : IGZ_DW_BMXX
    {
        public GZ_DW_BMXX()
        {
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string BMBM, string DWBM)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from GZ_DW_BMXX");
            strSql.Append(" where BMBM=@BMBM and DWBM=@DWBM ");
            // BMBM and DWBM together are what every key-based method here matches on.
            SqlParameter[] parameters = {
                    new SqlParameter("@BMBM", SqlDbType.NVarChar, 12),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10)};
            parameters[0].Value = BMBM;
            parameters[1].Value = DWBM;
            return DbHelper.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_DW_BMXX model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GZ_DW_BMXX(");
            strSql.Append("BMBM,DWBM,BMMC,JSJTLX,SPSJ,SPBZ,SPRY,BY1,BY2,BY3,BY4,BY5)");
            strSql.Append(" values (");
            strSql.Append("@BMBM,@DWBM,@BMMC,@JSJTLX,@SPSJ,@SPBZ,@SPRY,@BY1,@BY2,@BY3,@BY4,@BY5)");
            SqlParameter[] parameters = {
                    new SqlParameter("@BMBM", SqlDbType.NVarChar, 12),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10),
                    new SqlParameter("@BMMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@JSJTLX", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@SPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@SPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY4", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY5", SqlDbType.NVarChar, 100)};
            // SqlClient binds parameters by name, so the array order matters only for these index
            // assignments.
            parameters[0].Value = model.BMBM;
            parameters[1].Value = model.DWBM;
            parameters[2].Value = model.BMMC;
            parameters[3].Value = model.JSJTLX;
            parameters[4].Value = model.SPSJ;
            parameters[5].Value = model.SPBZ;
            parameters[6].Value = model.SPRY;
            parameters[7].Value = model.BY1;
            parameters[8].Value = model.BY2;
            parameters[9].Value = model.BY3;
            parameters[10].Value = model.BY4;
            parameters[11].Value = model.BY5;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_DW_BMXX model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_DW_BMXX set ");
            strSql.Append("BMMC=@BMMC,JSJTLX=@JSJTLX,SPSJ=@SPSJ,SPBZ=@SPBZ,SPRY=@SPRY,BY1=@BY1,BY2=@BY2,BY3=@BY3,BY4=@BY4,BY5=@BY5");
            // The key pair only locates the row; this method cannot change BMBM or DWBM.
            strSql.Append(" where BMBM=@BMBM and DWBM=@DWBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@BMMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@JSJTLX", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@SPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@SPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY4", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY5", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BMBM", SqlDbType.NVarChar, 12),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10)};
            // Values follow the array: ten set columns first, then BMBM and DWBM for the where
            // clause.
            parameters[0].Value = model.BMMC;
            parameters[1].Value = model.JSJTLX;
            parameters[2].Value = model.SPSJ;
            parameters[3].Value = model.SPBZ;
            parameters[4].Value = model.SPRY;
            parameters[5].Value = model.BY1;
            parameters[6].Value = model.BY2;
            parameters[7].Value = model.BY3;
            parameters[8].Value = model.BY4;
            parameters[9].Value = model.BY5;
            parameters[10].Value = model.BMBM;
            parameters[11].Value = model.DWBM;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string BMBM, string DWBM)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GZ_DW_BMXX ");
            strSql.Append(" where BMBM=@BMBM and DWBM=@DWBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@BMBM", SqlDbType.NVarChar, 12),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10)};
            parameters[0].Value = BMBM;
            parameters[1].Value = DWBM;
            // Removes the keyed row; false when no row matched.
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_DW_BMXX GetModel(string BMBM, string DWBM)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 BMBM,DWBM,BMMC,JSJTLX,SPSJ,SPBZ,SPRY,BY1,BY2,BY3,BY4,BY5 from GZ_DW_BMXX ");
            strSql.Append(" where BMBM=@BMBM and DWBM=@DWBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@BMBM", SqlDbType.NVarChar, 12),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10)};
            parameters[0].Value = BMBM;
            parameters[1].Value = DWBM;
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            // Only Tables[0] is read; null comes back when the key pair matches nothing.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_DW_BMXX DataRowToModel(DataRow row)
        {
            CYVEREL.Model.GZ_DW_BMXX model = new CYVEREL.Model.GZ_DW_BMXX();
            // A null row gives a model with default field values. Each column read below must be
            // present in the row or the indexer throws, and SQL NULL becomes an empty string
            // through DBNull.ToString.
            if (row != null)
            {
                if (row["BMBM"] != null)
                {
                    model.BMBM = row["BMBM"].ToString();
                }
                if (row["DWBM"] != null)
                {
                    model.DWBM = row["DWBM"].ToString();
                }
                if (row["BMMC"] != null)
                {
                    model.BMMC = row["BMMC"].ToString();
                }
                if (row["JSJTLX"] != null)
                {
                    model.JSJTLX = row["JSJTLX"].ToString();
                }
                if (row["SPSJ"] != null)
                {
                    model.SPSJ = row["SPSJ"].ToString();
                }
                if (row["SPBZ"] != null)
                {
                    model.SPBZ = row["SPBZ"].ToString();
                }
                if (row["SPRY"] != null)
                {
                    model.SPRY = row["SPRY"].ToString();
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
                if (row["BY4"] != null)
                {
                    model.BY4 = row["BY4"].ToString();
                }
                if (row["BY5"] != null)
                {
                    model.BY5 = row["BY5"].ToString();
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
            // The explicit column list is exactly what DataRowToModel reads, so any row returned
            // here converts.
            strSql.Append("select BMBM,DWBM,BMMC,JSJTLX,SPSJ,SPBZ,SPRY,BY1,BY2,BY3,BY4,BY5 ");
            strSql.Append(" FROM GZ_DW_BMXX ");
            // Blank or whitespace strWhere returns the whole table; a null strWhere throws on
            // Trim.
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
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of 0, as GetBMList passes, omits the top clause so every matching row is
            // returned; filedOrder is required because order by is always written.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" BMBM,DWBM,BMMC,JSJTLX,SPSJ,SPBZ,SPRY,BY1,BY2,BY3,BY4,BY5 ");
            strSql.Append(" FROM GZ_DW_BMXX ");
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
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM GZ_DW_BMXX ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // A missing scalar counts as zero rows.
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
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // The default order is BMBM descending; the caller's orderby is prefixed with T.,
            // which covers its first column only.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.BMBM desc");
            }
            // T.* is selected, so each row carries every table column plus Row.
            strSql.Append(")AS Row, T.*  from GZ_DW_BMXX T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // The window is 1-based and inclusive: startIndex 1 and endIndex 15 give the first
            // fifteen rows.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string strWhere)
        {
            // Whitespace-only strWhere asks whether the table has any row at all.
            return DbHelper.Exists("select count(1) from GZ_DW_BMXX" + (strWhere.Trim() != "" ? " where " + strWhere : ""));
        }

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        public bool Delete(string strWhere)
        {
            // A blank strWhere leaves no where clause, so every row of the table is deleted; true
            // when at least one row went.
            return DbHelper.ExecuteSql("delete from GZ_DW_BMXX" + (strWhere.Trim() != "" ? " where " + strWhere : "")) > 0;
        }

        /// <summary>
        /// 设置指定记录的值
        /// </summary>
        public bool SetValueByID(string BMBM, string DWBM, string ColAndVal)
        {
            StringBuilder strSql = new StringBuilder();
            // ColAndVal is the whole set clause, for example BMMC='x',BY1='y', inserted as
            // written; only the key pair is bound as parameters.
            strSql.Append("update GZ_DW_BMXX set " + ColAndVal);
            strSql.Append(" where BMBM=@BMBM and DWBM=@DWBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@BMBM", SqlDbType.NVarChar, 12),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10)};
            parameters[0].Value = BMBM;
            parameters[1].Value = DWBM;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 获取指定记录的值
        /// </summary>
        public string GetValueByID(string BMBM, string DWBM, string ColCode)
        {
            StringBuilder strSql = new StringBuilder();
            // ColCode may be any column or expression; a missing row or a NULL value returns an
            // empty string.
            strSql.Append("select top 1 " + ColCode + " from GZ_DW_BMXX");
            strSql.Append(" where BMBM=@BMBM and DWBM=@DWBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@BMBM", SqlDbType.NVarChar, 12),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10)};
            parameters[0].Value = BMBM;
            parameters[1].Value = DWBM;
            object obj = DbHelper.GetSingle(strSql.ToString(), parameters);
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 设置指定条件下的值
        /// </summary>
        public bool SetValueByWhere(string where, string ColAndVal)
        {
            // As with Delete(strWhere), a blank where updates every row in the table.
            return DbHelper.ExecuteSql("update GZ_DW_BMXX set " + ColAndVal + (where.Trim() != "" ? " where " + where : "")) > 0;
        }

        /// <summary>
        /// 获取指定条件下的值
        /// </summary>
        public string GetValueByWhere(string where, string ColCode)
        {
            // Without an order by, top 1 returns whichever matching row the server happens to read
            // first.
            object obj = DbHelper.GetSingle("select top 1 " + ColCode + " from GZ_DW_BMXX" + (where.Trim() != "" ? " where " + where : ""));
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 获得部门列表，zztlga_plrydr_bmpx为"1"时按部门编码排序，否则按单位、部门排序
        /// </summary>
        public DataSet GetBMList(string strWhere, string zztlga_plrydr_bmpx = "0")
        {
            // Example: zztlga_plrydr_bmpx "1" sorts by BMBM alone, so departments of different
            // DWBM interleave; any other value, including the default "0", sorts by DWBM then
            // BMBM. Top 0 returns all matches.
            return GetList(0, strWhere, zztlga_plrydr_bmpx == "1" ? "BMBM" : "DWBM,BMBM");
        }
    }
}
