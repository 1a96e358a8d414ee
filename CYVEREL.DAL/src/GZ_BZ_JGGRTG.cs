/*
 * Reads and writes records of one database table through DbHelper, each record keyed by FBNY,
 * GZLXBM, JSDJBM and four integer fields, with DC as the one non-key field. Each SQL text is built
 * from pieces returned by dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6 for a number, joined in
 * a StringBuilder and handed to DbHelper. Single-record methods bind the seven key values as typed
 * SqlParameter arrays, while list methods append caller-supplied filter and order text straight
 * into the SQL. GetModel passes the first returned row to DataRowToModel. The class has no fields,
 * so no state is shared between calls.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
namespace CYVEREL.DAL
{
	/// <summary>
	/// 数据访问类:GZ_BZ_JGGRTG
	/// </summary>
	public class GZ_BZ_JGGRTG:IGZ_BZ_JGGRTG
	{
		public GZ_BZ_JGGRTG()
		{}
		#region  BasicMethod

		/// <summary>
		/// 获取ID字段的最大值
		/// </summary>
		public int GetMaxId()
		{
		// Passes two texts to DbHelper.GetMaxID and returns its result; the first, number 21778,
		// is the same text DataRowToModel uses as the column key for TGNXQS.
		return DbHelper.GetMaxID(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(21778), dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(27496)); 
		}
		
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string FBNY,string GZLXBM,string JSDJBM,int TGNXQS,int TGNXJS,int RZNXQS,int RZNXJS)
		{
			StringBuilder strSql=new StringBuilder();
			// The piece numbered 27594 is appended after the head text here and in Update, Delete
			// and GetModel, so all four share it.
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(27524));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(27594));
			// The array positions must stay in step with the index-based Value assignments below.
			// The string keys are declared VarChar 8, VarChar 10 and Char 6, and the four integer
			// keys are SmallInt, whose range is -32768 to 32767.
			SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17164), SqlDbType.VarChar,8),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17178), SqlDbType.VarChar,10),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(25788), SqlDbType.Char,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22156), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22174), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22192), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22210), SqlDbType.SmallInt,2)			};
			// Each argument goes to the slot declared for it above, in the same order as the
			// method's parameter list.
			parameters[0].Value = FBNY;
			parameters[1].Value = GZLXBM;
			parameters[2].Value = JSDJBM;
			parameters[3].Value = TGNXQS;
			parameters[4].Value = TGNXJS;
			parameters[5].Value = RZNXQS;
			parameters[6].Value = RZNXJS;

			// The answer is whatever DbHelper.Exists returns for this SQL and these seven bound
			// values.
			return DbHelper.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(CYVEREL.Model.GZ_BZ_JGGRTG model)
		{
			StringBuilder strSql=new StringBuilder();
			// Four text pieces are appended in a fixed order to form one statement.
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(27862));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(27916));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(200));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(28020));
			// Same seven key slots as Exists, followed by an eighth SmallInt slot for DC.
			SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17164), SqlDbType.VarChar,8),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17178), SqlDbType.VarChar,10),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(25788), SqlDbType.Char,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22156), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22174), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22192), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22210), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17522), SqlDbType.SmallInt,2)};
			parameters[0].Value = model.FBNY;
			parameters[1].Value = model.GZLXBM;
			parameters[2].Value = model.JSDJBM;
			parameters[3].Value = model.TGNXQS;
			parameters[4].Value = model.TGNXJS;
			parameters[5].Value = model.RZNXQS;
			parameters[6].Value = model.RZNXJS;
			// DC is bound last here, while Update puts it first, so a slot's index means different
			// things in the two methods.
			parameters[7].Value = model.DC;

			int rows=DbHelper.ExecuteSql(strSql.ToString(),parameters);
			// Success is judged only by DbHelper.ExecuteSql reporting at least one affected row;
			// zero rows gives false.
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
		public bool Update(CYVEREL.Model.GZ_BZ_JGGRTG model)
		{
			StringBuilder strSql=new StringBuilder();
			// The statement is three pieces, the last being the same 27594 piece used by Exists,
			// Delete and GetModel.
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(28140));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(19882));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(27594));
			// DC's slot comes first here, followed by the seven key slots in the same order as in
			// Exists.
			SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17522), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17164), SqlDbType.VarChar,8),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17178), SqlDbType.VarChar,10),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(25788), SqlDbType.Char,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22156), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22174), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22192), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22210), SqlDbType.SmallInt,2)};
			// Index 0 takes DC and indexes 1 to 7 take the key fields; moving a line would place a
			// value in another field's slot.
			parameters[0].Value = model.DC;
			parameters[1].Value = model.FBNY;
			parameters[2].Value = model.GZLXBM;
			parameters[3].Value = model.JSDJBM;
			parameters[4].Value = model.TGNXQS;
			parameters[5].Value = model.TGNXJS;
			parameters[6].Value = model.RZNXQS;
			parameters[7].Value = model.RZNXJS;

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
		public bool Delete(string FBNY,string GZLXBM,string JSDJBM,int TGNXQS,int TGNXJS,int RZNXQS,int RZNXJS)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Two pieces: a head numbered 28192, then the shared 27594 piece.
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(28192));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(27594));
			SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17164), SqlDbType.VarChar,8),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17178), SqlDbType.VarChar,10),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(25788), SqlDbType.Char,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22156), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22174), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22192), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22210), SqlDbType.SmallInt,2)			};
			parameters[0].Value = FBNY;
			parameters[1].Value = GZLXBM;
			parameters[2].Value = JSDJBM;
			parameters[3].Value = TGNXQS;
			parameters[4].Value = TGNXJS;
			parameters[5].Value = RZNXQS;
			parameters[6].Value = RZNXJS;

			// Returns true when at least one row is affected and false when none is, so deleting a
			// key that does not exist gives false.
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
		public CYVEREL.Model.GZ_BZ_JGGRTG GetModel(string FBNY,string GZLXBM,string JSDJBM,int TGNXQS,int TGNXJS,int RZNXQS,int RZNXJS)
		{
			
			StringBuilder strSql=new StringBuilder();
			// Two pieces: a head numbered 28246, then the shared 27594 piece, bound to the same
			// seven key parameters as Delete.
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(28246));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(27594));
			SqlParameter[] parameters = {
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17164), SqlDbType.VarChar,8),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17178), SqlDbType.VarChar,10),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(25788), SqlDbType.Char,6),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22156), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22174), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22192), SqlDbType.SmallInt,2),
					new SqlParameter(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(22210), SqlDbType.SmallInt,2)			};
			parameters[0].Value = FBNY;
			parameters[1].Value = GZLXBM;
			parameters[2].Value = JSDJBM;
			parameters[3].Value = TGNXQS;
			parameters[4].Value = TGNXJS;
			parameters[5].Value = RZNXQS;
			parameters[6].Value = RZNXJS;

			CYVEREL.Model.GZ_BZ_JGGRTG model=new CYVEREL.Model.GZ_BZ_JGGRTG();
			// Only the first table of the returned DataSet is examined.
			DataSet ds=DbHelper.Query(strSql.ToString(),parameters);
			if (ds.Tables[0].Rows.Count > 0)
			{
				// When several rows come back, only the first one is converted; an empty result
				// gives null.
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
		public CYVEREL.Model.GZ_BZ_JGGRTG DataRowToModel(DataRow row)
		{
			CYVEREL.Model.GZ_BZ_JGGRTG model=new CYVEREL.Model.GZ_BZ_JGGRTG();
			// A null row skips every assignment and returns the freshly made model unchanged.
			if (row != null)
			{
				// A DataRow indexer returns DBNull.Value rather than null for a database null,
				// whose ToString gives an empty string, so a null string column yields "". The
				// indexer throws if the named column is absent from the row.
				if(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17904)]!=null)
				{
					model.FBNY=row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17904)].ToString();
				}
				if(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17916)]!=null)
				{
					model.GZLXBM=row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17916)].ToString();
				}
				if(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(26218)]!=null)
				{
					model.JSDJBM=row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(26218)].ToString();
				}
				// For integer fields the extra check for "" skips database nulls, so the field
				// keeps its starting value instead of int.Parse failing on empty text. Any other
				// non-numeric text still makes int.Parse throw.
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
				if(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17972)]!=null && row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17972)].ToString()!="")
				{
					// DC is filled the same way as the four integer key fields.
					model.DC=int.Parse(row[dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(17972)].ToString());
				}
			}
			// The model is returned even when the row was null or every column was empty.
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(28414));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(28532));
			// strWhere must not be null, since Trim is called on it. Whitespace-only text counts
			// as empty, so nothing is appended and all rows are selected.
			if(strWhere.Trim()!="")
			{
				strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954)+strWhere);
			}
			// No parameters are passed; any filter values are already inside strWhere.
			return DbHelper.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(972));
			// Top of zero or less appends nothing, so the row count is not limited; for example
			// Top = 10 appends the piece numbered 990 followed by "10".
			if(Top>0)
			{
				strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(990)+Top.ToString());
			}
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(28574));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(28532));
			if(strWhere.Trim()!="")
			{
				strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954)+strWhere);
			}
			// The piece numbered 1068 and filedOrder are appended on every call, whether or not
			// filedOrder has content.
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1068)+filedOrder);
			return DbHelper.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(28680));
			// Like GetList, strWhere must be non-null; blank text adds no filter.
			if(strWhere.Trim()!="")
			{
				strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(954)+strWhere);
			}
			object obj = DbHelper.GetSingle(strSql.ToString());
			// When DbHelper.GetSingle returns null, the count is reported as 0.
			if (obj == null)
			{
				return 0;
			}
			else
			{
				// Convert.ToInt32 turns the returned scalar into the count.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1154));
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1190));
			// orderby is trimmed before the test, so a null orderby throws. Non-blank text is
			// appended after the piece numbered 1248; otherwise the fixed piece numbered 23186 is
			// used.
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
				strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1248) + orderby);
			}
			else
			{
				strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(23186));
			}
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(28752));
			// The filter is inserted with the piece numbered 1376, not the 954 piece used by the
			// other list methods, and is left out when strWhere is blank.
			if(!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1376)+strWhere);
			}
			strSql.Append(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1394));
			// The format text numbered 1408 receives startIndex as argument {0} and endIndex as
			// argument {1}.
			strSql.AppendFormat(dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v.L3hoFlcqP6(1408),startIndex,endIndex);
			return DbHelper.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
