/*
 * Reads and writes rows of the GZ_RY_GZJL_TBQSPLS table through the shared DbHelper class, and
 * maps each row to and from the CYVEREL.Model.GZ_RY_GZJL_TBQSPLS entity. Exists, Update, Delete
 * and GetModel each pick rows by the same five columns, TBNY, RYBM, GZLSH, GZSFBM and LX, and
 * always pass those values as typed SqlParameters. Add and Update also send the other columns from
 * the model as parameters. GetModel hands the first matching DataRow to DataRowToModel, while the
 * list methods return raw DataSets for callers to convert. The list, count and paging methods take
 * ready-made SQL fragments for filtering and ordering and splice them into the statement text.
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
	/// 数据访问类:GZ_RY_GZJL_TBQSPLS
	/// </summary>
	public class GZ_RY_GZJL_TBQSPLS:IGZ_RY_GZJL_TBQSPLS
	{
		/// <summary>
		/// Holds no fields, and each method builds its own command text and parameters on every
		/// call, so results never depend on earlier calls or their order.
		/// </summary>
		public GZ_RY_GZJL_TBQSPLS()
		{
		}
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		public bool Exists(string TBNY,string RYBM,int GZLSH,string GZSFBM,string LX)
		{
			// Counts the rows that match all five key values and passes that count query to
			// DbHelper.Exists, which turns it into the boolean result.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from GZ_RY_GZJL_TBQSPLS");			
			strSql.Append(" where TBNY=@TBNY and RYBM=@RYBM and GZLSH=@GZLSH and GZSFBM=@GZSFBM and LX=@LX ");
			// Parameter names, types and sizes here match those used for the same five columns in
			// Update, Delete and GetModel, so the same key values select the same rows in each
			// method. GZLSH is the only numeric part of the key.
			SqlParameter[] parameters = {
					new SqlParameter("@TBNY", SqlDbType.VarChar,8),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),
					new SqlParameter("@GZLSH", SqlDbType.Int,4),
					new SqlParameter("@GZSFBM", SqlDbType.VarChar,2),
                    new SqlParameter("@LX", SqlDbType.VarChar,2)};
			// Values are set by array position, so indexes 0 to 4 must stay in step with the order
			// of the declarations above.
			parameters[0].Value = TBNY;
			parameters[1].Value = RYBM;
			parameters[2].Value = GZLSH;
			parameters[3].Value = GZSFBM;
            parameters[4].Value = LX;
			return DbHelper.Exists(strSql.ToString(),parameters);
		}


		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(CYVEREL.Model.GZ_RY_GZJL_TBQSPLS model)
		{
			// Builds a single INSERT that writes every listed column from the model, key columns
			// included. No Exists check is made first, so whether an already stored key is
			// accepted is left to the database.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into GZ_RY_GZJL_TBQSPLS(");
			// The column list and the values list below must name the same 83 columns in the same
			// order, because SQL matches columns to placeholders by position. The placeholders
			// then bind to the parameter array by name.
			strSql.Append("TBNY,RYBM,GZLSH,GZSFBM,BHYYBM,BDSJ,ZXSJ,SJFFSJ,ZWMC,ZWMC_Q,ZWGZDYBM,ZWGZDYBM_Q,GWBM,GWBM_Q,ZWGZ,ZWGZ_Q,JB,JB_Q,DC,DC_Q,JBGZ,JBGZ_Q,CDCBZ,JBKHND,DCKHND,XJ,XJ_Q,XJGZ,XJGZ_Q,XNZJXJBZ,GZJLBZ,TGBL,TGBL_Q,TGBF,TGBF_Q,JSQSD,BZND,BDRZ,XGBZ,XGSM,ZYJSZWBM,GBZWBM,ZJFLBM,LDBZ,ZJRMSJ_Q,ZJRMSJ,JSYXJ,GWMC,DZGTBZ,ZLHDJBGDJJ,SYQBZ,JTDYBM,ZWZXSJ,ZWZXSJ_Q,SFMN,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,QXXFBZ,LX)");
			strSql.Append(" values (");
			// Every listed column takes a parameter from the model. None is filled with a literal
			// or an expression in the SQL.
			strSql.Append("@TBNY,@RYBM,@GZLSH,@GZSFBM,@BHYYBM,@BDSJ,@ZXSJ,@SJFFSJ,@ZWMC,@ZWMC_Q,@ZWGZDYBM,@ZWGZDYBM_Q,@GWBM,@GWBM_Q,@ZWGZ,@ZWGZ_Q,@JB,@JB_Q,@DC,@DC_Q,@JBGZ,@JBGZ_Q,@CDCBZ,@JBKHND,@DCKHND,@XJ,@XJ_Q,@XJGZ,@XJGZ_Q,@XNZJXJBZ,@GZJLBZ,@TGBL,@TGBL_Q,@TGBF,@TGBF_Q,@JSQSD,@BZND,@BDRZ,@XGBZ,@XGSM,@ZYJSZWBM,@GBZWBM,@ZJFLBM,@LDBZ,@ZJRMSJ_Q,@ZJRMSJ,@JSYXJ,@GWMC,@DZGTBZ,@ZLHDJBGDJJ,@SYQBZ,@JTDYBM,@ZWZXSJ,@ZWZXSJ_Q,@SFMN,@SPBZ,@SPSJ,@SPRY,@BY1,@BY2,@BY3,@BY4,@BY5,@BY6,@BY7,@BY8,@BY9,@BY10,@BY11,@BY12,@BY13,@BY14,@BY15,@BY16,@BY17,@BY18,@BY19,@BY20,@ZGJSPSJ,@ZGJSPBZ,@ZGJSPRY,@QXXFBZ,@LX)");
			// Each declared type and size should match its table column. Strings are VarChar or
			// NVarChar with their length, GWBM, JB, DC, XJ and TGBL and their _Q twins are
			// SmallInt, GZLSH and JSYXJ are Int, and the Decimal entries include BY11 to BY20.
			SqlParameter[] parameters = {
					new SqlParameter("@TBNY", SqlDbType.VarChar,8),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),
					new SqlParameter("@GZLSH", SqlDbType.Int,4),
					new SqlParameter("@GZSFBM", SqlDbType.VarChar,2),
					new SqlParameter("@BHYYBM", SqlDbType.VarChar,6),
					new SqlParameter("@BDSJ", SqlDbType.VarChar,8),
					new SqlParameter("@ZXSJ", SqlDbType.VarChar,8),
					new SqlParameter("@SJFFSJ", SqlDbType.VarChar,8),
					new SqlParameter("@ZWMC", SqlDbType.NVarChar,200),
					new SqlParameter("@ZWMC_Q", SqlDbType.NVarChar,200),
					new SqlParameter("@ZWGZDYBM", SqlDbType.VarChar,6),
					new SqlParameter("@ZWGZDYBM_Q", SqlDbType.VarChar,6),
					new SqlParameter("@GWBM", SqlDbType.SmallInt,2),
					new SqlParameter("@GWBM_Q", SqlDbType.SmallInt,2),
					new SqlParameter("@ZWGZ", SqlDbType.Decimal,9),
					new SqlParameter("@ZWGZ_Q", SqlDbType.Decimal,9),
					new SqlParameter("@JB", SqlDbType.SmallInt,2),
					new SqlParameter("@JB_Q", SqlDbType.SmallInt,2),
					new SqlParameter("@DC", SqlDbType.SmallInt,2),
					new SqlParameter("@DC_Q", SqlDbType.SmallInt,2),
					new SqlParameter("@JBGZ", SqlDbType.Decimal,9),
					new SqlParameter("@JBGZ_Q", SqlDbType.Decimal,9),
					new SqlParameter("@CDCBZ", SqlDbType.VarChar,1),
					new SqlParameter("@JBKHND", SqlDbType.VarChar,4),
					new SqlParameter("@DCKHND", SqlDbType.VarChar,4),
					new SqlParameter("@XJ", SqlDbType.SmallInt,2),
					new SqlParameter("@XJ_Q", SqlDbType.SmallInt,2),
					new SqlParameter("@XJGZ", SqlDbType.Decimal,9),
					new SqlParameter("@XJGZ_Q", SqlDbType.Decimal,9),
					new SqlParameter("@XNZJXJBZ", SqlDbType.VarChar,1),
					new SqlParameter("@GZJLBZ", SqlDbType.NVarChar,500),
					new SqlParameter("@TGBL", SqlDbType.SmallInt,2),
					new SqlParameter("@TGBL_Q", SqlDbType.SmallInt,2),
					new SqlParameter("@TGBF", SqlDbType.Decimal,9),
					new SqlParameter("@TGBF_Q", SqlDbType.Decimal,9),
					new SqlParameter("@JSQSD", SqlDbType.VarChar,1),
					new SqlParameter("@BZND", SqlDbType.VarChar,8),
					new SqlParameter("@BDRZ", SqlDbType.NVarChar,1000),
					new SqlParameter("@XGBZ", SqlDbType.VarChar,1),
					new SqlParameter("@XGSM", SqlDbType.NVarChar,1000),
					new SqlParameter("@ZYJSZWBM", SqlDbType.VarChar,4),
					new SqlParameter("@GBZWBM", SqlDbType.VarChar,4),
					new SqlParameter("@ZJFLBM", SqlDbType.VarChar,4),
					new SqlParameter("@LDBZ", SqlDbType.VarChar,1),
					new SqlParameter("@ZJRMSJ_Q", SqlDbType.VarChar,8),
					new SqlParameter("@ZJRMSJ", SqlDbType.VarChar,8),
					new SqlParameter("@JSYXJ", SqlDbType.Int,4),
					new SqlParameter("@GWMC", SqlDbType.NVarChar,10),
					new SqlParameter("@DZGTBZ", SqlDbType.VarChar,1),
					new SqlParameter("@ZLHDJBGDJJ", SqlDbType.VarChar,1),
					new SqlParameter("@SYQBZ", SqlDbType.VarChar,1),
					new SqlParameter("@JTDYBM", SqlDbType.VarChar,6),
					new SqlParameter("@ZWZXSJ", SqlDbType.VarChar,8),
					new SqlParameter("@ZWZXSJ_Q", SqlDbType.VarChar,8),
					new SqlParameter("@SFMN", SqlDbType.VarChar,1),
					new SqlParameter("@SPBZ", SqlDbType.VarChar,1),
					new SqlParameter("@SPSJ", SqlDbType.VarChar,12),
					new SqlParameter("@SPRY", SqlDbType.NVarChar,20),
					new SqlParameter("@BY1", SqlDbType.NVarChar,10),
					new SqlParameter("@BY2", SqlDbType.NVarChar,10),
					new SqlParameter("@BY3", SqlDbType.NVarChar,20),
					new SqlParameter("@BY4", SqlDbType.NVarChar,20),
					new SqlParameter("@BY5", SqlDbType.NVarChar,50),
					new SqlParameter("@BY6", SqlDbType.NVarChar,10),
					new SqlParameter("@BY7", SqlDbType.NVarChar,10),
					new SqlParameter("@BY8", SqlDbType.NVarChar,20),
					new SqlParameter("@BY9", SqlDbType.NVarChar,20),
					new SqlParameter("@BY10", SqlDbType.NVarChar,50),
					new SqlParameter("@BY11", SqlDbType.Decimal,9),
					new SqlParameter("@BY12", SqlDbType.Decimal,9),
					new SqlParameter("@BY13", SqlDbType.Decimal,9),
					new SqlParameter("@BY14", SqlDbType.Decimal,9),
					new SqlParameter("@BY15", SqlDbType.Decimal,9),
					new SqlParameter("@BY16", SqlDbType.Decimal,9),
					new SqlParameter("@BY17", SqlDbType.Decimal,9),
					new SqlParameter("@BY18", SqlDbType.Decimal,9),
					new SqlParameter("@BY19", SqlDbType.Decimal,9),
					new SqlParameter("@BY20", SqlDbType.Decimal,9),
					new SqlParameter("@ZGJSPSJ", SqlDbType.VarChar,12),
					new SqlParameter("@ZGJSPBZ", SqlDbType.VarChar,1),
					new SqlParameter("@ZGJSPRY", SqlDbType.NVarChar,20),
					new SqlParameter("@QXXFBZ", SqlDbType.VarChar,50),
                    new SqlParameter("@LX", SqlDbType.VarChar,2)};
			// Index i fills the i-th declaration above, so 0 to 82 run in the same order as the
			// column list. A new column must go in at the same position in the column list, the
			// values list, the declarations and these assignments.
			parameters[0].Value = model.TBNY;
			
			parameters[1].Value = model.RYBM;
			parameters[2].Value = model.GZLSH;
			parameters[3].Value = model.GZSFBM;
			parameters[4].Value = model.BHYYBM;
			parameters[5].Value = model.BDSJ;
			parameters[6].Value = model.ZXSJ;
			parameters[7].Value = model.SJFFSJ;
			parameters[8].Value = model.ZWMC;
			parameters[9].Value = model.ZWMC_Q;
			parameters[10].Value = model.ZWGZDYBM;
			parameters[11].Value = model.ZWGZDYBM_Q;
			parameters[12].Value = model.GWBM;
			parameters[13].Value = model.GWBM_Q;
			parameters[14].Value = model.ZWGZ;
			parameters[15].Value = model.ZWGZ_Q;
			parameters[16].Value = model.JB;
			parameters[17].Value = model.JB_Q;
			parameters[18].Value = model.DC;
			parameters[19].Value = model.DC_Q;
			parameters[20].Value = model.JBGZ;
			parameters[21].Value = model.JBGZ_Q;
			parameters[22].Value = model.CDCBZ;
			parameters[23].Value = model.JBKHND;
			parameters[24].Value = model.DCKHND;
			parameters[25].Value = model.XJ;
			parameters[26].Value = model.XJ_Q;
			parameters[27].Value = model.XJGZ;
			parameters[28].Value = model.XJGZ_Q;
			parameters[29].Value = model.XNZJXJBZ;
			parameters[30].Value = model.GZJLBZ;
			parameters[31].Value = model.TGBL;
			parameters[32].Value = model.TGBL_Q;
			parameters[33].Value = model.TGBF;
			parameters[34].Value = model.TGBF_Q;
			parameters[35].Value = model.JSQSD;
			parameters[36].Value = model.BZND;
			parameters[37].Value = model.BDRZ;
			parameters[38].Value = model.XGBZ;
			parameters[39].Value = model.XGSM;
			parameters[40].Value = model.ZYJSZWBM;
			parameters[41].Value = model.GBZWBM;
			parameters[42].Value = model.ZJFLBM;
			parameters[43].Value = model.LDBZ;
			parameters[44].Value = model.ZJRMSJ_Q;
			parameters[45].Value = model.ZJRMSJ;
			parameters[46].Value = model.JSYXJ;
			parameters[47].Value = model.GWMC;
			parameters[48].Value = model.DZGTBZ;
			parameters[49].Value = model.ZLHDJBGDJJ;
			parameters[50].Value = model.SYQBZ;
			parameters[51].Value = model.JTDYBM;
			parameters[52].Value = model.ZWZXSJ;
			parameters[53].Value = model.ZWZXSJ_Q;
			parameters[54].Value = model.SFMN;
			parameters[55].Value = model.SPBZ;
			parameters[56].Value = model.SPSJ;
			parameters[57].Value = model.SPRY;
			parameters[58].Value = model.BY1;
			parameters[59].Value = model.BY2;
			parameters[60].Value = model.BY3;
			parameters[61].Value = model.BY4;
			parameters[62].Value = model.BY5;
			parameters[63].Value = model.BY6;
			parameters[64].Value = model.BY7;
			parameters[65].Value = model.BY8;
			parameters[66].Value = model.BY9;
			parameters[67].Value = model.BY10;
			parameters[68].Value = model.BY11;
			parameters[69].Value = model.BY12;
			parameters[70].Value = model.BY13;
			parameters[71].Value = model.BY14;
			parameters[72].Value = model.BY15;
			parameters[73].Value = model.BY16;
			parameters[74].Value = model.BY17;
			parameters[75].Value = model.BY18;
			parameters[76].Value = model.BY19;
			parameters[77].Value = model.BY20;
			parameters[78].Value = model.ZGJSPSJ;
			parameters[79].Value = model.ZGJSPBZ;
			parameters[80].Value = model.ZGJSPRY;
			parameters[81].Value = model.QXXFBZ;
            // LX is the last entry of both SQL lists and also the fifth key column, so index 82
            // must stay LX.
            parameters[82].Value = model.LX;
			// The insert counts as done only when DbHelper.ExecuteSql reports more than zero rows.
			// A result of zero gives false.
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
		public bool Update(CYVEREL.Model.GZ_RY_GZJL_TBQSPLS model)
		{
			// Overwrites every non-key column of the rows matched by the five key values with what
			// the model holds. A caller who wants to change one field should load the row with
			// GetModel first, change that field and pass the whole model back.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("update GZ_RY_GZJL_TBQSPLS set ");
            strSql.Append("BHYYBM=@BHYYBM,");
            strSql.Append("BDSJ=@BDSJ,");
            strSql.Append("ZXSJ=@ZXSJ,");
            strSql.Append("SJFFSJ=@SJFFSJ,");
            strSql.Append("ZWMC=@ZWMC,");
            strSql.Append("ZWMC_Q=@ZWMC_Q,");
            strSql.Append("ZWGZDYBM=@ZWGZDYBM,");
            strSql.Append("ZWGZDYBM_Q=@ZWGZDYBM_Q,");
            strSql.Append("GWBM=@GWBM,");
            strSql.Append("GWBM_Q=@GWBM_Q,");
            strSql.Append("ZWGZ=@ZWGZ,");
            strSql.Append("ZWGZ_Q=@ZWGZ_Q,");
            strSql.Append("JB=@JB,");
            strSql.Append("JB_Q=@JB_Q,");
            strSql.Append("DC=@DC,");
            strSql.Append("DC_Q=@DC_Q,");
            strSql.Append("JBGZ=@JBGZ,");
            strSql.Append("JBGZ_Q=@JBGZ_Q,");
            strSql.Append("CDCBZ=@CDCBZ,");
            strSql.Append("JBKHND=@JBKHND,");
            strSql.Append("DCKHND=@DCKHND,");
            strSql.Append("XJ=@XJ,");
            strSql.Append("XJ_Q=@XJ_Q,");
            strSql.Append("XJGZ=@XJGZ,");
            strSql.Append("XJGZ_Q=@XJGZ_Q,");
            strSql.Append("XNZJXJBZ=@XNZJXJBZ,");
            strSql.Append("GZJLBZ=@GZJLBZ,");
            strSql.Append("TGBL=@TGBL,");
            strSql.Append("TGBL_Q=@TGBL_Q,");
            strSql.Append("TGBF=@TGBF,");
            strSql.Append("TGBF_Q=@TGBF_Q,");
            strSql.Append("JSQSD=@JSQSD,");
            strSql.Append("BZND=@BZND,");
            strSql.Append("BDRZ=@BDRZ,");
            strSql.Append("XGBZ=@XGBZ,");
            strSql.Append("XGSM=@XGSM,");
            strSql.Append("ZYJSZWBM=@ZYJSZWBM,");
            strSql.Append("GBZWBM=@GBZWBM,");
            strSql.Append("ZJFLBM=@ZJFLBM,");
            strSql.Append("LDBZ=@LDBZ,");
            strSql.Append("ZJRMSJ_Q=@ZJRMSJ_Q,");
            strSql.Append("ZJRMSJ=@ZJRMSJ,");
            strSql.Append("JSYXJ=@JSYXJ,");
            strSql.Append("GWMC=@GWMC,");
            strSql.Append("DZGTBZ=@DZGTBZ,");
            strSql.Append("ZLHDJBGDJJ=@ZLHDJBGDJJ,");
            strSql.Append("SYQBZ=@SYQBZ,");
            strSql.Append("JTDYBM=@JTDYBM,");
            strSql.Append("ZWZXSJ=@ZWZXSJ,");
            strSql.Append("ZWZXSJ_Q=@ZWZXSJ_Q,");
            strSql.Append("SFMN=@SFMN,");
            strSql.Append("SPBZ=@SPBZ,");
            strSql.Append("SPSJ=@SPSJ,");
            strSql.Append("SPRY=@SPRY,");
            strSql.Append("BY1=@BY1,");
            strSql.Append("BY2=@BY2,");
            strSql.Append("BY3=@BY3,");
            strSql.Append("BY4=@BY4,");
            strSql.Append("BY5=@BY5,");
            strSql.Append("BY6=@BY6,");
            strSql.Append("BY7=@BY7,");
            strSql.Append("BY8=@BY8,");
            strSql.Append("BY9=@BY9,");
            strSql.Append("BY10=@BY10,");
            strSql.Append("BY11=@BY11,");
            strSql.Append("BY12=@BY12,");
            strSql.Append("BY13=@BY13,");
            strSql.Append("BY14=@BY14,");
            strSql.Append("BY15=@BY15,");
            strSql.Append("BY16=@BY16,");
            strSql.Append("BY17=@BY17,");
            strSql.Append("BY18=@BY18,");
            strSql.Append("BY19=@BY19,");
            strSql.Append("BY20=@BY20,");
            strSql.Append("ZGJSPSJ=@ZGJSPSJ,");
            strSql.Append("ZGJSPBZ=@ZGJSPBZ,");
            strSql.Append("ZGJSPRY=@ZGJSPRY,");
            // QXXFBZ closes the SET list with no trailing comma. Any column added after it needs a
            // comma inserted before it.
            strSql.Append("QXXFBZ=@QXXFBZ");
            // The five key columns appear only in this WHERE clause, so Update never changes TBNY,
            // RYBM, GZLSH, GZSFBM or LX. Moving a row to a new key takes Delete followed by Add.
            strSql.Append(" where TBNY=@TBNY and RYBM=@RYBM and GZLSH=@GZLSH and GZSFBM=@GZSFBM and LX=@LX ");
			// This array lists the 77 SET columns first, then four key columns, then QXXFBZ, then
			// LX, which is not the order of the SQL text. Binding is by name, so the SQL still
			// works, but the index assignments below depend on this exact order.
			SqlParameter[] parameters = {
					new SqlParameter("@BHYYBM", SqlDbType.VarChar,6),
					new SqlParameter("@BDSJ", SqlDbType.VarChar,8),
					new SqlParameter("@ZXSJ", SqlDbType.VarChar,8),
					new SqlParameter("@SJFFSJ", SqlDbType.VarChar,8),
					new SqlParameter("@ZWMC", SqlDbType.NVarChar,200),
					new SqlParameter("@ZWMC_Q", SqlDbType.NVarChar,200),
					new SqlParameter("@ZWGZDYBM", SqlDbType.VarChar,6),
					new SqlParameter("@ZWGZDYBM_Q", SqlDbType.VarChar,6),
					new SqlParameter("@GWBM", SqlDbType.SmallInt,2),
					new SqlParameter("@GWBM_Q", SqlDbType.SmallInt,2),
					new SqlParameter("@ZWGZ", SqlDbType.Decimal,9),
					new SqlParameter("@ZWGZ_Q", SqlDbType.Decimal,9),
					new SqlParameter("@JB", SqlDbType.SmallInt,2),
					new SqlParameter("@JB_Q", SqlDbType.SmallInt,2),
					new SqlParameter("@DC", SqlDbType.SmallInt,2),
					new SqlParameter("@DC_Q", SqlDbType.SmallInt,2),
					new SqlParameter("@JBGZ", SqlDbType.Decimal,9),
					new SqlParameter("@JBGZ_Q", SqlDbType.Decimal,9),
					new SqlParameter("@CDCBZ", SqlDbType.VarChar,1),
					new SqlParameter("@JBKHND", SqlDbType.VarChar,4),
					new SqlParameter("@DCKHND", SqlDbType.VarChar,4),
					new SqlParameter("@XJ", SqlDbType.SmallInt,2),
					new SqlParameter("@XJ_Q", SqlDbType.SmallInt,2),
					new SqlParameter("@XJGZ", SqlDbType.Decimal,9),
					new SqlParameter("@XJGZ_Q", SqlDbType.Decimal,9),
					new SqlParameter("@XNZJXJBZ", SqlDbType.VarChar,1),
					new SqlParameter("@GZJLBZ", SqlDbType.NVarChar,500),
					new SqlParameter("@TGBL", SqlDbType.SmallInt,2),
					new SqlParameter("@TGBL_Q", SqlDbType.SmallInt,2),
					new SqlParameter("@TGBF", SqlDbType.Decimal,9),
					new SqlParameter("@TGBF_Q", SqlDbType.Decimal,9),
					new SqlParameter("@JSQSD", SqlDbType.VarChar,1),
					new SqlParameter("@BZND", SqlDbType.VarChar,8),
					new SqlParameter("@BDRZ", SqlDbType.NVarChar,1000),
					new SqlParameter("@XGBZ", SqlDbType.VarChar,1),
					new SqlParameter("@XGSM", SqlDbType.NVarChar,1000),
					new SqlParameter("@ZYJSZWBM", SqlDbType.VarChar,4),
					new SqlParameter("@GBZWBM", SqlDbType.VarChar,4),
					new SqlParameter("@ZJFLBM", SqlDbType.VarChar,4),
					new SqlParameter("@LDBZ", SqlDbType.VarChar,1),
					new SqlParameter("@ZJRMSJ_Q", SqlDbType.VarChar,8),
					new SqlParameter("@ZJRMSJ", SqlDbType.VarChar,8),
					new SqlParameter("@JSYXJ", SqlDbType.Int,4),
					new SqlParameter("@GWMC", SqlDbType.NVarChar,10),
					new SqlParameter("@DZGTBZ", SqlDbType.VarChar,1),
					new SqlParameter("@ZLHDJBGDJJ", SqlDbType.VarChar,1),
					new SqlParameter("@SYQBZ", SqlDbType.VarChar,1),
					new SqlParameter("@JTDYBM", SqlDbType.VarChar,6),
					new SqlParameter("@ZWZXSJ", SqlDbType.VarChar,8),
					new SqlParameter("@ZWZXSJ_Q", SqlDbType.VarChar,8),
					new SqlParameter("@SFMN", SqlDbType.VarChar,1),
					new SqlParameter("@SPBZ", SqlDbType.VarChar,1),
					new SqlParameter("@SPSJ", SqlDbType.VarChar,12),
					new SqlParameter("@SPRY", SqlDbType.NVarChar,20),
					new SqlParameter("@BY1", SqlDbType.NVarChar,10),
					new SqlParameter("@BY2", SqlDbType.NVarChar,10),
					new SqlParameter("@BY3", SqlDbType.NVarChar,20),
					new SqlParameter("@BY4", SqlDbType.NVarChar,20),
					new SqlParameter("@BY5", SqlDbType.NVarChar,50),
					new SqlParameter("@BY6", SqlDbType.NVarChar,10),
					new SqlParameter("@BY7", SqlDbType.NVarChar,10),
					new SqlParameter("@BY8", SqlDbType.NVarChar,20),
					new SqlParameter("@BY9", SqlDbType.NVarChar,20),
					new SqlParameter("@BY10", SqlDbType.NVarChar,50),
					new SqlParameter("@BY11", SqlDbType.Decimal,9),
					new SqlParameter("@BY12", SqlDbType.Decimal,9),
					new SqlParameter("@BY13", SqlDbType.Decimal,9),
					new SqlParameter("@BY14", SqlDbType.Decimal,9),
					new SqlParameter("@BY15", SqlDbType.Decimal,9),
					new SqlParameter("@BY16", SqlDbType.Decimal,9),
					new SqlParameter("@BY17", SqlDbType.Decimal,9),
					new SqlParameter("@BY18", SqlDbType.Decimal,9),
					new SqlParameter("@BY19", SqlDbType.Decimal,9),
					new SqlParameter("@BY20", SqlDbType.Decimal,9),
					new SqlParameter("@ZGJSPSJ", SqlDbType.VarChar,12),
					new SqlParameter("@ZGJSPBZ", SqlDbType.VarChar,1),
					new SqlParameter("@ZGJSPRY", SqlDbType.NVarChar,20),
					new SqlParameter("@TBNY", SqlDbType.VarChar,8),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),
					new SqlParameter("@GZLSH", SqlDbType.Int,4),
					new SqlParameter("@GZSFBM", SqlDbType.VarChar,2),
					new SqlParameter("@QXXFBZ", SqlDbType.VarChar,50),
                    new SqlParameter("@LX", SqlDbType.VarChar,2)
                    };
			// Indexes 0 to 76 follow the SET list in order, from BHYYBM to ZGJSPRY.
			parameters[0].Value = model.BHYYBM;
			parameters[1].Value = model.BDSJ;
			parameters[2].Value = model.ZXSJ;
			parameters[3].Value = model.SJFFSJ;
			parameters[4].Value = model.ZWMC;
			parameters[5].Value = model.ZWMC_Q;
			parameters[6].Value = model.ZWGZDYBM;
			parameters[7].Value = model.ZWGZDYBM_Q;
			parameters[8].Value = model.GWBM;
			parameters[9].Value = model.GWBM_Q;
			parameters[10].Value = model.ZWGZ;
			parameters[11].Value = model.ZWGZ_Q;
			parameters[12].Value = model.JB;
			parameters[13].Value = model.JB_Q;
			parameters[14].Value = model.DC;
			parameters[15].Value = model.DC_Q;
			parameters[16].Value = model.JBGZ;
			parameters[17].Value = model.JBGZ_Q;
			parameters[18].Value = model.CDCBZ;
			parameters[19].Value = model.JBKHND;
			parameters[20].Value = model.DCKHND;
			parameters[21].Value = model.XJ;
			parameters[22].Value = model.XJ_Q;
			parameters[23].Value = model.XJGZ;
			parameters[24].Value = model.XJGZ_Q;
			parameters[25].Value = model.XNZJXJBZ;
			parameters[26].Value = model.GZJLBZ;
			parameters[27].Value = model.TGBL;
			parameters[28].Value = model.TGBL_Q;
			parameters[29].Value = model.TGBF;
			parameters[30].Value = model.TGBF_Q;
			parameters[31].Value = model.JSQSD;
			parameters[32].Value = model.BZND;
			parameters[33].Value = model.BDRZ;
			parameters[34].Value = model.XGBZ;
			parameters[35].Value = model.XGSM;
			parameters[36].Value = model.ZYJSZWBM;
			parameters[37].Value = model.GBZWBM;
			parameters[38].Value = model.ZJFLBM;
			parameters[39].Value = model.LDBZ;
			parameters[40].Value = model.ZJRMSJ_Q;
			parameters[41].Value = model.ZJRMSJ;
			parameters[42].Value = model.JSYXJ;
			parameters[43].Value = model.GWMC;
			parameters[44].Value = model.DZGTBZ;
			parameters[45].Value = model.ZLHDJBGDJJ;
			parameters[46].Value = model.SYQBZ;
			parameters[47].Value = model.JTDYBM;
			parameters[48].Value = model.ZWZXSJ;
			parameters[49].Value = model.ZWZXSJ_Q;
			parameters[50].Value = model.SFMN;
			parameters[51].Value = model.SPBZ;
			parameters[52].Value = model.SPSJ;
			parameters[53].Value = model.SPRY;
			parameters[54].Value = model.BY1;
			parameters[55].Value = model.BY2;
			parameters[56].Value = model.BY3;
			parameters[57].Value = model.BY4;
			parameters[58].Value = model.BY5;
			parameters[59].Value = model.BY6;
			parameters[60].Value = model.BY7;
			parameters[61].Value = model.BY8;
			parameters[62].Value = model.BY9;
			parameters[63].Value = model.BY10;
			parameters[64].Value = model.BY11;
			parameters[65].Value = model.BY12;
			parameters[66].Value = model.BY13;
			parameters[67].Value = model.BY14;
			parameters[68].Value = model.BY15;
			parameters[69].Value = model.BY16;
			parameters[70].Value = model.BY17;
			parameters[71].Value = model.BY18;
			parameters[72].Value = model.BY19;
			parameters[73].Value = model.BY20;
			parameters[74].Value = model.ZGJSPSJ;
			parameters[75].Value = model.ZGJSPBZ;
			parameters[76].Value = model.ZGJSPRY;
            // Indexes 77 to 80 carry key values, 81 carries QXXFBZ for the SET list and 82 carries
            // LX for the key. They follow the declaration order, not the SQL text.
            parameters[77].Value = model.TBNY;
            parameters[78].Value = model.RYBM;
            parameters[79].Value = model.GZLSH;
            parameters[80].Value = model.GZSFBM;
            parameters[81].Value = model.QXXFBZ;
            parameters[82].Value = model.LX;
            // Returns true only when at least one row changed. A key that matches nothing yields
            // false, and Update does not fall back to Add.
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
		public bool Delete(string TBNY,string RYBM,int GZLSH,string GZSFBM,string LX)
		{
			
			// Removes the rows matching all five key values. The result is true when
			// DbHelper.ExecuteSql reports at least one row, so deleting the same key twice returns
			// true and then false.
			StringBuilder strSql=new StringBuilder();
					strSql.Append("delete from GZ_RY_GZJL_TBQSPLS ");
			// Uses the same five-column match as Exists. More than one row goes only if several
			// rows share all five values.
			strSql.Append(" where TBNY=@TBNY and RYBM=@RYBM and GZLSH=@GZLSH and GZSFBM=@GZSFBM and LX=@LX ");
			SqlParameter[] parameters = {
					new SqlParameter("@TBNY", SqlDbType.VarChar,8),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),
					new SqlParameter("@GZLSH", SqlDbType.Int,4),
					new SqlParameter("@GZSFBM", SqlDbType.VarChar,2),
                    new SqlParameter("@LX", SqlDbType.VarChar,2)
                    };
			parameters[0].Value = TBNY;
			parameters[1].Value = RYBM;
			parameters[2].Value = GZLSH;
			parameters[3].Value = GZSFBM;
            parameters[4].Value = LX;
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
		public CYVEREL.Model.GZ_RY_GZJL_TBQSPLS GetModel(string TBNY,string RYBM,int GZLSH,string GZSFBM, string LX)
		{
			
			// Uses select *, which works with DataRowToModel because that method reads columns by
			// name, not by position.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * from GZ_RY_GZJL_TBQSPLS ");
			strSql.Append(" where TBNY=@TBNY and RYBM=@RYBM and GZLSH=@GZLSH and GZSFBM=@GZSFBM and LX=@LX ");
			SqlParameter[] parameters = {
					new SqlParameter("@TBNY", SqlDbType.VarChar,8),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),
					new SqlParameter("@GZLSH", SqlDbType.Int,4),
					new SqlParameter("@GZSFBM", SqlDbType.VarChar,2),
                    new SqlParameter("@LX", SqlDbType.VarChar,2)
                    };
			parameters[0].Value = TBNY;
			parameters[1].Value = RYBM;
			parameters[2].Value = GZLSH;
			parameters[3].Value = GZSFBM;
            parameters[4].Value = LX;

			CYVEREL.Model.GZ_RY_GZJL_TBQSPLS model=new CYVEREL.Model.GZ_RY_GZJL_TBQSPLS();
			// DbHelper.Query returns a DataSet, and only its first table is read.
			DataSet ds=DbHelper.Query(strSql.ToString(),parameters);
			// When several rows match, only the first is mapped. When none match, the method
			// returns null, so callers must test for null before using the result.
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
		public CYVEREL.Model.GZ_RY_GZJL_TBQSPLS DataRowToModel(DataRow row)
		{
			// Starts from a new model, so a null row yields an empty entity rather than null,
			// unlike GetModel. The method is public, so rows from GetList or GetListByPage can be
			// converted the same way.
			CYVEREL.Model.GZ_RY_GZJL_TBQSPLS model=new CYVEREL.Model.GZ_RY_GZJL_TBQSPLS();
			if (row != null)
			{
                // TBNY, QXXFBZ and LX are read only when the row's table has those columns, so
                // rows from queries that omit them still convert with those fields left at their
                // defaults. Every other column is read directly, and DataRow throws for an unknown
                // column name, so the row must contain all of them.
                if (row.Table.Columns.Contains("TBNY") && row["TBNY"] != null)
                {
					model.TBNY=row["TBNY"].ToString();
				}
				// A database NULL arrives as DBNull.Value, not null, so this test passes for it.
				// ToString then gives an empty string, so string fields receive "" for NULL.
				if(row["RYBM"]!=null)
				{
					model.RYBM=row["RYBM"].ToString();
				}
				// For numeric columns, the empty-string test is what skips NULLs: DBNull's
				// ToString is "", so the field keeps its default instead of int.Parse throwing.
				// For example, a NULL GZLSH leaves model.GZLSH at its initial value.
				if(row["GZLSH"]!=null && row["GZLSH"].ToString()!="")
				{
					model.GZLSH=int.Parse(row["GZLSH"].ToString());
				}
				if(row["GZSFBM"]!=null)
				{
					model.GZSFBM=row["GZSFBM"].ToString();
				}
				if(row["BHYYBM"]!=null)
				{
					model.BHYYBM=row["BHYYBM"].ToString();
				}
				if(row["BDSJ"]!=null)
				{
					model.BDSJ=row["BDSJ"].ToString();
				}
				if(row["ZXSJ"]!=null)
				{
					model.ZXSJ=row["ZXSJ"].ToString();
				}
				if(row["SJFFSJ"]!=null)
				{
					model.SJFFSJ=row["SJFFSJ"].ToString();
				}
				if(row["ZWMC"]!=null)
				{
					model.ZWMC=row["ZWMC"].ToString();
				}
				if(row["ZWMC_Q"]!=null)
				{
					model.ZWMC_Q=row["ZWMC_Q"].ToString();
				}
				if(row["ZWGZDYBM"]!=null)
				{
					model.ZWGZDYBM=row["ZWGZDYBM"].ToString();
				}
				if(row["ZWGZDYBM_Q"]!=null)
				{
					model.ZWGZDYBM_Q=row["ZWGZDYBM_Q"].ToString();
				}
				// GWBM and the other SmallInt columns are widened to int through their text form,
				// so a stored 12 becomes "12" and then 12.
				if(row["GWBM"]!=null && row["GWBM"].ToString()!="")
				{
					model.GWBM=int.Parse(row["GWBM"].ToString());
				}
				if(row["GWBM_Q"]!=null && row["GWBM_Q"].ToString()!="")
				{
					model.GWBM_Q=int.Parse(row["GWBM_Q"].ToString());
				}
				// Decimal columns round-trip through ToString and decimal.Parse, and both use the
				// current culture, so the text produced is the text the parse expects.
				if(row["ZWGZ"]!=null && row["ZWGZ"].ToString()!="")
				{
					model.ZWGZ=decimal.Parse(row["ZWGZ"].ToString());
				}
				if(row["ZWGZ_Q"]!=null && row["ZWGZ_Q"].ToString()!="")
				{
					model.ZWGZ_Q=decimal.Parse(row["ZWGZ_Q"].ToString());
				}
				if(row["JB"]!=null && row["JB"].ToString()!="")
				{
					model.JB=int.Parse(row["JB"].ToString());
				}
				if(row["JB_Q"]!=null && row["JB_Q"].ToString()!="")
				{
					model.JB_Q=int.Parse(row["JB_Q"].ToString());
				}
				if(row["DC"]!=null && row["DC"].ToString()!="")
				{
					model.DC=int.Parse(row["DC"].ToString());
				}
				if(row["DC_Q"]!=null && row["DC_Q"].ToString()!="")
				{
					model.DC_Q=int.Parse(row["DC_Q"].ToString());
				}
				if(row["JBGZ"]!=null && row["JBGZ"].ToString()!="")
				{
					model.JBGZ=decimal.Parse(row["JBGZ"].ToString());
				}
				if(row["JBGZ_Q"]!=null && row["JBGZ_Q"].ToString()!="")
				{
					model.JBGZ_Q=decimal.Parse(row["JBGZ_Q"].ToString());
				}
				if(row["CDCBZ"]!=null)
				{
					model.CDCBZ=row["CDCBZ"].ToString();
				}
				if(row["JBKHND"]!=null)
				{
					model.JBKHND=row["JBKHND"].ToString();
				}
				if(row["DCKHND"]!=null)
				{
					model.DCKHND=row["DCKHND"].ToString();
				}
				if(row["XJ"]!=null && row["XJ"].ToString()!="")
				{
					model.XJ=int.Parse(row["XJ"].ToString());
				}
				if(row["XJ_Q"]!=null && row["XJ_Q"].ToString()!="")
				{
					model.XJ_Q=int.Parse(row["XJ_Q"].ToString());
				}
				if(row["XJGZ"]!=null && row["XJGZ"].ToString()!="")
				{
					model.XJGZ=decimal.Parse(row["XJGZ"].ToString());
				}
				if(row["XJGZ_Q"]!=null && row["XJGZ_Q"].ToString()!="")
				{
					model.XJGZ_Q=decimal.Parse(row["XJGZ_Q"].ToString());
				}
				if(row["XNZJXJBZ"]!=null)
				{
					model.XNZJXJBZ=row["XNZJXJBZ"].ToString();
				}
				if(row["GZJLBZ"]!=null)
				{
					model.GZJLBZ=row["GZJLBZ"].ToString();
				}
				if(row["TGBL"]!=null && row["TGBL"].ToString()!="")
				{
					model.TGBL=int.Parse(row["TGBL"].ToString());
				}
				if(row["TGBL_Q"]!=null && row["TGBL_Q"].ToString()!="")
				{
					model.TGBL_Q=int.Parse(row["TGBL_Q"].ToString());
				}
				if(row["TGBF"]!=null && row["TGBF"].ToString()!="")
				{
					model.TGBF=decimal.Parse(row["TGBF"].ToString());
				}
				if(row["TGBF_Q"]!=null && row["TGBF_Q"].ToString()!="")
				{
					model.TGBF_Q=decimal.Parse(row["TGBF_Q"].ToString());
				}
				if(row["JSQSD"]!=null)
				{
					model.JSQSD=row["JSQSD"].ToString();
				}
				if(row["BZND"]!=null)
				{
					model.BZND=row["BZND"].ToString();
				}
				if(row["BDRZ"]!=null)
				{
					model.BDRZ=row["BDRZ"].ToString();
				}
				if(row["XGBZ"]!=null)
				{
					model.XGBZ=row["XGBZ"].ToString();
				}
				if(row["XGSM"]!=null)
				{
					model.XGSM=row["XGSM"].ToString();
				}
				if(row["ZYJSZWBM"]!=null)
				{
					model.ZYJSZWBM=row["ZYJSZWBM"].ToString();
				}
				if(row["GBZWBM"]!=null)
				{
					model.GBZWBM=row["GBZWBM"].ToString();
				}
				if(row["ZJFLBM"]!=null)
				{
					model.ZJFLBM=row["ZJFLBM"].ToString();
				}
				if(row["LDBZ"]!=null)
				{
					model.LDBZ=row["LDBZ"].ToString();
				}
				if(row["ZJRMSJ_Q"]!=null)
				{
					model.ZJRMSJ_Q=row["ZJRMSJ_Q"].ToString();
				}
				if(row["ZJRMSJ"]!=null)
				{
					model.ZJRMSJ=row["ZJRMSJ"].ToString();
				}
				// JSYXJ is an Int column and is parsed with the same guard against empty text.
				if(row["JSYXJ"]!=null && row["JSYXJ"].ToString()!="")
				{
					model.JSYXJ=int.Parse(row["JSYXJ"].ToString());
				}
				if(row["GWMC"]!=null)
				{
					model.GWMC=row["GWMC"].ToString();
				}
				if(row["DZGTBZ"]!=null)
				{
					model.DZGTBZ=row["DZGTBZ"].ToString();
				}
				if(row["ZLHDJBGDJJ"]!=null)
				{
					model.ZLHDJBGDJJ=row["ZLHDJBGDJJ"].ToString();
				}
				if(row["SYQBZ"]!=null)
				{
					model.SYQBZ=row["SYQBZ"].ToString();
				}
				if(row["JTDYBM"]!=null)
				{
					model.JTDYBM=row["JTDYBM"].ToString();
				}
				if(row["ZWZXSJ"]!=null)
				{
					model.ZWZXSJ=row["ZWZXSJ"].ToString();
				}
				if(row["ZWZXSJ_Q"]!=null)
				{
					model.ZWZXSJ_Q=row["ZWZXSJ_Q"].ToString();
				}
				if(row["SFMN"]!=null)
				{
					model.SFMN=row["SFMN"].ToString();
				}
				if(row["SPBZ"]!=null)
				{
					model.SPBZ=row["SPBZ"].ToString();
				}
				if(row["SPSJ"]!=null)
				{
					model.SPSJ=row["SPSJ"].ToString();
				}
				if(row["SPRY"]!=null)
				{
					model.SPRY=row["SPRY"].ToString();
				}
				// BY1 to BY10 are strings and take "" for NULL, like the other text columns.
				if(row["BY1"]!=null)
				{
					model.BY1=row["BY1"].ToString();
				}
				if(row["BY2"]!=null)
				{
					model.BY2=row["BY2"].ToString();
				}
				if(row["BY3"]!=null)
				{
					model.BY3=row["BY3"].ToString();
				}
				if(row["BY4"]!=null)
				{
					model.BY4=row["BY4"].ToString();
				}
				if(row["BY5"]!=null)
				{
					model.BY5=row["BY5"].ToString();
				}
				if(row["BY6"]!=null)
				{
					model.BY6=row["BY6"].ToString();
				}
				if(row["BY7"]!=null)
				{
					model.BY7=row["BY7"].ToString();
				}
				if(row["BY8"]!=null)
				{
					model.BY8=row["BY8"].ToString();
				}
				if(row["BY9"]!=null)
				{
					model.BY9=row["BY9"].ToString();
				}
				if(row["BY10"]!=null)
				{
					model.BY10=row["BY10"].ToString();
				}
				// BY11 to BY20 are Decimal columns and use the same NULL-skipping parse as ZWGZ
				// and the other decimal fields.
				if(row["BY11"]!=null && row["BY11"].ToString()!="")
				{
					model.BY11=decimal.Parse(row["BY11"].ToString());
				}
				if(row["BY12"]!=null && row["BY12"].ToString()!="")
				{
					model.BY12=decimal.Parse(row["BY12"].ToString());
				}
				if(row["BY13"]!=null && row["BY13"].ToString()!="")
				{
					model.BY13=decimal.Parse(row["BY13"].ToString());
				}
				if(row["BY14"]!=null && row["BY14"].ToString()!="")
				{
					model.BY14=decimal.Parse(row["BY14"].ToString());
				}
				if(row["BY15"]!=null && row["BY15"].ToString()!="")
				{
					model.BY15=decimal.Parse(row["BY15"].ToString());
				}
				if(row["BY16"]!=null && row["BY16"].ToString()!="")
				{
					model.BY16=decimal.Parse(row["BY16"].ToString());
				}
				if(row["BY17"]!=null && row["BY17"].ToString()!="")
				{
					model.BY17=decimal.Parse(row["BY17"].ToString());
				}
				if(row["BY18"]!=null && row["BY18"].ToString()!="")
				{
					model.BY18=decimal.Parse(row["BY18"].ToString());
				}
				if(row["BY19"]!=null && row["BY19"].ToString()!="")
				{
					model.BY19=decimal.Parse(row["BY19"].ToString());
				}
				if(row["BY20"]!=null && row["BY20"].ToString()!="")
				{
					model.BY20=decimal.Parse(row["BY20"].ToString());
				}
				if(row["ZGJSPSJ"]!=null)
				{
					model.ZGJSPSJ=row["ZGJSPSJ"].ToString();
				}
				if(row["ZGJSPBZ"]!=null)
				{
					model.ZGJSPBZ=row["ZGJSPBZ"].ToString();
				}
				if(row["ZGJSPRY"]!=null)
				{
					model.ZGJSPRY=row["ZGJSPRY"].ToString();
				}
                // QXXFBZ and LX are guarded like TBNY, so rows lacking these columns leave the two
                // fields unset.
                if (row.Table.Columns.Contains("QXXFBZ") && row["QXXFBZ"] != null)
                {
                    model.QXXFBZ = row["QXXFBZ"].ToString();
                }
                if (row.Table.Columns.Contains("LX") && row["LX"] != null)
                {
                    model.LX = row["LX"].ToString();
                }
			}
			// Any field whose check failed keeps the value the model's constructor gave it.
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// Returns every column for the rows matching strWhere, which is a SQL condition
			// without the WHERE keyword, such as "GZLSH > 10". strWhere must not be null, because
			// Trim is called on it; an empty or blank string returns the whole table.
			StringBuilder strSql=new StringBuilder();
			// This explicit list holds the same 83 columns as Add, in the same order. A new column
			// must be added here, in the other GetList and in Add and Update.
			strSql.Append("select TBNY,RYBM,GZLSH,GZSFBM,BHYYBM,BDSJ,ZXSJ,SJFFSJ,ZWMC,ZWMC_Q,ZWGZDYBM,ZWGZDYBM_Q,GWBM,GWBM_Q,ZWGZ,ZWGZ_Q,JB,JB_Q,DC,DC_Q,JBGZ,JBGZ_Q,CDCBZ,JBKHND,DCKHND,XJ,XJ_Q,XJGZ,XJGZ_Q,XNZJXJBZ,GZJLBZ,TGBL,TGBL_Q,TGBF,TGBF_Q,JSQSD,BZND,BDRZ,XGBZ,XGSM,ZYJSZWBM,GBZWBM,ZJFLBM,LDBZ,ZJRMSJ_Q,ZJRMSJ,JSYXJ,GWMC,DZGTBZ,ZLHDJBGDJJ,SYQBZ,JTDYBM,ZWZXSJ,ZWZXSJ_Q,SFMN,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,QXXFBZ,LX ");
			strSql.Append(" FROM GZ_RY_GZJL_TBQSPLS ");
			if(strWhere.Trim()!="")
			{
				// strWhere is inserted as SQL text, not as a parameter, so any values inside it
				// must already be written as SQL literals by the caller.
				strSql.Append(" where "+strWhere);
			}
			// No ORDER BY is added, so the database decides the row order.
			return DbHelper.Query(strSql.ToString());
		}

		/// <summary>
		/// 获得前几行数据
		/// </summary>
		public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// A Top of zero or less drops the TOP clause and returns every match. A Top of 5
			// produces "select  top 5 TBNY,...".
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(" TBNY,RYBM,GZLSH,GZSFBM,BHYYBM,BDSJ,ZXSJ,SJFFSJ,ZWMC,ZWMC_Q,ZWGZDYBM,ZWGZDYBM_Q,GWBM,GWBM_Q,ZWGZ,ZWGZ_Q,JB,JB_Q,DC,DC_Q,JBGZ,JBGZ_Q,CDCBZ,JBKHND,DCKHND,XJ,XJ_Q,XJGZ,XJGZ_Q,XNZJXJBZ,GZJLBZ,TGBL,TGBL_Q,TGBF,TGBF_Q,JSQSD,BZND,BDRZ,XGBZ,XGSM,ZYJSZWBM,GBZWBM,ZJFLBM,LDBZ,ZJRMSJ_Q,ZJRMSJ,JSYXJ,GWMC,DZGTBZ,ZLHDJBGDJJ,SYQBZ,JTDYBM,ZWZXSJ,ZWZXSJ_Q,SFMN,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,QXXFBZ,LX ");
			strSql.Append(" FROM GZ_RY_GZJL_TBQSPLS ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// filedOrder is appended every time, so it must be a non-empty ORDER BY expression
			// such as "GZLSH desc". It also decides which rows TOP keeps.
			strSql.Append(" order by " + filedOrder);
			return DbHelper.Query(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			// Counts the rows matching strWhere under the same rules as GetList. strWhere must not
			// be null.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(*) FROM GZ_RY_GZJL_TBQSPLS ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			object obj = DbHelper.GetSingle(strSql.ToString());
			// A null scalar from DbHelper.GetSingle is reported as 0. Otherwise Convert.ToInt32
			// turns the count into an int.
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
			// Numbers the matching rows with ROW_NUMBER in an inner query and keeps those numbered
			// above startIndex and up to endIndex, so startIndex is exclusive and endIndex
			// inclusive. For example, 20 and 30 return rows 21 to 30, which is ten rows, and 0 and
			// 10 return the first ten.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT ");
			strSql.Append('*');

			strSql.Append(" FROM ("); 

			strSql.Append(" SELECT ");
			strSql.Append(" ROW_NUMBER() OVER ");
			// orderby is prefixed with "T.", so it must start with a column of this table: "GZLSH
			// desc" becomes "order by T.GZLSH desc". A null orderby throws on Trim, and a blank
			// one falls back to RYBM descending.
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
				strSql.Append("(order by T." + orderby );
			}
			else
			{
				strSql.Append("(order by T.RYBM desc");
			}
			// The row number is named Row and stays in the output beside T.*, so callers see one
			// extra column called Row.
			strSql.Append(")AS Row,");

			strSql.Append("T.*");

			strSql.Append(" FROM GZ_RY_GZJL_TBQSPLS T ");
			// strWhere filters inside the numbered query, so numbering counts only matching rows
			// and the page bounds refer to the filtered set.
			if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strSql.Append(" WHERE " + strWhere);
			}
			strSql.Append(" ) temp_row ");
			// startIndex and endIndex are ints formatted into the text. An endIndex that is not
			// above startIndex returns an empty table.
			strSql.AppendFormat(" WHERE temp_row.Row>{0} and temp_row.Row<={1}",startIndex,endIndex);    
			// No outer ORDER BY is added, so the database does not guarantee that the page's rows
			// come back in Row order.
			return DbHelper.Query(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
