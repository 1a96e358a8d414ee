/*
 * Reads and writes rows for Model.GZ_DA_JDYHXXB through DbHelper, turning query results back into
 * model objects. The constructor chooses ConnDB.RSGZ on DbHelper before any method runs. Each
 * method builds its statement from numbered fragments returned by WP6RZJql8gZrNhVA9v.L3hoFlcqP6
 * and hands the text to DbHelper. Single-record methods bind the ID as a BigInt parameter, and Add
 * and Update bind model fields by array position. The list, count, paging and bulk methods build
 * their statements by string concatenation. GetModel passes the first result row to
 * DataRowToModel.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
using CYVEREL.Model;
using rE4lpnT863QnijKQK5;
using dg3ypDAonQcOidMs0w;
using System.Linq;
using System.Data.OleDb;

namespace CYVEREL.DAL
{//GZ_DA_JDYHXXB
    /// <summary>
    /// Implements IGZ_DA_JDYHXXB and declares no fields, so an instance carries nothing between
    /// calls; the only setting it touches is the one the constructor puts on DbHelper.
    /// </summary>
    public class GZ_DA_JDYHXXB : IGZ_DA_JDYHXXB
    {
        /// <summary>
        /// Every construction makes the two calls below and then sets IsDefaultConn, so the
        /// connection choice is in place before any method of the new instance can query.
        /// </summary>
        public GZ_DA_JDYHXXB()
        {
            p.BDGNaArzKKUVM();
            hHEYokUTtehNq5ji0d.LmCUb5FzkKLo3();
            // This is set on DbHelper itself, not on this instance, so it stays in effect for
            // later DbHelper calls made anywhere, not only from this class.
            DbHelper.IsDefaultConn = ConnDB.RSGZ;
        }

        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(long ID)
        {
            StringBuilder strSql = new StringBuilder();
            // Fragment 60 is the same tail appended in Update, Delete and GetModel, and each of
            // those then binds the ID under the name from fragment 90, as here. The result is
            // whatever DbHelper.Exists reports.
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(94250));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(60));
            SqlParameter[] parameters = {
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(90), SqlDbType.BigInt)
			};
            parameters[0].Value = ID;

            return DbHelper.Exists(strSql.ToString(),parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public long Add(Model.GZ_DA_JDYHXXB model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(94322));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(94378));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(200));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(94496));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(288));
            // The position of each parameter must match the index-based assignments below. For
            // example, index 3 takes MAC with a VarChar size of 100, and a longer string is cut to
            // the declared size when sent.
            SqlParameter[] parameters = {
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1710), SqlDbType.VarChar,10),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1724), SqlDbType.VarChar,10),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1780), SqlDbType.VarChar,50),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(93330), SqlDbType.VarChar,100),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(94640), SqlDbType.VarChar,20),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(81644), SqlDbType.VarChar,1),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(81658), SqlDbType.VarChar,20),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(81632), SqlDbType.VarChar,50),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(3996), SqlDbType.VarChar,50),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(4008), SqlDbType.VarChar,50),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(4020), SqlDbType.VarChar,20),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(11158), SqlDbType.VarChar,20),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(11170), SqlDbType.VarChar,10)};
            parameters[0].Value = model.SSQY;
            parameters[1].Value = model.DWBM;
            parameters[2].Value = model.YHM;
            parameters[3].Value = model.MAC;
            parameters[4].Value = model.ZCSJ;
            parameters[5].Value = model.SHZT;
            parameters[6].Value = model.SHSJ;
            parameters[7].Value = model.SHR;
            parameters[8].Value = model.BY1;
            parameters[9].Value = model.BY2;
            parameters[10].Value = model.BY3;
            parameters[11].Value = model.BY4;
            parameters[12].Value = model.BY5;

            // A null result from GetSingle becomes 0, so 0 means no value came back. Anything else
            // goes through Convert.ToInt64; a returned 42, whether int or decimal, becomes 42L.
            object obj = DbHelper.GetSingle(strSql.ToString(),parameters);
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt64(obj);
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.GZ_DA_JDYHXXB model)
        {
            StringBuilder strSql=new StringBuilder();
            // Fragment 94654 also opens the statement in SetValueByID.
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(94654));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1830));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1856));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(66738));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(93436));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(94708));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(81762));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(81788));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(81740));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(4918));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(4940));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(4962));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(5204));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(66864));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(60));
            // The first 13 entries repeat the names, types and sizes used in Add, in the same
            // order. Index 13 adds the ID as BigInt with size 8 and binds the tail fragment 60.
            SqlParameter[] parameters = {
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1710), SqlDbType.VarChar,10),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1724), SqlDbType.VarChar,10),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1780), SqlDbType.VarChar,50),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(93330), SqlDbType.VarChar,100),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(94640), SqlDbType.VarChar,20),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(81644), SqlDbType.VarChar,1),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(81658), SqlDbType.VarChar,20),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(81632), SqlDbType.VarChar,50),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(3996), SqlDbType.VarChar,50),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(4008), SqlDbType.VarChar,50),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(4020), SqlDbType.VarChar,20),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(11158), SqlDbType.VarChar,20),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(11170), SqlDbType.VarChar,10),
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(90), SqlDbType.BigInt,8)};
            parameters[0].Value = model.SSQY;
            parameters[1].Value = model.DWBM;
            parameters[2].Value = model.YHM;
            parameters[3].Value = model.MAC;
            parameters[4].Value = model.ZCSJ;
            parameters[5].Value = model.SHZT;
            parameters[6].Value = model.SHSJ;
            parameters[7].Value = model.SHR;
            parameters[8].Value = model.BY1;
            parameters[9].Value = model.BY2;
            parameters[10].Value = model.BY3;
            parameters[11].Value = model.BY4;
            parameters[12].Value = model.BY5;
            parameters[13].Value = model.ID;

            // True only when at least one row was affected. An ID with no matching row, such as
            // one already deleted, gives false rather than an exception.
            int rows=DbHelper.ExecuteSql(strSql.ToString(),parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(long ID)
        {
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(94734));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(60));
            SqlParameter[] parameters = {
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(90), SqlDbType.BigInt)
			};
            parameters[0].Value = ID;

            // As in Update, a missing ID gives false. The statement head is fragment 94734, which
            // DeleteList also uses.
            int rows=DbHelper.ExecuteSql(strSql.ToString(),parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool DeleteList(string IDlist )
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(94734));
            // No parameters are bound. The text IdList.AsNumbers returns for IDlist is placed
            // between fragments 618 and 650, and the whole string goes to ExecuteSql.
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(618) + IdList.AsNumbers(IDlist) + WP6RZJql8gZrNhVA9v.L3hoFlcqP6(650));
            int rows=DbHelper.ExecuteSql(strSql.ToString());
            // True if any row was removed, so a list in which only some IDs still exist also
            // returns true.
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.GZ_DA_JDYHXXB GetModel(long ID)
        {
            
            StringBuilder strSql=new StringBuilder();
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(94790));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(60));
            SqlParameter[] parameters = {
					new SqlParameter(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(90), SqlDbType.BigInt)
			};
            parameters[0].Value = ID;

            Model.GZ_DA_JDYHXXB model=new Model.GZ_DA_JDYHXXB();
            // Only the first row of the first table is mapped, and any further rows are ignored.
            // When no row matches, the method returns null, so callers must check for it.
            DataSet ds=DbHelper.Query(strSql.ToString(),parameters);
            if(ds.Tables[0].Rows.Count>0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.GZ_DA_JDYHXXB DataRowToModel(DataRow row)
        {
            // A null row still yields a new model with no field assigned, never null.
            Model.GZ_DA_JDYHXXB model=new Model.GZ_DA_JDYHXXB();
            if (row != null)
            {
                // The DataRow indexer gives DBNull.Value for a NULL column, not null, and its
                // ToString() is empty. The second check is therefore what skips a NULL ID, which
                // leaves ID as a new model has it. Non-numeric text makes long.Parse throw
                // FormatException.
                if(row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(776)]!=null && row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(776)].ToString()!="")
                {
                    model.ID = long.Parse(row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(776)].ToString());
                }
                // The text fields have only the null check, so a NULL column becomes an empty
                // string. A column that is absent from the row's table makes the indexer throw
                // ArgumentException, so rows from other queries must carry all these columns.
                if(row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(2138)]!=null)
                {
                    model.SSQY=row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(2138)].ToString();
                }
                if(row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(2150)]!=null)
                {
                    model.DWBM=row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(2150)].ToString();
                }
                if(row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(2198)]!=null)
                {
                    model.YHM=row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(2198)].ToString();
                }
                if(row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(93770)]!=null)
                {
                    model.MAC=row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(93770)].ToString();
                }
                if(row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(94980)]!=null)
                {
                    model.ZCSJ=row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(94980)].ToString();
                }
                if(row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(82208)]!=null)
                {
                    model.SHZT=row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(82208)].ToString();
                }
                if(row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(82220)]!=null)
                {
                    model.SHSJ=row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(82220)].ToString();
                }
                if(row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(82198)]!=null)
                {
                    model.SHR=row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(82198)].ToString();
                }
                if(row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6478)]!=null)
                {
                    model.BY1=row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6478)].ToString();
                }
                if(row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6488)]!=null)
                {
                    model.BY2=row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6488)].ToString();
                }
                if(row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6498)]!=null)
                {
                    model.BY3=row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6498)].ToString();
                }
                if(row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6612)]!=null)
                {
                    model.BY4=row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6612)].ToString();
                }
                if(row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6622)]!=null)
                {
                    model.BY5=row[WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6622)].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(94992));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(95130));
            // Trim is called on strWhere, so it must not be null. Empty or whitespace-only text
            // adds nothing, and any other text follows fragment 954 verbatim.
            if(strWhere.Trim()!="")
            {
                strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954)+strWhere);
            }
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top,string strWhere,string filedOrder)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(972));
            // When Top is zero or negative, fragment 990 is left out, so all matching rows come
            // back. Top = 10 appends fragment 990 followed by "10".
            if(Top>0)
            {
                strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(990)+Top.ToString());
            }
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(95174));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(95130));
            if(strWhere.Trim()!="")
            {
                strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954)+strWhere);
            }
            // Fragment 1068 and filedOrder are appended on every call, whatever filedOrder holds.
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1068)+filedOrder);
            return DbHelper.Query(strSql.ToString());
        }
        /// <summary>
        /// 获得总条数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(95300));
            // Uses the same blank check and fragment 954 as GetList, so a filter shared by the two
            // calls selects the rows being counted.
            if(strWhere.Trim()!="")
            {
                strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954)+strWhere);
            }
            object obj = DbHelper.GetSingle(strSql.ToString());
            // A null result becomes 0. Otherwise Convert.ToInt32 applies, and it throws
            // OverflowException for a value above int.MaxValue.
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 分页查询
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1154));
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1190));
            // Trim is called on orderby, so it must not be null. Whitespace-only text falls to
            // fragment 1274 instead.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                // orderby goes into the statement as text, so it may hold sort columns only: name [asc|desc], ...
                if (!System.Text.RegularExpressions.Regex.IsMatch(orderby, @"^\s*[\w.]+(\s+(asc|desc))?(\s*,\s*[\w.]+(\s+(asc|desc))?)*\s*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                {
                    // For example, "SHSJ desc, ID" passes, while "ID; x" or "ID desc desc" fails
                    // the pattern and throws here. The test runs on the untrimmed text, and the
                    // pattern already allows leading and trailing spaces.
                    throw new ArgumentException("orderby");
                }
                strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1248) + orderby);
            }
            else
            {
                strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1274));
            }
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(95374));
            // strWhere must not be null. Unlike in GetList, non-blank text follows fragment 1376
            // rather than fragment 954.
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1376) + strWhere);
            }
            strSql.Append(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1394));
            // Fragment 1408 is the format string, with startIndex as argument 0 and endIndex as
            // argument 1. Neither value is range-checked, and nothing requires startIndex to be at
            // most endIndex.
            strSql.AppendFormat(WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1408), startIndex, endIndex);
            return DbHelper.Query(strSql.ToString());
        }

        public bool SetValueByID(string idlist, string valStr)
        {
            // No parameters are bound. valStr and the IdList.AsNumbers text go into the statement
            // as they are, between fragments that start with the same head as Update.
            string strSql = WP6RZJql8gZrNhVA9v.L3hoFlcqP6(94654) + valStr + WP6RZJql8gZrNhVA9v.L3hoFlcqP6(95448) + IdList.AsNumbers(idlist) + WP6RZJql8gZrNhVA9v.L3hoFlcqP6(54838);
            // True when at least one row changed, so ids that match nothing give false.
            return DbHelper.ExecuteSql(strSql) > 0;

        }
        #endregion  ExtensionMethod
    }
}
