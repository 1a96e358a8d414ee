/*
 * Data access for records identified by nine key values (three strings and six small integers),
 * with two further values carried by Add and Update. Each method assembles SQL text from numbered
 * fragments returned by dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6 and hands it to DbHelper
 * for execution. Exists, Update, Delete and GetModel end their text with the same fragment, 46008,
 * and bind the same nine named key parameters. GetModel hands its first result row to
 * DataRowToModel, which fills a model from the row's columns. The list, count and paging methods
 * instead splice caller-supplied text directly into the SQL and bind no parameters; the class
 * holds no fields, so its methods can be called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
using CYVEREL.Model;

namespace CYVEREL.DAL
{
	/// <summary>
	/// 数据访问类:GZ_BZ_ZFQWTG
	/// </summary>
	public class GZ_BZ_ZFQWTG:IGZ_BZ_ZFQWTG
	{
		/// <summary>
		/// Every construction runs these two static calls, in the order written, before any other
		/// member can be used on the instance.
		/// </summary>
		public GZ_BZ_ZFQWTG()
		{
			rE4lpnT863QnijKQK5.p.BDGNaArzKKUVM();
            rE4lpnT863QnijKQK5.hHEYokUTtehNq5ji0d.LmCUb5FzkKLo3();
		}

		public int GetMaxId()
		{
          // Passes two fragments to DbHelper.GetMaxID and returns its result unchanged; fragment
          // 21778 is also the column key that DataRowToModel reads into TGNXQS.
          return DbHelper.GetMaxID(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(21778), dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(45910)); 
		}

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string FBNY,string GZLXBM,string ZWDYBM,int TGNXQS,int TGNXJS,int RZNXQS,int RZNXJS,int KHNXQS,int KHNXJS)
		{
			// The text is fragment 45938 followed by the shared key fragment 46008, and the nine
			// parameters below carry the key values.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(45938));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46008));
			// Each parameter is declared with its SQL type and size, and index order here must
			// match the Value assignments that follow; the six int arguments go into SmallInt
			// parameters, so they must lie in -32768..32767.
			SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17164), SqlDbType.VarChar,8),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17178), SqlDbType.VarChar,10),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17504), SqlDbType.Char,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22156), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22174), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22192), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22210), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46352), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46370), SqlDbType.SmallInt,2)};
			parameters[0].Value = FBNY;
			parameters[1].Value = GZLXBM;
			parameters[2].Value = ZWDYBM;
			parameters[3].Value = TGNXQS;
			parameters[4].Value = TGNXJS;
			parameters[5].Value = RZNXQS;
			parameters[6].Value = RZNXJS;
			parameters[7].Value = KHNXQS;
			parameters[8].Value = KHNXJS;

			// Returns DbHelper.Exists's answer directly, with no extra handling of its own.
			return DbHelper.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(CYVEREL.Model.GZ_BZ_ZFQWTG model)
		{
			// The insert text is built from four fragments in a fixed order, and the eleven
			// parameters are the nine key values plus TGSFBM (Char 2) and ZFQWZWDYBM (Char 6).
			StringBuilder strSql=new StringBuilder();
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46388));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46442));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(200));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46604));
			// The first nine declarations repeat the key set used by Exists; the last two use the
			// ids 46788 and 46806, which Update places first.
			SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17164), SqlDbType.VarChar,8),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17178), SqlDbType.VarChar,10),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17504), SqlDbType.Char,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22156), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22174), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22192), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22210), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46352), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46370), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46788), SqlDbType.Char,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46806), SqlDbType.Char,6)};
			parameters[0].Value = model.FBNY;
			parameters[1].Value = model.GZLXBM;
			parameters[2].Value = model.ZWDYBM;
			parameters[3].Value = model.TGNXQS;
			parameters[4].Value = model.TGNXJS;
			parameters[5].Value = model.RZNXQS;
			parameters[6].Value = model.RZNXJS;
			parameters[7].Value = model.KHNXQS;
			parameters[8].Value = model.KHNXJS;
			parameters[9].Value = model.TGSFBM;
			parameters[10].Value = model.ZFQWZWDYBM;

			// Any positive count from ExecuteSql gives true, and zero gives false; there is no try
			// block, so exceptions thrown by DbHelper reach the caller.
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
		/// 更新一条数据
		/// </summary>
		public bool Update(CYVEREL.Model.GZ_BZ_ZFQWTG model)
		{
			StringBuilder strSql=new StringBuilder();
			// The text ends with the shared key fragment 46008, so the nine key parameters select
			// the record while TGSFBM and ZFQWZWDYBM supply the new values.
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46832));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46884));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46918));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46008));
			// The order here differs from Add: the two non-key values come first. SqlClient
			// matches parameters by name, so only the index pairing with the assignments below
			// matters; for example, index 0 must stay TGSFBM (Char 2).
			SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46788), SqlDbType.Char,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46806), SqlDbType.Char,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17164), SqlDbType.VarChar,8),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17178), SqlDbType.VarChar,10),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17504), SqlDbType.Char,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22156), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22174), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22192), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22210), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46352), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46370), SqlDbType.SmallInt,2)};
			parameters[0].Value = model.TGSFBM;
			parameters[1].Value = model.ZFQWZWDYBM;
			parameters[2].Value = model.FBNY;
			parameters[3].Value = model.GZLXBM;
			parameters[4].Value = model.ZWDYBM;
			parameters[5].Value = model.TGNXQS;
			parameters[6].Value = model.TGNXJS;
			parameters[7].Value = model.RZNXQS;
			parameters[8].Value = model.RZNXJS;
			parameters[9].Value = model.KHNXQS;
			parameters[10].Value = model.KHNXJS;

			// True only when ExecuteSql reports at least one affected row; a key that matches
			// nothing returns false rather than throwing.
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
		public bool Delete(string FBNY,string GZLXBM,string ZWDYBM,int TGNXQS,int TGNXJS,int RZNXQS,int RZNXJS,int KHNXQS,int KHNXJS)
		{
			
			// Fragment 46966 plus the shared key fragment 46008, bound to the same nine key
			// parameters as Exists and GetModel.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46966));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46008));
			SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17164), SqlDbType.VarChar,8),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17178), SqlDbType.VarChar,10),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17504), SqlDbType.Char,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22156), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22174), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22192), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22210), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46352), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46370), SqlDbType.SmallInt,2)			};
			parameters[0].Value = FBNY;
			parameters[1].Value = GZLXBM;
			parameters[2].Value = ZWDYBM;
			parameters[3].Value = TGNXQS;
			parameters[4].Value = TGNXJS;
			parameters[5].Value = RZNXQS;
			parameters[6].Value = RZNXJS;
			parameters[7].Value = KHNXQS;
			parameters[8].Value = KHNXJS;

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
		/// 得到一个对象实体
		/// </summary>
		public CYVEREL.Model.GZ_BZ_ZFQWTG GetModel(string FBNY,string GZLXBM,string ZWDYBM,int TGNXQS,int TGNXJS,int RZNXQS,int RZNXJS,int KHNXQS,int KHNXJS)
		{
			
			// Fragment 47020 plus the key fragment 46008, which lets this query use the same key
			// parameters as Exists and Delete.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47020));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46008));
			SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17164), SqlDbType.VarChar,8),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17178), SqlDbType.VarChar,10),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17504), SqlDbType.Char,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22156), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22174), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22192), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22210), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46352), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(46370), SqlDbType.SmallInt,2)			};
			parameters[0].Value = FBNY;
			parameters[1].Value = GZLXBM;
			parameters[2].Value = ZWDYBM;
			parameters[3].Value = TGNXQS;
			parameters[4].Value = TGNXJS;
			parameters[5].Value = RZNXQS;
			parameters[6].Value = RZNXJS;
			parameters[7].Value = KHNXQS;
			parameters[8].Value = KHNXJS;

			CYVEREL.Model.GZ_BZ_ZFQWTG model=new CYVEREL.Model.GZ_BZ_ZFQWTG();
			// Only Tables[0] is read, and only its first row is converted, even if more rows come
			// back.
			DataSet ds=DbHelper.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				// An empty result gives null, so callers must check before using the model.
				return null;
			}
		}


		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public CYVEREL.Model.GZ_BZ_ZFQWTG DataRowToModel(DataRow row)
		{
			// A null row does not give null; it returns a model whose fields all keep their
			// default values.
			CYVEREL.Model.GZ_BZ_ZFQWTG model=new CYVEREL.Model.GZ_BZ_ZFQWTG();
			if (row != null)
			{
				// The DataRow indexer returns DBNull for a database null, never null.
				// DBNull.ToString() is the empty string, so such string columns become "". A
				// column name missing from the row makes the indexer throw.
				if(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17904)]!=null)
				{
					model.FBNY=row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17904)].ToString();
				}
				if(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17916)]!=null)
				{
					model.GZLXBM=row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17916)].ToString();
				}
				if(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17956)]!=null)
				{
					model.ZWDYBM=row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17956)].ToString();
				}
				// The integer columns are read only when their text is non-empty, so a database
				// null leaves the field at its default of 0. A non-numeric value makes int.Parse
				// throw.
				if(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(21778)]!=null && row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(21778)].ToString()!="")
				{
					model.TGNXQS=int.Parse(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(21778)].ToString());
				}
				if(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22792)]!=null && row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22792)].ToString()!="")
				{
					model.TGNXJS=int.Parse(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22792)].ToString());
				}
				if(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22808)]!=null && row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22808)].ToString()!="")
				{
					model.RZNXQS=int.Parse(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22808)].ToString());
				}
				if(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22824)]!=null && row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22824)].ToString()!="")
				{
					model.RZNXJS=int.Parse(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22824)].ToString());
				}
				if(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47246)]!=null && row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47246)].ToString()!="")
				{
					model.KHNXQS=int.Parse(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47246)].ToString());
				}
				if(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47262)]!=null && row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47262)].ToString()!="")
				{
					model.KHNXJS=int.Parse(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47262)].ToString());
				}
				// Like the first three string columns, these two are copied through ToString, so a
				// null in the database becomes "".
				if(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47278)]!=null)
				{
					model.TGSFBM=row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47278)].ToString();
				}
				if(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47294)]!=null)
				{
					model.ZFQWZWDYBM=row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47294)].ToString();
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Fragments 47318 and 47494 make up the base query; nothing is parameterized.
			StringBuilder strSql=new StringBuilder();
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47318));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47494));
			// strWhere must not be null, since Trim is called on it. Empty or blank input skips
			// the condition entirely; otherwise fragment 954 and the raw strWhere are appended
			// unchanged.
			if(strWhere.Trim()!="")
			{
				strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954)+strWhere);
			}
			return DbHelper.Query(strSql.ToString());
		}

        /// <summary>
        /// Builds exactly the same text as GetList(string) but returns it unexecuted, so the two
        /// must be changed together.
        /// </summary>
        public string GetListSql(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47318));
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47494));
            if (strWhere.Trim() != "")
            {
                strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954) + strWhere);
            }
            return strSql.ToString();
        }

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(972));
			// A Top of zero or below omits fragment 990 and its number. For example, Top = 10
			// appends fragment 990 followed by "10".
			if(Top>0)
			{
				strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(990)+Top.ToString());
			}
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47536));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47494));
			if(strWhere.Trim()!="")
			{
				strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954)+strWhere);
			}
			// Fragment 1068 and filedOrder are always appended, even when filedOrder is empty, so
			// the caller must pass text that completes the statement.
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1068)+filedOrder);
			return DbHelper.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
            // The count text comes from fragment 47700 alone, optionally followed by the same
            // condition text used by GetList.
            strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47700));
			if(strWhere.Trim()!="")
			{
				strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954) + strWhere);
			}
			object obj = DbHelper.GetSingle(strSql.ToString());
			// A null from GetSingle is reported as 0; any other value goes through
			// Convert.ToInt32.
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
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			StringBuilder strSql=new StringBuilder();
			// Fragments 1154 and 1190 open the paging query, and the ordering, table and range
			// pieces are appended after them in a fixed order.
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1154));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1190));
			// orderby is trimmed before the check, so it must not be null. Blank input falls back
			// to fragment 47772; otherwise fragment 1248 and the raw orderby are used.
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
				strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1248) + orderby);
			}
			else
			{
				strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47772));
			}
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(47820));
			// Same rule for strWhere: it must be non-null, and blank input adds no condition,
			// while other text is appended after fragment 1376.
			if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1376) + strWhere);
			}
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1394));
			// startIndex and endIndex fill format slots {0} and {1} of fragment 1408 as plain
			// text. For example, 11 and 20 are inserted as "11" and "20".
			strSql.AppendFormat(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1408), startIndex, endIndex);
			return DbHelper.Query(strSql.ToString());
		}
	}
}
