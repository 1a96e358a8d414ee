/*
 * Reads and writes rows of the GZ_RY_NDMBKHJ table through the static DbHelper. Each row is
 * identified by the composite key NIAND, DWBM and RYBM. Single-row methods (Exists, Add, Update,
 * Delete and GetModel) bind that key through typed SqlParameters. The list, count, paging,
 * bulk-delete and value methods instead splice caller-supplied where, order-by and column text
 * straight into the SQL. GetModel hands its first row to DataRowToModel for conversion, TJmbkhj
 * copies rows in bulk from GZ_RY_DQXX, and SP stamps the approval columns for one DWBM and NIAND
 * pair.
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
    /// 数据访问类:GZ_RY_NDMBKHJ 年度目标考核奖
    /// </summary>
    public class GZ_RY_NDMBKHJ : IGZ_RY_NDMBKHJ
    {
        /// <summary>
        /// The class has no fields, so every method builds its own SQL and parameters and one
        /// instance can serve any number of calls.
        /// </summary>
        public GZ_RY_NDMBKHJ()
        {
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string NIAND, string DWBM, string RYBM)
        {
            // The key parameter sizes 4, 10 and 16 are the same ones Add, Update, Delete and
            // GetModel use for NIAND, DWBM and RYBM, so a column size change must be made in all
            // of them together.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from GZ_RY_NDMBKHJ");
            strSql.Append(" where NIAND=@NIAND and DWBM=@DWBM and RYBM=@RYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@NIAND", SqlDbType.NVarChar, 4),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = NIAND;
            parameters[1].Value = DWBM;
            parameters[2].Value = RYBM;
            return DbHelper.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_RY_NDMBKHJ model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GZ_RY_NDMBKHJ(");
            strSql.Append("NIAND,DWBM,YSDWBM,RYBM,GZSFBM,KHJGBM,ZWGWGZ,JBJSDJGZ,XJGZ,TGBFJE,JBGZHJ,JTHJ,MBKHJYFS,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10)");
            strSql.Append(" values (");
            strSql.Append("@NIAND,@DWBM,@YSDWBM,@RYBM,@GZSFBM,@KHJGBM,@ZWGWGZ,@JBJSDJGZ,@XJGZ,@TGBFJE,@JBGZHJ,@JTHJ,@MBKHJYFS,@SPBZ,@SPSJ,@SPRY,@BY1,@BY2,@BY3,@BY4,@BY5,@BY6,@BY7,@BY8,@BY9,@BY10)");
            // The parameters are positional, so the index assignments below must follow this
            // declaration order exactly; for example, index 13 is @SPBZ and index 22 is @BY7, and
            // inserting a column shifts every later index.
            SqlParameter[] parameters = {
                    new SqlParameter("@NIAND", SqlDbType.NVarChar, 4),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10),
                    new SqlParameter("@YSDWBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16),
                    new SqlParameter("@GZSFBM", SqlDbType.NVarChar, 2),
                    new SqlParameter("@KHJGBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZWGWGZ", SqlDbType.Decimal, 9),
                    new SqlParameter("@JBJSDJGZ", SqlDbType.Decimal, 9),
                    new SqlParameter("@XJGZ", SqlDbType.Decimal, 9),
                    new SqlParameter("@TGBFJE", SqlDbType.Decimal, 9),
                    new SqlParameter("@JBGZHJ", SqlDbType.Decimal, 9),
                    new SqlParameter("@JTHJ", SqlDbType.Decimal, 9),
                    new SqlParameter("@MBKHJYFS", SqlDbType.Decimal, 9),
                    new SqlParameter("@SPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@SPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@SPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY4", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY5", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY6", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY7", SqlDbType.Int, 4),
                    new SqlParameter("@BY8", SqlDbType.Int, 4),
                    new SqlParameter("@BY9", SqlDbType.Decimal, 9),
                    new SqlParameter("@BY10", SqlDbType.Decimal, 9)};
            parameters[0].Value = model.NIAND;
            parameters[1].Value = model.DWBM;
            parameters[2].Value = model.YSDWBM;
            parameters[3].Value = model.RYBM;
            parameters[4].Value = model.GZSFBM;
            parameters[5].Value = model.KHJGBM;
            parameters[6].Value = model.ZWGWGZ;
            parameters[7].Value = model.JBJSDJGZ;
            parameters[8].Value = model.XJGZ;
            parameters[9].Value = model.TGBFJE;
            parameters[10].Value = model.JBGZHJ;
            parameters[11].Value = model.JTHJ;
            parameters[12].Value = model.MBKHJYFS;
            parameters[13].Value = model.SPBZ;
            parameters[14].Value = model.SPSJ;
            parameters[15].Value = model.SPRY;
            parameters[16].Value = model.BY1;
            parameters[17].Value = model.BY2;
            parameters[18].Value = model.BY3;
            parameters[19].Value = model.BY4;
            parameters[20].Value = model.BY5;
            parameters[21].Value = model.BY6;
            parameters[22].Value = model.BY7;
            parameters[23].Value = model.BY8;
            parameters[24].Value = model.BY9;
            parameters[25].Value = model.BY10;
            // The method returns true when ExecuteSql reports at least one affected row. Nothing
            // here catches an exception from DbHelper, so an error such as an insert with an
            // existing key reaches the caller.
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_RY_NDMBKHJ model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_RY_NDMBKHJ set ");
            strSql.Append("YSDWBM=@YSDWBM,GZSFBM=@GZSFBM,KHJGBM=@KHJGBM,ZWGWGZ=@ZWGWGZ,JBJSDJGZ=@JBJSDJGZ,XJGZ=@XJGZ,TGBFJE=@TGBFJE,JBGZHJ=@JBGZHJ,JTHJ=@JTHJ,MBKHJYFS=@MBKHJYFS,SPBZ=@SPBZ,SPSJ=@SPSJ,SPRY=@SPRY,BY1=@BY1,BY2=@BY2,BY3=@BY3,BY4=@BY4,BY5=@BY5,BY6=@BY6,BY7=@BY7,BY8=@BY8,BY9=@BY9,BY10=@BY10");
            strSql.Append(" where NIAND=@NIAND and DWBM=@DWBM and RYBM=@RYBM ");
            // The key columns are declared last (indices 23 to 25) because the where clause
            // follows the set list. Only non-key columns appear in the set list, so this method
            // cannot change the key of an existing row.
            SqlParameter[] parameters = {
                    new SqlParameter("@YSDWBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@GZSFBM", SqlDbType.NVarChar, 2),
                    new SqlParameter("@KHJGBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZWGWGZ", SqlDbType.Decimal, 9),
                    new SqlParameter("@JBJSDJGZ", SqlDbType.Decimal, 9),
                    new SqlParameter("@XJGZ", SqlDbType.Decimal, 9),
                    new SqlParameter("@TGBFJE", SqlDbType.Decimal, 9),
                    new SqlParameter("@JBGZHJ", SqlDbType.Decimal, 9),
                    new SqlParameter("@JTHJ", SqlDbType.Decimal, 9),
                    new SqlParameter("@MBKHJYFS", SqlDbType.Decimal, 9),
                    new SqlParameter("@SPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@SPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@SPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY4", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY5", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY6", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY7", SqlDbType.Int, 4),
                    new SqlParameter("@BY8", SqlDbType.Int, 4),
                    new SqlParameter("@BY9", SqlDbType.Decimal, 9),
                    new SqlParameter("@BY10", SqlDbType.Decimal, 9),
                    new SqlParameter("@NIAND", SqlDbType.NVarChar, 4),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = model.YSDWBM;
            parameters[1].Value = model.GZSFBM;
            parameters[2].Value = model.KHJGBM;
            parameters[3].Value = model.ZWGWGZ;
            parameters[4].Value = model.JBJSDJGZ;
            parameters[5].Value = model.XJGZ;
            parameters[6].Value = model.TGBFJE;
            parameters[7].Value = model.JBGZHJ;
            parameters[8].Value = model.JTHJ;
            parameters[9].Value = model.MBKHJYFS;
            parameters[10].Value = model.SPBZ;
            parameters[11].Value = model.SPSJ;
            parameters[12].Value = model.SPRY;
            parameters[13].Value = model.BY1;
            parameters[14].Value = model.BY2;
            parameters[15].Value = model.BY3;
            parameters[16].Value = model.BY4;
            parameters[17].Value = model.BY5;
            parameters[18].Value = model.BY6;
            parameters[19].Value = model.BY7;
            parameters[20].Value = model.BY8;
            parameters[21].Value = model.BY9;
            parameters[22].Value = model.BY10;
            parameters[23].Value = model.NIAND;
            parameters[24].Value = model.DWBM;
            parameters[25].Value = model.RYBM;
            // False means no row with the model's NIAND, DWBM and RYBM was affected, which lets
            // callers tell an update of a missing record from a successful one.
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string NIAND, string DWBM, string RYBM)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GZ_RY_NDMBKHJ ");
            strSql.Append(" where NIAND=@NIAND and DWBM=@DWBM and RYBM=@RYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@NIAND", SqlDbType.NVarChar, 4),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = NIAND;
            parameters[1].Value = DWBM;
            parameters[2].Value = RYBM;
            // The method returns true only if at least one row with this key was removed, so
            // deleting an absent key gives false.
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_RY_NDMBKHJ GetModel(string NIAND, string DWBM, string RYBM)
        {
            StringBuilder strSql = new StringBuilder();
            // top 1 limits the read to one row even if the key matched more than one.
            strSql.Append("select top 1 NIAND,DWBM,YSDWBM,RYBM,GZSFBM,KHJGBM,ZWGWGZ,JBJSDJGZ,XJGZ,TGBFJE,JBGZHJ,JTHJ,MBKHJYFS,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10 from GZ_RY_NDMBKHJ ");
            strSql.Append(" where NIAND=@NIAND and DWBM=@DWBM and RYBM=@RYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@NIAND", SqlDbType.NVarChar, 4),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = NIAND;
            parameters[1].Value = DWBM;
            parameters[2].Value = RYBM;
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            // An empty result gives null rather than an empty model; by contrast, DataRowToModel
            // returns a blank model when given a null row.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_RY_NDMBKHJ DataRowToModel(DataRow row)
        {
            // The method accepts any DataRow that carries all 26 named columns, such as rows from
            // GetList or GetListByPage; a row missing one of these columns makes the indexer
            // throw.
            CYVEREL.Model.GZ_RY_NDMBKHJ model = new CYVEREL.Model.GZ_RY_NDMBKHJ();
            if (row != null)
            {
                // The null checks on the indexer do not catch database nulls, which arrive as
                // DBNull, and DBNull.ToString() gives an empty string, so a null text column ends
                // up as "" in the model.
                if (row["NIAND"] != null)
                {
                    model.NIAND = row["NIAND"].ToString();
                }
                if (row["DWBM"] != null)
                {
                    model.DWBM = row["DWBM"].ToString();
                }
                if (row["YSDWBM"] != null)
                {
                    model.YSDWBM = row["YSDWBM"].ToString();
                }
                if (row["RYBM"] != null)
                {
                    model.RYBM = row["RYBM"].ToString();
                }
                if (row["GZSFBM"] != null)
                {
                    model.GZSFBM = row["GZSFBM"].ToString();
                }
                if (row["KHJGBM"] != null)
                {
                    model.KHJGBM = row["KHJGBM"].ToString();
                }
                // A numeric column is skipped when its text is empty, which is how DBNull appears,
                // so the property stays as the new model set it. Otherwise the value round-trips
                // through its current-culture string form; for example, a stored 1234.50 becomes
                // "1234.50" and parses back to 1234.50m.
                if (row["ZWGWGZ"] != null && row["ZWGWGZ"].ToString() != "")
                {
                    model.ZWGWGZ = decimal.Parse(row["ZWGWGZ"].ToString());
                }
                if (row["JBJSDJGZ"] != null && row["JBJSDJGZ"].ToString() != "")
                {
                    model.JBJSDJGZ = decimal.Parse(row["JBJSDJGZ"].ToString());
                }
                if (row["XJGZ"] != null && row["XJGZ"].ToString() != "")
                {
                    model.XJGZ = decimal.Parse(row["XJGZ"].ToString());
                }
                if (row["TGBFJE"] != null && row["TGBFJE"].ToString() != "")
                {
                    model.TGBFJE = decimal.Parse(row["TGBFJE"].ToString());
                }
                if (row["JBGZHJ"] != null && row["JBGZHJ"].ToString() != "")
                {
                    model.JBGZHJ = decimal.Parse(row["JBGZHJ"].ToString());
                }
                if (row["JTHJ"] != null && row["JTHJ"].ToString() != "")
                {
                    model.JTHJ = decimal.Parse(row["JTHJ"].ToString());
                }
                if (row["MBKHJYFS"] != null && row["MBKHJYFS"].ToString() != "")
                {
                    model.MBKHJYFS = decimal.Parse(row["MBKHJYFS"].ToString());
                }
                if (row["SPBZ"] != null)
                {
                    model.SPBZ = row["SPBZ"].ToString();
                }
                if (row["SPSJ"] != null)
                {
                    model.SPSJ = row["SPSJ"].ToString();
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
                if (row["BY6"] != null)
                {
                    model.BY6 = row["BY6"].ToString();
                }
                // BY7 and BY8 are parsed as int, matching the Int parameters Add and Update bind
                // for them, while BY9 and BY10 are parsed as decimal like the other money columns.
                if (row["BY7"] != null && row["BY7"].ToString() != "")
                {
                    model.BY7 = int.Parse(row["BY7"].ToString());
                }
                if (row["BY8"] != null && row["BY8"].ToString() != "")
                {
                    model.BY8 = int.Parse(row["BY8"].ToString());
                }
                if (row["BY9"] != null && row["BY9"].ToString() != "")
                {
                    model.BY9 = decimal.Parse(row["BY9"].ToString());
                }
                if (row["BY10"] != null && row["BY10"].ToString() != "")
                {
                    model.BY10 = decimal.Parse(row["BY10"].ToString());
                }
            }
            // A null row yields a model with no properties assigned, never null.
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select NIAND,DWBM,YSDWBM,RYBM,GZSFBM,KHJGBM,ZWGWGZ,JBJSDJGZ,XJGZ,TGBFJE,JBGZHJ,JTHJ,MBKHJYFS,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10 ");
            strSql.Append(" FROM GZ_RY_NDMBKHJ ");
            // strWhere is appended verbatim after where, so it must be a complete SQL condition
            // such as "NIAND='x' and DWBM='y'". A blank or whitespace-only string returns every
            // row, and a null string throws on Trim.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表（带人员姓名）
        /// </summary>
        public DataSet GetListRYXM(string strWhere)
        {
            // The left join keeps rows with no matching GZ_RY_JBXX record, and their XM is null.
            // Both tables have RYBM and DWBM, so strWhere must qualify those names with a. or b.
            // Sorting by b.RYXH puts unmatched rows first, since SQL Server sorts nulls before
            // other values in ascending order.
            return DbHelper.Query("select a.*,b.XM from GZ_RY_NDMBKHJ a left join GZ_RY_JBXX b on a.RYBM=b.RYBM and a.DWBM=b.DWBM" + (strWhere.Trim() != "" ? " where " + strWhere : "") + " order by b.RYXH");
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of zero or less drops the top clause and returns all matching rows; for
            // example, Top=10 produces "select  top 10" before the column list.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" NIAND,DWBM,YSDWBM,RYBM,GZSFBM,KHJGBM,ZWGWGZ,JBJSDJGZ,XJGZ,TGBFJE,JBGZHJ,JTHJ,MBKHJYFS,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10 ");
            strSql.Append(" FROM GZ_RY_NDMBKHJ ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // order by is always appended, so filedOrder must be a non-empty column list; an empty
            // one leaves the statement ending in "order by".
            strSql.Append(" order by " + filedOrder);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM GZ_RY_NDMBKHJ ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            object obj = DbHelper.GetSingle(strSql.ToString());
            // A null scalar from GetSingle is reported as zero records instead of an error.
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
            // Only the first column of orderby gets the T. prefix; for example, "RYBM desc"
            // becomes "order by T.RYBM desc". A blank value falls back to NIAND descending.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.NIAND desc");
            }
            strSql.Append(")AS Row, T.*  from GZ_RY_NDMBKHJ T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // startIndex and endIndex are inclusive, 1-based ROW_NUMBER values; for example, page
            // 3 with 20 rows per page is 41 to 60. The filter is applied inside the subquery
            // before numbering, so the numbers count only matching rows.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string strWhere)
        {
            // This overload passes an unparameterised count query; a blank strWhere simply asks
            // whether the table holds any rows at all.
            return DbHelper.Exists("select count(1) from GZ_RY_NDMBKHJ" + (strWhere.Trim() != "" ? " where " + strWhere : ""));
        }

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        public bool Delete(string strWhere)
        {
            // A blank strWhere deletes every row in the table, and the result is true if any row
            // was deleted.
            return DbHelper.ExecuteSql("delete from GZ_RY_NDMBKHJ" + (strWhere.Trim() != "" ? " where " + strWhere : "")) > 0;
        }

        /// <summary>
        /// 设置指定条件下的值
        /// </summary>
        public bool SetValue(string where, string ColAndVal)
        {
            // ColAndVal becomes the whole set list, such as "SPBZ='1'" or several comma-separated
            // assignments. A blank where applies the update to every row.
            return DbHelper.ExecuteSql("update GZ_RY_NDMBKHJ set " + ColAndVal + (where.Trim() != "" ? " where " + where : "")) > 0;
        }

        /// <summary>
        /// 获取指定条件下的值
        /// </summary>
        public string GetValue(string where, string ColCode)
        {
            // Only the first returned row is read, and with no order by, which row that is depends
            // on the database. Both a null result and a DBNull value come back as an empty string.
            object obj = DbHelper.GetSingle("select top 1 " + ColCode + " from GZ_RY_NDMBKHJ" + (where.Trim() != "" ? " where " + where : ""));
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 设置单位某年度的审批状态
        /// </summary>
        public bool SP(string DWBM, string ND, string SPBZ, string SPRY)
        {
            // Every row for the DWBM and NIAND pair is stamped at once. SPSJ gets the local time
            // as a 12-character yyyyMMddHHmm string, which fits the NVarChar size 12 used for SPSJ
            // in Add and Update; for example, 14:05 ends the string with 1405. The method returns
            // false when the pair has no rows.
            return DbHelper.ExecuteSql("update GZ_RY_NDMBKHJ set SPBZ=@SPBZ,SPRY=@SPRY,SPSJ=@SPSJ where DWBM=@DWBM and NIAND=@ND", new SqlParameter("@SPBZ", SPBZ), new SqlParameter("@SPRY", SPRY), new SqlParameter("@SPSJ", DateTime.Now.ToString("yyyyMMddHHmm")), new SqlParameter("@DWBM", DWBM), new SqlParameter("@ND", ND)) > 0;
        }

        /// <summary>
        /// 按人员当前工资统计所选人员的年度目标考核奖记录
        /// </summary>
        public bool TJmbkhj(string DWBM, string ND, string YSDWBM, string Select_RYBM)
        {
            // Select_RYBM is pasted inside in (...), so it must be a comma-separated list of SQL
            // literals such as '001','002'. The not exists guard skips people who already have a
            // row for this NIAND and DWBM, so a rerun adds only new people. KHJGBM, MBKHJYFS, the
            // approval columns and the BY columns are not inserted and take their column defaults
            // or null.
            string sql = "insert into GZ_RY_NDMBKHJ(NIAND,DWBM,YSDWBM,RYBM,GZSFBM,ZWGWGZ,JBJSDJGZ,XJGZ,TGBFJE,JBGZHJ,JTHJ) select @ND,DWBM,@YSDWBM,RYBM,GZSFBM,ZWGWGZ,JBJSDJGZ,XJGZ,TGBFJE,JBGZHJ,JTHJ from GZ_RY_DQXX d where d.DWBM=@DWBM and d.RYBM in (" + Select_RYBM + ") and not exists(select 1 from GZ_RY_NDMBKHJ k where k.NIAND=@ND and k.DWBM=d.DWBM and k.RYBM=d.RYBM)";
            // False means no row was copied, either because every selected person already had a
            // record or because none of them matched in GZ_RY_DQXX for this DWBM.
            return DbHelper.ExecuteSql(sql, new SqlParameter("@ND", ND), new SqlParameter("@YSDWBM", YSDWBM), new SqlParameter("@DWBM", DWBM)) > 0;
        }

        /// <summary>
        /// 按单位汇总某年度的目标考核奖
        /// </summary>
        public System.Data.DataTable HZTJ(string select_DWBM, string ND)
        {
            // The result has one row for each DWBM in select_DWBM that has records for ND, with RS
            // as the row count and MBKHJYFS as the column sum. A unit with no rows is absent
            // rather than shown as zero, and its sum is null if all its MBKHJYFS values are null.
            // select_DWBM is spliced into in (...) in the same way as Select_RYBM.
            return DbHelper.Query("select DWBM,count(1) RS,sum(MBKHJYFS) MBKHJYFS from GZ_RY_NDMBKHJ where NIAND=@ND and DWBM in (" + select_DWBM + ") group by DWBM order by DWBM", new SqlParameter("@ND", ND)).Tables[0];
        }
    }
}
