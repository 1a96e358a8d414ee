/*
 * Reads and writes rows of QX_YHXXB through the static DbHelper, keyed by a numeric ID that the
 * database generates on insert. Add returns the new ID, which Exists, GetModel, Update and Delete
 * then take as a BigInt parameter. The string overloads of Exists, Delete and GetModel, along with
 * the list, count, paging and column helpers, splice caller-written SQL conditions into the
 * statement text. Both GetModel overloads turn their row into a model with DataRowToModel, which
 * makes NULL text empty and leaves NULL numbers unset. The class keeps no fields, so calls may
 * come in any order.
 */
namespace CYVEREL.DAL
{
    using CYVEREL.CommonDAL;
    using CYVEREL.IDAL;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    /// <summary>
    /// 数据访问类:QX_YHXXB 用户信息
    /// </summary>
    public class QX_YHXXB : IQX_YHXXB
    {
        public QX_YHXXB()
        {
        }

        /// <summary>
        /// Counts the rows with that ID and lets DbHelper.Exists turn the count into a boolean.
        /// </summary>
        public bool Exists(long ID)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from QX_YHXXB");
            builder.Append(" where ID=@ID");
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@ID", SqlDbType.BigInt, 8) };
            cmdParms[0].Value = ID;
            return DbHelper.Exists(builder.ToString(), cmdParms);
        }

        public long Add(CYVEREL.Model.QX_YHXXB model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("insert into QX_YHXXB(");
            builder.Append("YHM,YHMM,JSBM,XM,XB,SFZH,SSQY,DWBM,DWMC,BM,ZW,SJHM,DWDH,DZYJ,ZPLJ,PX,BZ,MYMY,SYBZ,JYRQ,SFQZFZR,QZMM,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,YZKD,YZGD)");
            builder.Append(" values (");
            builder.Append("@YHM,@YHMM,@JSBM,@XM,@XB,@SFZH,@SSQY,@DWBM,@DWMC,@BM,@ZW,@SJHM,@DWDH,@DZYJ,@ZPLJ,@PX,@BZ,@MYMY,@SYBZ,@JYRQ,@SFQZFZR,@QZMM,@BY1,@BY2,@BY3,@BY4,@BY5,@BY6,@BY7,@BY8,@BY9,@BY10,@YZKD,@YZGD)");
            // Appending the select to the same command text makes the insert and the identity read
            // run as one batch in one GetSingle call.
            builder.Append(";select @@IDENTITY");
            // The array order must match the index assignments below. There are 34 parameters:
            // strings as NVarChar with the widths shown, PX as Int, and BY8, BY9, BY10, YZKD and
            // YZGD as Decimal.
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@YHM", SqlDbType.NVarChar, 100), new SqlParameter("@YHMM", SqlDbType.NVarChar, 100), new SqlParameter("@JSBM", SqlDbType.NVarChar, 100), new SqlParameter("@XM", SqlDbType.NVarChar, 50), new SqlParameter("@XB", SqlDbType.NVarChar, 1), new SqlParameter("@SFZH", SqlDbType.NVarChar, 40), new SqlParameter("@SSQY", SqlDbType.NVarChar, 10), new SqlParameter("@DWBM", SqlDbType.NVarChar, 10), new SqlParameter("@DWMC", SqlDbType.NVarChar, 100), new SqlParameter("@BM", SqlDbType.NVarChar, 100), new SqlParameter("@ZW", SqlDbType.NVarChar, 100), new SqlParameter("@SJHM", SqlDbType.NVarChar, 100), new SqlParameter("@DWDH", SqlDbType.NVarChar, 100), new SqlParameter("@DZYJ", SqlDbType.NVarChar, 100), new SqlParameter("@ZPLJ", SqlDbType.NVarChar, 100), new SqlParameter("@PX", SqlDbType.Int, 4), new SqlParameter("@BZ", SqlDbType.NVarChar, 50), new SqlParameter("@MYMY", SqlDbType.NVarChar, 100), new SqlParameter("@SYBZ", SqlDbType.NVarChar, 100), new SqlParameter("@JYRQ", SqlDbType.NVarChar, 100), new SqlParameter("@SFQZFZR", SqlDbType.NVarChar, 100), new SqlParameter("@QZMM", SqlDbType.NVarChar, 100), new SqlParameter("@BY1", SqlDbType.NVarChar, 100), new SqlParameter("@BY2", SqlDbType.NVarChar, 100), new SqlParameter("@BY3", SqlDbType.NVarChar, 100), new SqlParameter("@BY4", SqlDbType.NVarChar, 100), new SqlParameter("@BY5", SqlDbType.NVarChar, 100), new SqlParameter("@BY6", SqlDbType.NVarChar, 100), new SqlParameter("@BY7", SqlDbType.NVarChar, 100), new SqlParameter("@BY8", SqlDbType.Decimal, 9), new SqlParameter("@BY9", SqlDbType.Decimal, 9), new SqlParameter("@BY10", SqlDbType.Decimal, 9), new SqlParameter("@YZKD", SqlDbType.Decimal, 9), new SqlParameter("@YZGD", SqlDbType.Decimal, 9) };
            cmdParms[0].Value = model.YHM;
            cmdParms[1].Value = model.YHMM;
            cmdParms[2].Value = model.JSBM;
            cmdParms[3].Value = model.XM;
            cmdParms[4].Value = model.XB;
            cmdParms[5].Value = model.SFZH;
            cmdParms[6].Value = model.SSQY;
            cmdParms[7].Value = model.DWBM;
            cmdParms[8].Value = model.DWMC;
            cmdParms[9].Value = model.BM;
            cmdParms[10].Value = model.ZW;
            cmdParms[11].Value = model.SJHM;
            cmdParms[12].Value = model.DWDH;
            cmdParms[13].Value = model.DZYJ;
            cmdParms[14].Value = model.ZPLJ;
            cmdParms[15].Value = model.PX;
            cmdParms[16].Value = model.BZ;
            cmdParms[17].Value = model.MYMY;
            cmdParms[18].Value = model.SYBZ;
            cmdParms[19].Value = model.JYRQ;
            cmdParms[20].Value = model.SFQZFZR;
            cmdParms[21].Value = model.QZMM;
            cmdParms[22].Value = model.BY1;
            cmdParms[23].Value = model.BY2;
            cmdParms[24].Value = model.BY3;
            cmdParms[25].Value = model.BY4;
            cmdParms[26].Value = model.BY5;
            cmdParms[27].Value = model.BY6;
            cmdParms[28].Value = model.BY7;
            cmdParms[29].Value = model.BY8;
            cmdParms[30].Value = model.BY9;
            cmdParms[31].Value = model.BY10;
            cmdParms[32].Value = model.YZKD;
            cmdParms[33].Value = model.YZGD;
            // A null result returns 0. Otherwise @@IDENTITY comes back as a decimal, and
            // Convert.ToInt64 turns, for example, 42 into 42L.
            object single = DbHelper.GetSingle(builder.ToString(), cmdParms);
            if (single == null)
            {
                return 0;
            }
            return Convert.ToInt64(single);
        }

