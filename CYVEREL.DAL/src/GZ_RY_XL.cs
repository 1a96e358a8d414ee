/*
 * Reads and writes the GZ_RY_XL table for CYVEREL.Model.GZ_RY_XL objects through the static
 * DbHelper class, with each record keyed on the pair XLLSH and RYBM. Keyed calls bind their values
 * as SqlParameter objects and build models through DataRowToModel. The strWhere, ColAndVal and
 * ColCode overloads paste caller text into the statement, so callers can filter, read or set
 * arbitrary columns. Two joins against GZ_RY_JBXX select records through that table's GZSFBM or
 * DWBM. ReSetSPZT writes one of two groups of three status columns on every record of a person
 * that shares an XLRDSJ value.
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
    /// 数据访问类:GZ_RY_XL 人员学历
    /// </summary>
    public class GZ_RY_XL : IGZ_RY_XL
    {
        public GZ_RY_XL()
        {
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string XLLSH, string RYBM)
        {
            // Matches on XLLSH and RYBM only. The sizes 100 and 16 recur in every keyed method of
            // this class, and an NVarChar input longer than its Size is cut to that many
            // characters before it reaches the server.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from GZ_RY_XL");
            strSql.Append(" where XLLSH=@XLLSH and RYBM=@RYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@XLLSH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = XLLSH;
            parameters[1].Value = RYBM;
            return DbHelper.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_RY_XL model)
        {
            // Inserts all 29 columns in one statement. The column list, the placeholder list and
            // the parameter array below must hold the same set, and the index assignments must
            // follow the array; for example, parameters[12] is @JBXJ, an Int, and takes
            // model.JBXJ.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GZ_RY_XL(");
            strSql.Append("XLLSH,RYBM,XLBM,XLQDSJ,XLRDSJ,RXSJ,XLLB,XWBM,XXMC,ZY,SFYXGZ,YXHDY,JBXJ,DC,XZ,DYXLBZ,ZZXLBZ,QYECDJBZ,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,ZGJSPSJ,ZGJSPBZ,ZGJSPRY)");
            strSql.Append(" values (");
            strSql.Append("@XLLSH,@RYBM,@XLBM,@XLQDSJ,@XLRDSJ,@RXSJ,@XLLB,@XWBM,@XXMC,@ZY,@SFYXGZ,@YXHDY,@JBXJ,@DC,@XZ,@DYXLBZ,@ZZXLBZ,@QYECDJBZ,@SPBZ,@SPSJ,@SPRY,@BY1,@BY2,@BY3,@BY4,@BY5,@ZGJSPSJ,@ZGJSPBZ,@ZGJSPRY)");
            // JBXJ and DC are the only Int parameters; every other value is sent as NVarChar text
            // with the size declared here.
            SqlParameter[] parameters = {
                    new SqlParameter("@XLLSH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16),
                    new SqlParameter("@XLBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@XLQDSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@XLRDSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RXSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@XLLB", SqlDbType.NVarChar, 100),
                    new SqlParameter("@XWBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@XXMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZY", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SFYXGZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@YXHDY", SqlDbType.NVarChar, 100),
                    new SqlParameter("@JBXJ", SqlDbType.Int, 4),
                    new SqlParameter("@DC", SqlDbType.Int, 4),
                    new SqlParameter("@XZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DYXLBZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZZXLBZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@QYECDJBZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@SPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@SPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY4", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY5", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZGJSPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@ZGJSPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@ZGJSPRY", SqlDbType.NVarChar, 20)};
            // The ZGJSPSJ, ZGJSPBZ and ZGJSPRY values come last, at indexes 26 to 28 after BY5.
            // ReSetSPZT writes these same three columns when its IsZGJSP path is chosen.
            parameters[0].Value = model.XLLSH;
            parameters[1].Value = model.RYBM;
            parameters[2].Value = model.XLBM;
            parameters[3].Value = model.XLQDSJ;
            parameters[4].Value = model.XLRDSJ;
            parameters[5].Value = model.RXSJ;
            parameters[6].Value = model.XLLB;
            parameters[7].Value = model.XWBM;
            parameters[8].Value = model.XXMC;
            parameters[9].Value = model.ZY;
            parameters[10].Value = model.SFYXGZ;
            parameters[11].Value = model.YXHDY;
            parameters[12].Value = model.JBXJ;
            parameters[13].Value = model.DC;
            parameters[14].Value = model.XZ;
            parameters[15].Value = model.DYXLBZ;
            parameters[16].Value = model.ZZXLBZ;
            parameters[17].Value = model.QYECDJBZ;
            parameters[18].Value = model.SPBZ;
            parameters[19].Value = model.SPSJ;
            parameters[20].Value = model.SPRY;
            parameters[21].Value = model.BY1;
            parameters[22].Value = model.BY2;
            parameters[23].Value = model.BY3;
            parameters[24].Value = model.BY4;
            parameters[25].Value = model.BY5;
            parameters[26].Value = model.ZGJSPSJ;
            parameters[27].Value = model.ZGJSPBZ;
            parameters[28].Value = model.ZGJSPRY;
            // True only when ExecuteSql reports at least one inserted row.
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_RY_XL model)
        {
            // XLLSH and RYBM appear only in the WHERE clause, so the key itself cannot change
            // here. The other 27 columns are overwritten from the model, including both groups of
            // status columns that ReSetSPZT also sets on its own.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_RY_XL set ");
            strSql.Append("XLBM=@XLBM,XLQDSJ=@XLQDSJ,XLRDSJ=@XLRDSJ,RXSJ=@RXSJ,XLLB=@XLLB,XWBM=@XWBM,XXMC=@XXMC,ZY=@ZY,SFYXGZ=@SFYXGZ,YXHDY=@YXHDY,JBXJ=@JBXJ,DC=@DC,XZ=@XZ,DYXLBZ=@DYXLBZ,ZZXLBZ=@ZZXLBZ,QYECDJBZ=@QYECDJBZ,SPBZ=@SPBZ,SPSJ=@SPSJ,SPRY=@SPRY,BY1=@BY1,BY2=@BY2,BY3=@BY3,BY4=@BY4,BY5=@BY5,ZGJSPSJ=@ZGJSPSJ,ZGJSPBZ=@ZGJSPBZ,ZGJSPRY=@ZGJSPRY");
            strSql.Append(" where XLLSH=@XLLSH and RYBM=@RYBM ");
            // Here the key parameters are the last two entries, at indexes 27 and 28, whereas Add
            // puts them first. Index assignments are therefore not interchangeable between the two
            // methods.
            SqlParameter[] parameters = {
                    new SqlParameter("@XLBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@XLQDSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@XLRDSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RXSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@XLLB", SqlDbType.NVarChar, 100),
                    new SqlParameter("@XWBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@XXMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZY", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SFYXGZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@YXHDY", SqlDbType.NVarChar, 100),
                    new SqlParameter("@JBXJ", SqlDbType.Int, 4),
                    new SqlParameter("@DC", SqlDbType.Int, 4),
                    new SqlParameter("@XZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DYXLBZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZZXLBZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@QYECDJBZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@SPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@SPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY4", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY5", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZGJSPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@ZGJSPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@ZGJSPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@XLLSH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = model.XLBM;
            parameters[1].Value = model.XLQDSJ;
            parameters[2].Value = model.XLRDSJ;
            parameters[3].Value = model.RXSJ;
            parameters[4].Value = model.XLLB;
            parameters[5].Value = model.XWBM;
            parameters[6].Value = model.XXMC;
            parameters[7].Value = model.ZY;
            parameters[8].Value = model.SFYXGZ;
            parameters[9].Value = model.YXHDY;
            parameters[10].Value = model.JBXJ;
            parameters[11].Value = model.DC;
            parameters[12].Value = model.XZ;
            parameters[13].Value = model.DYXLBZ;
            parameters[14].Value = model.ZZXLBZ;
            parameters[15].Value = model.QYECDJBZ;
            parameters[16].Value = model.SPBZ;
            parameters[17].Value = model.SPSJ;
            parameters[18].Value = model.SPRY;
            parameters[19].Value = model.BY1;
            parameters[20].Value = model.BY2;
            parameters[21].Value = model.BY3;
            parameters[22].Value = model.BY4;
            parameters[23].Value = model.BY5;
            parameters[24].Value = model.ZGJSPSJ;
            parameters[25].Value = model.ZGJSPBZ;
            parameters[26].Value = model.ZGJSPRY;
            parameters[27].Value = model.XLLSH;
            parameters[28].Value = model.RYBM;
            // False means no record had that XLLSH and RYBM pair, so nothing changed.
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string XLLSH, string RYBM)
        {
            // Deletes by the exact key pair, unlike Delete(string strWhere) further down, which
            // takes a free condition.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GZ_RY_XL ");
            strSql.Append(" where XLLSH=@XLLSH and RYBM=@RYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@XLLSH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = XLLSH;
            parameters[1].Value = RYBM;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_RY_XL GetModel(string XLLSH, string RYBM)
        {
            // TOP 1 caps the result at one row. No match returns null, and DataRowToModel is
            // called only with a real row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 XLLSH,RYBM,XLBM,XLQDSJ,XLRDSJ,RXSJ,XLLB,XWBM,XXMC,ZY,SFYXGZ,YXHDY,JBXJ,DC,XZ,DYXLBZ,ZZXLBZ,QYECDJBZ,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,ZGJSPSJ,ZGJSPBZ,ZGJSPRY from GZ_RY_XL ");
            strSql.Append(" where XLLSH=@XLLSH and RYBM=@RYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@XLLSH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = XLLSH;
            parameters[1].Value = RYBM;
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            // Tables[0] must exist in the DataSet returned by DbHelper.Query for this check to
            // work.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_RY_XL DataRowToModel(DataRow row)
        {
            // A null row returns an empty new model, not null. Every column is read by name, so
            // the row must carry all 29 columns. Rows from GetListWhere and GetZGXL qualify
            // because a.* includes them, and GetZGXL's extra XM column is simply not read.
            CYVEREL.Model.GZ_RY_XL model = new CYVEREL.Model.GZ_RY_XL();
            if (row != null)
            {
                // These checks do not catch database NULLs: DBNull.Value passes the test and its
                // ToString gives "", so NULL text columns become empty strings in the model.
                if (row["XLLSH"] != null)
                {
                    model.XLLSH = row["XLLSH"].ToString();
                }
                if (row["RYBM"] != null)
                {
                    model.RYBM = row["RYBM"].ToString();
                }
                if (row["XLBM"] != null)
                {
                    model.XLBM = row["XLBM"].ToString();
                }
                if (row["XLQDSJ"] != null)
                {
                    model.XLQDSJ = row["XLQDSJ"].ToString();
                }
                if (row["XLRDSJ"] != null)
                {
                    model.XLRDSJ = row["XLRDSJ"].ToString();
                }
                if (row["RXSJ"] != null)
                {
                    model.RXSJ = row["RXSJ"].ToString();
                }
                if (row["XLLB"] != null)
                {
                    model.XLLB = row["XLLB"].ToString();
                }
                if (row["XWBM"] != null)
                {
                    model.XWBM = row["XWBM"].ToString();
                }
                if (row["XXMC"] != null)
                {
                    model.XXMC = row["XXMC"].ToString();
                }
                if (row["ZY"] != null)
                {
                    model.ZY = row["ZY"].ToString();
                }
                if (row["SFYXGZ"] != null)
                {
                    model.SFYXGZ = row["SFYXGZ"].ToString();
                }
                if (row["YXHDY"] != null)
                {
                    model.YXHDY = row["YXHDY"].ToString();
                }
                // JBXJ and DC are the only numeric fields. The extra empty-string test skips a
                // NULL column so int.Parse never sees "", which leaves the property at the value
                // the new model starts with.
                if (row["JBXJ"] != null && row["JBXJ"].ToString() != "")
                {
                    model.JBXJ = int.Parse(row["JBXJ"].ToString());
                }
                if (row["DC"] != null && row["DC"].ToString() != "")
                {
                    model.DC = int.Parse(row["DC"].ToString());
                }
                if (row["XZ"] != null)
                {
                    model.XZ = row["XZ"].ToString();
                }
                if (row["DYXLBZ"] != null)
                {
                    model.DYXLBZ = row["DYXLBZ"].ToString();
                }
                if (row["ZZXLBZ"] != null)
                {
                    model.ZZXLBZ = row["ZZXLBZ"].ToString();
                }
                if (row["QYECDJBZ"] != null)
                {
                    model.QYECDJBZ = row["QYECDJBZ"].ToString();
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
                if (row["ZGJSPSJ"] != null)
                {
                    model.ZGJSPSJ = row["ZGJSPSJ"].ToString();
                }
                if (row["ZGJSPBZ"] != null)
                {
                    model.ZGJSPBZ = row["ZGJSPBZ"].ToString();
                }
                if (row["ZGJSPRY"] != null)
                {
                    model.ZGJSPRY = row["ZGJSPRY"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere becomes the WHERE clause word for word, for example "RYBM='x' and
            // ZZXLBZ='1'". Blank text lists the whole table, and a null string throws on Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select XLLSH,RYBM,XLBM,XLQDSJ,XLRDSJ,RXSJ,XLLB,XWBM,XXMC,ZY,SFYXGZ,YXHDY,JBXJ,DC,XZ,DYXLBZ,ZZXLBZ,QYECDJBZ,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,ZGJSPSJ,ZGJSPBZ,ZGJSPRY ");
            strSql.Append(" FROM GZ_RY_XL ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表的SQL
        /// </summary>
        public string GetListSql(string strWhere)
        {
            // Builds the same SELECT as GetList(string) but returns the text instead of running
            // it. The two column lists and WHERE handling must change together to stay identical.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select XLLSH,RYBM,XLBM,XLQDSJ,XLRDSJ,RXSJ,XLLB,XWBM,XXMC,ZY,SFYXGZ,YXHDY,JBXJ,DC,XZ,DYXLBZ,ZZXLBZ,QYECDJBZ,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,ZGJSPSJ,ZGJSPBZ,ZGJSPRY ");
            strSql.Append(" FROM GZ_RY_XL ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return strSql.ToString();
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // TOP is added only when Top is greater than zero. " order by " plus filedOrder is
            // always appended, so filedOrder has to name at least one column or the query fails.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" XLLSH,RYBM,XLBM,XLQDSJ,XLRDSJ,RXSJ,XLLB,XWBM,XXMC,ZY,SFYXGZ,YXHDY,JBXJ,DC,XZ,DYXLBZ,ZZXLBZ,QYECDJBZ,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,ZGJSPSJ,ZGJSPBZ,ZGJSPRY ");
            strSql.Append(" FROM GZ_RY_XL ");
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
            // A null from GetSingle becomes 0; otherwise Convert.ToInt32 turns the single count
            // value into an int.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM GZ_RY_XL ");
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
            // Rows are numbered from 1 after the strWhere filter inside the subquery, and BETWEEN
            // is inclusive, so startIndex=1 and endIndex=10 return the first ten rows in order. A
            // blank orderby falls back to XLLSH descending, while a non-blank one gets "T."
            // prefixed to its first column only. Each returned row carries the extra Row column.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.XLLSH desc");
            }
            strSql.Append(")AS Row, T.*  from GZ_RY_XL T ");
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
            // The count query goes to DbHelper.Exists. With a blank strWhere there is no WHERE
            // clause, so the test covers the whole table and asks whether GZ_RY_XL has any row at
            // all.
            return DbHelper.Exists("select count(1) from GZ_RY_XL" + (strWhere.Trim() != "" ? " where " + strWhere : ""));
        }

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        public bool Delete(string strWhere)
        {
            // A blank strWhere drops the WHERE clause, so every row of GZ_RY_XL is deleted. The
            // result is true when at least one row was removed.
            return DbHelper.ExecuteSql("delete from GZ_RY_XL" + (strWhere.Trim() != "" ? " where " + strWhere : "")) > 0;
        }

        /// <summary>
        /// 设置指定记录的值
        /// </summary>
        public bool SetValueByID(string XLLSH, string RYBM, string ColAndVal)
        {
            // ColAndVal is placed after SET unchanged, so it must be a complete assignment list
            // such as "BY1='a',BY2='b'". The target record is still chosen through the bound XLLSH
            // and RYBM parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_RY_XL set " + ColAndVal);
            strSql.Append(" where XLLSH=@XLLSH and RYBM=@RYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@XLLSH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = XLLSH;
            parameters[1].Value = RYBM;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 获取指定记录的值
        /// </summary>
        public string GetValueByID(string XLLSH, string RYBM, string ColCode)
        {
            // ColCode is inserted as the select expression, so it may be one column name or any
            // expression valid against GZ_RY_XL, and TOP 1 keeps a single row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 " + ColCode + " from GZ_RY_XL");
            strSql.Append(" where XLLSH=@XLLSH and RYBM=@RYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@XLLSH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = XLLSH;
            parameters[1].Value = RYBM;
            object obj = DbHelper.GetSingle(strSql.ToString(), parameters);
            // When GetSingle returns null, this becomes string.Empty, so callers always receive a
            // string.
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 设置指定条件下的值
        /// </summary>
        public bool SetValueByWhere(string where, string ColAndVal)
        {
            // With a blank where, the UPDATE has no WHERE clause and applies ColAndVal to every
            // row of the table. The bool reports whether any row was touched.
            return DbHelper.ExecuteSql("update GZ_RY_XL set " + ColAndVal + (where.Trim() != "" ? " where " + where : "")) > 0;
        }

        /// <summary>
        /// 获取指定条件下的值
        /// </summary>
        public string GetValueByWhere(string where, string ColCode)
        {
            // TOP 1 without an ORDER BY takes whichever matching row the server returns first, so
            // with several matches this query does not fix which value is read.
            object obj = DbHelper.GetSingle("select top 1 " + ColCode + " from GZ_RY_XL" + (where.Trim() != "" ? " where " + where : ""));
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 获得某工资身份人员的学历
        /// </summary>
        public DataSet GetListWhere(string strWhere, string gzsf)
        {
            // Joins each record to GZ_RY_JBXX on RYBM and keeps those whose GZSFBM equals the
            // bound gzsf. strWhere is appended after " and ", so any column name both tables
            // share, such as RYBM, must be qualified there with a. or b. Only the a.* columns are
            // returned.
            return DbHelper.Query("select a.* from GZ_RY_XL a inner join GZ_RY_JBXX b on a.RYBM=b.RYBM where b.GZSFBM=@GZSF" + (strWhere.Trim() != "" ? " and " + strWhere : ""), new SqlParameter("@GZSF", gzsf));
        }

        /// <summary>
        /// 获得单位人员的最终学历
        /// </summary>
        public DataSet GetZGXL(string dwbm)
        {
            // Keeps records whose person has the given DWBM in GZ_RY_JBXX and whose ZZXLBZ is '1',
            // and adds XM from GZ_RY_JBXX to each row. A person appears more than once if several
            // of their records carry '1'.
            return DbHelper.Query("select a.*,b.XM from GZ_RY_XL a inner join GZ_RY_JBXX b on a.RYBM=b.RYBM where b.DWBM=@DWBM and a.ZZXLBZ='1'", new SqlParameter("@DWBM", dwbm));
        }

        /// <summary>
        /// 重设学历的审批状态（IsZGJSP为主管局审批）
        /// </summary>
        public bool ReSetSPZT(string XLRDSJ, string SPBZ, string SPSJ, string SPRY, string RYBM, bool IsRSJSP = false, bool IsZGJSP = false)
        {
            // The ZGJSP columns are chosen only when IsZGJSP is true and IsRSJSP is false. Every
            // other combination writes SPBZ, SPSJ and SPRY, including both flags true and both
            // false; so (IsRSJSP=false, IsZGJSP=true) sets ZGJSPBZ, while (true, true) sets SPBZ.
            string cols = IsZGJSP && !IsRSJSP ? "ZGJSPBZ=@SPBZ,ZGJSPSJ=@SPSJ,ZGJSPRY=@SPRY" : "SPBZ=@SPBZ,SPSJ=@SPSJ,SPRY=@SPRY";
            // Rows are matched on RYBM and XLRDSJ rather than on the XLLSH key, so every record of
            // that person with the same XLRDSJ text is updated together. True means at least one
            // record changed.
            return DbHelper.ExecuteSql("update GZ_RY_XL set " + cols + " where RYBM=@RYBM and XLRDSJ=@XLRDSJ", new SqlParameter("@SPBZ", SPBZ), new SqlParameter("@SPSJ", SPSJ), new SqlParameter("@SPRY", SPRY), new SqlParameter("@RYBM", RYBM), new SqlParameter("@XLRDSJ", XLRDSJ)) > 0;
        }
    }
}
