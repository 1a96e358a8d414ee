/*
 * Maps rows of the GZ_RY_NDWXJ table to and from CYVEREL.Model.GZ_RY_NDWXJ objects through the
 * static DbHelper class, with each record keyed on the three columns NIAND, DWBM and RYBM. Exists,
 * Add, Update, Delete and GetModel bind every value through SqlParameter objects. The list, count
 * and paging calls instead paste caller-supplied SQL text straight into the statement. GetModel
 * hands its first row to DataRowToModel, which is public so callers holding a DataSet from GetList
 * can build models the same way. The class holds no state, so instances are interchangeable and
 * calls may come in any order.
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
    /// 数据访问类:GZ_RY_NDWXJ 年度未休假
    /// </summary>
    public class GZ_RY_NDWXJ : IGZ_RY_NDWXJ
    {
        public GZ_RY_NDWXJ()
        {
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string NIAND, string DWBM, string RYBM)
        {
            // Counts the rows that match all three key columns and returns whatever
            // DbHelper.Exists makes of that count.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from GZ_RY_NDWXJ");
            strSql.Append(" where NIAND=@NIAND and DWBM=@DWBM and RYBM=@RYBM ");
            // Update, Delete and GetModel use the same sizes 4, 10 and 16. For an NVarChar input
            // parameter, ADO.NET sends at most Size characters, so a 20-character RYBM is compared
            // on its first 16 only.
            SqlParameter[] parameters = {
                    new SqlParameter("@NIAND", SqlDbType.NVarChar, 4),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            // Values are assigned by position, so indexes 0 to 2 must stay aligned with the
            // @NIAND, @DWBM and @RYBM order declared just above.
            parameters[0].Value = NIAND;
            parameters[1].Value = DWBM;
            parameters[2].Value = RYBM;
            return DbHelper.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_RY_NDWXJ model)
        {
            // Builds one INSERT naming all 28 columns. The column list, the VALUES placeholder
            // list and the parameter array below are three separate lists, and they must be edited
            // together whenever a column is added or removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GZ_RY_NDWXJ(");
            strSql.Append("NIAND,DWBM,ZYBZ,RYBM,XM,ZWGZDYBM,GWDJ,GWMC,GZNS,GZYS,YXJTS,WXJTS,RGZSR,YFGZBC,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11)");
            strSql.Append(" values (");
            strSql.Append("@NIAND,@DWBM,@ZYBZ,@RYBM,@XM,@ZWGZDYBM,@GWDJ,@GWMC,@GZNS,@GZYS,@YXJTS,@WXJTS,@RGZSR,@YFGZBC,@SPBZ,@SPSJ,@SPRY,@BY1,@BY2,@BY3,@BY4,@BY5,@BY6,@BY7,@BY8,@BY9,@BY10,@BY11)");
            // SqlClient binds these parameters by name, so their order need not follow the SQL
            // text. It must, however, follow the index assignments below, and the declared Int,
            // Decimal and NVarChar types decide how each model value is sent.
            SqlParameter[] parameters = {
                    new SqlParameter("@NIAND", SqlDbType.NVarChar, 4),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10),
                    new SqlParameter("@ZYBZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16),
                    new SqlParameter("@XM", SqlDbType.NVarChar, 50),
                    new SqlParameter("@ZWGZDYBM", SqlDbType.NVarChar, 6),
                    new SqlParameter("@GWDJ", SqlDbType.Int, 4),
                    new SqlParameter("@GWMC", SqlDbType.NVarChar, 10),
                    new SqlParameter("@GZNS", SqlDbType.Int, 4),
                    new SqlParameter("@GZYS", SqlDbType.Int, 4),
                    new SqlParameter("@YXJTS", SqlDbType.Int, 4),
                    new SqlParameter("@WXJTS", SqlDbType.Int, 4),
                    new SqlParameter("@RGZSR", SqlDbType.Decimal, 9),
                    new SqlParameter("@YFGZBC", SqlDbType.Decimal, 9),
                    new SqlParameter("@SPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@SPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@SPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY4", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY5", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY6", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY7", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY8", SqlDbType.Int, 4),
                    new SqlParameter("@BY9", SqlDbType.Int, 4),
                    new SqlParameter("@BY10", SqlDbType.Decimal, 9),
                    new SqlParameter("@BY11", SqlDbType.Decimal, 9)};
            // Each index fills the parameter in the same slot of the array above; for example,
            // parameters[6] is @GWDJ and receives model.GWDJ. Shifting one entry swaps two columns
            // of the same type, or fails when a value cannot convert to the declared type.
            parameters[0].Value = model.NIAND;
            parameters[1].Value = model.DWBM;
            parameters[2].Value = model.ZYBZ;
            parameters[3].Value = model.RYBM;
            parameters[4].Value = model.XM;
            parameters[5].Value = model.ZWGZDYBM;
            parameters[6].Value = model.GWDJ;
            parameters[7].Value = model.GWMC;
            parameters[8].Value = model.GZNS;
            parameters[9].Value = model.GZYS;
            parameters[10].Value = model.YXJTS;
            parameters[11].Value = model.WXJTS;
            parameters[12].Value = model.RGZSR;
            parameters[13].Value = model.YFGZBC;
            parameters[14].Value = model.SPBZ;
            parameters[15].Value = model.SPSJ;
            parameters[16].Value = model.SPRY;
            parameters[17].Value = model.BY1;
            parameters[18].Value = model.BY2;
            parameters[19].Value = model.BY3;
            parameters[20].Value = model.BY4;
            parameters[21].Value = model.BY5;
            parameters[22].Value = model.BY6;
            parameters[23].Value = model.BY7;
            parameters[24].Value = model.BY8;
            parameters[25].Value = model.BY9;
            parameters[26].Value = model.BY10;
            parameters[27].Value = model.BY11;
            // Returns true only when DbHelper.ExecuteSql reports more than zero affected rows.
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_RY_NDWXJ model)
        {
            // The three key columns appear only in the WHERE clause, so Update rewrites the other
            // 25 columns of a record but can never move it to a different key. Changing NIAND,
            // DWBM or RYBM takes a Delete followed by an Add.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_RY_NDWXJ set ");
            strSql.Append("ZYBZ=@ZYBZ,XM=@XM,ZWGZDYBM=@ZWGZDYBM,GWDJ=@GWDJ,GWMC=@GWMC,GZNS=@GZNS,GZYS=@GZYS,YXJTS=@YXJTS,WXJTS=@WXJTS,RGZSR=@RGZSR,YFGZBC=@YFGZBC,SPBZ=@SPBZ,SPSJ=@SPSJ,SPRY=@SPRY,BY1=@BY1,BY2=@BY2,BY3=@BY3,BY4=@BY4,BY5=@BY5,BY6=@BY6,BY7=@BY7,BY8=@BY8,BY9=@BY9,BY10=@BY10,BY11=@BY11");
            strSql.Append(" where NIAND=@NIAND and DWBM=@DWBM and RYBM=@RYBM ");
            // Here the key parameters sit at the end of the array (indexes 25 to 27), whereas Add
            // puts NIAND, DWBM and RYBM at 0, 1 and 3. Index assignments therefore cannot be
            // copied between the two methods.
            SqlParameter[] parameters = {
                    new SqlParameter("@ZYBZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@XM", SqlDbType.NVarChar, 50),
                    new SqlParameter("@ZWGZDYBM", SqlDbType.NVarChar, 6),
                    new SqlParameter("@GWDJ", SqlDbType.Int, 4),
                    new SqlParameter("@GWMC", SqlDbType.NVarChar, 10),
                    new SqlParameter("@GZNS", SqlDbType.Int, 4),
                    new SqlParameter("@GZYS", SqlDbType.Int, 4),
                    new SqlParameter("@YXJTS", SqlDbType.Int, 4),
                    new SqlParameter("@WXJTS", SqlDbType.Int, 4),
                    new SqlParameter("@RGZSR", SqlDbType.Decimal, 9),
                    new SqlParameter("@YFGZBC", SqlDbType.Decimal, 9),
                    new SqlParameter("@SPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@SPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@SPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY4", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY5", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY6", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY7", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY8", SqlDbType.Int, 4),
                    new SqlParameter("@BY9", SqlDbType.Int, 4),
                    new SqlParameter("@BY10", SqlDbType.Decimal, 9),
                    new SqlParameter("@BY11", SqlDbType.Decimal, 9),
                    new SqlParameter("@NIAND", SqlDbType.NVarChar, 4),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = model.ZYBZ;
            parameters[1].Value = model.XM;
            parameters[2].Value = model.ZWGZDYBM;
            parameters[3].Value = model.GWDJ;
            parameters[4].Value = model.GWMC;
            parameters[5].Value = model.GZNS;
            parameters[6].Value = model.GZYS;
            parameters[7].Value = model.YXJTS;
            parameters[8].Value = model.WXJTS;
            parameters[9].Value = model.RGZSR;
            parameters[10].Value = model.YFGZBC;
            parameters[11].Value = model.SPBZ;
            parameters[12].Value = model.SPSJ;
            parameters[13].Value = model.SPRY;
            parameters[14].Value = model.BY1;
            parameters[15].Value = model.BY2;
            parameters[16].Value = model.BY3;
            parameters[17].Value = model.BY4;
            parameters[18].Value = model.BY5;
            parameters[19].Value = model.BY6;
            parameters[20].Value = model.BY7;
            parameters[21].Value = model.BY8;
            parameters[22].Value = model.BY9;
            parameters[23].Value = model.BY10;
            parameters[24].Value = model.BY11;
            parameters[25].Value = model.NIAND;
            parameters[26].Value = model.DWBM;
            parameters[27].Value = model.RYBM;
            // False means no row had the given key and nothing changed. On a match, every non-key
            // column is overwritten with the model's current value, whatever it holds.
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string NIAND, string DWBM, string RYBM)
        {
            // Removes the rows matching all three key values and returns false when none matched.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GZ_RY_NDWXJ ");
            strSql.Append(" where NIAND=@NIAND and DWBM=@DWBM and RYBM=@RYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@NIAND", SqlDbType.NVarChar, 4),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = NIAND;
            parameters[1].Value = DWBM;
            parameters[2].Value = RYBM;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_RY_NDWXJ GetModel(string NIAND, string DWBM, string RYBM)
        {
            // TOP 1 limits the result to a single row. With no match the method returns null,
            // although DataRowToModel itself never returns null.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 NIAND,DWBM,ZYBZ,RYBM,XM,ZWGZDYBM,GWDJ,GWMC,GZNS,GZYS,YXJTS,WXJTS,RGZSR,YFGZBC,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11 from GZ_RY_NDWXJ ");
            strSql.Append(" where NIAND=@NIAND and DWBM=@DWBM and RYBM=@RYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@NIAND", SqlDbType.NVarChar, 4),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = NIAND;
            parameters[1].Value = DWBM;
            parameters[2].Value = RYBM;
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            // Reading Tables[0] requires the DataSet from DbHelper.Query to contain at least one
            // table.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_RY_NDWXJ DataRowToModel(DataRow row)
        {
            // A null row yields a freshly constructed model rather than null, so this method alone
            // cannot tell a missing row from an empty one.
            CYVEREL.Model.GZ_RY_NDWXJ model = new CYVEREL.Model.GZ_RY_NDWXJ();
            if (row != null)
            {
                // The != null tests only catch a C# null. A database NULL arrives as DBNull.Value,
                // which passes the test and converts to an empty string, so string properties
                // receive "" for NULL columns. Reading a column the row's table lacks throws
                // ArgumentException, so the row must carry all 28 columns, as GetModel and both
                // GetList queries provide.
                if (row["NIAND"] != null)
                {
                    model.NIAND = row["NIAND"].ToString();
                }
                if (row["DWBM"] != null)
                {
                    model.DWBM = row["DWBM"].ToString();
                }
                if (row["ZYBZ"] != null)
                {
                    model.ZYBZ = row["ZYBZ"].ToString();
                }
                if (row["RYBM"] != null)
                {
                    model.RYBM = row["RYBM"].ToString();
                }
                if (row["XM"] != null)
                {
                    model.XM = row["XM"].ToString();
                }
                if (row["ZWGZDYBM"] != null)
                {
                    model.ZWGZDYBM = row["ZWGZDYBM"].ToString();
                }
                // Numeric columns add the empty-string test. A NULL GWDJ is DBNull, whose ToString
                // gives "", so it is skipped and the property keeps the value the new model was
                // created with, instead of int.Parse throwing FormatException.
                if (row["GWDJ"] != null && row["GWDJ"].ToString() != "")
                {
                    model.GWDJ = int.Parse(row["GWDJ"].ToString());
                }
                if (row["GWMC"] != null)
                {
                    model.GWMC = row["GWMC"].ToString();
                }
                if (row["GZNS"] != null && row["GZNS"].ToString() != "")
                {
                    model.GZNS = int.Parse(row["GZNS"].ToString());
                }
                if (row["GZYS"] != null && row["GZYS"].ToString() != "")
                {
                    model.GZYS = int.Parse(row["GZYS"].ToString());
                }
                if (row["YXJTS"] != null && row["YXJTS"].ToString() != "")
                {
                    model.YXJTS = int.Parse(row["YXJTS"].ToString());
                }
                if (row["WXJTS"] != null && row["WXJTS"].ToString() != "")
                {
                    model.WXJTS = int.Parse(row["WXJTS"].ToString());
                }
                if (row["RGZSR"] != null && row["RGZSR"].ToString() != "")
                {
                    // decimal.Parse reads the text that ToString produced under the same current
                    // culture, so a stored 1234.50 round-trips to the same decimal.
                    model.RGZSR = decimal.Parse(row["RGZSR"].ToString());
                }
                if (row["YFGZBC"] != null && row["YFGZBC"].ToString() != "")
                {
                    model.YFGZBC = decimal.Parse(row["YFGZBC"].ToString());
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
                if (row["BY7"] != null)
                {
                    model.BY7 = row["BY7"].ToString();
                }
                // BY8 to BY11 follow the same numeric pattern as GWDJ and RGZSR, matching the Int
                // and Decimal parameter types they are given in Add and Update.
                if (row["BY8"] != null && row["BY8"].ToString() != "")
                {
                    model.BY8 = int.Parse(row["BY8"].ToString());
                }
                if (row["BY9"] != null && row["BY9"].ToString() != "")
                {
                    model.BY9 = int.Parse(row["BY9"].ToString());
                }
                if (row["BY10"] != null && row["BY10"].ToString() != "")
                {
                    model.BY10 = decimal.Parse(row["BY10"].ToString());
                }
                if (row["BY11"] != null && row["BY11"].ToString() != "")
                {
                    model.BY11 = decimal.Parse(row["BY11"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is appended after " where " word for word, so it must be a complete
            // condition such as "DWBM='x'" written against the unaliased table. Whitespace-only
            // text returns every row, and a null string throws NullReferenceException on Trim.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select NIAND,DWBM,ZYBZ,RYBM,XM,ZWGZDYBM,GWDJ,GWMC,GZNS,GZYS,YXJTS,WXJTS,RGZSR,YFGZBC,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11 ");
            strSql.Append(" FROM GZ_RY_NDWXJ ");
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
            // A Top of 0 or less drops the TOP clause and returns all matches, while Top=5 yields
            // "select  top 5 NIAND,...". " order by " plus filedOrder is always appended, so
            // filedOrder has to name at least one column or the statement fails.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" NIAND,DWBM,ZYBZ,RYBM,XM,ZWGZDYBM,GWDJ,GWMC,GZNS,GZYS,YXJTS,WXJTS,RGZSR,YFGZBC,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11 ");
            strSql.Append(" FROM GZ_RY_NDWXJ ");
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
            // count(1) without grouping always yields one row, and a null from DbHelper.GetSingle
            // is mapped to 0, so callers always receive a number.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM GZ_RY_NDWXJ ");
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
            // BETWEEN includes both bounds. For example, startIndex=11 and endIndex=20 return rows
            // 11 through 20, the second page of ten. Each row also carries the extra Row column
            // ahead of the T.* columns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // The "T." prefix attaches only to the start of the text, so "RYBM desc" becomes
            // "T.RYBM desc" but a second column in a list stays unprefixed. An empty or blank
            // orderby falls back to NIAND descending, and a null one throws on Trim.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.NIAND desc");
            }
            strSql.Append(")AS Row, T.*  from GZ_RY_NDWXJ T ");
            // strWhere sits inside the subquery, so filtering happens before numbering and Row
            // counts only the matching records.
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得单位所选人员某年度的记录
        /// </summary>
        public DataSet GetList(string DWBM, string select_RYBM, string ND)
        {
            // select_RYBM is pasted into IN (...) unchanged, so it must already be a
            // comma-separated list of quoted codes such as "'001','002'"; an empty string produces
            // "in ()" and the statement fails. DWBM and ND are bound as parameters whose SQL type
            // is inferred from the string values, and rows come back ordered by RYBM with every
            // column.
            return DbHelper.Query("select * from GZ_RY_NDWXJ where DWBM=@DWBM and NIAND=@ND and RYBM in (" + select_RYBM + ") order by RYBM", new SqlParameter("@DWBM", DWBM), new SqlParameter("@ND", ND));
        }
    }
}
