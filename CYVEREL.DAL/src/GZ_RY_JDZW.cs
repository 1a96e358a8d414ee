/*
 * Maps one kind of record, identified by the pair JDZWLSH and RYBM, between
 * CYVEREL.Model.GZ_RY_JDZW objects and the database through the static DbHelper calls Exists,
 * ExecuteSql, Query and GetSingle. Each method builds its statement in a StringBuilder from text
 * fragments fetched by numeric key from L3hoFlcqP6, then either binds typed SqlParameters or
 * appends caller text directly. The key-based methods share one trailing fragment and the same two
 * key parameters, so changes to either key must be made in all of them together. Read paths turn
 * rows into models through DataRowToModel, while the list, count and where-based methods put
 * caller-built condition and order text into the statement unchanged. The class has no fields, so
 * nothing carries over between calls and the methods can be called in any order.
 */
using System;
using rE4lpnT863QnijKQK5;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
using CYVEREL.Model;
namespace CYVEREL.DAL
{
    /// <summary>
    /// 数据访问类:GZ_RY_JDZW
    /// </summary>
    public class GZ_RY_JDZW : IGZ_RY_JDZW
    {
        public GZ_RY_JDZW()
        { p.BDGNaArzKKUVM(); hHEYokUTtehNq5ji0d.LmCUb5FzkKLo3(); }
        #region  基本方法

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string JDZWLSH, string RYBM)
        {
            // The leading fragment is shared with Exists(string), and the trailing fragment is the
            // one every key-based method appends before binding the two key parameters.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371532));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371598));
            // The two parameter names come from the same keyed strings in every key-based method
            // here, declared as VarChar of size 6 for JDZWLSH and 16 for RYBM, so a change to
            // either key's column type has to be repeated in each such array.
            SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371680), SqlDbType.VarChar,6),			
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(3748), SqlDbType.VarChar,16)			};
            // Keys are assigned as given; unlike SetValueByID and GetValueByID there is no ??
            // fallback, so a null key is handed to SqlClient as a null Value.
            parameters[0].Value = JDZWLSH;
            parameters[1].Value = RYBM;

            // The result is whatever DbHelper.Exists reports for the bound statement; no row is
            // read here.
            return DbHelper.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_RY_JDZW model)
        {
            // Four fragments make up the statement text; parameters are bound by name, so their
            // order in the array only matters for the index-based assignments below.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371700));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371750));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(200));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371936));
            // Sixteen parameters cover every model property, with the keys first at indexes 0 and
            // 1; the declared sizes follow each column, e.g. 1 character for the flags at indexes
            // 5 and 14 and 50 for index 12.
            SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371680), SqlDbType.VarChar,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(3748), SqlDbType.VarChar,16),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372154), SqlDbType.VarChar,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372172), SqlDbType.VarChar,8),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372186), SqlDbType.VarChar,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(97102), SqlDbType.VarChar,1),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(3850), SqlDbType.VarChar,12),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(97116), SqlDbType.NVarChar,20),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(3996), SqlDbType.NVarChar,10),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(4008), SqlDbType.NVarChar,10),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(4020), SqlDbType.NVarChar,20),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(11158), SqlDbType.NVarChar,20),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(11170), SqlDbType.NVarChar,50),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(101730), SqlDbType.VarChar,12),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(101750), SqlDbType.VarChar,1),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(101770), SqlDbType.NVarChar,20)};
            // Each index must line up with the parameter name declared at the same position in the
            // array above; swapping two lines would write a property into the wrong column.
            parameters[0].Value = model.JDZWLSH;
            parameters[1].Value = model.RYBM;
            parameters[2].Value = model.JDZWBM;
            parameters[3].Value = model.RZSJ;
            parameters[4].Value = model.DYDFZW;
            parameters[5].Value = model.SPBZ;
            parameters[6].Value = model.SPSJ;
            parameters[7].Value = model.SPRY;
            parameters[8].Value = model.BY1;
            parameters[9].Value = model.BY2;
            parameters[10].Value = model.BY3;
            parameters[11].Value = model.BY4;
            parameters[12].Value = model.BY5;
            parameters[13].Value = model.ZGJSPSJ;
            parameters[14].Value = model.ZGJSPBZ;
            parameters[15].Value = model.ZGJSPRY;

            // Success means at least one affected row; zero affected rows gives false.
            int rows = DbHelper.ExecuteSql(strSql.ToString(), parameters);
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
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_RY_JDZW model)
        {
            // Sixteen fragments form the statement. The first is also the start of SetValueByID
            // and SetValueByWhere, and the last is the key fragment shared with the other
            // key-based methods.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372204));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372252));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372286));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372312));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(97238));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(4646));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(97264));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(4918));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(4940));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(4962));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(5204));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(5226));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(102802));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(102840));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(222908));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371598));
            // These are the same names and sizes as in Add, but reordered so the fourteen non-key
            // fields come first and the two keys sit at indexes 14 and 15.
            SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372154), SqlDbType.VarChar,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372172), SqlDbType.VarChar,8),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372186), SqlDbType.VarChar,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(97102), SqlDbType.VarChar,1),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(3850), SqlDbType.VarChar,12),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(97116), SqlDbType.NVarChar,20),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(3996), SqlDbType.NVarChar,10),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(4008), SqlDbType.NVarChar,10),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(4020), SqlDbType.NVarChar,20),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(11158), SqlDbType.NVarChar,20),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(11170), SqlDbType.NVarChar,50),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(101730), SqlDbType.VarChar,12),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(101750), SqlDbType.VarChar,1),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(101770), SqlDbType.NVarChar,20),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371680), SqlDbType.VarChar,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(3748), SqlDbType.VarChar,16)};
            // The index mapping differs from Add: here JDZWBM is index 0, whereas in Add index 0
            // is JDZWLSH, so copying assignments between the two methods would bind values to the
            // wrong names.
            parameters[0].Value = model.JDZWBM;
            parameters[1].Value = model.RZSJ;
            parameters[2].Value = model.DYDFZW;
            parameters[3].Value = model.SPBZ;
            parameters[4].Value = model.SPSJ;
            parameters[5].Value = model.SPRY;
            parameters[6].Value = model.BY1;
            parameters[7].Value = model.BY2;
            parameters[8].Value = model.BY3;
            parameters[9].Value = model.BY4;
            parameters[10].Value = model.BY5;
            parameters[11].Value = model.ZGJSPSJ;
            parameters[12].Value = model.ZGJSPBZ;
            parameters[13].Value = model.ZGJSPRY;
            // model.JDZWLSH and model.RYBM are bound last and go with the shared key fragment that
            // ends the statement.
            parameters[14].Value = model.JDZWLSH;
            parameters[15].Value = model.RYBM;

            // Zero affected rows returns false, so a key pair that selects nothing is reported the
            // same way as any other update that changes nothing.
            int rows = DbHelper.ExecuteSql(strSql.ToString(), parameters);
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
        public bool Delete(string JDZWLSH, string RYBM)
        {

            // The leading fragment here is reused by Delete(string), which puts caller text where
            // this method puts the key fragment.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372346));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371598));
            SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371680), SqlDbType.VarChar,6),			
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(3748), SqlDbType.VarChar,16)			};
            parameters[0].Value = JDZWLSH;
            parameters[1].Value = RYBM;

            // true only for a positive affected-row count.
            int rows = DbHelper.ExecuteSql(strSql.ToString(), parameters);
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
        public CYVEREL.Model.GZ_RY_JDZW GetModel(string JDZWLSH, string RYBM)
        {

            // Parameter setup is identical to Exists and Delete; only the leading fragment
            // differs.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372396));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371598));
            SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371680), SqlDbType.VarChar,6),			
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(3748), SqlDbType.VarChar,16)			};
            parameters[0].Value = JDZWLSH;
            parameters[1].Value = RYBM;

            CYVEREL.Model.GZ_RY_JDZW model = new CYVEREL.Model.GZ_RY_JDZW();
            // Only the first table and its row 0 are used, so if several rows come back the rest
            // are ignored.
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                // null, not an empty model, signals that no row was found, so callers must check
                // for it before use.
                return null;
            }
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_RY_JDZW DataRowToModel(DataRow row)
        {
            // A null row yields a new model with every property left at its default instead of
            // throwing.
            CYVEREL.Model.GZ_RY_JDZW model = new CYVEREL.Model.GZ_RY_JDZW();
            if (row != null)
            {
                // The DataRow indexer returns DBNull.Value rather than null for database nulls, so
                // these checks pass and ToString turns such values into empty strings. A column
                // name absent from the row's table throws ArgumentException. Column names come
                // from different keys than the parameter names, and each column is looked up
                // twice, once for the check and once for the value.
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372642)] != null)
                {
                    // Every column is copied as text, so non-string columns arrive in their
                    // ToString form and callers convert them themselves.
                    model.JDZWLSH = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372642)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6264)] != null)
                {
                    model.RYBM = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6264)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372660)] != null)
                {
                    model.JDZWBM = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372660)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372676)] != null)
                {
                    model.RZSJ = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372676)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372688)] != null)
                {
                    model.DYDFZW = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372688)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(97558)] != null)
                {
                    model.SPBZ = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(97558)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6352)] != null)
                {
                    model.SPSJ = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6352)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(97570)] != null)
                {
                    model.SPRY = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(97570)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6478)] != null)
                {
                    model.BY1 = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6478)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6488)] != null)
                {
                    model.BY2 = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6488)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6498)] != null)
                {
                    model.BY3 = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6498)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6612)] != null)
                {
                    model.BY4 = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6612)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6622)] != null)
                {
                    model.BY5 = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(6622)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(104204)] != null)
                {
                    model.ZGJSPSJ = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(104204)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(104222)] != null)
                {
                    model.ZGJSPBZ = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(104222)].ToString();
                }
                if (row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(104240)] != null)
                {
                    model.ZGJSPRY = row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(104240)].ToString();
                }
            }
            // The model is returned even when row is null, so callers cannot tell a null row from
            // an all-empty one by this result alone.
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Two fixed fragments start the statement; strWhere is then added as raw text after
            // fragment 954.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372704));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372904));
            // strWhere must not be null, because Trim is called on it; whitespace-only input
            // counts as empty and adds nothing. For example, "  " leaves the statement as just the
            // two fixed fragments.
            if (strWhere.Trim() != "")
            {
                strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954) + strWhere);
            }
            // The unparameterized Query overload runs the text exactly as built.
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            // Top and filedOrder are spliced in as text. The Top part is skipped for Top of zero
            // or less, and the condition part is skipped for a blank strWhere.
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(972));
            if (Top > 0)
            {
                // A Top of 10 appends fragment 990 followed by "10"; zero or a negative Top
                // appends nothing.
                strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(990) + Top.ToString());
            }
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372942));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372904));
            if (strWhere.Trim() != "")
            {
                strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954) + strWhere);
            }
            // filedOrder is appended after fragment 1068 even when it is empty, and a null
            // filedOrder leaves the fragment alone, since string concatenation treats null as
            // empty.
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1068) + filedOrder);
            return DbHelper.Query(strSql.ToString());
        }


        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // A single fragment opens the statement; strWhere follows fragment 954 under the same
            // blank and null rules as GetList.
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(373130));
            if (strWhere.Trim() != "")
            {
                strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954) + strWhere);
            }
            // GetSingle's result is checked for null before conversion; null maps to a count of 0.
            object obj = DbHelper.GetSingle(strSql.ToString());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                // Convert.ToInt32 accepts any numeric scalar, for example a long 42 becomes 42; a
                // value outside the int range throws OverflowException.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            // Two fragments open the paging statement, and orderby, strWhere and the two indexes
            // are then inserted in that sequence.
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1154));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1190));
            // orderby is trimmed before the check, so it must be non-null; blank text selects the
            // fixed fragment 225742 instead of caller text.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1248) + orderby);
            }
            else
            {
                strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(225742));
            }
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(373198));
            // The same non-null rule applies to strWhere. Its raw text goes after fragment 1376,
            // which is a different key from the 954 used by the other list methods.
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1376) + strWhere);
            }
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1394));
            // startIndex is format argument 0 and endIndex format argument 1 for fragment 1408,
            // and both are written as plain integers.
            strSql.AppendFormat(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1408), startIndex, endIndex);
            return DbHelper.Query(strSql.ToString());
        }

        #endregion  BasicMethod

        #region  ExtensionMethod
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string strWhere)
        {
            // The leading fragment is the same as in the key-based Exists but without the key
            // fragment, so the caller's text alone forms the condition.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371532));
            if (strWhere.Trim() != "")
            {
                strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954) + strWhere);
            }
            // An empty parameter array is passed because the condition arrives as text; any values
            // must already be written into strWhere.
            return DbHelper.Exists(strSql.ToString(), new SqlParameter[0]);
        }
        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool Delete(string strWhere)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372346));
            // A blank strWhere adds nothing, so the leading fragment runs on its own; strWhere
            // must not be null because Trim is called on it.
            if (strWhere.Trim() != "")
            {
                strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954) + strWhere);
            }
            // true when any row was affected; the count itself is not passed back.
            int rows = DbHelper.ExecuteSql(strSql.ToString());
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
        /// 判断且修改值，成功返回true,否则返回false
        /// </summary>
        public bool SetValueByID(string JDZWLSH, string RYBM, string ColAndVal)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372204));
            // The empty check runs after the builder is created but before any database call, so
            // null or "" returns false without touching the database.
            if (string.IsNullOrEmpty(ColAndVal))
            {
                return false;
            }
            // ColAndVal is inserted verbatim between the leading fragment shared with Update and
            // the key fragment, so it must already be valid statement text with its values written
            // in.
            strSql.Append(ColAndVal);
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371598));
            SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371680), SqlDbType.VarChar,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(3748), SqlDbType.VarChar,16)};
            // The ?? operator turns a null key into an empty string, so a value is always bound;
            // the other key-based methods pass null through unchanged.
            parameters[0].Value = JDZWLSH ?? string.Empty;
            parameters[1].Value = RYBM ?? string.Empty;
            int rows = DbHelper.ExecuteSql(strSql.ToString(), parameters);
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
        /// 得到设定字段的值，失败返回空字符串
        /// </summary>
        public string GetValueByID(string JDZWLSH, string RYBM, string ColCode)
        {
            string result = string.Empty;
            // A null or empty column name returns the empty result without any query.
            if (string.IsNullOrEmpty(ColCode))
            {
                return result;
            }
            StringBuilder strSql = new StringBuilder();
            // ColCode is spliced between fragments 13870 and 373306, so it is part of the
            // statement text rather than a bound value.
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(13870) + ColCode + dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(373306));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371598));
            SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(371680), SqlDbType.VarChar,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(3748), SqlDbType.VarChar,16)};
            parameters[0].Value = JDZWLSH ?? string.Empty;
            parameters[1].Value = RYBM ?? string.Empty;
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            // If the DataSet is null, the empty-string result is kept.
            if (ds != null)
            {
                DataTable dt = ds.Tables[0];
                // Only the first column of the first row is read. A database null is DBNull.Value,
                // so it passes the null check and becomes "" through ToString, and the caller sees
                // the same result as when no row comes back.
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != null)
                {
                    result = dt.Rows[0][0].ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// 得到设定字段的值，失败返回空字符串
        /// </summary>
        public string GetValueByWhere(string where, string ColCode)
        {
            string result = string.Empty;
            // This is the same early exit as GetValueByID when ColCode is null or empty.
            if (string.IsNullOrEmpty(ColCode))
            {
                return result;
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(13870) + ColCode + dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(373306));
            // Unlike GetList, where is appended without a blank check; a null where leaves only
            // fragment 954, since concatenating null adds nothing.
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954) + where);
            DataSet ds = DbHelper.Query(strSql.ToString());
            if (ds != null)
            {
                DataTable dt = ds.Tables[0];
                if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != null)
                {
                    result = dt.Rows[0][0].ToString();
                }
            }
            return result;
        }

        /// <summary>
        /// 判断且修改值，成功返回true,否则返回false
        /// </summary>
        public bool SetValueByWhere(string where, string ColAndVal)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(372204));
            // A null or empty ColAndVal returns false before any query is run.
            if (string.IsNullOrEmpty(ColAndVal))
            {
                return false;
            }
            strSql.Append(ColAndVal);
            // where is appended after fragment 954 without a blank check, as in GetValueByWhere.
            // ColAndVal and where are both raw text, and no parameters are bound.
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954) + where);
            int rows = DbHelper.ExecuteSql(strSql.ToString());
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion  ExtensionMethod
    }
}
