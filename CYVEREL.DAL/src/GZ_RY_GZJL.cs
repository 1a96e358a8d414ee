/*
 * Provides data access for the GZ_RY_GZJL table, whose rows are keyed by RYBM, GZLSH and GZSFBM,
 * along with report queries built on it and on related tables. Keyed reads and writes bind typed
 * SqlParameter arrays, each index matching the assignment that follows it, while the where-string
 * methods splice caller text directly into SQL. Add and Update execute at once, whereas
 * GetInsertSqls and GetUpdateSqls return the same statement and parameters for the caller to run.
 * Both GetModel overloads map their first row through DataRowToModel. Every call goes through
 * DbHelper, and the instance holds no state.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
using CYVEREL.Model;
using CYVEREL.CommonBLL;

namespace CYVEREL.DAL
{
	/// <summary>
	/// ĘýľÝ·ĂÎĘŔŕ:GZ_RY_GZJL
	/// </summary>
	public class GZ_RY_GZJL:IGZ_RY_GZJL
	{
        #region łőĘĽ»Ż ąą×ěşŻĘý
        /// <summary>
        /// No fields exist to initialise, so any instance behaves the same.
        /// </summary>
        public GZ_RY_GZJL()
		{
		}
		#endregion

		#region  łÉÔ±·˝·¨

		/// <summary>
		/// »ńµĂ×î´óID
		/// </summary>
		public int GetMaxId()
		{
		// Passes GZLSH and this table to DbHelper.GetMaxID. Unlike GetMaxGZLSH, it applies no RYBM
		// or GZSFBM filter.
		return DbHelper.GetMaxID("GZLSH", "GZ_RY_GZJL"); 
		}

		/// <summary>
		/// ĹÐ¶ĎĘÇ·ń´ćÔÚ¸ĂĽÇÂĽ
		/// </summary>
		public bool Exists(string RYBM,int GZLSH,string GZSFBM)
		{
			// Checks for the full composite key; all three parts must match.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from GZ_RY_GZJL");
			strSql.Append(" where RYBM=@RYBM and GZLSH=@GZLSH and GZSFBM=@GZSFBM ");
			// Types and sizes mirror the key columns: RYBM is VarChar(16), GZLSH is Int and GZSFBM
			// is VarChar(2). The same trio appears in Delete and GetModel.
			SqlParameter[] parameters = {
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),			
					new SqlParameter("@GZLSH", SqlDbType.Int,4),			
					new SqlParameter("@GZSFBM", SqlDbType.VarChar,2)			};
			parameters[0].Value = RYBM;
			parameters[1].Value = GZLSH;
			parameters[2].Value = GZSFBM;

			// DbHelper.Exists interprets the count(1) result.
			return DbHelper.Exists(strSql.ToString(),parameters);
		}

        /// <summary>
        /// ÔöĽÓŇ»ĚőĘýľÝ
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_RY_GZJL model)
        {
            // Inserts all 81 columns in one statement. The column list, the placeholder list, the
            // parameter array and the index assignments below share one order, so adding a column
            // means editing all four together.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GZ_RY_GZJL(");
            strSql.Append("RYBM,GZLSH,GZSFBM,BHYYBM,BDSJ,ZXSJ,SJFFSJ,ZWMC,ZWMC_Q,ZWGZDYBM,ZWGZDYBM_Q,GWBM,GWBM_Q,ZWGZ,ZWGZ_Q,JB,JB_Q,DC,DC_Q,JBGZ,JBGZ_Q,CDCBZ,JBKHND,DCKHND,XJ,XJ_Q,XJGZ,XJGZ_Q,XNZJXJBZ,GZJLBZ,TGBL,TGBL_Q,TGBF,TGBF_Q,JSQSD,BZND,BDRZ,XGBZ,XGSM,ZYJSZWBM,GBZWBM,ZJFLBM,LDBZ,ZJRMSJ_Q,ZJRMSJ,JSYXJ,GWMC,DZGTBZ,ZLHDJBGDJJ,SYQBZ,JTDYBM,ZWZXSJ,ZWZXSJ_Q,SFMN,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,QXXFBZ)");
            strSql.Append(" values (");
            strSql.Append("@RYBM,@GZLSH,@GZSFBM,@BHYYBM,@BDSJ,@ZXSJ,@SJFFSJ,@ZWMC,@ZWMC_Q,@ZWGZDYBM,@ZWGZDYBM_Q,@GWBM,@GWBM_Q,@ZWGZ,@ZWGZ_Q,@JB,@JB_Q,@DC,@DC_Q,@JBGZ,@JBGZ_Q,@CDCBZ,@JBKHND,@DCKHND,@XJ,@XJ_Q,@XJGZ,@XJGZ_Q,@XNZJXJBZ,@GZJLBZ,@TGBL,@TGBL_Q,@TGBF,@TGBF_Q,@JSQSD,@BZND,@BDRZ,@XGBZ,@XGSM,@ZYJSZWBM,@GBZWBM,@ZJFLBM,@LDBZ,@ZJRMSJ_Q,@ZJRMSJ,@JSYXJ,@GWMC,@DZGTBZ,@ZLHDJBGDJJ,@SYQBZ,@JTDYBM,@ZWZXSJ,@ZWZXSJ_Q,@SFMN,@SPBZ,@SPSJ,@SPRY,@BY1,@BY2,@BY3,@BY4,@BY5,@BY6,@BY7,@BY8,@BY9,@BY10,@BY11,@BY12,@BY13,@BY14,@BY15,@BY16,@BY17,@BY18,@BY19,@BY20,@ZGJSPSJ,@ZGJSPBZ,@ZGJSPRY,@QXXFBZ)");
            // Sizes follow the column definitions: GWMC is NVarChar(10), BY1 to BY10 are text
            // spares of 10 to 50 characters, and BY11 to BY20 are Decimal.
            SqlParameter[] parameters = {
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
					new SqlParameter("@QXXFBZ", SqlDbType.VarChar,50)};
            // Index i must name the parameter declared at position i. For example, parameters[46]
            // is @GWMC and takes model.GWMC, and parameters[80] is @QXXFBZ.
            parameters[0].Value = model.RYBM;
            parameters[1].Value = model.GZLSH;
            parameters[2].Value = model.GZSFBM;
            parameters[3].Value = model.BHYYBM;
            parameters[4].Value = model.BDSJ;
            parameters[5].Value = model.ZXSJ;
            parameters[6].Value = model.SJFFSJ;
            parameters[7].Value = model.ZWMC;
            parameters[8].Value = model.ZWMC_Q;
            parameters[9].Value = model.ZWGZDYBM;
            parameters[10].Value = model.ZWGZDYBM_Q;
            parameters[11].Value = model.GWBM;
            parameters[12].Value = model.GWBM_Q;
            parameters[13].Value = model.ZWGZ;
            parameters[14].Value = model.ZWGZ_Q;
            parameters[15].Value = model.JB;
            parameters[16].Value = model.JB_Q;
            parameters[17].Value = model.DC;
            parameters[18].Value = model.DC_Q;
            parameters[19].Value = model.JBGZ;
            parameters[20].Value = model.JBGZ_Q;
            parameters[21].Value = model.CDCBZ;
            parameters[22].Value = model.JBKHND;
            parameters[23].Value = model.DCKHND;
            parameters[24].Value = model.XJ;
            parameters[25].Value = model.XJ_Q;
            parameters[26].Value = model.XJGZ;
            parameters[27].Value = model.XJGZ_Q;
            parameters[28].Value = model.XNZJXJBZ;
            parameters[29].Value = model.GZJLBZ;
            parameters[30].Value = model.TGBL;
            parameters[31].Value = model.TGBL_Q;
            parameters[32].Value = model.TGBF;
            parameters[33].Value = model.TGBF_Q;
            parameters[34].Value = model.JSQSD;
            parameters[35].Value = model.BZND;
            parameters[36].Value = model.BDRZ;
            parameters[37].Value = model.XGBZ;
            parameters[38].Value = model.XGSM;
            parameters[39].Value = model.ZYJSZWBM;
            parameters[40].Value = model.GBZWBM;
            parameters[41].Value = model.ZJFLBM;
            parameters[42].Value = model.LDBZ;
            parameters[43].Value = model.ZJRMSJ_Q;
            parameters[44].Value = model.ZJRMSJ;
            parameters[45].Value = model.JSYXJ;
            parameters[46].Value = model.GWMC;
            parameters[47].Value = model.DZGTBZ;
            parameters[48].Value = model.ZLHDJBGDJJ;
            parameters[49].Value = model.SYQBZ;
            parameters[50].Value = model.JTDYBM;
            parameters[51].Value = model.ZWZXSJ;
            parameters[52].Value = model.ZWZXSJ_Q;
            parameters[53].Value = model.SFMN;
            parameters[54].Value = model.SPBZ;
            parameters[55].Value = model.SPSJ;
            parameters[56].Value = model.SPRY;
            parameters[57].Value = model.BY1;
            parameters[58].Value = model.BY2;
            parameters[59].Value = model.BY3;
            parameters[60].Value = model.BY4;
            parameters[61].Value = model.BY5;
            parameters[62].Value = model.BY6;
            parameters[63].Value = model.BY7;
            parameters[64].Value = model.BY8;
            parameters[65].Value = model.BY9;
            parameters[66].Value = model.BY10;
            parameters[67].Value = model.BY11;
            parameters[68].Value = model.BY12;
            parameters[69].Value = model.BY13;
            parameters[70].Value = model.BY14;
            parameters[71].Value = model.BY15;
            parameters[72].Value = model.BY16;
            parameters[73].Value = model.BY17;
            parameters[74].Value = model.BY18;
            parameters[75].Value = model.BY19;
            parameters[76].Value = model.BY20;
            parameters[77].Value = model.ZGJSPSJ;
            parameters[78].Value = model.ZGJSPBZ;
            parameters[79].Value = model.ZGJSPRY;
            parameters[80].Value = model.QXXFBZ;

            // Returns true when the statement reports at least one row inserted, false when it
            // reports zero.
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
        /// Builds the INSERT that Add runs but does not execute it. Sql and param are overwritten
        /// with the text and array, and the caller chooses when and alongside what to run them.
        /// </summary>
        public void GetInsertSqls(CYVEREL.Model.GZ_RY_GZJL model, ref string Sql, ref SqlParameter[] param)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GZ_RY_GZJL(");
            strSql.Append("RYBM,GZLSH,GZSFBM,BHYYBM,BDSJ,ZXSJ,SJFFSJ,ZWMC,ZWMC_Q,ZWGZDYBM,ZWGZDYBM_Q,GWBM,GWBM_Q,ZWGZ,ZWGZ_Q,JB,JB_Q,DC,DC_Q,JBGZ,JBGZ_Q,CDCBZ,JBKHND,DCKHND,XJ,XJ_Q,XJGZ,XJGZ_Q,XNZJXJBZ,GZJLBZ,TGBL,TGBL_Q,TGBF,TGBF_Q,JSQSD,BZND,BDRZ,XGBZ,XGSM,ZYJSZWBM,GBZWBM,ZJFLBM,LDBZ,ZJRMSJ_Q,ZJRMSJ,JSYXJ,GWMC,DZGTBZ,ZLHDJBGDJJ,SYQBZ,JTDYBM,ZWZXSJ,ZWZXSJ_Q,SFMN,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,QXXFBZ)");
            strSql.Append(" values (");
            strSql.Append("@RYBM,@GZLSH,@GZSFBM,@BHYYBM,@BDSJ,@ZXSJ,@SJFFSJ,@ZWMC,@ZWMC_Q,@ZWGZDYBM,@ZWGZDYBM_Q,@GWBM,@GWBM_Q,@ZWGZ,@ZWGZ_Q,@JB,@JB_Q,@DC,@DC_Q,@JBGZ,@JBGZ_Q,@CDCBZ,@JBKHND,@DCKHND,@XJ,@XJ_Q,@XJGZ,@XJGZ_Q,@XNZJXJBZ,@GZJLBZ,@TGBL,@TGBL_Q,@TGBF,@TGBF_Q,@JSQSD,@BZND,@BDRZ,@XGBZ,@XGSM,@ZYJSZWBM,@GBZWBM,@ZJFLBM,@LDBZ,@ZJRMSJ_Q,@ZJRMSJ,@JSYXJ,@GWMC,@DZGTBZ,@ZLHDJBGDJJ,@SYQBZ,@JTDYBM,@ZWZXSJ,@ZWZXSJ_Q,@SFMN,@SPBZ,@SPSJ,@SPRY,@BY1,@BY2,@BY3,@BY4,@BY5,@BY6,@BY7,@BY8,@BY9,@BY10,@BY11,@BY12,@BY13,@BY14,@BY15,@BY16,@BY17,@BY18,@BY19,@BY20,@ZGJSPSJ,@ZGJSPBZ,@ZGJSPRY,@QXXFBZ)");
            SqlParameter[] parameters = {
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
					new SqlParameter("@QXXFBZ", SqlDbType.VarChar,50)};
            // Uses the same index-to-property mapping as Add, so the two lists have to stay
            // identical.
            parameters[0].Value = model.RYBM;
            parameters[1].Value = model.GZLSH;
            parameters[2].Value = model.GZSFBM;
            parameters[3].Value = model.BHYYBM;
            parameters[4].Value = model.BDSJ;
            parameters[5].Value = model.ZXSJ;
            parameters[6].Value = model.SJFFSJ;
            parameters[7].Value = model.ZWMC;
            parameters[8].Value = model.ZWMC_Q;
            parameters[9].Value = model.ZWGZDYBM;
            parameters[10].Value = model.ZWGZDYBM_Q;
            parameters[11].Value = model.GWBM;
            parameters[12].Value = model.GWBM_Q;
            parameters[13].Value = model.ZWGZ;
            parameters[14].Value = model.ZWGZ_Q;
            parameters[15].Value = model.JB;
            parameters[16].Value = model.JB_Q;
            parameters[17].Value = model.DC;
            parameters[18].Value = model.DC_Q;
            parameters[19].Value = model.JBGZ;
            parameters[20].Value = model.JBGZ_Q;
            parameters[21].Value = model.CDCBZ;
            parameters[22].Value = model.JBKHND;
            parameters[23].Value = model.DCKHND;
            parameters[24].Value = model.XJ;
            parameters[25].Value = model.XJ_Q;
            parameters[26].Value = model.XJGZ;
            parameters[27].Value = model.XJGZ_Q;
            parameters[28].Value = model.XNZJXJBZ;
            parameters[29].Value = model.GZJLBZ;
            parameters[30].Value = model.TGBL;
            parameters[31].Value = model.TGBL_Q;
            parameters[32].Value = model.TGBF;
            parameters[33].Value = model.TGBF_Q;
            parameters[34].Value = model.JSQSD;
            parameters[35].Value = model.BZND;
            parameters[36].Value = model.BDRZ;
            parameters[37].Value = model.XGBZ;
            parameters[38].Value = model.XGSM;
            parameters[39].Value = model.ZYJSZWBM;
            parameters[40].Value = model.GBZWBM;
            parameters[41].Value = model.ZJFLBM;
            parameters[42].Value = model.LDBZ;
            parameters[43].Value = model.ZJRMSJ_Q;
            parameters[44].Value = model.ZJRMSJ;
            parameters[45].Value = model.JSYXJ;
            parameters[46].Value = model.GWMC;
            parameters[47].Value = model.DZGTBZ;
            parameters[48].Value = model.ZLHDJBGDJJ;
            parameters[49].Value = model.SYQBZ;
            parameters[50].Value = model.JTDYBM;
            parameters[51].Value = model.ZWZXSJ;
            parameters[52].Value = model.ZWZXSJ_Q;
            parameters[53].Value = model.SFMN;
            parameters[54].Value = model.SPBZ;
            parameters[55].Value = model.SPSJ;
            parameters[56].Value = model.SPRY;
            parameters[57].Value = model.BY1;
            parameters[58].Value = model.BY2;
            parameters[59].Value = model.BY3;
            parameters[60].Value = model.BY4;
            parameters[61].Value = model.BY5;
            parameters[62].Value = model.BY6;
            parameters[63].Value = model.BY7;
            parameters[64].Value = model.BY8;
            parameters[65].Value = model.BY9;
            parameters[66].Value = model.BY10;
            parameters[67].Value = model.BY11;
            parameters[68].Value = model.BY12;
            parameters[69].Value = model.BY13;
            parameters[70].Value = model.BY14;
            parameters[71].Value = model.BY15;
            parameters[72].Value = model.BY16;
            parameters[73].Value = model.BY17;
            parameters[74].Value = model.BY18;
            parameters[75].Value = model.BY19;
            parameters[76].Value = model.BY20;
            parameters[77].Value = model.ZGJSPSJ;
            parameters[78].Value = model.ZGJSPBZ;
            parameters[79].Value = model.ZGJSPRY;
            parameters[80].Value = model.QXXFBZ;
            Sql = strSql.ToString();
            param = parameters;
        }
        /// <summary>
        /// ¸üĐÂŇ»ĚőżÉ˝řĐĐµÄSQL
        /// </summary>
        public void GetUpdateSqls(CYVEREL.Model.GZ_RY_GZJL model, ref string Sql, ref SqlParameter[] param)
        {
            // Updates every non-key column. RYBM, GZLSH and GZSFBM appear only in the WHERE
            // clause, so this statement cannot change a key.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_RY_GZJL set ");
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
            strSql.Append("QXXFBZ=@QXXFBZ");
            strSql.Append(" where RYBM=@RYBM and GZLSH=@GZLSH and GZSFBM=@GZSFBM ");
            // The key parameters sit at positions 74 to 76, ahead of ZGJSPSJ to QXXFBZ, which
            // differs from Update. Parameters bind by name, so only the match between each
            // declared index and its assignment below matters.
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
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),
					new SqlParameter("@GZLSH", SqlDbType.Int,4),
					new SqlParameter("@GZSFBM", SqlDbType.VarChar,2),
					new SqlParameter("@ZGJSPSJ", SqlDbType.VarChar,12),
					new SqlParameter("@ZGJSPBZ", SqlDbType.VarChar,1),
					new SqlParameter("@ZGJSPRY", SqlDbType.NVarChar,20),
					new SqlParameter("@QXXFBZ", SqlDbType.VarChar,50)};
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
            // The key values fill 74 to 76, matching this array's declaration order; the four
            // remaining fields take 77 to 80.
            parameters[74].Value = model.RYBM;
            parameters[75].Value = model.GZLSH;
            parameters[76].Value = model.GZSFBM;
            parameters[77].Value = model.ZGJSPSJ;
            parameters[78].Value = model.ZGJSPBZ;
            parameters[79].Value = model.ZGJSPRY;
            parameters[80].Value = model.QXXFBZ;
            Sql = strSql.ToString();
            param = parameters;
        }


		/// <summary>
		/// ¸üĐÂŇ»ĚőĘýľÝ
		/// </summary>
		public bool Update(CYVEREL.Model.GZ_RY_GZJL model)
		{
			// Overwrites the non-key columns of the row whose key the model carries. Properties
			// left at their defaults are written as well.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update GZ_RY_GZJL set ");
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
			strSql.Append("QXXFBZ=@QXXFBZ");
			strSql.Append(" where RYBM=@RYBM and GZLSH=@GZLSH and GZSFBM=@GZSFBM ");
			// In this array the key parameters come last, at positions 78 to 80, after QXXFBZ at
			// 77.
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
					new SqlParameter("@QXXFBZ", SqlDbType.VarChar,50),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),
					new SqlParameter("@GZLSH", SqlDbType.Int,4),
					new SqlParameter("@GZSFBM", SqlDbType.VarChar,2)};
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
			parameters[77].Value = model.QXXFBZ;
			parameters[78].Value = model.RYBM;
			parameters[79].Value = model.GZLSH;
			parameters[80].Value = model.GZSFBM;

			// Returns false when no row has the model's key, since nothing was updated.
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
		/// ÉľłýŇ»ĚőĘýľÝ
		/// </summary>
		public bool Delete(string RYBM,int GZLSH,string GZSFBM)
		{
			
			// Removes the rows matching the full key. Returns false when none matched.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from GZ_RY_GZJL ");
			strSql.Append(" where RYBM=@RYBM and GZLSH=@GZLSH and GZSFBM=@GZSFBM ");
			SqlParameter[] parameters = {
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),			
					new SqlParameter("@GZLSH", SqlDbType.Int,4),			
					new SqlParameter("@GZSFBM", SqlDbType.VarChar,2)			};
			parameters[0].Value = RYBM;
			parameters[1].Value = GZLSH;
			parameters[2].Value = GZSFBM;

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
		/// µĂµ˝Ň»¸öĘýľÝĘµĚĺ
		/// </summary>
		public CYVEREL.Model.GZ_RY_GZJL GetModel(string RYBM,int GZLSH,string GZSFBM)
		{
			
			// SELECT * returns every column, so DataRowToModel finds all the columns it reads by
			// name.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select * from GZ_RY_GZJL ");
			strSql.Append(" where RYBM=@RYBM and GZLSH=@GZLSH and GZSFBM=@GZSFBM ");
			SqlParameter[] parameters = {
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),			
					new SqlParameter("@GZLSH", SqlDbType.Int,4),			
					new SqlParameter("@GZSFBM", SqlDbType.VarChar,2)			};
			parameters[0].Value = RYBM;
			parameters[1].Value = GZLSH;
			parameters[2].Value = GZSFBM;

			CYVEREL.Model.GZ_RY_GZJL model=new CYVEREL.Model.GZ_RY_GZJL();
			DataSet ds=DbHelper.Query(strSql.ToString(),parameters);
			// Only the first row is mapped. With no match the result is null rather than an empty
			// model.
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
		/// ĘýľÝĐĐŔ©Ęýľ˝żâ¶ÔĎóĘµĚ弰·˝·¨
		/// </summary>
		public CYVEREL.Model.GZ_RY_GZJL DataRowToModel(DataRow row)
		{
			// Maps a row by column name. A null row yields a model with default values rather than
			// null.
			CYVEREL.Model.GZ_RY_GZJL model=new CYVEREL.Model.GZ_RY_GZJL();
			if (row != null)
			{
				// The DataRow indexer returns DBNull.Value, not null, for SQL NULL. This test
				// therefore passes on NULL cells, and DBNull.ToString() stores an empty string in
				// text properties.
				if(row["RYBM"]!=null)
				{
					model.RYBM=row["RYBM"].ToString();
				}
				// Numeric columns also test for empty text. A NULL cell gives "" and is skipped,
				// leaving the property at its default, while a cell holding 12 parses to 12.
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
				if(row["GWBM"]!=null && row["GWBM"].ToString()!="")
				{
					// GWBM comes from a SmallInt column, and int.Parse of its text covers that
					// whole range.
					model.GWBM=int.Parse(row["GWBM"].ToString());
				}
				if(row["GWBM_Q"]!=null && row["GWBM_Q"].ToString()!="")
				{
					model.GWBM_Q=int.Parse(row["GWBM_Q"].ToString());
				}
				if(row["ZWGZ"]!=null && row["ZWGZ"].ToString()!="")
				{
					// ToString and decimal.Parse both use the current culture, so the decimal
					// value round-trips through text.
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
				// Single-character flag columns such as CDCBZ are copied as text, with no check of
				// the allowed values.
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
				// JSYXJ is the one Int column outside the key and follows the same empty-text
				// guard.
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
				// BY1 to BY10 are text spares and are copied as strings.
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
				// BY11 to BY20 are the Decimal spares and use the numeric guard and parse.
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
                // Only QXXFBZ is checked for presence. Every other column must exist in the row's
                // table or the indexer throws, so QXXFBZ is the only column a source query may
                // omit.
                if (row.Table.Columns.Contains("QXXFBZ"))
                {
                    if(row["QXXFBZ"]!=null)
				{
                    model.QXXFBZ = row["QXXFBZ"].ToString();
                }
				}
			}
			return model;
		}

		/// <summary>
		/// »ńµĂ¶ŕŔý˝áąűµÄDataSet
		/// </summary>
		public DataSet GetList(string strWhere)
		{
			// strWhere must not be null, because Trim is called on it; blank text selects every
			// row. The column list includes QXXFBZ but leaves out ZGJSPSJ, ZGJSPBZ and ZGJSPRY.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select QXXFBZ,RYBM,GZLSH,GZSFBM,BHYYBM,BDSJ,ZXSJ,SJFFSJ,ZWMC,ZWMC_Q,ZWGZDYBM,ZWGZDYBM_Q,GWBM,GWBM_Q,ZWGZ,ZWGZ_Q,JB,JB_Q,DC,DC_Q,JBGZ,JBGZ_Q,CDCBZ,JBKHND,DCKHND,XJ,XJ_Q,XJGZ,XJGZ_Q,XNZJXJBZ,GZJLBZ,TGBL,TGBL_Q,TGBF,TGBF_Q,JSQSD,BZND,BDRZ,XGBZ,XGSM,ZYJSZWBM,GBZWBM,ZJFLBM,LDBZ,ZJRMSJ_Q,ZJRMSJ,JSYXJ,GWMC,DZGTBZ,ZLHDJBGDJJ,SYQBZ,JTDYBM,ZWZXSJ,ZWZXSJ_Q,SFMN,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20 ");
			strSql.Append(" FROM GZ_RY_GZJL ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// The raw filter text is executed as given, with no parameters.
			return DbHelper.Query(strSql.ToString());
		}
        /// <summary>
        /// »ńµĂ¶ŕŔý˝áąűµÄSQL
        /// </summary>
        public string GetListSql(string strWhere)
        {
            // Produces the same SELECT text as GetList without executing it, so the caller can
            // embed it or run it elsewhere.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select QXXFBZ,RYBM,GZLSH,GZSFBM,BHYYBM,BDSJ,ZXSJ,SJFFSJ,ZWMC,ZWMC_Q,ZWGZDYBM,ZWGZDYBM_Q,GWBM,GWBM_Q,ZWGZ,ZWGZ_Q,JB,JB_Q,DC,DC_Q,JBGZ,JBGZ_Q,CDCBZ,JBKHND,DCKHND,XJ,XJ_Q,XJGZ,XJGZ_Q,XNZJXJBZ,GZJLBZ,TGBL,TGBL_Q,TGBF,TGBF_Q,JSQSD,BZND,BDRZ,XGBZ,XGSM,ZYJSZWBM,GBZWBM,ZJFLBM,LDBZ,ZJRMSJ_Q,ZJRMSJ,JSYXJ,GWMC,DZGTBZ,ZLHDJBGDJJ,SYQBZ,JTDYBM,ZWZXSJ,ZWZXSJ_Q,SFMN,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20 ");
            strSql.Append(" FROM GZ_RY_GZJL ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return strSql.ToString();
        }

        /// <summary>
        /// »ńŔűŇł˛éŐŇĘýľÝ
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of 0 or less adds no TOP clause and returns every matching row.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" QXXFBZ,RYBM,GZLSH,GZSFBM,BHYYBM,BDSJ,ZXSJ,SJFFSJ,ZWMC,ZWMC_Q,ZWGZDYBM,ZWGZDYBM_Q,GWBM,GWBM_Q,ZWGZ,ZWGZ_Q,JB,JB_Q,DC,DC_Q,JBGZ,JBGZ_Q,CDCBZ,JBKHND,DCKHND,XJ,XJ_Q,XJGZ,XJGZ_Q,XNZJXJBZ,GZJLBZ,TGBL,TGBL_Q,TGBF,TGBF_Q,JSQSD,BZND,BDRZ,XGBZ,XGSM,ZYJSZWBM,GBZWBM,ZJFLBM,LDBZ,ZJRMSJ_Q,ZJRMSJ,JSYXJ,GWMC,DZGTBZ,ZLHDJBGDJJ,SYQBZ,JTDYBM,ZWZXSJ,ZWZXSJ_Q,SFMN,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20 ");
            strSql.Append(" FROM GZ_RY_GZJL ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // ORDER BY is always appended, so filedOrder must name at least one sort column.
            strSql.Append(" order by " + filedOrder);
            return DbHelper.Query(strSql.ToString());
        }

		/// <summary>
		/// »ńµĂŇ»¸öĽÇÂĽ×ÜĘý
		/// </summary>
		public int GetRecordCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM GZ_RY_GZJL ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			// A null scalar is reported as 0; otherwise the count(1) value is converted to int.
			object obj = DbHelper.GetSingle(strSql.ToString()); 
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
		/// ·ÖŇł˛éŐŇĘýľÝÁĐ±í
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT * FROM ( ");
			strSql.Append(" SELECT ROW_NUMBER() OVER (");
			// The sort text is prefixed with T., so it must begin with a column of GZ_RY_GZJL:
			// "BDSJ desc" becomes "order by T.BDSJ desc". A null orderby throws at Trim.
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
				strSql.Append("order by T." + orderby );
			}
			else
			{
				// Blank sort text falls back to GZLSH descending, so the highest sequence numbers
				// come first.
				strSql.Append("order by T.GZLSH desc");
			}
			strSql.Append(")AS Row, T.*  from GZ_RY_GZJL T ");
			if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strSql.Append(" WHERE " + strWhere);
			}
			strSql.Append(" ) TT");
			// Row numbers start at 1 and BETWEEN includes both ends, so startIndex 21 and endIndex
			// 40 return the 20 rows of the second page of 20.
			strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
			return DbHelper.Query(strSql.ToString());
		}
		/// <summary>
		/// »ńµĂÄł×ÖśÎµÄ×î´óÖµżÉŇÔĽÓ0µÄ×Ö·ű´®
		/// </summary>
        public string getMAXField(string fieldName, string where)
        {
            // An empty column name returns "" without querying.
            if (string.IsNullOrEmpty(fieldName))
            {
                return "";
            }
            string str = "";
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select MAX(" + fieldName + @") as MaxValue from GZ_RY_GZJL ");
            // where must not be null, because Trim is called on it; blank text takes the maximum
            // over the whole table.
            if (where.Trim() != "")
            {
                strSql.Append(" where " + where);
            }
            object obj = DbHelper.GetSingle(strSql.ToString());
            if (obj != null)
            {
                // The scalar's text is returned as is, and the empty string is kept when the
                // scalar is null.
                str = obj.ToString();
            }
            return str;
        }
		/// <summary>
		/// ĹÐ¶ĎĘÇ·ń´ćÔÚ¸ĂĽÇÂĽ
		/// </summary>
		public bool Exists(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from GZ_RY_GZJL");
			if(strWhere.Trim()!="")
			{
				// With blank strWhere this only tests whether the table has any row at all.
				strSql.Append(" where "+strWhere);
			}
			return DbHelper.Exists(strSql.ToString());
		}

		/// <summary>
		/// ÉľłýŇ»ĚőĘýľÝ
		/// </summary>
		public bool Delete(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from GZ_RY_GZJL ");
			// A blank strWhere adds no WHERE clause, so the statement deletes every row of the
			// table.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where " +strWhere);
			}
			// Returns true when at least one row was removed.
			int rows=DbHelper.ExecuteSql(strSql.ToString());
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
        /// ¸ůľÝĚőĽţ˛éŐŇ¶ÔÓ¦µÄÁĐµÄÖµŁ¨Ö»·µ»Ř×ÖśÎÖµÖĐµÄµÚŇ»ĐĐµÄµÚŇ»ÁĐ×ÖśÎµÄÖµŁ©ŁşŁş·µ»Ř×Ö·ű´®
        /// </summary>
        public string GetValueByWhere(string where, string ColCode)
        {
            string ColValue = string.Empty;
            // Without a column there is no query, and an empty string is returned.
            if (string.IsNullOrEmpty(ColCode))
                return ColValue;
          
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select " + ColCode + "  FROM GZ_RY_GZJL a ");
            // WHERE is always emitted, so where must be a non-empty condition. The table is
            // aliased a, and both where and ColCode may refer to that alias.
            strSql.Append(" where "+ where);
            DataSet ds = DbHelper.Query(strSql.ToString());
            if(null!=ds&&ds.Tables.Count>0)
            {
                DataTable Dt = ds.Tables[0];
                if(null!=Dt&&Dt.Rows.Count>0)
                {
                    // Only the first column of the first row is read. A NULL cell passes this test
                    // and becomes "".
                    if(Dt.Rows[0][0]!=null)
                    {
                        ColValue = Dt.Rows[0][0].ToString();
                    }
                    
                }
            }
            return ColValue;
        }
        /// <summary>
        /// ¸ůľÝĚőĽţ˛éŐŇ¶ÔÓ¦µÄÁĐµÄÖµŁ¨Ö»·µ»Ř×ÖśÎÖµÖĐµÄµÚŇ»ĐĐµÄµÚŇ»ÁĐ×ÖśÎµÄÖµŁ©ŁşŁş·µ»Ř×Ö·ű´®
        /// </summary>
        public DataSet GetDataSetByWhere(string where, string ColCode)
        {
            string ColValue = string.Empty;
            // An empty ColCode returns null rather than an empty data set.
            if (string.IsNullOrEmpty(ColCode))
                return null;
           
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  ");
            strSql.Append("  " + ColCode + "  FROM GZ_RY_GZJL a ");
            strSql.Append(" where "+ where);
            // Keeps only rows whose unit BHYYBM has a view_qybm_bmzt entry with a qyrq (read as
            // yyyymmdd, style 112) on or before the first day of the GZ_JJNY month ny for that
            // unit, where jjlx and jjna are '1'. If the subquery finds no row, the comparison is
            // with NULL and the row is dropped; if it finds several, the statement fails.
            strSql.Append(" and exists(");
            strSql.Append(" select 1 from view_qybm_bmzt b where convert(datetime,b.qyrq,112)<=");
            strSql.Append(" (select CONVERT(datetime, ny + '01') from GZ_JJNY where dwbm = a.BHYYBM and jjlx = '1' and jjna = '1')");
            strSql.Append(" and b.dwbm = a.BHYYBM)");
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// È«˛żµ÷Ŕë˝řĐĐ
        /// </summary>
        public DataSet GetXLDataSetByWhere(string DWBM, string N)
        {
            // ISNULL turns missing XJ, JB, DC and their _Q values into 0, so callers always read
            // numbers in those columns. ZJLX comes from the joined GZ_JJNY row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT  a.RYBM,  a.GZLSH,  a.GZSFBM,  a.BHYYBM,  a.BDSJ,  a.ZXSJ,  ISNULL(XJ,0) AS XJ, ISNULL(JB,0) AS JB, ISNULL(DC,0) AS DC,  ");
            strSql.Append(" ISNULL(XJ_Q,0) AS XJ_Q,  ISNULL(JB_Q,0) AS JB_Q,  ");
            strSql.Append(" ISNULL(DC_Q,0) AS DC_Q,");
            strSql.Append(" b.ZJLX   FROM GZ_RY_GZJL a  ,GZ_JJNY b ");
            // The unit code is matched on both tables, which joins each record only to the GZ_JJNY
            // rows of its own unit.
            strSql.Append(" WHERE  a.BHYYBM =  @DWBM ");
            strSql.Append(" and a.BHYYBM = b.DWBM ");
            // With N = "3", rows with YJSSJ below 3 pass, rows with YJSSJ equal to 3 pass only
            // where b.JJLX is not 1, and GZSFBM must convert to a number of at least 3. N must
            // convert to numeric, or the query fails.
            strSql.Append(" and (YJSSJ<convert(numeric,@N) or (YJSSJ=convert(numeric,@N) and b.JJLX<>1))");
            strSql.Append(" and b.DWBM = @DWBM and convert(numeric,a.GZSFBM) >= convert(numeric,@N) ");
            strSql.Append(" and exists(  select 1 from view_qybm_bmzt c where ");
            // Applies the same unit start-date filter as GetDataSetByWhere, built around a.BHYYBM.
            strSql.Append(" convert(datetime,c.qyrq,112)<=(select CONVERT(datetime,ny+'01') from GZ_JJNY  where dwbm=a.BHYYBM and jjlx='1' and jjna='1') and c.dwbm=a.BHYYBM ");
            strSql.Append(" )");
            SqlParameter[] parameters = {
                    new SqlParameter("@DWBM", SqlDbType.VarChar),
                    new SqlParameter("@N", SqlDbType.VarChar)};
            // Coalescing to DBNull.Value sends SQL NULL. A C# null Value would instead leave the
            // parameter unsent.
            parameters[0].Value = (object)DWBM ?? DBNull.Value;
            parameters[1].Value = (object)N ?? DBNull.Value;
            return DbHelper.Query(strSql.ToString(), parameters);
        }

        /// <summary>
        /// ¸üĐÂËůÓĐµÄSQL
        /// </summary>
        public bool SetValueByWhere(string where, string ColAndVal)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_RY_GZJL set ");
            // An empty assignment list returns false before any SQL runs.
            if (string.IsNullOrEmpty(ColAndVal))
                return false;
            // ColAndVal is raw SET text, such as comma-separated col=value pairs, and the WHERE
            // clause is always appended, so both pieces must be valid SQL.
            strSql.Append(ColAndVal);
            strSql.Append(" where "+ where );
            
            // Returns true when at least one row was changed.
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
        /// µĂµ˝Ň»¸öĘýľÝĘµĚĺ
        /// </summary>
        public CYVEREL.Model.GZ_RY_GZJL GetModel(string where)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from GZ_RY_GZJL ");
            // A null or empty where reads the whole table. Only the first returned row is mapped,
            // and no match gives null.
            if (!string.IsNullOrEmpty(where))
            {
                strSql.Append(" where " + where);
            }
            CYVEREL.Model.GZ_RY_GZJL model = new CYVEREL.Model.GZ_RY_GZJL();
            DataSet ds = DbHelper.Query(strSql.ToString());
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// »ńµĂÄł×ÖśÎµÄ×î´óÖµżÉŇÔĽÓ1µÄĘý×Ö
        /// </summary>
        public int GetMaxGZLSH(string RYBM, string GZSFBM)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append("MAX(GZLSH) as MaxValue");
            strSql.Append(" FROM GZ_RY_GZJL ");
            // An empty array is passed when no filter applies, so the same Query overload serves
            // both cases.
            SqlParameter[] parameters = new SqlParameter[0];
            // The filter needs both RYBM and GZSFBM. If either is empty, MAX runs over the whole
            // table.
            if (!string.IsNullOrEmpty(RYBM) && !string.IsNullOrEmpty(GZSFBM))
            {
                strSql.Append(" where RYBM = @RYBM and GZSFBM = @GZSFBM");
                parameters = new SqlParameter[] {
                    new SqlParameter("@RYBM", SqlDbType.VarChar,16),
                    new SqlParameter("@GZSFBM", SqlDbType.VarChar,2)};
                parameters[0].Value = RYBM;
                parameters[1].Value = GZSFBM;
            }
            object obj = null;
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            // MAX over no rows yields NULL, which this test turns into 0. Rows holding GZLSH 3 and
            // 7 give 7.
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
            {
                obj = ds.Tables[0].Rows[0][0];
            }
            int intMaxValue = 0;
            if (obj != null)
            {
                intMaxValue = Convert.ToInt32(obj);
            }
            return intMaxValue;
        }
        //»ńČˇŐćÖÎŇěłŁ,ĂŤľüµÄÓňŃ§łÖżŞ
        public System.Data.DataSet GetZZYC(int XTN,string YCDW)
        {
            // XT and XT3 bound the second branch's GZSFBM range. With XTN 1, the first branch
            // takes GZSFBM '1' and the second takes '2' up to but not including '4'. The bounds
            // are quoted, so GZSFBM is compared as text.
            int XT = XTN + 1;
            int XT3 = XTN + 3;
            SqlParameter[] parameters = {
                    new SqlParameter("@YCDW", SqlDbType.VarChar)};
            // YCDW is bound once and used in both branches and their subqueries. Null is sent as
            // SQL NULL, which matches no row.
            parameters[0].Value = (object)YCDW ?? DBNull.Value;
            // Both branches return the same three columns; the last is the latest NY with NYZT and
            // JJLX '1' for the unit, so every row carries that month. The numeric limits on dc,
            // jbgz and SSQY apply identically to both branches, and union all keeps duplicates.
            return DbHelper.Query(@"SELECT JBGZ AS ŐćÖÎ,CAST('ŇĂłŁµÖ¸ň' AS VARCHAR(6)) AS ŇěłŁ, 
(SELECT TOP 1 CAST(NY AS NVARCHAR(6)) AS YCNY from GZ_JJNY WHERE NYZT='1' and JJLX='1' and DWBM=@YCDW order by NY desc) as ŇěłŁÔÂ 
 from GZ_RY_GZJL WHERE BHYYBM=@YCDW AND dc>11 and jbgz<800 and SSQY<111 AND (GZSFBM='{XTN}') union all 
SELECT JBGZ AS ŐćÖÎ,'ŇĂłŁµÖ¸ň' AS ŇěłŁ, 
(SELECT TOP 1 CAST(NY AS NVARCHAR(6)) AS YCNY from GZ_JJNY WHERE NYZT='1' and JJLX='1' and DWBM=@YCDW order by NY desc) as ŇěłŁÔÂ 
 from GZ_RY_GZJL WHERE BHYYBM=@YCDW AND dc>11 and jbgz<800 and SSQY<111 AND (GZSFBM>='{XT}' AND GZSFBM<'{XT3}')"
                .Replace("{XTN}", XTN.ToString())
                .Replace("{XT}", XT.ToString())
                .Replace("{XT3}", XT3.ToString()), parameters);
        }

        //ˇŞˇŞµÍ¹¤×ĘşÍµÍµ±»ůµŘµÄĚ˝˛â
        public System.Data.DataSet GetZXGZ(string dwbm, string jjyf)
        {
            StringBuilder strSql = new StringBuilder();
            // The batch reads BZLX and BZND for the unit and month into variables, then takes the
            // largest DQJBZXGZ from GZ_RSFL rows whose DWBM is either that BZLX or the unit
            // itself, within that BZND. If no GZ_JJNY row matches, the variables stay NULL and the
            // result is one row with a NULL zxgz. If several rows match, the variables keep values
            // from one of them.
            strSql.Append("declare @btype nvarchar(50),@bnum nvarchar(50);");
            strSql.Append(" select @btype = BZLX, @bnum = BZND FROM [GZ_JJNY]");
            strSql.Append(" where JJLX = 1");
            strSql.Append(" and DWBM = @DWBM and NY = @NY;");
            strSql.Append(" select max(DQJBZXGZ) as zxgz from GZ_RSFL where (DWBM = @btype or DWBM = @DWBM) and BZND = @bnum");
            // NVarChar(50) parameters carry the unit code and month, and the batch uses the unit
            // twice.
            SqlParameter[] parameters = {
                    new SqlParameter("@DWBM", SqlDbType.NVarChar,50),
                    new SqlParameter("@NY", SqlDbType.NVarChar,50)};
            // Null arguments are sent as empty strings rather than SQL NULL.
            parameters[0].Value = dwbm ?? string.Empty;
            parameters[1].Value = jjyf ?? string.Empty;
            return DbHelper.Query(strSql.ToString(), parameters);
        }

        public System.Data.DataSet GetZXGZ_JXGZ(string dwbm, string jjyf)
        {
            StringBuilder strSql = new StringBuilder();
            // Same batch as GetZXGZ, except it reads the GZ_JJNY row with JJLX 2.
            strSql.Append("declare @btype nvarchar(50),@bnum nvarchar(50);");
            strSql.Append(" select @btype = BZLX, @bnum = BZND FROM [GZ_JJNY]");
            strSql.Append(" where JJLX = 2");
            strSql.Append(" and DWBM = @DWBM and NY = @NY;");
            strSql.Append(" select max(DQJBZXGZ) as zxgz from GZ_RSFL where (DWBM = @btype or DWBM = @DWBM) and BZND = @bnum");
            SqlParameter[] parameters = {
                    new SqlParameter("@DWBM", SqlDbType.NVarChar,50),
                    new SqlParameter("@NY", SqlDbType.NVarChar,50)};
            // Nulls become empty strings here too, so both methods treat missing input the same
            // way.
            parameters[0].Value = dwbm ?? string.Empty;
            parameters[1].Value = jjyf ?? string.Empty;
            return DbHelper.Query(strSql.ToString(), parameters);
        }

        // ĽÇÂĽŔŕĐÍ
        public string GetZJTJSql()
        {
            // Returns a fixed query over vJTDJJG, grouped by unit code, unit name and dc. It
            // computes a per-row DFJE of JG times GZ cast to money, then the count of RYBM and the
            // sums of DZ1 to DZ44, DK3, DK5 and DK8. A fixed piece of text is removed from dc for
            // the type column. The output is ordered by the grouping columns.
            return @"select

					DWBM,
					DWMC,
					replace(dc,'˛ż¸±ŁşĽŮ¶¨','') as ŔŕĐÍ,

					count(RYBM) as ČËĘýŁ¨ČËŁ©,

					sum(DFJE) as ·˘·ĹŁ¨Ôľ·Ő·ÝŁ©,

					sum(DZ1) as š¤×Ę,
					sum(DZ2) as ŃÄÁäĽ¨Ö§,
					sum(DZ3) as ÂÉ¶¨ą¤˛ßĚů˛ą,
					sum(DZ4) as ÂÉ¶¨ŃÄÁä˛ą,
					sum(DZ5) as ÂÉ¶¨Ę§ŃÄ˛ą,
					sum(DZ6) as ÂÉ¶¨˛¤·ŃŁ¨Ň˝ŔĆ˛ą¸řˇ˘·ŃŁ©,
					sum(DZ7) as ÔöžÔŁ¨˝±˝đˇ˘Óâ˝đŁ©,
					sum(DZ8) as ¸ńÔÚÁčŔÇľ­Ŕíą¤×Ę,
					sum(DZ9) as Ŕű¶ŻÓëÉç±ŁĽ˛˛˘×ÉÓĹşĂ˝±,
					sum(DZ10) as Ę×˝˝©A,
					sum(DZ11) as ´÷ĽŰżŞ˛¤ş˝Ş·ŃŁ¨ÎßĆ·µŘÇř˝±Ę±Ł©,
					sum(DZ12) as ĹŕŃµąć·Ń¸ů˝š/·ţŔÍ·Ń,
					sum(DZ13) as ¸ßłŁą¤×öÖ»ŁŹ,
					sum(DZ14) as Ě«Ńô´óąąÖţ˝±Ł¨źŃ°îÎ¬˛éÓëżÎĚâÖţˇ˘×Ę˝đˇ˘˝±×Ę˛ąÖúŁ©,
					sum(DZ15) as łŁÄę¶¤µăşÍµŘÇřÔöÖµŁŹ,
					sum(DZ16) as ˇ˘ŔíĎ¸»†żóˇ˘µŘÖĘżóą¤µČ¶ĽŔíĎ¸»†żóÎŢŃřżó˛ą×ôˇ˘˛Ę˛úËúŔíĽŰ˛îˇ˘ÎŢÉË&'×ě˛ą×ôˇ˘˛Ę˛úËúŔíĽŰ˛îˇ˘Öγ¤˛¤·ńŁ¨´źźĽÄě˛ą×ôˇ˘ľ«Éńľ«˛ą×ôˇ˘ÄÚżŘĽ˛˛ąÖúˇ˘Ę§śŔÇ×˛ęÖúËÄÏîŁ©,
					sum(DZ17) as ˛úżÎżŞ˛¤˛¤·ŃŁ¨ĐňśÎÖÁżÎżŞ˛¤˛¤·ŃŁ©,
					sum(DZ18) as ÍţµČ×ÜşĎżÎł̡˘˝Ìąă˛ą¸řAˇ˘˝Ěąă˛ą¸řB,
					sum(DZ19) as ÄęşŃ˛¤·Ń˛ą˝±Ł¬
					sum(DZ20) as Ňýé˛ŇýÄľ(˝ĚÁľżÎĚâÓýÁÚşĎĐ´Ńł˛¤˝±˝˝¶ĽŔíŁŹ¸ßżĽ¸u˝±ˇ˘ÖŘÓŰŐâ˝˝˝˝ą¤µÍ˛Ü˝˝˝˝ą¤şÍżÎĚâąă˝ĚÖ˝˛ąÖúŁ©,
					sum(DZ21) as ¸ßżĽ¸ählµČąę¸ßżĽľ«Éńą˛Ďí¶î¹¤×ĘËŽËć±ä¶ŻˇŁÎŇŐ¿˝±ˇ˘×öÉăąĽ´Ĺйýˇ˘˝˝˝ą×Țˇ˘˝˝˝ą¸řżÎ˝Ě˛ŮšüµČËŽËć˝˛ąé˛ąÖúˇ˘ĎĐČĺąĽŔëŁ¨Ň˝ˇ˘ÎŇˇ˘Ę×ˇ˘ąźˇ˘ÖŘˇ˘̬˛ąÖúľ­ĚďąĽ˛˘ÖŘÄęÄęşŃµČąé˛ąÖúˇ˘×ÔŔíąę»ú˝˝˝ą×Țˇ˘˝˝˝ą¤µÍ˛Ü˝˝˝˝ą¤Ň˝ˇ˘ÎŇˇ˘Ę×ˇ˘ąźąĽÖŘ˛úź¶ąé˛ąÖúˇ˘˛Ý˛čÎŞÖú¶ĚÍýˇ˘¶ÖąĽ×ÔŔíąę˛úŔËˇ˘´óąę´óŠĽŠŠŠŠŠŠĚÇÂâÂâÂâÂâĎ¸˝ŢŔĎŐţťŻŠŠŠŠŠŠŠŠĎ¸żó˝˝˝˝˝˝˝˝‡˝ą¸řżÎ˝Ě˛©Ň§ęÍżąĎąŹłµŁÝŠŠŠŠŠĂâŠŠŠŠ˛ą¸öž¦¶ňŁŹ,
					sum(DZ22) as şŁÍâ´óÍř˛Ýˇ˘°ď˛Ý˛ą˝±Ł¬
					sum(DZ23) as ĎĐ˝±ˇ˘˝˝ą¤Ďî˝ˇ˘˝˝˝ąŇŠ˝ˇ˵Ę«˝ąŢ´Ö˝˱˝˝˝˝˝˝˝˝˝űźňşPRESTO×ÔĚâżÉîż˝ą¤˝ąÄľŇś°ˇ˛Ýˇ˘ÁíÎą°ěĚř˛˘´Ţźďľ«ÉńFKˇ˘°˛ĘýL°Ö¶ÉÚŹ¸ĂâŠČýM˛ÄOśŔˇ˘P˛řQĽžąýˇ˘RŹ×ÚľŽŃůzśćiŠ˝˝˝˝˝É¤Ëď˛Ýˇ˘µ×ˇ˘°ĺżÎ˝Ě˛ą¸ř˝˝˝˝˝˝˝˝˝,
					sum(DZ24) as ÓÄĘóąęşŁŁÝşĹ25933µăµÚČżŁÝ±ą˛éąęˇ˘Ý¤˝ĺŁÝ˛éŃżRˇ˝Kflsfl:T-Pżˇ˝Á˛éŃżU˝Tşůż(Vˇ˝W˝˝¸Ő˛Ţ×Ú˛Ý·÷ˇ˘Szˇ˝˝ˇVˇ˝˛éŃżŔśŔóčôşĘđ¤˝˛ˇ˝ąęˇ˘ÎŢÉę-˝˵ÔřČ°˛úąţŁ÷Łß,
					sum(DZ25) as ÓöĘâČ¨˛ą¸ö˛Ń·ŃŁ¬
					sum(DZ26) as ŔÍö˛ŔÍ˛Š˛ą˝±ŁŹ
					sum(DZ27) as ˛úżÎżŞ˛¤˛¤·ŃŁ¬
					sum(DZ28) as Çéżö˛úżÚ˛¤˛¤·ŃŁ¬
					sum(DZ29) as Ő¶ˇ˘°ś˛Ý˛¤˛¤·ŃŁ¬
					sum(DZ30) as ¸ůľÝąúš·ąú¸ďˇ˘ąúĽÄľşÉäąúĽÄążÍ·ˇ˘ąúĽÄ·ţžßˇ˘Î».,

					sum(DZ31) as ¸ĹśčˇŁ¬
					sum(DZ32) as ¶¤·â˛¤·ŃŁŹ
					sum(DZ33) as ˛¤·ŃŁŹ
					sum(DZ34) as ˛¤·ŃŁŹ
					sum(DZ35) as ˛¤·ŃŁŹ
					sum(DZ36) as ˛¤·ŃŁŹ
					sum(DZ37) as ˛¤·ŃŁŹ
					sum(DZ38) as ˛¤·ŃŁŹ
					sum(DZ39) as ˛¤·ŃŁŹ
					sum(DZ40) as ˛¤·ŃŁŹ
					sum(DZ41) as ˛¤·ŃŁŹ
					sum(DZ42) as ˛¤·ŃŁŹ
					sum(DZ43) as ˛¤·ŃŁŹ
					sum(DZ44) as ˛¤·ŃŁŹ

					sum(DK3) as ĹąďůŁ¨ÂÉ¶¨Éç±Ł·ńŁ©,
					sum(DK5) as ĹąďůŁ¨Ę§ŃÄ˛ą¸řŁ©,
					sum(DK8) as ĹąďůŁ¨¸ńÔÚÁčŔÇľ­Ŕíą¤×ĘŁ©

					from

					(select *, Cast(JG*GZ as money) as DFJE from vJTDJJG ) AS t

					group by DWBM,DWMC,dc order by DWBM,DWMC,dc";
        }

        public System.Data.DataSet GetZJTJData(string ssqy, string dwbm, string tjny)
        {
            // tjny must not be null and needs at least four characters, because Substring and
            // Insert both run on it before the query starts.
            string sql = string.Empty;

            // {BZND} takes the first four characters, and {BZYF} inserts "01" after the fourth:
            // "123456" gives "1234" and "12340156". ssqy and dwbm are inserted as plain text.
            sql = GetZJTJSql().Replace("{SSQY}", ssqy).Replace("{DWBM}", dwbm).Replace("{BZNY}", tjny).Replace("{BZND}", tjny.Substring(0, 4)).Replace("{BZYF}", tjny.Insert(4, "01"));

            // The assembled text runs without parameters.
            return DbHelper.Query(sql);
        }

        public System.Data.DataSet GetZWGZ_BZNY(string BZNY)
        {
            SqlParameter[] parameters = {
                    new SqlParameter("@BZNY", SqlDbType.NVarChar)};
            parameters[0].Value = (object)BZNY ?? DBNull.Value;
            // Builds a period key from SYS_BZYF in a separately named database: BZND with dots
            // removed, followed by BZYF with dots removed and padded to two characters, so BZYF
            // "7" becomes "07" and "11" stays. Rows are kept only when GXSJ is before today's
            // yyyymmdd text, createdate is after a fixed cutoff, and the key, compared as text, is
            // not above @BZNY.
            return DbHelper.Query(@"SELECT cast(replace(BZND,'.','') 
as nvarchar)+cast(case when LEN(replace(BZYF,'.',''))=1 then 
'0'+replace(BZYF,'.','') ELSE replace(BZYF,'.','') END as nvarchar) as BZNY 
FROM [DSRSV6].[dbo].SYS_BZYF where GXSJ<convert(nvarchar(8),getdate(),112) and 
createdate>'20060731' and cast(replace(BZND,'.','') 
as nvarchar)+cast(case when LEN(replace(BZYF,'.',''))=1 then 
'0'+replace(BZYF,'.','') ELSE replace(BZYF,'.','') END as nvarchar)<=@BZNY", parameters);
        }

        public System.Data.DataSet GetJBGZ_BZNY(string BZNY)
        {
            SqlParameter[] parameters = {
                    new SqlParameter("@BZNY", SqlDbType.NVarChar)};
            // A null BZNY is sent as SQL NULL, and the key comparison then removes every row.
            parameters[0].Value = (object)BZNY ?? DBNull.Value;
            // Returns the same rows as GetZWGZ_BZNY, but the returned key has '36' appended, while
            // the filter still compares the key without it.
            return DbHelper.Query(@"SELECT cast(replace(BZND,'.','') as nvarchar)+
cast(case when LEN(replace(BZYF,'.',''))=1 then '0'+replace(BZYF,'.','') 
ELSE replace(BZYF,'.','') END as nvarchar)+'36' as BZNY FROM [DSRSV6].[dbo].SYS_BZYF where GXSJ<convert(nvarchar(8),getdate(),112) and 
createdate>'20060731' and cast(replace(BZND,'.','') as nvarchar)+cast(case when LEN(replace(BZYF,'.',''))=1 then '0'+replace(BZYF,'.','') 
ELSE replace(BZYF,'.','') END as nvarchar)<=@BZNY", parameters);
        }

        public System.Data.DataTable GetGZBDMX(string ssqy, string rybm, string kssj, string jssj)
        {
            // Compares GZ_RY_GZJL rows (a) with GZ_RSFL rows (b) for one person in the [{SSQY}GZ]
            // database, so an ssqy of "01" reads [01GZ]. For XJ, JB and DC, each column holds a
            // direction label, then b's value, '->' and a's value. For example, b.XJ 3 and a.XJ 5
            // take the a-greater label followed by "3->5".
            string sql = @"SELECT 
RYBM,
case when a.XJ=b.XJ then '¸ÄŇó'  when a.XJ>b.XJ then 'µÍ¸ÄśŕĽ¶' else '¸ßŔĂžÇ¸¶í¬' 
END+convert(nvarchar(2),b.XJ)+'->'+convert(nvarchar(2),a.XJ) AS XJ,
case when a.JB=b.JB then '¸ÄŇó'  when a.JB>b.JB then 'µÍ¸ÄśŕĽ¶' else '¸ßŔĂžÇ¸¶í¬' 
END +convert(nvarchar(2),b.JB)+'->'+convert(nvarchar(2),a.JB) AS JB,
case when a.DC=b.DC then '¸ÄŇó'  when a.DC>b.DC then 'µÍ¸ÄśŕĽ¶' else '¸ßŔĂžÇ¸¶í¬' 
END +convert(nvarchar(2),b.DC)+'->'+convert(nvarchar(2),a.DC) AS DC,
'{SSQY}' as 'SSQY'
FROM [{SSQY}GZ].[dbo].GZ_RY_GZJL a,
[{SSQY}GZ].[dbo].GZ_RSFL b where a.BZND=b.BZND and a.BZYF=b.BZYF
and a.XJGZ=b.JBGZ and a.ZWGZ=b.ZWGZ
and ( a.JB<>b.JB or a.XJ<>b.XJ)
and a.BZND+a.BZYF>b.BZND+b.BZYF
and a.BZND+a.BZYF>{KSSJ} and a.BZND+a.BZYF<={JSSJ}
and a.RYBM=@RYBM";

            // When WinformHelper.Is_jbt_Same_date() is true, the current database's tables are
            // used, and rows are paired on JBKHND instead of XJGZ and ZWGZ. The SSQY column is
            // still filled from ssqy.
            if (WinformHelper.Is_jbt_Same_date())
            {
                sql = @"SELECT RYBM,
						case when a.XJ=b.XJ then '¸ÄŇó'  when a.XJ>b.XJ then 'µÍ¸ÄśŕĽ¶' else '¸ßŔĂžÇ¸¶í¬' 
						END+convert(nvarchar(2),b.XJ)+'->'+convert(nvarchar(2),a.XJ) AS XJ,
						case when a.JB=b.JB then '¸ÄŇó'  when a.JB>b.JB then 'µÍ¸ÄśŕĽ¶' else '¸ßŔĂžÇ¸¶í¬' 
						END +convert(nvarchar(2),b.JB)+'->'+convert(nvarchar(2),a.JB) AS JB,
						case when a.DC=b.DC then '¸ÄŇó'  when a.DC>b.DC then 'µÍ¸ÄśŕĽ¶' else '¸ßŔĂžÇ¸¶í¬' 
						END +convert(nvarchar(2),b.DC)+'->'+convert(nvarchar(2),a.DC) AS DC,
						'{SSQY}' as 'SSQY'
						FROM GZ_RY_GZJL a,
						GZ_RSFL b where a.BZND=b.BZND and a.BZYF=b.BZYF
						and a.JBKHND=b.JBKHND
						and ( a.JB<>b.JB or a.XJ<>b.XJ)
						and a.BZND+a.BZYF>b.BZND+b.BZYF
						and a.BZND+a.BZYF>{KSSJ} and a.BZND+a.BZYF<={JSSJ}
						and a.RYBM=@RYBM";
            }

            // kssj and jssj are inserted without quotes, so they appear as numeric literals in the
            // period test. The person code reaches the statement only through @RYBM.
            sql = sql.Replace("{SSQY}", ssqy)
                .Replace("{RYBM}", rybm)
                .Replace("{KSSJ}", kssj)
                .Replace("{JSSJ}", jssj);

            // Only the first result table is returned.
            return DbHelper.Query(sql, new SqlParameter("@RYBM", SqlDbType.VarChar, 16) { Value = rybm }).Tables[0];
        }

        public System.Data.DataTable GetGZBDMXList(string ssqy,
            string kssj, string jssj, string sqlwhere)
        {
            // Pairs GZ_RY_GZJL and GZ_RSFL rows from the [{ssqy}GZ] database that fall in the same
            // BZND/BZYF period within (kssj, jssj] and have XJGZ equal to JBGZ and matching ZWGZ,
            // but whose packed grade codes differ. The code is XJ*100 + DC*10 + JB, plus 10000
            // times where GBZWBM occurs in a fixed code list (0 when absent); XJ 2, DC 4, JB 3
            // outside the list packs to 243. The NOT clause drops b.DC 13 to a.DC 14. sqlwhere
            // follows the last condition, so it must begin with a connector such as and.
            return DbHelper.Query((@"SELECT a.SSQY,
RYBM,
a.XJ,b.XJ AS XJ_B,a.JB,b.JB AS JB_B,a.DC,b.DC AS DC_B,a.BZND+a.BZYF AS BZNY
FROM (SELECT {SSQY} as SSQY,* FROM [{SSQY}GZ].[dbo].GZ_RY_GZJL
					WHERE BZND+BZYF>{KSSJ} and BZND+BZYF<={JSSJ}) a
					,(SELECT {SSQY} as SSQY,* FROM [" + ssqy + @"GZ].[dbo].GZ_RSFL
					WHERE BZND+BZYF>{KSSJ} and BZND+BZYF<={JSSJ})
b where a.BZND=b.BZND and a.BZYF=b.BZYF
and a.XJGZ=b.JBGZ and a.ZWGZ=b.ZWGZ
and (CONVERT(nvarchar(4),a.XJ*100+a.JB+a.DC*10+CHARINDEX(',' + CONVERT(nvarchar(2),a.GBZWBM) + ',',',24,11,12,13,19,20,21,22,25,26,27,28,34,35,37,') *10000) <> 
CONVERT(nvarchar(4),b.XJ*100+b.JB+b.DC*10+CHARINDEX(',' + CONVERT(nvarchar(2),b.GBZWBM) + ',',',24,11,12,13,19,20,21,22,25,26,27,28,34,35,37,') *10000))
and a.YJSSJ <= '{JSSJ}' and b.YJSSJ <= '{JSSJ}'
AND NOT (CONVERT(nvarchar(2),b.DC)>=11 AND CONVERT(nvarchar(2),b.DC)<=13 AND CONVERT(nvarchar(2),a.DC) = 14 AND CONVERT(nvarchar(2),a.DC) = CONVERT(nvarchar(2),b.DC)+1)
{SQLWHERE}")
                .Replace("{SSQY}", ssqy)
                .Replace("{KSSJ}", kssj)
                .Replace("{JSSJ}", jssj)
                .Replace("{SQLWHERE}", sqlwhere)).Tables[0];
        }
    public System.Data.DataTable GetList(string where, string col)
    {
        // A blank column list falls back to *.
        if(string.IsNullOrWhiteSpace(col))
        {
            col=" * ";
        }
        string cmdText="Select "+col+" From  GZ_RY_GZJL ";
        if(!string.IsNullOrWhiteSpace(@where))
        {
            // A blank where adds no filter, so every row of the table is read.
            cmdText +=" where "+@where;
        }
        // Only the first result table is returned, not the data set.
        return DbHelper.Query(cmdText).Tables[0];
    }
    #endregion  łÉÔ±·˝·¨
}
}
