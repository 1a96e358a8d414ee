/*
 * Reads and writes GZ_CZ_ZCZ rows, each found by the trio SSQY, ZCBM and QYSJ, passing all SQL
 * through the shared DbHelper. The key-based methods bind typed parameters. The string-filter
 * methods paste caller text straight into the statement, so those conditions must already be valid
 * SQL. DataRowToModel turns a returned row into a model, and GetModel applies it to the first row
 * found. GetList(SSQY, date) picks the rows in force on a date, and GetHHList picks the
 * latest-started row of each ZCBM.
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
    /// 数据访问类:GZ_CZ_ZCZ 政策值
    /// </summary>
    public class GZ_CZ_ZCZ : IGZ_CZ_ZCZ
    {
        public GZ_CZ_ZCZ()
        {
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string SSQY, string ZCBM, string QYSJ)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from GZ_CZ_ZCZ");
            strSql.Append(" where SSQY=@SSQY and ZCBM=@ZCBM and QYSJ=@QYSJ ");
            // ADO.NET trims a longer string value to the declared Size before sending it, so these
            // sizes cap the key values.
            SqlParameter[] parameters = {
                    new SqlParameter("@SSQY", SqlDbType.NVarChar, 10),
                    new SqlParameter("@ZCBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@QYSJ", SqlDbType.NVarChar, 100)};
            parameters[0].Value = SSQY;
            parameters[1].Value = ZCBM;
            parameters[2].Value = QYSJ;
            return DbHelper.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string strWhere)
        {
            // A blank strWhere asks whether the table has any row at all; a null strWhere throws
            // on Trim.
            return DbHelper.Exists("select count(1) from GZ_CZ_ZCZ" + (strWhere.Trim() != "" ? " where " + strWhere : ""));
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_CZ_ZCZ model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GZ_CZ_ZCZ(");
            strSql.Append("SSQY,ZCBM,ZCMC,QYSJ,JSSJ,ZCLX,ZCSM,ZCZ,BY1,BY2,BY3)");
            strSql.Append(" values (");
            strSql.Append("@SSQY,@ZCBM,@ZCMC,@QYSJ,@JSSJ,@ZCLX,@ZCSM,@ZCZ,@BY1,@BY2,@BY3)");
            SqlParameter[] parameters = {
                    new SqlParameter("@SSQY", SqlDbType.NVarChar, 10),
                    new SqlParameter("@ZCBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZCMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@QYSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@JSSJ", SqlDbType.NVarChar, 8),
                    new SqlParameter("@ZCLX", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZCSM", SqlDbType.NVarChar, 500),
                    new SqlParameter("@ZCZ", SqlDbType.NVarChar, 500),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100)};
            // Values are assigned by array index, so a new column must be added at the same
            // position in the column list, the placeholder list and this block.
            parameters[0].Value = model.SSQY;
            parameters[1].Value = model.ZCBM;
            parameters[2].Value = model.ZCMC;
            parameters[3].Value = model.QYSJ;
            parameters[4].Value = model.JSSJ;
            parameters[5].Value = model.ZCLX;
            parameters[6].Value = model.ZCSM;
            parameters[7].Value = model.ZCZ;
            parameters[8].Value = model.BY1;
            parameters[9].Value = model.BY2;
            parameters[10].Value = model.BY3;
            // Success means DbHelper.ExecuteSql reported a positive count.
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_CZ_ZCZ model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_CZ_ZCZ set ");
            strSql.Append("ZCMC=@ZCMC,JSSJ=@JSSJ,ZCLX=@ZCLX,ZCSM=@ZCSM,ZCZ=@ZCZ,BY1=@BY1,BY2=@BY2,BY3=@BY3");
            // The three key columns only locate the row and are not changed here; the overload
            // taking OldZCBM and OldQYSJ moves a row to a new ZCBM or QYSJ.
            strSql.Append(" where SSQY=@SSQY and ZCBM=@ZCBM and QYSJ=@QYSJ ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZCMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@JSSJ", SqlDbType.NVarChar, 8),
                    new SqlParameter("@ZCLX", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZCSM", SqlDbType.NVarChar, 500),
                    new SqlParameter("@ZCZ", SqlDbType.NVarChar, 500),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SSQY", SqlDbType.NVarChar, 10),
                    new SqlParameter("@ZCBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@QYSJ", SqlDbType.NVarChar, 100)};
            parameters[0].Value = model.ZCMC;
            parameters[1].Value = model.JSSJ;
            parameters[2].Value = model.ZCLX;
            parameters[3].Value = model.ZCSM;
            parameters[4].Value = model.ZCZ;
            parameters[5].Value = model.BY1;
            parameters[6].Value = model.BY2;
            parameters[7].Value = model.BY3;
            parameters[8].Value = model.SSQY;
            parameters[9].Value = model.ZCBM;
            parameters[10].Value = model.QYSJ;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 更新一条数据（政策编码、启用时间可改）
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_CZ_ZCZ model, string OldZCBM, string OldQYSJ)
        {
            // The model supplies the new ZCBM and QYSJ while OldZCBM and OldQYSJ find the row;
            // SSQY is matched but never changed. Null model fields are sent as DBNull.Value, so
            // they set the column to SQL NULL, and parameter types are inferred from the values.
            return DbHelper.ExecuteSql("update GZ_CZ_ZCZ set ZCBM=@ZCBM,ZCMC=@ZCMC,QYSJ=@QYSJ,JSSJ=@JSSJ,ZCLX=@ZCLX,ZCSM=@ZCSM,ZCZ=@ZCZ,BY1=@BY1,BY2=@BY2,BY3=@BY3 where SSQY=@SSQY and ZCBM=@OldZCBM and QYSJ=@OldQYSJ",
                new SqlParameter("@ZCBM", (object)model.ZCBM ?? DBNull.Value), new SqlParameter("@ZCMC", (object)model.ZCMC ?? DBNull.Value), new SqlParameter("@QYSJ", (object)model.QYSJ ?? DBNull.Value),
                new SqlParameter("@JSSJ", (object)model.JSSJ ?? DBNull.Value), new SqlParameter("@ZCLX", (object)model.ZCLX ?? DBNull.Value), new SqlParameter("@ZCSM", (object)model.ZCSM ?? DBNull.Value),
                new SqlParameter("@ZCZ", (object)model.ZCZ ?? DBNull.Value), new SqlParameter("@BY1", (object)model.BY1 ?? DBNull.Value), new SqlParameter("@BY2", (object)model.BY2 ?? DBNull.Value),
                new SqlParameter("@BY3", (object)model.BY3 ?? DBNull.Value), new SqlParameter("@SSQY", (object)model.SSQY ?? DBNull.Value), new SqlParameter("@OldZCBM", OldZCBM), new SqlParameter("@OldQYSJ", OldQYSJ)) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string SSQY, string ZCBM, string QYSJ)
        {
            // Removes the row with this key trio; false when nothing matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GZ_CZ_ZCZ ");
            strSql.Append(" where SSQY=@SSQY and ZCBM=@ZCBM and QYSJ=@QYSJ ");
            SqlParameter[] parameters = {
                    new SqlParameter("@SSQY", SqlDbType.NVarChar, 10),
                    new SqlParameter("@ZCBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@QYSJ", SqlDbType.NVarChar, 100)};
            parameters[0].Value = SSQY;
            parameters[1].Value = ZCBM;
            parameters[2].Value = QYSJ;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_CZ_ZCZ GetModel(string SSQY, string ZCBM, string QYSJ)
        {
            StringBuilder strSql = new StringBuilder();
            // top 1 limits the result to one row; only Tables[0] is read, and null comes back when
            // the key matches nothing.
            strSql.Append("select top 1 SSQY,ZCBM,ZCMC,QYSJ,JSSJ,ZCLX,ZCSM,ZCZ,BY1,BY2,BY3 from GZ_CZ_ZCZ ");
            strSql.Append(" where SSQY=@SSQY and ZCBM=@ZCBM and QYSJ=@QYSJ ");
            SqlParameter[] parameters = {
                    new SqlParameter("@SSQY", SqlDbType.NVarChar, 10),
                    new SqlParameter("@ZCBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@QYSJ", SqlDbType.NVarChar, 100)};
            parameters[0].Value = SSQY;
            parameters[1].Value = ZCBM;
            parameters[2].Value = QYSJ;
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
        public CYVEREL.Model.GZ_CZ_ZCZ GetModel(string where)
        {
            // Returns the first row of the caller's filter when sorted by SSQY; a blank filter
            // gives the first row of the whole table and a null one throws.
            DataSet ds = GetList(1, where, "SSQY");
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_CZ_ZCZ DataRowToModel(DataRow row)
        {
            CYVEREL.Model.GZ_CZ_ZCZ model = new CYVEREL.Model.GZ_CZ_ZCZ();
            // A null row yields an empty model, not null.
            if (row != null)
            {
                // The DataRow indexer gives DBNull.Value, not null, for SQL NULL, and DBNull's
                // ToString is an empty string, so a NULL column becomes ""; a column missing from
                // the row throws ArgumentException.
                if (row["SSQY"] != null)
                {
                    model.SSQY = row["SSQY"].ToString();
                }
                if (row["ZCBM"] != null)
                {
                    model.ZCBM = row["ZCBM"].ToString();
                }
                if (row["ZCMC"] != null)
                {
                    model.ZCMC = row["ZCMC"].ToString();
                }
                if (row["QYSJ"] != null)
                {
                    model.QYSJ = row["QYSJ"].ToString();
                }
                if (row["JSSJ"] != null)
                {
                    model.JSSJ = row["JSSJ"].ToString();
                }
                if (row["ZCLX"] != null)
                {
                    model.ZCLX = row["ZCLX"].ToString();
                }
                if (row["ZCSM"] != null)
                {
                    model.ZCSM = row["ZCSM"].ToString();
                }
                if (row["ZCZ"] != null)
                {
                    model.ZCZ = row["ZCZ"].ToString();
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
            StringBuilder strSql = new StringBuilder();
            // These are the eleven columns DataRowToModel reads, so every returned row converts.
            strSql.Append("select SSQY,ZCBM,ZCMC,QYSJ,JSSJ,ZCLX,ZCSM,ZCZ,BY1,BY2,BY3 ");
            strSql.Append(" FROM GZ_CZ_ZCZ ");
            // Whitespace-only strWhere counts as no filter and lists the whole table.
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
            // A Top of zero or less leaves out the top clause and returns every matching row.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" SSQY,ZCBM,ZCMC,QYSJ,JSSJ,ZCLX,ZCSM,ZCZ,BY1,BY2,BY3 ");
            strSql.Append(" FROM GZ_CZ_ZCZ ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // filedOrder is always written after order by, so it must be a non-empty column list.
            strSql.Append(" order by " + filedOrder);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM GZ_CZ_ZCZ ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            object obj = DbHelper.GetSingle(strSql.ToString());
            // No scalar from DbHelper.GetSingle is reported as zero rows.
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
            // A blank orderby falls back to SSQY descending. Only the first column of a list gets
            // the T. prefix, which still works because T is the only table.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.SSQY desc");
            }
            strSql.Append(")AS Row, T.*  from GZ_CZ_ZCZ T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // ROW_NUMBER starts at 1 and between includes both ends. For example, startIndex 11
            // and endIndex 20 return rows 11 to 20, the second page of ten, each with an extra Row
            // column.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得某区域在某日期有效的政策值
        /// </summary>
        public DataSet GetList(string SSQY, string date)
        {
            // A row is in force when QYSJ <= date and JSSJ is NULL, empty or >= date, so an empty
            // JSSJ stays open-ended. The values are compared as text, so they order like dates
            // only when all are written in one fixed-width format.
            return DbHelper.Query("select * from GZ_CZ_ZCZ where SSQY=@SSQY and QYSJ<=@date and (JSSJ is null or JSSJ='' or JSSJ>=@date) order by ZCBM,QYSJ", new SqlParameter("@SSQY", SSQY), new SqlParameter("@date", date));
        }

        /// <summary>
        /// 获取指定条件下的值
        /// </summary>
        public string GetValueByWhere(string where, string ColCode)
        {
            // ColCode is pasted in as the selected column or expression; with no matching row or a
            // NULL value the result is an empty string.
            object obj = DbHelper.GetSingle("select top 1 " + ColCode + " from GZ_CZ_ZCZ" + (where.Trim() != "" ? " where " + where : ""));
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 获得某区域的政策值
        /// </summary>
        public DataSet GetListBySSQY(string SSQY)
        {
            // All rows of one SSQY, every start date included, ordered by ZCBM then QYSJ.
            return DbHelper.Query("select * from GZ_CZ_ZCZ where SSQY=@SSQY order by ZCBM,QYSJ", new SqlParameter("@SSQY", SSQY));
        }

        /// <summary>
        /// 获得每个政策最后启用的值
        /// </summary>
        public DataSet GetHHList(string strWhere)
        {
            // For each SSQY and ZCBM pair, only the row with the greatest QYSJ, compared as text,
            // is kept. Example: QYSJ values 20190101 and 20210101 for one pair keep only the
            // 20210101 row. strWhere is joined with and, so it filters the outer rows and should
            // name columns through alias a.
            return DbHelper.Query("select a.* from GZ_CZ_ZCZ a where a.QYSJ=(select max(b.QYSJ) from GZ_CZ_ZCZ b where b.SSQY=a.SSQY and b.ZCBM=a.ZCBM)" + (strWhere.Trim() != "" ? " and " + strWhere : "") + " order by a.ZCBM");
        }
    }
}