        /// <summary>
        /// Every column except ID is overwritten, including YHMM and QZMM. Update a model obtained
        /// from GetModel rather than a new one, or unset properties replace the stored values.
        /// </summary>
        public bool Update(CYVEREL.Model.QX_YHXXB model)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("update QX_YHXXB set ");
            builder.Append("YHM=@YHM,YHMM=@YHMM,JSBM=@JSBM,XM=@XM,XB=@XB,SFZH=@SFZH,SSQY=@SSQY,DWBM=@DWBM,DWMC=@DWMC,BM=@BM,ZW=@ZW,SJHM=@SJHM,DWDH=@DWDH,DZYJ=@DZYJ,ZPLJ=@ZPLJ,PX=@PX,BZ=@BZ,MYMY=@MYMY,SYBZ=@SYBZ,JYRQ=@JYRQ,SFQZFZR=@SFQZFZR,QZMM=@QZMM,BY1=@BY1,BY2=@BY2,BY3=@BY3,BY4=@BY4,BY5=@BY5,BY6=@BY6,BY7=@BY7,BY8=@BY8,BY9=@BY9,BY10=@BY10,YZKD=@YZKD,YZGD=@YZGD");
            builder.Append(" where ID=@ID");
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@YHM", SqlDbType.NVarChar, 100), new SqlParameter("@YHMM", SqlDbType.NVarChar, 100), new SqlParameter("@JSBM", SqlDbType.NVarChar, 100), new SqlParameter("@XM", SqlDbType.NVarChar, 50), new SqlParameter("@XB", SqlDbType.NVarChar, 1), new SqlParameter("@SFZH", SqlDbType.NVarChar, 40), new SqlParameter("@SSQY", SqlDbType.NVarChar, 10), new SqlParameter("@DWBM", SqlDbType.NVarChar, 10), new SqlParameter("@DWMC", SqlDbType.NVarChar, 100), new SqlParameter("@BM", SqlDbType.NVarChar, 100), new SqlParameter("@ZW", SqlDbType.NVarChar, 100), new SqlParameter("@SJHM", SqlDbType.NVarChar, 100), new SqlParameter("@DWDH", SqlDbType.NVarChar, 100), new SqlParameter("@DZYJ", SqlDbType.NVarChar, 100), new SqlParameter("@ZPLJ", SqlDbType.NVarChar, 100), new SqlParameter("@PX", SqlDbType.Int, 4), new SqlParameter("@BZ", SqlDbType.NVarChar, 50), new SqlParameter("@MYMY", SqlDbType.NVarChar, 100), new SqlParameter("@SYBZ", SqlDbType.NVarChar, 100), new SqlParameter("@JYRQ", SqlDbType.NVarChar, 100), new SqlParameter("@SFQZFZR", SqlDbType.NVarChar, 100), new SqlParameter("@QZMM", SqlDbType.NVarChar, 100), new SqlParameter("@BY1", SqlDbType.NVarChar, 100), new SqlParameter("@BY2", SqlDbType.NVarChar, 100), new SqlParameter("@BY3", SqlDbType.NVarChar, 100), new SqlParameter("@BY4", SqlDbType.NVarChar, 100), new SqlParameter("@BY5", SqlDbType.NVarChar, 100), new SqlParameter("@BY6", SqlDbType.NVarChar, 100), new SqlParameter("@BY7", SqlDbType.NVarChar, 100), new SqlParameter("@BY8", SqlDbType.Decimal, 9), new SqlParameter("@BY9", SqlDbType.Decimal, 9), new SqlParameter("@BY10", SqlDbType.Decimal, 9), new SqlParameter("@YZKD", SqlDbType.Decimal, 9), new SqlParameter("@YZGD", SqlDbType.Decimal, 9), new SqlParameter("@ID", SqlDbType.BigInt, 8) };
            cmdParms[0].Value = model.YHM;
            cmdParms[1].Value = model.YHMM;
            cmdParms[2].Value = model.JSBM;
            cmdParms[3].Value = model.XM;
            cmdParms[4].Value = model.XB;
            cmdParms[5].Value = model.SFZH;
            cmdParms[6].Value = model.SSQY;
            cmdParms[7].Value = model.DWBM;
            cmdParms[8].Value = model.DWMC;
            cmdParms[9].Value = model.BM;
            cmdParms[10].Value = model.ZW;
            cmdParms[11].Value = model.SJHM;
            cmdParms[12].Value = model.DWDH;
            cmdParms[13].Value = model.DZYJ;
            cmdParms[14].Value = model.ZPLJ;
            cmdParms[15].Value = model.PX;
            cmdParms[16].Value = model.BZ;
            cmdParms[17].Value = model.MYMY;
            cmdParms[18].Value = model.SYBZ;
            cmdParms[19].Value = model.JYRQ;
            cmdParms[20].Value = model.SFQZFZR;
            cmdParms[21].Value = model.QZMM;
            cmdParms[22].Value = model.BY1;
            cmdParms[23].Value = model.BY2;
            cmdParms[24].Value = model.BY3;
            cmdParms[25].Value = model.BY4;
            cmdParms[26].Value = model.BY5;
            cmdParms[27].Value = model.BY6;
            cmdParms[28].Value = model.BY7;
            cmdParms[29].Value = model.BY8;
            cmdParms[30].Value = model.BY9;
            cmdParms[31].Value = model.BY10;
            cmdParms[32].Value = model.YZKD;
            cmdParms[33].Value = model.YZGD;
            // ID is bound last, at index 34, and only selects the row. A model whose ID matches no
            // row makes the method return false.
            cmdParms[34].Value = model.ID;
            return DbHelper.ExecuteSql(builder.ToString(), cmdParms) > 0;
        }

        /// <summary>
        /// An ID that matches no row gives zero affected rows, so the method returns false.
        /// </summary>
        public bool Delete(long ID)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from QX_YHXXB ");
            builder.Append(" where ID=@ID");
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@ID", SqlDbType.BigInt, 8) };
            cmdParms[0].Value = ID;
            return DbHelper.ExecuteSql(builder.ToString(), cmdParms) > 0;
        }

        public bool DeleteList(string IDlist)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from QX_YHXXB ");
            // The text returned by IdList.AsNumbers is placed inside IN (...) unchanged, and the
            // statement runs without parameters.
            builder.Append(" where ID in (" + IdList.AsNumbers(IDlist) + ")  ");
            return DbHelper.ExecuteSql(builder.ToString()) > 0;
        }

        /// <summary>
        /// Selects ID plus the 34 data columns for that ID and converts the first row. When no row
        /// matches, the method returns null.
        /// </summary>
        public CYVEREL.Model.QX_YHXXB GetModel(long ID)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select ID,YHM,YHMM,JSBM,XM,XB,SFZH,SSQY,DWBM,DWMC,BM,ZW,SJHM,DWDH,DZYJ,ZPLJ,PX,BZ,MYMY,SYBZ,JYRQ,SFQZFZR,QZMM,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,YZKD,YZGD from QX_YHXXB ");
            builder.Append(" where ID=@ID");
            SqlParameter[] cmdParms = new SqlParameter[] { new SqlParameter("@ID", SqlDbType.BigInt, 8) };
            cmdParms[0].Value = ID;
            DataSet set = DbHelper.Query(builder.ToString(), cmdParms);
            if (set.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(set.Tables[0].Rows[0]);
            }
            return null;
        }

        public CYVEREL.Model.QX_YHXXB DataRowToModel(DataRow row)
        {
            // Text columns are copied through ToString(), so a database NULL (DBNull.Value, not
            // null) becomes an empty string. A column missing from the row makes the indexer
            // throw.
            CYVEREL.Model.QX_YHXXB model = new CYVEREL.Model.QX_YHXXB();
            if (row != null)
            {
                // Numeric columns are parsed only when their text is non-empty, which skips
                // DBNull. A NULL ID therefore leaves the property as the new model set it, instead
                // of throwing from Parse.
                if (row["ID"] != null && row["ID"].ToString() != "")
                {
                    model.ID = long.Parse(row["ID"].ToString());
                }
                if (row["YHM"] != null)
                {
                    model.YHM = row["YHM"].ToString();
                }
                if (row["YHMM"] != null)
                {
                    model.YHMM = row["YHMM"].ToString();
                }
                if (row["JSBM"] != null)
                {
                    model.JSBM = row["JSBM"].ToString();
                }
                if (row["XM"] != null)
                {
                    model.XM = row["XM"].ToString();
                }
                if (row["XB"] != null)
                {
                    model.XB = row["XB"].ToString();
                }
                if (row["SFZH"] != null)
                {
                    model.SFZH = row["SFZH"].ToString();
                }
                if (row["SSQY"] != null)
                {
                    model.SSQY = row["SSQY"].ToString();
                }
                if (row["DWBM"] != null)
                {
                    model.DWBM = row["DWBM"].ToString();
                }
                if (row["DWMC"] != null)
                {
                    model.DWMC = row["DWMC"].ToString();
                }
                if (row["BM"] != null)
                {
                    model.BM = row["BM"].ToString();
                }
                if (row["ZW"] != null)
                {
                    model.ZW = row["ZW"].ToString();
                }
                if (row["SJHM"] != null)
                {
                    model.SJHM = row["SJHM"].ToString();
                }
                if (row["DWDH"] != null)
                {
                    model.DWDH = row["DWDH"].ToString();
                }
                if (row["DZYJ"] != null)
                {
                    model.DZYJ = row["DZYJ"].ToString();
                }
                if (row["ZPLJ"] != null)
                {
                    model.ZPLJ = row["ZPLJ"].ToString();
                }
                // PX is parsed as an int, matching the Int parameter that Add and Update bind for
                // it.
                if (row["PX"] != null && row["PX"].ToString() != "")
                {
                    model.PX = int.Parse(row["PX"].ToString());
                }
                if (row["BZ"] != null)
                {
                    model.BZ = row["BZ"].ToString();
                }
                if (row["MYMY"] != null)
                {
                    model.MYMY = row["MYMY"].ToString();
                }
                if (row["SYBZ"] != null)
                {
                    model.SYBZ = row["SYBZ"].ToString();
                }
                if (row["JYRQ"] != null)
                {
                    model.JYRQ = row["JYRQ"].ToString();
                }
                if (row["SFQZFZR"] != null)
                {
                    model.SFQZFZR = row["SFQZFZR"].ToString();
                }
                if (row["QZMM"] != null)
                {
                    model.QZMM = row["QZMM"].ToString();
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
                // The same non-empty guard covers the five Decimal columns; decimal.Parse receives
                // the value's text form.
                if (row["BY8"] != null && row["BY8"].ToString() != "")
                {
                    model.BY8 = decimal.Parse(row["BY8"].ToString());
                }
                if (row["BY9"] != null && row["BY9"].ToString() != "")
                {
                    model.BY9 = decimal.Parse(row["BY9"].ToString());
                }
                if (row["BY10"] != null && row["BY10"].ToString() != "")
                {
                    model.BY10 = decimal.Parse(row["BY10"].ToString());
                }
                if (row["YZKD"] != null && row["YZKD"].ToString() != "")
                {
                    model.YZKD = decimal.Parse(row["YZKD"].ToString());
                }
                if (row["YZGD"] != null && row["YZGD"].ToString() != "")
                {
                    model.YZGD = decimal.Parse(row["YZGD"].ToString());
                }
            }
            return model;
        }
        /// <summary>
        /// strWhere is a raw SQL condition written without the word where. A blank value returns
        /// all rows, and null throws at Trim(). The column list matches what DataRowToModel reads,
        /// so any row from here can be converted.
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select ID,YHM,YHMM,JSBM,XM,XB,SFZH,SSQY,DWBM,DWMC,BM,ZW,SJHM,DWDH,DZYJ,ZPLJ,PX,BZ,MYMY,SYBZ,JYRQ,SFQZFZR,QZMM,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,YZKD,YZGD ");
            builder.Append(" FROM QX_YHXXB ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// A Top of zero or less returns all matching rows. filedOrder follows order by in every
        /// case, so it must name a column; GetModel(string) passes "ID".
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select ");
            if (Top > 0)
            {
                builder.Append(" top " + Top.ToString());
            }
            builder.Append(" ID,YHM,YHMM,JSBM,XM,XB,SFZH,SSQY,DWBM,DWMC,BM,ZW,SJHM,DWDH,DZYJ,ZPLJ,PX,BZ,MYMY,SYBZ,JYRQ,SFQZFZR,QZMM,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,YZKD,YZGD ");
            builder.Append(" FROM QX_YHXXB ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            builder.Append(" order by " + filedOrder);
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// A null result from GetSingle counts as 0; any other result goes through Convert.ToInt32.
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) FROM QX_YHXXB ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            object single = DbHelper.GetSingle(builder.ToString());
            if (single == null)
            {
                return 0;
            }
            return Convert.ToInt32(single);
        }

        /// <summary>
        /// Rows are numbered from 1 after the where filter and kept from startIndex to endIndex
        /// inclusive. For example, 1 and 20 return the first 20 rows by descending ID when orderby
        /// is blank. orderby gets a T. prefix, so "XM asc" becomes T.XM asc. The result adds a Row
        /// column ahead of T.*.
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("SELECT * FROM ( ");
            builder.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                builder.Append("order by T." + orderby);
            }
            else
            {
                builder.Append("order by T.ID desc");
            }
            builder.Append(")AS Row, T.*  from QX_YHXXB T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                builder.Append(" WHERE " + strWhere);
            }
            builder.Append(" ) TT");
            builder.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(builder.ToString());
        }

        /// <summary>
        /// This overload takes a condition, not an ID, and any string argument selects it at
        /// compile time. Exists("5") therefore builds where 5 rather than matching ID 5. A blank
        /// condition tests whether the table has any row.
        /// </summary>
        public bool Exists(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from QX_YHXXB");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return DbHelper.Exists(builder.ToString());
        }

        /// <summary>
        /// This is the condition overload of Delete. A blank strWhere drops the where clause and
        /// deletes every row.
        /// </summary>
        public bool Delete(string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("delete from QX_YHXXB ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return DbHelper.ExecuteSql(builder.ToString()) > 0;
        }

        /// <summary>
        /// A null or empty ColAndVal returns false before any SQL is built. Otherwise it is the raw
        /// assignment list after set, e.g. "SYBZ='0'". A blank strWhere updates every row, and a
        /// null one throws at Trim().
        /// </summary>
        public bool SetValue(string ColAndVal, string strWhere)
        {
            if (string.IsNullOrEmpty(ColAndVal))
            {
                return false;
            }
            StringBuilder builder = new StringBuilder();
            builder.Append("update QX_YHXXB set " + ColAndVal);
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            return DbHelper.ExecuteSql(builder.ToString()) > 0;
        }

        /// <summary>
        /// ColCode is spliced in as the selected expression. With no order by, top 1 takes
        /// whichever matching row the server returns first. A null result gives "".
        /// </summary>
        public string GetColValue(string ColCode, string strWhere)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("select top 1 " + ColCode + " from QX_YHXXB ");
            if (strWhere.Trim() != "")
            {
                builder.Append(" where " + strWhere);
            }
            object single = DbHelper.GetSingle(builder.ToString());
            return single == null ? "" : single.ToString();
        }

        /// <summary>
        /// Calls GetList with Top 1 and order "ID", so when several rows match, the one with the
        /// smallest ID is returned. No match gives null.
        /// </summary>
        public CYVEREL.Model.QX_YHXXB GetModel(string strWhere)
        {
            DataSet set = GetList(1, strWhere, "ID");
            if (set.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(set.Tables[0].Rows[0]);
            }
            return null;
        }
    }
}
