/*
 * Reads and writes rows of the GZ_RY_JBXX table through DbHelper, implementing IGZ_RY_JBXX. The
 * single-record calls Exists, Add, Update, Delete and GetModel find a row by the RYBM and DWBM
 * pair and pass every value as a SqlParameter. The list, search and bulk methods instead build SQL
 * text by appending caller-supplied WHERE, ORDER BY, column or JOIN fragments as given, and quote
 * only their own string arguments through SqlText. Results come back as DataSet or DataTable, and
 * GetModel passes a row to DataRowToModel to get a Model.GZ_RY_JBXX. Many list queries add
 * display-name columns by calling database functions such as DBO.F_GET_ZDZ and DBO.F_GET_BMC once
 * per row. The obj field is the lock that RYSP holds around its batch.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.CommonDAL;
using CYVEREL.Model;
using CYVEREL.CommonBLL;
using System.Collections.Generic;
namespace CYVEREL.DAL
{
	/// <summary>
	///  GZ_RY_JBXX。
	/// </summary>
	public class GZ_RY_JBXX:IGZ_RY_JBXX
	{
        /// <summary>
        /// obj
        /// </summary>
        private object obj;
        /// <summary>
        /// 构造函数
        /// </summary>
        public GZ_RY_JBXX()
        {
            // Each instance creates its own lock object, and RYSP is the only method that locks on
            // it. Two RYSP calls on the same instance therefore run their batches one after the
            // other, while calls on separate GZ_RY_JBXX instances do not wait for each other.
            obj = new object();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles every single quote so a value can sit inside a '...' literal in concatenated
            // SQL. For example, a'b becomes a''b and the statement sees the text a'b. A null
            // argument returns null, and C# concatenation treats null as empty, so the surrounding
            // literal then becomes ''. Only quotes are changed. The methods below use it for
            // values they wrap in quotes themselves, never for the raw fragments they append.
            return value == null ? null : value.Replace("'", "''");
        }
    #region BasicMethod

		#region ExistsDAL
		// <summary>
		// 是否存在该记录
		// </summary>
		public bool Exists(string RYBM,string DWBM)
		{
			// Checks for a row by its composite key. A count query without GROUP BY always yields
			// exactly one row, so the answer depends on how DbHelper.Exists reads that count.
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) from GZ_RY_JBXX");
			strSql.Append(" where RYBM=@RYBM and DWBM=@DWBM ");
			// The sizes 16 and 10 for RYBM and DWBM match the declarations in Add, Update, Delete
			// and GetModel; a change to either column's width belongs in all of them.
			SqlParameter[] parameters = {
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),			
					new SqlParameter("@DWBM", SqlDbType.VarChar,10)};
			// Values are set by array index, so index 0 must stay RYBM and index 1 DWBM. This
			// method and Delete take RYBM first, while SetValueByID and GetValueByID take DWBM
			// first.
			parameters[0].Value = RYBM;
			parameters[1].Value = DWBM;

			return DbHelper.Exists(strSql.ToString(),parameters);
		}
		#endregion ExistsDAL


		#region  AddDAL
		// <summary>
		// 增加一条数据
		// </summary>
		public bool Add(Model.GZ_RY_JBXX model)
		{
			// Inserts one row from the model. Three lists must stay aligned by position: the
			// column list, the @-placeholder list and the SqlParameter array, because each
			// parameters[i].Value below writes to the i-th array entry. Adding a column means
			// adding it to all three here, to Update's SET list and array, to GetModel's select
			// list and to DataRowToModel.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into GZ_RY_JBXX(");
            // Lists the 109 columns this insert writes, in the same order as the placeholders and
            // the parameter array. Any table column left out of this list is left to the
            // database's default handling.
            strSql.Append("RYBM,DWBM,XM,BMBM,SEX,SFZH,JG,MZ,CJGZSJ,CSNY,JRDWSJ,JRDWYY,GZSFBM,GWLX,ZZMM,RDSJ,ZDGL,YJXL,DJSJ,JSSJ,RYZT,RYBZ,LXGLQSSJ,DLYTNY,DABH,GZLXBM,JKBYDQLB,PGJZBZ,GZQFSJ,GZTFSJ,RYJFXS,RYGLFS,JHTGBL,SPDW,JZSJ,ZDGLYS,GZGLYS,YJZWLB,YJDZWDJ,JDLDZWBZ,SGGBBZ,YHBM1,YHZH1,YHBM2,YHZH2,RYXH,GWYDJSJ,RYHYLB,LXGL,GZGKBM,YSKMBM,GZTFBZ,DASF,SJSF,BZXZ,GGQKHZD06,SFFPDHXX,GDDCXJ,LDBZ,SPBZ,SPSJ,ZXSPSJ,SPRY,GWYDJBZ,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20,BY21,BY22,BY23,JRDWLX,RYID,GRBH,YCTXYY,YTNS,YTYS,ZGJZXSPSJ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,CSXGGSJ,BY24,BY25,BY26,BY27,BY28,BY29,BZXZ_SPR,BZXZ_SPSJ,BZXZ_SPBZ,BZXZ_CZNR,BZXZ_YBZXZ)");
			strSql.Append(" values (");
            // Placeholders bind to the SqlParameter objects by name, so their order here only
            // matters for keeping this list readable beside the column list above.
            strSql.Append("@RYBM,@DWBM,@XM,@BMBM,@SEX,@SFZH,@JG,@MZ,@CJGZSJ,@CSNY,@JRDWSJ,@JRDWYY,@GZSFBM,@GWLX,@ZZMM,@RDSJ,@ZDGL,@YJXL,@DJSJ,@JSSJ,@RYZT,@RYBZ,@LXGLQSSJ,@DLYTNY,@DABH,@GZLXBM,@JKBYDQLB,@PGJZBZ,@GZQFSJ,@GZTFSJ,@RYJFXS,@RYGLFS,@JHTGBL,@SPDW,@JZSJ,@ZDGLYS,@GZGLYS,@YJZWLB,@YJDZWDJ,@JDLDZWBZ,@SGGBBZ,@YHBM1,@YHZH1,@YHBM2,@YHZH2,@RYXH,@GWYDJSJ,@RYHYLB,@LXGL,@GZGKBM,@YSKMBM,@GZTFBZ,@DASF,@SJSF,@BZXZ,@GGQKHZD06,@SFFPDHXX,@GDDCXJ,@LDBZ,@SPBZ,@SPSJ,@ZXSPSJ,@SPRY,@GWYDJBZ,@BY1,@BY2,@BY3,@BY4,@BY5,@BY6,@BY7,@BY8,@BY9,@BY10,@BY11,@BY12,@BY13,@BY14,@BY15,@BY16,@BY17,@BY18,@BY19,@BY20,@BY21,@BY22,@BY23,@JRDWLX,@RYID,@GRBH,@YCTXYY,@YTNS,@YTYS,@ZGJZXSPSJ,@ZGJSPSJ,@ZGJSPBZ,@ZGJSPRY,@CSXGGSJ,@BY24,@BY25,@BY26,@BY27,@BY28,@BY29,@BZXZ_SPR,@BZXZ_SPSJ,@BZXZ_SPBZ,@BZXZ_CZNR,@BZXZ_YBZXZ)");
			// Each entry sets the SQL type and size sent for one placeholder. Code columns are
			// VarChar, and text such as XM, RYBZ and most BY fields is NVarChar. ZDGL, JHTGBL and
			// YTNS are among the SmallInt entries, while RYXH, BY23 and RYID are Int. GWYDJSJ is
			// declared without a size, so its length is taken from the value supplied.
			SqlParameter[] parameters = {
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),			
					new SqlParameter("@DWBM", SqlDbType.VarChar,10),			
					new SqlParameter("@XM", SqlDbType.NVarChar,50),			
					new SqlParameter("@BMBM", SqlDbType.VarChar,12),			
					new SqlParameter("@SEX", SqlDbType.VarChar,1),			
					new SqlParameter("@SFZH", SqlDbType.VarChar,40),			
					new SqlParameter("@JG", SqlDbType.NVarChar,40),			
					new SqlParameter("@MZ", SqlDbType.VarChar,2),			
					new SqlParameter("@CJGZSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@CSNY", SqlDbType.VarChar,8),			
					new SqlParameter("@JRDWSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@JRDWYY",SqlDbType.VarChar,2),			
					new SqlParameter("@GZSFBM",SqlDbType.VarChar,2),			
					new SqlParameter("@GWLX",SqlDbType.VarChar,6),			
					new SqlParameter("@ZZMM",SqlDbType.VarChar,1),			
					new SqlParameter("@RDSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@ZDGL",SqlDbType.SmallInt,2),			
					new SqlParameter("@YJXL",SqlDbType.SmallInt,2),			
					new SqlParameter("@DJSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@JSSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@RYZT",SqlDbType.VarChar,2),			
					new SqlParameter("@RYBZ",SqlDbType.NVarChar,1000),			
					new SqlParameter("@LXGLQSSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@DLYTNY",SqlDbType.VarChar,8),			
					new SqlParameter("@DABH",SqlDbType.VarChar,20),			
					new SqlParameter("@GZLXBM",SqlDbType.VarChar,10),			
					new SqlParameter("@JKBYDQLB",SqlDbType.VarChar,50),			
					new SqlParameter("@PGJZBZ",SqlDbType.VarChar,1),			
					new SqlParameter("@GZQFSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@GZTFSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@RYJFXS",SqlDbType.VarChar,1),			
					new SqlParameter("@RYGLFS",SqlDbType.VarChar,4),			
					new SqlParameter("@JHTGBL",SqlDbType.SmallInt,2),			
					new SqlParameter("@SPDW",SqlDbType.VarChar,1),			
					new SqlParameter("@JZSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@ZDGLYS",SqlDbType.SmallInt,2),			
					new SqlParameter("@GZGLYS",SqlDbType.SmallInt,2),			
					new SqlParameter("@YJZWLB",SqlDbType.VarChar,1),			
					new SqlParameter("@YJDZWDJ",SqlDbType.VarChar,6),			
					new SqlParameter("@JDLDZWBZ",SqlDbType.VarChar,1),			
					new SqlParameter("@SGGBBZ",SqlDbType.VarChar,1),			
					new SqlParameter("@YHBM1",SqlDbType.VarChar,2),			
					new SqlParameter("@YHZH1",SqlDbType.VarChar,50),			
					new SqlParameter("@YHBM2",SqlDbType.VarChar,2),			
					new SqlParameter("@YHZH2",SqlDbType.VarChar,50),			
					new SqlParameter("@RYXH",SqlDbType.Int,4),			
					new SqlParameter("@GWYDJSJ",SqlDbType.VarChar),			
					new SqlParameter("@RYHYLB",SqlDbType.VarChar,10),			
					new SqlParameter("@LXGL",SqlDbType.SmallInt,2),			
					new SqlParameter("@GZGKBM",SqlDbType.VarChar,6),			
					new SqlParameter("@YSKMBM",SqlDbType.VarChar,6),			
					new SqlParameter("@GZTFBZ",SqlDbType.VarChar,1),			
					new SqlParameter("@DASF",SqlDbType.VarChar,10),			
					new SqlParameter("@SJSF",SqlDbType.VarChar,2),			
					new SqlParameter("@BZXZ",SqlDbType.VarChar,2),			
					new SqlParameter("@GGQKHZD06",SqlDbType.SmallInt,2),			
					new SqlParameter("@SFFPDHXX",SqlDbType.VarChar,1),			
					new SqlParameter("@GDDCXJ",SqlDbType.SmallInt,2),			
					new SqlParameter("@LDBZ",SqlDbType.VarChar,1),			
					new SqlParameter("@SPBZ",SqlDbType.VarChar,1),			
					new SqlParameter("@SPSJ",SqlDbType.VarChar,12),			
					new SqlParameter("@ZXSPSJ",SqlDbType.VarChar,12),			
					new SqlParameter("@SPRY",SqlDbType.VarChar,20),			
					new SqlParameter("@GWYDJBZ",SqlDbType.VarChar,2),			
					new SqlParameter("@BY1",SqlDbType.NVarChar,10),			
					new SqlParameter("@BY2",SqlDbType.NVarChar,10),			
					new SqlParameter("@BY3",SqlDbType.NVarChar,10),			
					new SqlParameter("@BY4",SqlDbType.NVarChar,10),			
					new SqlParameter("@BY5",SqlDbType.NVarChar,10),			
					new SqlParameter("@BY6",SqlDbType.NVarChar,20),			
					new SqlParameter("@BY7",SqlDbType.NVarChar,20),			
					new SqlParameter("@BY8",SqlDbType.NVarChar,20),			
					new SqlParameter("@BY9",SqlDbType.NVarChar,20),			
					new SqlParameter("@BY10",SqlDbType.NVarChar,20),			
					new SqlParameter("@BY11",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY12",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY13",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY14",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY15",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY16",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY17",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY18",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY19",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY20",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY21",SqlDbType.NVarChar,100),			
					new SqlParameter("@BY22",SqlDbType.NVarChar,100),			
					new SqlParameter("@BY23",SqlDbType.Int,4),			
					new SqlParameter("@JRDWLX",SqlDbType.VarChar,2),			
					new SqlParameter("@RYID",SqlDbType.Int,4),			
					new SqlParameter("@GRBH",SqlDbType.VarChar,6),			
					new SqlParameter("@YCTXYY",SqlDbType.VarChar,6),			
					new SqlParameter("@YTNS",SqlDbType.SmallInt,2),			
					new SqlParameter("@YTYS",SqlDbType.SmallInt,2),			
					new SqlParameter("@ZGJZXSPSJ",SqlDbType.VarChar,12),			
					new SqlParameter("@ZGJSPSJ",SqlDbType.VarChar,12),			
					new SqlParameter("@ZGJSPBZ",SqlDbType.VarChar,1),			
					new SqlParameter("@ZGJSPRY",SqlDbType.NVarChar,20),			
					new SqlParameter("@CSXGGSJ",SqlDbType.VarChar,6),			
					new SqlParameter("@BY24",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY25",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY26",SqlDbType.NVarChar,100),			
					new SqlParameter("@BY27",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY28",SqlDbType.NVarChar,100),			
					new SqlParameter("@BY29",SqlDbType.NVarChar,50),			
					new SqlParameter("@BZXZ_SPR",SqlDbType.NVarChar,20),			
					new SqlParameter("@BZXZ_SPSJ",SqlDbType.VarChar,14),			
					new SqlParameter("@BZXZ_SPBZ",SqlDbType.VarChar,1),			
					new SqlParameter("@BZXZ_CZNR",SqlDbType.NVarChar,250),			
					new SqlParameter("@BZXZ_YBZXZ",SqlDbType.VarChar,2)};
			// Values are copied by array index, not by name, so each index must point at the entry
			// declared at that position above. RYBM and DWBM occupy indexes 0 and 1, and the list
			// ends at index 108 with BZXZ_YBZXZ.
			parameters[0].Value = model.RYBM;
			parameters[1].Value = model.DWBM;
			parameters[2].Value = model.XM;
			parameters[3].Value = model.BMBM;
			parameters[4].Value = model.SEX;
			parameters[5].Value = model.SFZH;
			parameters[6].Value = model.JG;
			parameters[7].Value = model.MZ;
			parameters[8].Value = model.CJGZSJ;
			parameters[9].Value = model.CSNY;
			parameters[10].Value = model.JRDWSJ;
			parameters[11].Value = model.JRDWYY;
			parameters[12].Value = model.GZSFBM;
			parameters[13].Value = model.GWLX;
			parameters[14].Value = model.ZZMM;
			parameters[15].Value = model.RDSJ;
			// ZDGL and YJXL go to SmallInt parameters. DataRowToModel fills these properties from
			// int.Parse, so the model carries them as integers.
			parameters[16].Value = model.ZDGL;
			parameters[17].Value = model.YJXL;
			parameters[18].Value = model.DJSJ;
			parameters[19].Value = model.JSSJ;
			parameters[20].Value = model.RYZT;
			parameters[21].Value = model.RYBZ;
			parameters[22].Value = model.LXGLQSSJ;
			parameters[23].Value = model.DLYTNY;
			parameters[24].Value = model.DABH;
			parameters[25].Value = model.GZLXBM;
			parameters[26].Value = model.JKBYDQLB;
			parameters[27].Value = model.PGJZBZ;
			parameters[28].Value = model.GZQFSJ;
			parameters[29].Value = model.GZTFSJ;
			parameters[30].Value = model.RYJFXS;
			parameters[31].Value = model.RYGLFS;
			parameters[32].Value = model.JHTGBL;
			parameters[33].Value = model.SPDW;
			parameters[34].Value = model.JZSJ;
			parameters[35].Value = model.ZDGLYS;
			parameters[36].Value = model.GZGLYS;
			parameters[37].Value = model.YJZWLB;
			parameters[38].Value = model.YJDZWDJ;
			parameters[39].Value = model.JDLDZWBZ;
			parameters[40].Value = model.SGGBBZ;
			parameters[41].Value = model.YHBM1;
			parameters[42].Value = model.YHZH1;
			parameters[43].Value = model.YHBM2;
			parameters[44].Value = model.YHZH2;
			parameters[45].Value = model.RYXH;
			parameters[46].Value = model.GWYDJSJ;
			parameters[47].Value = model.RYHYLB;
			parameters[48].Value = model.LXGL;
			parameters[49].Value = model.GZGKBM;
			parameters[50].Value = model.YSKMBM;
			parameters[51].Value = model.GZTFBZ;
			parameters[52].Value = model.DASF;
			parameters[53].Value = model.SJSF;
			parameters[54].Value = model.BZXZ;
			parameters[55].Value = model.GGQKHZD06;
			parameters[56].Value = model.SFFPDHXX;
			parameters[57].Value = model.GDDCXJ;
			parameters[58].Value = model.LDBZ;
			parameters[59].Value = model.SPBZ;
			parameters[60].Value = model.SPSJ;
			parameters[61].Value = model.ZXSPSJ;
			parameters[62].Value = model.SPRY;
			parameters[63].Value = model.GWYDJBZ;
			parameters[64].Value = model.BY1;
			parameters[65].Value = model.BY2;
			parameters[66].Value = model.BY3;
			parameters[67].Value = model.BY4;
			parameters[68].Value = model.BY5;
			parameters[69].Value = model.BY6;
			parameters[70].Value = model.BY7;
			parameters[71].Value = model.BY8;
			parameters[72].Value = model.BY9;
			parameters[73].Value = model.BY10;
			parameters[74].Value = model.BY11;
			parameters[75].Value = model.BY12;
			parameters[76].Value = model.BY13;
			parameters[77].Value = model.BY14;
			parameters[78].Value = model.BY15;
			parameters[79].Value = model.BY16;
			parameters[80].Value = model.BY17;
			parameters[81].Value = model.BY18;
			parameters[82].Value = model.BY19;
			parameters[83].Value = model.BY20;
			parameters[84].Value = model.BY21;
			parameters[85].Value = model.BY22;
			parameters[86].Value = model.BY23;
			parameters[87].Value = model.JRDWLX;
			parameters[88].Value = model.RYID;
			parameters[89].Value = model.GRBH;
			parameters[90].Value = model.YCTXYY;
			parameters[91].Value = model.YTNS;
			parameters[92].Value = model.YTYS;
			parameters[93].Value = model.ZGJZXSPSJ;
			parameters[94].Value = model.ZGJSPSJ;
			parameters[95].Value = model.ZGJSPBZ;
			parameters[96].Value = model.ZGJSPRY;
			parameters[97].Value = model.CSXGGSJ;
			parameters[98].Value = model.BY24;
			parameters[99].Value = model.BY25;
			parameters[100].Value = model.BY26;
			parameters[101].Value = model.BY27;
			parameters[102].Value = model.BY28;
			parameters[103].Value = model.BY29;
			parameters[104].Value = model.BZXZ_SPR;
			parameters[105].Value = model.BZXZ_SPSJ;
			parameters[106].Value = model.BZXZ_SPBZ;
			parameters[107].Value = model.BZXZ_CZNR;
			parameters[108].Value = model.BZXZ_YBZXZ;
			// The method returns true only when the affected-row count from ExecuteSql is above
			// zero; a count of zero gives false. There is no try block here, so any exception
			// raised by DbHelper passes straight to the caller.
			if (DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion AddDAL


		#region  UpdateDAL
		// <summary>
		// 更新一条数据
		// </summary>
		public bool Update(Model.GZ_RY_JBXX model)
		{
			// Overwrites every non-key column of the row whose RYBM and DWBM match the model,
			// using the model's current values for all of them. A caller changing one field must
			// therefore start from the full record, for example through GetModel; otherwise the
			// other columns receive whatever the model holds.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update GZ_RY_JBXX set ");
            // The SET list starts after the keys. RYBM and DWBM appear only in the WHERE clause,
            // so this method cannot move a record to a new key pair; that takes Delete followed by
            // Add.
            strSql.Append("XM=@XM,");
            strSql.Append("BMBM=@BMBM,");
            strSql.Append("SEX=@SEX,");
            strSql.Append("SFZH=@SFZH,");
            strSql.Append("JG=@JG,");
            strSql.Append("MZ=@MZ,");
            strSql.Append("CJGZSJ=@CJGZSJ,");
            strSql.Append("CSNY=@CSNY,");
            strSql.Append("JRDWSJ=@JRDWSJ,");
            strSql.Append("JRDWYY=@JRDWYY,");
            strSql.Append("GZSFBM=@GZSFBM,");
            strSql.Append("GWLX=@GWLX,");
            strSql.Append("ZZMM=@ZZMM,");
            strSql.Append("RDSJ=@RDSJ,");
            strSql.Append("ZDGL=@ZDGL,");
            strSql.Append("YJXL=@YJXL,");
            strSql.Append("DJSJ=@DJSJ,");
            strSql.Append("JSSJ=@JSSJ,");
            strSql.Append("RYZT=@RYZT,");
            strSql.Append("RYBZ=@RYBZ,");
            strSql.Append("LXGLQSSJ=@LXGLQSSJ,");
            strSql.Append("DLYTNY=@DLYTNY,");
            strSql.Append("DABH=@DABH,");
            strSql.Append("GZLXBM=@GZLXBM,");
            strSql.Append("JKBYDQLB=@JKBYDQLB,");
            strSql.Append("PGJZBZ=@PGJZBZ,");
            strSql.Append("GZQFSJ=@GZQFSJ,");
            strSql.Append("GZTFSJ=@GZTFSJ,");
            strSql.Append("RYJFXS=@RYJFXS,");
            strSql.Append("RYGLFS=@RYGLFS,");
            strSql.Append("JHTGBL=@JHTGBL,");
            strSql.Append("SPDW=@SPDW,");
            strSql.Append("JZSJ=@JZSJ,");
            strSql.Append("ZDGLYS=@ZDGLYS,");
            strSql.Append("GZGLYS=@GZGLYS,");
            strSql.Append("YJZWLB=@YJZWLB,");
            strSql.Append("YJDZWDJ=@YJDZWDJ,");
            strSql.Append("JDLDZWBZ=@JDLDZWBZ,");
            strSql.Append("SGGBBZ=@SGGBBZ,");
            strSql.Append("YHBM1=@YHBM1,");
            strSql.Append("YHZH1=@YHZH1,");
            strSql.Append("YHBM2=@YHBM2,");
            strSql.Append("YHZH2=@YHZH2,");
            strSql.Append("RYXH=@RYXH,");
            strSql.Append("GWYDJSJ=@GWYDJSJ,");
            strSql.Append("RYHYLB=@RYHYLB,");
            strSql.Append("LXGL=@LXGL,");
            strSql.Append("GZGKBM=@GZGKBM,");
            strSql.Append("YSKMBM=@YSKMBM,");
            strSql.Append("GZTFBZ=@GZTFBZ,");
            strSql.Append("DASF=@DASF,");
            strSql.Append("SJSF=@SJSF,");
            strSql.Append("BZXZ=@BZXZ,");
            strSql.Append("GGQKHZD06=@GGQKHZD06,");
            strSql.Append("SFFPDHXX=@SFFPDHXX,");
            strSql.Append("GDDCXJ=@GDDCXJ,");
            strSql.Append("LDBZ=@LDBZ,");
            strSql.Append("SPBZ=@SPBZ,");
            strSql.Append("SPSJ=@SPSJ,");
            strSql.Append("ZXSPSJ=@ZXSPSJ,");
            strSql.Append("SPRY=@SPRY,");
            strSql.Append("GWYDJBZ=@GWYDJBZ,");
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
            strSql.Append("BY21=@BY21,");
            strSql.Append("BY22=@BY22,");
            strSql.Append("BY23=@BY23,");
            strSql.Append("JRDWLX=@JRDWLX,");
            strSql.Append("RYID=@RYID,");
            strSql.Append("GRBH=@GRBH,");
            strSql.Append("YCTXYY=@YCTXYY,");
            strSql.Append("YTNS=@YTNS,");
            strSql.Append("YTYS=@YTYS,");
            strSql.Append("ZGJZXSPSJ=@ZGJZXSPSJ,");
            strSql.Append("ZGJSPSJ=@ZGJSPSJ,");
            strSql.Append("ZGJSPBZ=@ZGJSPBZ,");
            strSql.Append("ZGJSPRY=@ZGJSPRY,");
            strSql.Append("CSXGGSJ=@CSXGGSJ,");
            strSql.Append("BY24=@BY24,");
            strSql.Append("BY25=@BY25,");
            strSql.Append("BY26=@BY26,");
            strSql.Append("BY27=@BY27,");
            strSql.Append("BY28=@BY28,");
            strSql.Append("BY29=@BY29,");
            strSql.Append("BZXZ_SPR=@BZXZ_SPR,");
            strSql.Append("BZXZ_SPSJ=@BZXZ_SPSJ,");
            strSql.Append("BZXZ_SPBZ=@BZXZ_SPBZ,");
            strSql.Append("BZXZ_CZNR=@BZXZ_CZNR,");
            // The last assignment has no trailing comma because the WHERE clause follows directly.
            // A column appended after it must add that comma here.
            strSql.Append("BZXZ_YBZXZ=@BZXZ_YBZXZ");
            // Selects the row by the composite key. When no row matches, nothing is written and
            // the method returns false.
            strSql.Append(" where RYBM=@RYBM and DWBM=@DWBM");
			
			// This array is ordered differently from Add's: @RYBM and @DWBM sit at indexes 85 and
			// 86, between @BY23 and @JRDWLX. Binding to the SQL is by name, so the statement does
			// not care, but the index-based assignments below must follow this order and not
			// Add's.
			SqlParameter[] parameters = {
					new SqlParameter("@XM", SqlDbType.NVarChar,50),			
					new SqlParameter("@BMBM", SqlDbType.VarChar,12),			
					new SqlParameter("@SEX", SqlDbType.VarChar,1),			
					new SqlParameter("@SFZH", SqlDbType.VarChar,40),			
					new SqlParameter("@JG", SqlDbType.NVarChar,40),			
					new SqlParameter("@MZ", SqlDbType.VarChar,2),			
					new SqlParameter("@CJGZSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@CSNY", SqlDbType.VarChar,8),			
					new SqlParameter("@JRDWSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@JRDWYY",SqlDbType.VarChar,2),			
					new SqlParameter("@GZSFBM",SqlDbType.VarChar,2),			
					new SqlParameter("@GWLX",SqlDbType.VarChar,6),			
					new SqlParameter("@ZZMM",SqlDbType.VarChar,1),			
					new SqlParameter("@RDSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@ZDGL",SqlDbType.SmallInt,2),			
					new SqlParameter("@YJXL",SqlDbType.SmallInt,2),			
					new SqlParameter("@DJSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@JSSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@RYZT",SqlDbType.VarChar,2),			
					new SqlParameter("@RYBZ",SqlDbType.NVarChar,1000),			
					new SqlParameter("@LXGLQSSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@DLYTNY",SqlDbType.VarChar,8),			
					new SqlParameter("@DABH",SqlDbType.VarChar,20),			
					new SqlParameter("@GZLXBM",SqlDbType.VarChar,10),			
					new SqlParameter("@JKBYDQLB",SqlDbType.VarChar,50),			
					new SqlParameter("@PGJZBZ",SqlDbType.VarChar,1),			
					new SqlParameter("@GZQFSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@GZTFSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@RYJFXS",SqlDbType.VarChar,1),			
					new SqlParameter("@RYGLFS",SqlDbType.VarChar,4),			
					new SqlParameter("@JHTGBL",SqlDbType.SmallInt,2),			
					new SqlParameter("@SPDW",SqlDbType.VarChar,1),			
					new SqlParameter("@JZSJ",SqlDbType.VarChar,8),			
					new SqlParameter("@ZDGLYS",SqlDbType.SmallInt,2),			
					new SqlParameter("@GZGLYS",SqlDbType.SmallInt,2),			
					new SqlParameter("@YJZWLB",SqlDbType.VarChar,1),			
					new SqlParameter("@YJDZWDJ",SqlDbType.VarChar,6),			
					new SqlParameter("@JDLDZWBZ",SqlDbType.VarChar,1),			
					new SqlParameter("@SGGBBZ",SqlDbType.VarChar,1),			
					new SqlParameter("@YHBM1",SqlDbType.VarChar,2),			
					new SqlParameter("@YHZH1",SqlDbType.VarChar,50),			
					new SqlParameter("@YHBM2",SqlDbType.VarChar,2),			
					new SqlParameter("@YHZH2",SqlDbType.VarChar,50),			
					new SqlParameter("@RYXH",SqlDbType.Int,4),			
					new SqlParameter("@GWYDJSJ",SqlDbType.VarChar),			
					new SqlParameter("@RYHYLB",SqlDbType.VarChar,10),			
					new SqlParameter("@LXGL",SqlDbType.SmallInt,2),			
					new SqlParameter("@GZGKBM",SqlDbType.VarChar,6),			
					new SqlParameter("@YSKMBM",SqlDbType.VarChar,6),			
					new SqlParameter("@GZTFBZ",SqlDbType.VarChar,1),			
					new SqlParameter("@DASF",SqlDbType.VarChar,10),			
					new SqlParameter("@SJSF",SqlDbType.VarChar,2),			
					new SqlParameter("@BZXZ",SqlDbType.VarChar,2),			
					new SqlParameter("@GGQKHZD06",SqlDbType.SmallInt,2),			
					new SqlParameter("@SFFPDHXX",SqlDbType.VarChar,1),			
					new SqlParameter("@GDDCXJ",SqlDbType.SmallInt,2),			
					new SqlParameter("@LDBZ",SqlDbType.VarChar,1),			
					new SqlParameter("@SPBZ",SqlDbType.VarChar,1),			
					new SqlParameter("@SPSJ",SqlDbType.VarChar,12),			
					new SqlParameter("@ZXSPSJ",SqlDbType.VarChar,12),			
					new SqlParameter("@SPRY",SqlDbType.VarChar,20),			
					new SqlParameter("@GWYDJBZ",SqlDbType.VarChar,2),			
					new SqlParameter("@BY1",SqlDbType.NVarChar,10),			
					new SqlParameter("@BY2",SqlDbType.NVarChar,10),			
					new SqlParameter("@BY3",SqlDbType.NVarChar,10),			
					new SqlParameter("@BY4",SqlDbType.NVarChar,10),			
					new SqlParameter("@BY5",SqlDbType.NVarChar,10),			
					new SqlParameter("@BY6",SqlDbType.NVarChar,20),			
					new SqlParameter("@BY7",SqlDbType.NVarChar,20),			
					new SqlParameter("@BY8",SqlDbType.NVarChar,20),			
					new SqlParameter("@BY9",SqlDbType.NVarChar,20),			
					new SqlParameter("@BY10",SqlDbType.NVarChar,20),			
					new SqlParameter("@BY11",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY12",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY13",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY14",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY15",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY16",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY17",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY18",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY19",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY20",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY21",SqlDbType.NVarChar,100),			
					new SqlParameter("@BY22",SqlDbType.NVarChar,100),			
					new SqlParameter("@BY23",SqlDbType.Int,4),			
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),			
					new SqlParameter("@DWBM", SqlDbType.VarChar,10),			
					new SqlParameter("@JRDWLX",SqlDbType.VarChar,2),			
					new SqlParameter("@RYID",SqlDbType.Int,4),			
					new SqlParameter("@GRBH",SqlDbType.VarChar,6),			
					new SqlParameter("@YCTXYY",SqlDbType.VarChar,6),			
					new SqlParameter("@YTNS",SqlDbType.SmallInt,2),			
					new SqlParameter("@YTYS",SqlDbType.SmallInt,2),			
					new SqlParameter("@ZGJZXSPSJ",SqlDbType.VarChar,12),			
					new SqlParameter("@ZGJSPSJ",SqlDbType.VarChar,12),			
					new SqlParameter("@ZGJSPBZ",SqlDbType.VarChar,1),			
					new SqlParameter("@ZGJSPRY",SqlDbType.NVarChar,20),			
					new SqlParameter("@CSXGGSJ",SqlDbType.VarChar,6),			
					new SqlParameter("@BY24",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY25",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY26",SqlDbType.NVarChar,100),			
					new SqlParameter("@BY27",SqlDbType.NVarChar,50),			
					new SqlParameter("@BY28",SqlDbType.NVarChar,100),			
					new SqlParameter("@BY29",SqlDbType.NVarChar,50),			
					new SqlParameter("@BZXZ_SPR",SqlDbType.NVarChar,20),			
					new SqlParameter("@BZXZ_SPSJ",SqlDbType.VarChar,14),			
					new SqlParameter("@BZXZ_SPBZ",SqlDbType.VarChar,1),			
					new SqlParameter("@BZXZ_CZNR",SqlDbType.NVarChar,250),			
					new SqlParameter("@BZXZ_YBZXZ",SqlDbType.VarChar,2)};
			// Index 0 here is XM, not RYBM as in Add. Copying Add's assignment block into this
			// method would put every value into the wrong parameter.
			parameters[0].Value = model.XM;
			parameters[1].Value = model.BMBM;
			parameters[2].Value = model.SEX;
			parameters[3].Value = model.SFZH;
			parameters[4].Value = model.JG;
			parameters[5].Value = model.MZ;
			parameters[6].Value = model.CJGZSJ;
			parameters[7].Value = model.CSNY;
			parameters[8].Value = model.JRDWSJ;
			parameters[9].Value = model.JRDWYY;
			parameters[10].Value = model.GZSFBM;
			parameters[11].Value = model.GWLX;
			parameters[12].Value = model.ZZMM;
			parameters[13].Value = model.RDSJ;
			parameters[14].Value = model.ZDGL;
			parameters[15].Value = model.YJXL;
			parameters[16].Value = model.DJSJ;
			parameters[17].Value = model.JSSJ;
			parameters[18].Value = model.RYZT;
			parameters[19].Value = model.RYBZ;
			parameters[20].Value = model.LXGLQSSJ;
			parameters[21].Value = model.DLYTNY;
			parameters[22].Value = model.DABH;
			parameters[23].Value = model.GZLXBM;
			parameters[24].Value = model.JKBYDQLB;
			parameters[25].Value = model.PGJZBZ;
			parameters[26].Value = model.GZQFSJ;
			parameters[27].Value = model.GZTFSJ;
			parameters[28].Value = model.RYJFXS;
			parameters[29].Value = model.RYGLFS;
			parameters[30].Value = model.JHTGBL;
			parameters[31].Value = model.SPDW;
			parameters[32].Value = model.JZSJ;
			parameters[33].Value = model.ZDGLYS;
			parameters[34].Value = model.GZGLYS;
			parameters[35].Value = model.YJZWLB;
			parameters[36].Value = model.YJDZWDJ;
			parameters[37].Value = model.JDLDZWBZ;
			parameters[38].Value = model.SGGBBZ;
			parameters[39].Value = model.YHBM1;
			parameters[40].Value = model.YHZH1;
			parameters[41].Value = model.YHBM2;
			parameters[42].Value = model.YHZH2;
			parameters[43].Value = model.RYXH;
			parameters[44].Value = model.GWYDJSJ;
			parameters[45].Value = model.RYHYLB;
			parameters[46].Value = model.LXGL;
			parameters[47].Value = model.GZGKBM;
			parameters[48].Value = model.YSKMBM;
			parameters[49].Value = model.GZTFBZ;
			parameters[50].Value = model.DASF;
			parameters[51].Value = model.SJSF;
			parameters[52].Value = model.BZXZ;
			parameters[53].Value = model.GGQKHZD06;
			parameters[54].Value = model.SFFPDHXX;
			parameters[55].Value = model.GDDCXJ;
			parameters[56].Value = model.LDBZ;
			parameters[57].Value = model.SPBZ;
			parameters[58].Value = model.SPSJ;
			parameters[59].Value = model.ZXSPSJ;
			parameters[60].Value = model.SPRY;
			parameters[61].Value = model.GWYDJBZ;
			parameters[62].Value = model.BY1;
			parameters[63].Value = model.BY2;
			parameters[64].Value = model.BY3;
			parameters[65].Value = model.BY4;
			parameters[66].Value = model.BY5;
			parameters[67].Value = model.BY6;
			parameters[68].Value = model.BY7;
			parameters[69].Value = model.BY8;
			parameters[70].Value = model.BY9;
			parameters[71].Value = model.BY10;
			parameters[72].Value = model.BY11;
			parameters[73].Value = model.BY12;
			parameters[74].Value = model.BY13;
			parameters[75].Value = model.BY14;
			parameters[76].Value = model.BY15;
			parameters[77].Value = model.BY16;
			parameters[78].Value = model.BY17;
			parameters[79].Value = model.BY18;
			parameters[80].Value = model.BY19;
			parameters[81].Value = model.BY20;
			parameters[82].Value = model.BY21;
			parameters[83].Value = model.BY22;
			parameters[84].Value = model.BY23;
			// The key values land at 85 and 86, which is where @RYBM and @DWBM were declared in
			// the array. They feed only the WHERE clause.
			parameters[85].Value = model.RYBM;
			parameters[86].Value = model.DWBM;
			parameters[87].Value = model.JRDWLX;
			parameters[88].Value = model.RYID;
			parameters[89].Value = model.GRBH;
			parameters[90].Value = model.YCTXYY;
			parameters[91].Value = model.YTNS;
			parameters[92].Value = model.YTYS;
			parameters[93].Value = model.ZGJZXSPSJ;
			parameters[94].Value = model.ZGJSPSJ;
			parameters[95].Value = model.ZGJSPBZ;
			parameters[96].Value = model.ZGJSPRY;
			parameters[97].Value = model.CSXGGSJ;
			parameters[98].Value = model.BY24;
			parameters[99].Value = model.BY25;
			parameters[100].Value = model.BY26;
			parameters[101].Value = model.BY27;
			parameters[102].Value = model.BY28;
			parameters[103].Value = model.BY29;
			parameters[104].Value = model.BZXZ_SPR;
			parameters[105].Value = model.BZXZ_SPSJ;
			parameters[106].Value = model.BZXZ_SPBZ;
			parameters[107].Value = model.BZXZ_CZNR;
			parameters[108].Value = model.BZXZ_YBZXZ;
			// A count of zero, which happens when no row has this RYBM and DWBM pair, returns
			// false.
			if (DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion UpdateDAL

		#region  DeleteDAL

		// <summary>
		// 删除一条数据
		// </summary>
		public bool Delete(string RYBM,string DWBM)
		{
			
			// Removes the single row found by the composite key, bound through parameters.
			// Deleting the same key twice gives true, then false.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from GZ_RY_JBXX ");
			strSql.Append(" where RYBM=@RYBM and DWBM=@DWBM ");
			SqlParameter[] parameters = {
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),			
					new SqlParameter("@DWBM", SqlDbType.VarChar,10)			};
			parameters[0].Value = RYBM;
			parameters[1].Value = DWBM;

			// The row count decides the result exactly as in Add and Update.
			if (DbHelper.ExecuteSql(strSql.ToString(),parameters) > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		#endregion  DeleteDAL

		#region  GetModelDAL

		// <summary>
		// 得到一个对象实体
		// </summary>
		public Model.GZ_RY_JBXX GetModel(string RYBM,string DWBM)
		{
			
			// Loads one record by key. It selects the same 109 columns that Add writes and maps
			// the first returned row through DataRowToModel.
			StringBuilder strSql=new StringBuilder();
            strSql.Append("select RYBM,DWBM,XM,BMBM,SEX,SFZH,JG,MZ,CJGZSJ,CSNY,JRDWSJ,JRDWYY,GZSFBM,GWLX,ZZMM,RDSJ,ZDGL,YJXL,DJSJ,JSSJ,RYZT,RYBZ,LXGLQSSJ,DLYTNY,DABH,GZLXBM,JKBYDQLB,PGJZBZ,GZQFSJ,GZTFSJ,RYJFXS,RYGLFS,JHTGBL,SPDW,JZSJ,ZDGLYS,GZGLYS,YJZWLB,YJDZWDJ,JDLDZWBZ,SGGBBZ,YHBM1,YHZH1,YHBM2,YHZH2,RYXH,GWYDJSJ,RYHYLB,LXGL,GZGKBM,YSKMBM,GZTFBZ,DASF,SJSF,BZXZ,GGQKHZD06,SFFPDHXX,GDDCXJ,LDBZ,SPBZ,SPSJ,ZXSPSJ,SPRY,GWYDJBZ,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20,BY21,BY22,BY23,JRDWLX,RYID,GRBH,YCTXYY,YTNS,YTYS,ZGJZXSPSJ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,CSXGGSJ,BY24,BY25,BY26,BY27,BY28,BY29,BZXZ_SPR,BZXZ_SPSJ,BZXZ_SPBZ,BZXZ_CZNR,BZXZ_YBZXZ from GZ_RY_JBXX ");
			strSql.Append(" where RYBM=@RYBM and DWBM=@DWBM ");
			SqlParameter[] parameters = {
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),			
					new SqlParameter("@DWBM", SqlDbType.VarChar,10)			};
			parameters[0].Value = RYBM;
			parameters[1].Value = DWBM;

			Model.GZ_RY_JBXX model=new Model.GZ_RY_JBXX();
			// ds.Tables[0] is read without a check, so this depends on DbHelper.Query returning a
			// DataSet that has at least one table.
			DataSet ds=DbHelper.Query(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				// Only the first row is mapped; any further rows returned for the key pair are
				// ignored.
				return DataRowToModel(ds.Tables[0].Rows[0]);
			}
			else
			{
				// Callers receive null, not an empty model, when the key pair is not found, so
				// they must test for null.
				return null;
			}
		}


		// <summary>
		// 得到一个对象实体
		// </summary>
		public Model.GZ_RY_JBXX DataRowToModel(DataRow row)
		{
			// Builds a model from any DataRow whose table has the columns read below. A null row
			// yields a model holding only its default property values.
			Model.GZ_RY_JBXX model=new Model.GZ_RY_JBXX();
			if (row != null)
			{
				 // These null tests do not catch database NULLs. A NULL comes back as
				 // DBNull.Value, whose ToString is the empty string. Each value is then stripped
				 // of every occurrence of Function.tablePrefix and trimmed, so a stored 'ABC  '
				 // with no prefix in it reads as 'ABC'. String.Replace throws when its search
				 // value is null or empty, so Function.tablePrefix must hold non-empty text for
				 // any column to map.
				 if(row["RYBM"]!=null)
				{
                    model.RYBM = row["RYBM"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["DWBM"]!=null)
				{
                    model.DWBM = row["DWBM"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["XM"]!=null)
				{
                    model.XM = row["XM"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BMBM"]!=null)
				{
                    model.BMBM = row["BMBM"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["SEX"]!=null)
				{
                    model.SEX = row["SEX"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["SFZH"]!=null)
				{
                    model.SFZH = row["SFZH"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["JG"]!=null)
				{
                    model.JG = row["JG"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["MZ"]!=null)
				{
                    model.MZ = row["MZ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["CJGZSJ"]!=null)
				{
                    model.CJGZSJ = row["CJGZSJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["CSNY"]!=null)
				{
                    model.CSNY = row["CSNY"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["JRDWSJ"]!=null)
				{
                    model.JRDWSJ = row["JRDWSJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["JRDWYY"]!=null)
				{
                    model.JRDWYY = row["JRDWYY"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 // JRDWLX is read here, earlier than its place in the select list. The order of
				 // these blocks does not matter because each one reads its column by name.
				 if(row["JRDWLX"]!=null)
				{
                    model.JRDWLX = row["JRDWLX"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["GZSFBM"]!=null)
				{
                    model.GZSFBM = row["GZSFBM"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["GWLX"]!=null)
				{
                    model.GWLX = row["GWLX"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["ZZMM"]!=null)
				{
                    model.ZZMM = row["ZZMM"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["RDSJ"]!=null)
				{
                    model.RDSJ = row["RDSJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 // Numeric columns get an extra blank test before int.Parse. A NULL becomes empty
				 // text and is skipped, leaving the model's default, while '12' becomes 12. Any
				 // text that is not a whole number, such as '1.5', makes int.Parse throw
				 // FormatException and stops the whole mapping.
				 if(row["ZDGL"]!=null && row["ZDGL"].ToString().Replace(Function.tablePrefix, "").Trim()!="")
				{
                    model.ZDGL = int.Parse(row["ZDGL"].ToString().Replace(Function.tablePrefix, "").Trim());
				}
				 if(row["YJXL"]!=null && row["YJXL"].ToString().Replace(Function.tablePrefix, "").Trim()!="")
				{
                     model.YJXL = int.Parse(row["YJXL"].ToString().Replace(Function.tablePrefix, "").Trim());
				}
				 if(row["DJSJ"]!=null)
				{
                     model.DJSJ = row["DJSJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["JSSJ"]!=null)
				{
                     model.JSSJ = row["JSSJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["RYZT"]!=null)
				{
                    model.RYZT = row["RYZT"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["RYBZ"]!=null)
				{
                    model.RYBZ = row["RYBZ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["LXGLQSSJ"]!=null)
				{
                    model.LXGLQSSJ = row["LXGLQSSJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["DLYTNY"]!=null)
				{
                    model.DLYTNY = row["DLYTNY"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["DABH"]!=null)
				{
                    model.DABH = row["DABH"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["GZLXBM"]!=null)
				{
                    model.GZLXBM = row["GZLXBM"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["JKBYDQLB"]!=null)
				{
                    model.JKBYDQLB = row["JKBYDQLB"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["PGJZBZ"]!=null)
				{
                    model.PGJZBZ = row["PGJZBZ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["GZQFSJ"]!=null)
				{
                    model.GZQFSJ = row["GZQFSJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["GZTFSJ"]!=null)
				{
                    model.GZTFSJ = row["GZTFSJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["RYJFXS"]!=null)
				{
                    model.RYJFXS = row["RYJFXS"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["RYGLFS"]!=null)
				{
                    model.RYGLFS = row["RYGLFS"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["JHTGBL"]!=null && row["JHTGBL"].ToString().Replace(Function.tablePrefix, "").Trim()!="")
				{
                    model.JHTGBL = int.Parse(row["JHTGBL"].ToString().Replace(Function.tablePrefix, "").Trim());
				}
				 if(row["SPDW"]!=null)
				{
                    model.SPDW = row["SPDW"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["JZSJ"]!=null)
				{
                    model.JZSJ = row["JZSJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["ZDGLYS"]!=null && row["ZDGLYS"].ToString().Replace(Function.tablePrefix, "").Trim()!="")
				{
                     model.ZDGLYS = int.Parse(row["ZDGLYS"].ToString().Replace(Function.tablePrefix, "").Trim());
				}
				 if(row["GZGLYS"]!=null && row["GZGLYS"].ToString().Replace(Function.tablePrefix, "").Trim()!="")
				{
                     model.GZGLYS = int.Parse(row["GZGLYS"].ToString().Replace(Function.tablePrefix, "").Trim());
				}
				 if(row["YJZWLB"]!=null)
				{
                    model.YJZWLB = row["YJZWLB"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["YJDZWDJ"]!=null)
				{
                    model.YJDZWDJ = row["YJDZWDJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["JDLDZWBZ"]!=null)
				{
                    model.JDLDZWBZ = row["JDLDZWBZ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["SGGBBZ"]!=null)
				{
                    model.SGGBBZ = row["SGGBBZ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["YHBM1"]!=null)
				{
                    model.YHBM1 = row["YHBM1"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["YHZH1"]!=null)
				{
                    model.YHZH1 = row["YHZH1"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["YHBM2"]!=null)
				{
                    model.YHBM2 = row["YHBM2"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["YHZH2"]!=null)
				{
                    model.YHZH2 = row["YHZH2"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 // RYXH follows the same rule: a blank value leaves the property untouched, and
				 // anything else must parse as a whole number.
				 if(row["RYXH"]!=null && row["RYXH"].ToString().Replace(Function.tablePrefix, "").Trim()!="")
				{
                    model.RYXH = int.Parse(row["RYXH"].ToString().Replace(Function.tablePrefix, "").Trim());
				}
				 if(row["GWYDJSJ"]!=null)
				{
                    model.GWYDJSJ = row["GWYDJSJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["RYHYLB"]!=null)
				{
                    model.RYHYLB = row["RYHYLB"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["LXGL"]!=null && row["LXGL"].ToString().Replace(Function.tablePrefix, "").Trim()!="")
				{
                    model.LXGL = int.Parse(row["LXGL"].ToString().Replace(Function.tablePrefix, "").Trim());
				}
				 if(row["GZGKBM"]!=null)
				{
                    model.GZGKBM = row["GZGKBM"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["YSKMBM"]!=null)
				{
                    model.YSKMBM = row["YSKMBM"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["GZTFBZ"]!=null)
				{
                    model.GZTFBZ = row["GZTFBZ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["DASF"]!=null)
				{
                    model.DASF = row["DASF"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["SJSF"]!=null)
				{
                    model.SJSF = row["SJSF"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BZXZ"]!=null)
				{
                    model.BZXZ = row["BZXZ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["GGQKHZD06"]!=null && row["GGQKHZD06"].ToString().Replace(Function.tablePrefix, "").Trim()!="")
				{
                     model.GGQKHZD06 = int.Parse(row["GGQKHZD06"].ToString().Replace(Function.tablePrefix, "").Trim());
				}
				 if(row["SFFPDHXX"]!=null)
				{
                    model.SFFPDHXX = row["SFFPDHXX"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["GDDCXJ"]!=null && row["GDDCXJ"].ToString().Replace(Function.tablePrefix, "").Trim()!="")
				{
                     model.GDDCXJ = int.Parse(row["GDDCXJ"].ToString().Replace(Function.tablePrefix, "").Trim());
				}
				 if(row["LDBZ"]!=null)
				{
                    model.LDBZ = row["LDBZ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["SPBZ"]!=null)
				{
                    model.SPBZ = row["SPBZ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["SPSJ"]!=null)
				{
                    model.SPSJ = row["SPSJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["ZXSPSJ"]!=null)
				{
                    model.ZXSPSJ = row["ZXSPSJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["SPRY"]!=null)
				{
                    model.SPRY = row["SPRY"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["GWYDJBZ"]!=null)
				{
                    model.GWYDJBZ = row["GWYDJBZ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY1"]!=null)
				{
                    model.BY1 = row["BY1"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY2"]!=null)
				{
                    model.BY2 = row["BY2"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY3"]!=null)
				{
                    model.BY3 = row["BY3"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY4"]!=null)
				{
                    model.BY4 = row["BY4"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY5"]!=null)
				{
                    model.BY5 = row["BY5"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY6"]!=null)
				{
                    model.BY6 = row["BY6"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY7"]!=null)
				{
                    model.BY7 = row["BY7"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY8"]!=null)
				{
                    model.BY8 = row["BY8"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY9"]!=null)
				{
                    model.BY9 = row["BY9"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY10"]!=null)
				{
                    model.BY10 = row["BY10"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY11"]!=null)
				{
                    model.BY11 = row["BY11"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY12"]!=null)
				{
                    model.BY12 = row["BY12"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY13"]!=null)
				{
                    model.BY13 = row["BY13"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY14"]!=null)
				{
                    model.BY14 = row["BY14"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY15"]!=null)
				{
                    model.BY15 = row["BY15"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY16"]!=null)
				{
                    model.BY16 = row["BY16"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY17"]!=null)
				{
                    model.BY17 = row["BY17"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY18"]!=null)
				{
                    model.BY18 = row["BY18"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY19"]!=null)
				{
                    model.BY19 = row["BY19"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["BY20"]!=null)
				{
                    model.BY20 = row["BY20"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 // BY21 and BY22 are also read with int.Parse, so their stored text must be empty
				 // or a whole number. A value like 'abc' in either column makes this method throw.
				 if(row["BY21"]!=null && row["BY21"].ToString().Replace(Function.tablePrefix, "").Trim()!="")
				{
                     model.BY21 = int.Parse(row["BY21"].ToString().Replace(Function.tablePrefix, "").Trim());
				}
				 if(row["BY22"]!=null && row["BY22"].ToString().Replace(Function.tablePrefix, "").Trim()!="")
				{
                     model.BY22 = int.Parse(row["BY22"].ToString().Replace(Function.tablePrefix, "").Trim());
				}
				 if(row["BY23"]!=null && row["BY23"].ToString().Replace(Function.tablePrefix, "").Trim()!="")
				{
                     model.BY23 = int.Parse(row["BY23"].ToString().Replace(Function.tablePrefix, "").Trim());
				}
				 // RYID is parsed the same way as the other numeric columns; a NULL keeps the
				 // model's default instead of becoming zero through parsing.
				 if(row["RYID"]!=null && row["RYID"].ToString().Replace(Function.tablePrefix, "").Trim()!="")
				{
                     model.RYID = int.Parse(row["RYID"].ToString().Replace(Function.tablePrefix, "").Trim());
				}
				 // GRBH is text, but unlike the other text columns it is assigned only when
				 // non-blank. A NULL or blank value keeps the model's default rather than becoming
				 // an empty string.
				 if(row["GRBH"]!=null && row["GRBH"].ToString().Replace(Function.tablePrefix, "").Trim()!="")
				{
                     model.GRBH = row["GRBH"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["YCTXYY"]!=null)
				{
                     model.YCTXYY = row["YCTXYY"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["YTNS"]!=null && row["YTNS"].ToString().Replace(Function.tablePrefix, "").Trim()!="")
				{
                     model.YTNS = int.Parse(row["YTNS"].ToString().Replace(Function.tablePrefix, "").Trim());
				}
				 if(row["YTYS"]!=null && row["YTYS"].ToString().Replace(Function.tablePrefix, "").Trim()!="")
				{
                     model.YTYS = int.Parse(row["YTYS"].ToString().Replace(Function.tablePrefix, "").Trim());
				}
				 if(row["ZGJZXSPSJ"]!=null)
				{
                     model.ZGJZXSPSJ = row["ZGJZXSPSJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["ZGJSPSJ"]!=null)
				{
                     model.ZGJSPSJ = row["ZGJSPSJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["ZGJSPBZ"]!=null)
				{
                    model.ZGJSPBZ = row["ZGJSPBZ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row["ZGJSPRY"]!=null)
				{
                    model.ZGJSPRY = row["ZGJSPRY"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 // From CSXGGSJ on, each column is first looked up in the row's table, because
				 // indexing a column that does not exist throws ArgumentException. Rows from
				 // queries that lack these later columns still map, with those properties left at
				 // their defaults. The columns above have no such guard and must be present in the
				 // row.
				 if(row.Table.Columns.Contains("CSXGGSJ") && row["CSXGGSJ"]!=null)
				{
                    model.CSXGGSJ = row["CSXGGSJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row.Table.Columns.Contains("BY24") && row["BY24"]!=null)
				{
                    model.BY24 = row["BY24"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row.Table.Columns.Contains("BY25") && row["BY25"]!=null)
				{
                    model.BY25 = row["BY25"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row.Table.Columns.Contains("BY26") && row["BY26"]!=null)
				{
                    model.BY26 = row["BY26"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row.Table.Columns.Contains("BY27") && row["BY27"]!=null)
				{
                    model.BY27 = row["BY27"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row.Table.Columns.Contains("BY28") && row["BY28"]!=null)
				{
                    model.BY28 = row["BY28"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row.Table.Columns.Contains("BY29") && row["BY29"]!=null)
				{
                    model.BY29 = row["BY29"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row.Table.Columns.Contains("BZXZ_SPR") && row["BZXZ_SPR"]!=null)
				{
                    model.BZXZ_SPR = row["BZXZ_SPR"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row.Table.Columns.Contains("BZXZ_SPSJ") && row["BZXZ_SPSJ"]!=null)
				{
                    model.BZXZ_SPSJ = row["BZXZ_SPSJ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row.Table.Columns.Contains("BZXZ_SPBZ") && row["BZXZ_SPBZ"]!=null)
				{
                    model.BZXZ_SPBZ = row["BZXZ_SPBZ"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
				 if(row.Table.Columns.Contains("BZXZ_CZNR") && row["BZXZ_CZNR"]!=null)
				{
                    model.BZXZ_CZNR = row["BZXZ_CZNR"].ToString().Replace(Function.tablePrefix, "").Trim();
				}
                if (row.Table.Columns.Contains("BZXZ_YBZXZ") && row["BZXZ_YBZXZ"] != null)
                        {
                            model.BZXZ_YBZXZ = row["BZXZ_YBZXZ"].ToString().Replace(Function.tablePrefix, "").Trim();
                        }
				
			}
			// Properties skipped above keep whatever values the model's constructor or
			// initializers gave them.
			return model;
		}

		#endregion  GetModelDAL

		#region  GetListDAL
        // <summary>
        // 获得数据列表
        // </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns every row matching strWhere: the raw columns plus display-name columns
            // computed by database functions. F_GET_BMC, F_GET_GKK and F_GET_KMK each take DWBM
            // and a code. F_GET_ZDZ takes DWBM, a code-table string such as 'QXK01' and the stored
            // value. Each function call runs once per returned row.
            StringBuilder strSql = new StringBuilder();
			// Several name columns share a code table. 'QXK25' is used for GZTFBZ, SFFPDHXX, LDBZ,
			// GWYDJBZ, JRDWLX and YCTXYY, and 'QXK07' for both ZZMM and CSXGGSJ. The name column
			// for GWYDJBZ is called GWYDJSL, not GWYDJBZMC, so readers must use that exact alias.
			strSql.Append(@"select RYBM,DWBM,XM,BMBM,DBO.F_GET_BMC(DWBM,BMBM) AS BMMC,SEX,DBO.F_GET_ZDZ(DWBM,'QXK01',SEX) AS XBMC,SFZH,JG,MZ,DBO.F_GET_ZDZ(DWBM,'QXK02',MZ) AS MZMC,
CJGZSJ,CSNY,JRDWSJ,JRDWYY,DBO.F_GET_ZDZ(DWBM,'QXK03',JRDWYY) AS JRDWYYMC,GZSFBM,DBO.F_GET_ZDZ(DWBM,'QXK04',GZSFBM) AS GZSFMC,GWLX,DBO.F_GET_ZDZ(DWBM,'QXK05',GWLX) AS GWLXMC,ZZMM,
DBO.F_GET_ZDZ(DWBM,'QXK07',ZZMM) AS ZZMMMC,RDSJ,ZDGL,YJXL,DBO.F_GET_ZDZ(DWBM,'QXK14',YJXL) AS YJXLMC,DJSJ,JSSJ,RYZT,DBO.F_GET_ZDZ(DWBM,'QXK16',RYZT) AS RYZTMC,RYBZ,LXGLQSSJ,DLYTNY,DABH,GZLXBM,DBO.F_GET_ZDZ(DWBM,'QXK15',GZLXBM) AS GZLXMC,JKBYDQLB,PGJZBZ,GZQFSJ,GZTFSJ,
RYJFXS,DBO.F_GET_ZDZ(DWBM,'QXK21',RYJFXS) AS RYJFXSMC,RYGLFS,DBO.F_GET_ZDZ(DWBM,'QXK22',RYGLFS) AS RYGLFSMC,JHTGBL,SPDW,JZSJ,ZDGLYS,GZGLYS,YJZWLB,DBO.F_GET_ZDZ(DWBM,'QXK08',YJZWLB) AS YJZWLBMC,
YJDZWDJ,JDLDZWBZ,SGGBBZ,DBO.F_GET_ZDZ(DWBM,'QXK26',SGGBBZ) AS SGGBBZMC,YHBM1,DBO.F_GET_ZDZ(DWBM,'QXK23',YHBM1) AS YHMC1,YHZH1,YHBM2,DBO.F_GET_ZDZ(DWBM,'QXK24',YHBM2) AS YHMC2,YHZH2,RYXH,GWYDJSJ,RYHYLB,
LXGL,GZGKBM,DBO.F_GET_GKK(DWBM,GZGKBM) AS GZGKMC,YSKMBM,DBO.F_GET_KMK(DWBM,YSKMBM) AS KMMC,GZTFBZ,DBO.F_GET_ZDZ(DWBM,'QXK25',GZTFBZ) AS GZTFBZMC,DASF,SJSF,BZXZ,GGQKHZD06,SFFPDHXX,DBO.F_GET_ZDZ(DWBM,'QXK25',SFFPDHXX) AS SFFPDHXXMC,GDDCXJ,LDBZ, 
DBO.F_GET_ZDZ(DWBM,'QXK25',LDBZ) AS LDBZMC,SPBZ,SPSJ,ZXSPSJ,SPRY,GWYDJBZ,
DBO.F_GET_ZDZ(DWBM,'QXK25',GWYDJBZ) AS GWYDJSL,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,
BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20,BY21,BY22,BY23,JRDWLX,DBO.F_GET_ZDZ(DWBM,'QXK25',JRDWLX) AS JRDWLXMC,RYID,GRBH,YCTXYY,DBO.F_GET_ZDZ(DWBM,'QXK25',YCTXYY) AS YCTXYYMC,YTNS,YTYS,ZGJZXSPSJ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY, 
CSXGGSJ, DBO.F_GET_ZDZ(DWBM,'QXK07',CSXGGSJ) AS CSXGGSJMC,BY24,BY25,BY26,BY27,BY28,BY29,BZXZ_SPR,BZXZ_SPSJ,BZXZ_SPBZ,BZXZ_CZNR,BZXZ_YBZXZ");
            strSql.Append(" FROM  GZ_RY_JBXX ");
			// strWhere must not be null, since Trim is called on it. Blank or whitespace-only text
			// adds no WHERE and returns the whole table.
			if(strWhere.Trim()!="")
			{
				// The condition goes in as given, with no escaping, so the caller builds it and
				// must double single quotes inside any literal values, as SqlText does.
				strSql.Append(" WHERE " + strWhere);
			}
            // The statement carries no parameters; everything it needs is already in the text.
            return DbHelper.Query(strSql.ToString());
        }
        // <summary>
        // 检索数据
        // </summary>
        public DataTable Search(string key, int nameIndex, string sql)
        {
            // Runs caller-supplied SQL unchanged, then filters its first result table in memory.
            // key and nameIndex are passed to Function.SearchFromDataTable, which decides how
            // matching works.
            DataSet ds = DbHelper.Query(sql);
            // A null DataSet, a DataSet without tables, or an empty first table all give null
            // rather than an empty table, so callers must test for null.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return null;
            return CommonBLL.Function.SearchFromDataTable(ds.Tables[0], nameIndex, key);
        }
        // <summary>
        // 获得前几行数据
        // </summary>
        public DataSet GetList(int Top,string strWhere,string filedOrder)
		{
			// Returns the same columns as GetList(strWhere), with an optional row limit and a
			// required ordering.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select ");
			// A Top of zero or less leaves out the TOP clause, so every matching row is returned.
			if(Top>0)
			{
				strSql.Append(" top "+Top.ToString());
			}
			strSql.Append(@"RYBM,DWBM,XM,BMBM,DBO.F_GET_BMC(DWBM,BMBM) AS BMMC,SEX,DBO.F_GET_ZDZ(DWBM,'QXK01',SEX) AS XBMC,SFZH,JG,MZ,DBO.F_GET_ZDZ(DWBM,'QXK02',MZ) AS MZMC,
CJGZSJ,CSNY,JRDWSJ,JRDWYY,DBO.F_GET_ZDZ(DWBM,'QXK03',JRDWYY) AS JRDWYYMC,GZSFBM,DBO.F_GET_ZDZ(DWBM,'QXK04',GZSFBM) AS GZSFMC,GWLX,DBO.F_GET_ZDZ(DWBM,'QXK05',GWLX) AS GWLXMC,ZZMM,
DBO.F_GET_ZDZ(DWBM,'QXK07',ZZMM) AS ZZMMMC,RDSJ,ZDGL,YJXL,DBO.F_GET_ZDZ(DWBM,'QXK14',YJXL) AS YJXLMC,DJSJ,JSSJ,RYZT,DBO.F_GET_ZDZ(DWBM,'QXK16',RYZT) AS RYZTMC,RYBZ,LXGLQSSJ,DLYTNY,DABH,GZLXBM,DBO.F_GET_ZDZ(DWBM,'QXK15',GZLXBM) AS GZLXMC,JKBYDQLB,PGJZBZ,GZQFSJ,GZTFSJ,
RYJFXS,DBO.F_GET_ZDZ(DWBM,'QXK21',RYJFXS) AS RYJFXSMC,RYGLFS,DBO.F_GET_ZDZ(DWBM,'QXK22',RYGLFS) AS RYGLFSMC,JHTGBL,SPDW,JZSJ,ZDGLYS,GZGLYS,YJZWLB,DBO.F_GET_ZDZ(DWBM,'QXK08',YJZWLB) AS YJZWLBMC,
YJDZWDJ,JDLDZWBZ,SGGBBZ,DBO.F_GET_ZDZ(DWBM,'QXK26',SGGBBZ) AS SGGBBZMC,YHBM1,DBO.F_GET_ZDZ(DWBM,'QXK23',YHBM1) AS YHMC1,YHZH1,YHBM2,DBO.F_GET_ZDZ(DWBM,'QXK24',YHBM2) AS YHMC2,YHZH2,RYXH,GWYDJSJ,RYHYLB,
LXGL,GZGKBM,DBO.F_GET_GKK(DWBM,GZGKBM) AS GZGKMC,YSKMBM,DBO.F_GET_KMK(DWBM,YSKMBM) AS KMMC,GZTFBZ,DBO.F_GET_ZDZ(DWBM,'QXK25',GZTFBZ) AS GZTFBZMC,DASF,SJSF,BZXZ,GGQKHZD06,SFFPDHXX,DBO.F_GET_ZDZ(DWBM,'QXK25',SFFPDHXX) AS SFFPDHXXMC,GDDCXJ,LDBZ, 
DBO.F_GET_ZDZ(DWBM,'QXK25',LDBZ) AS LDBZMC,SPBZ,SPSJ,ZXSPSJ,SPRY,GWYDJBZ,
DBO.F_GET_ZDZ(DWBM,'QXK25',GWYDJBZ) AS GWYDJSL,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,
BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20,BY21,BY22,BY23,JRDWLX,DBO.F_GET_ZDZ(DWBM,'QXK25',JRDWLX) AS JRDWLXMC,RYID,GRBH,YCTXYY,DBO.F_GET_ZDZ(DWBM,'QXK25',YCTXYY) AS YCTXYYMC,YTNS,YTYS,ZGJZXSPSJ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,
CSXGGSJ, DBO.F_GET_ZDZ(DWBM,'QXK07',CSXGGSJ) AS CSXGGSJMC,BY24,BY25,BY26,BY27,BY28,BY29,BZXZ_SPR,BZXZ_SPSJ,BZXZ_SPBZ,BZXZ_CZNR,BZXZ_YBZXZ");	
            strSql.Append(" FROM  GZ_RY_JBXX ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" WHERE " + strWhere);
			}
			// filedOrder is appended as given after ORDER BY and is not checked for blank text, so
			// it must name at least one column, for example RYBM desc.
			strSql.Append(" ORDER BY " + filedOrder);

            return DbHelper.Query(strSql.ToString());
		}

		// <summary>
		// 获得数据列表
		// </summary>
		public int GetRecordCount(string strWhere)
		{
			// Counts matching rows with the same strWhere rules as GetList: null is not allowed,
			// and blank text counts the whole table.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM GZ_RY_JBXX ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" WHERE "+strWhere);
			}
			// This local obj hides the lock field of the same name for the rest of the method; it
			// only holds the scalar returned by DbHelper.GetSingle.
			object obj = DbHelper.GetSingle(strSql.ToString());
			// A null scalar is reported as a count of 0.
			if (obj == null)
			{
				return 0;
			}
			else
			{
				// Convert.ToInt32 unboxes the count, so a scalar of 42 returns 42.
				return Convert.ToInt32(obj);
			}
		}
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			// Returns one page of rows. The inner query numbers the filtered rows of GZ_RY_JBXX in
			// the chosen order. The outer query keeps the rows whose number lies between
			// startIndex and endIndex and adds the same display-name columns as GetList.
			StringBuilder strSql=new StringBuilder();
            // These columns are read from the derived table TT, which holds T.* plus Row, so every
            // name here must exist in GZ_RY_JBXX. The Row column itself is not returned.
            strSql.Append(@"select RYBM,DWBM,XM,BMBM,DBO.F_GET_BMC(DWBM,BMBM) AS BMMC,SEX,DBO.F_GET_ZDZ(DWBM,'QXK01',SEX) AS XBMC,SFZH,JG,MZ,DBO.F_GET_ZDZ(DWBM,'QXK02',MZ) AS MZMC,
CJGZSJ,CSNY,JRDWSJ,JRDWYY,DBO.F_GET_ZDZ(DWBM,'QXK03',JRDWYY) AS JRDWYYMC,GZSFBM,DBO.F_GET_ZDZ(DWBM,'QXK04',GZSFBM) AS GZSFMC,GWLX,DBO.F_GET_ZDZ(DWBM,'QXK05',GWLX) AS GWLXMC,ZZMM,
DBO.F_GET_ZDZ(DWBM,'QXK07',ZZMM) AS ZZMMMC,RDSJ,ZDGL,YJXL,DBO.F_GET_ZDZ(DWBM,'QXK14',YJXL) AS YJXLMC,DJSJ,JSSJ,RYZT,DBO.F_GET_ZDZ(DWBM,'QXK16',RYZT) AS RYZTMC,RYBZ,LXGLQSSJ,DLYTNY,DABH,GZLXBM,DBO.F_GET_ZDZ(DWBM,'QXK15',GZLXBM) AS GZLXMC,JKBYDQLB,PGJZBZ,GZQFSJ,GZTFSJ,
RYJFXS,DBO.F_GET_ZDZ(DWBM,'QXK21',RYJFXS) AS RYJFXSMC,RYGLFS,DBO.F_GET_ZDZ(DWBM,'QXK22',RYGLFS) AS RYGLFSMC,JHTGBL,SPDW,JZSJ,ZDGLYS,GZGLYS,YJZWLB,DBO.F_GET_ZDZ(DWBM,'QXK08',YJZWLB) AS YJZWLBMC,
YJDZWDJ,JDLDZWBZ,SGGBBZ,DBO.F_GET_ZDZ(DWBM,'QXK26',SGGBBZ) AS SGGBBZMC,YHBM1,DBO.F_GET_ZDZ(DWBM,'QXK23',YHBM1) AS YHMC1,YHZH1,YHBM2,DBO.F_GET_ZDZ(DWBM,'QXK24',YHBM2) AS YHMC2,YHZH2,RYXH,GWYDJSJ,RYHYLB,
LXGL,GZGKBM,DBO.F_GET_GKK(DWBM,GZGKBM) AS GZGKMC,YSKMBM,DBO.F_GET_KMK(DWBM,YSKMBM) AS KMMC,GZTFBZ,DBO.F_GET_ZDZ(DWBM,'QXK25',GZTFBZ) AS GZTFBZMC,DASF,SJSF,BZXZ,GGQKHZD06,SFFPDHXX,DBO.F_GET_ZDZ(DWBM,'QXK25',SFFPDHXX) AS SFFPDHXXMC,GDDCXJ,LDBZ, 
DBO.F_GET_ZDZ(DWBM,'QXK25',LDBZ) AS LDBZMC,SPBZ,SPSJ,ZXSPSJ,SPRY,GWYDJBZ,
DBO.F_GET_ZDZ(DWBM,'QXK25',GWYDJBZ) AS GWYDJSL,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,
BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20,BY21,BY22,BY23,JRDWLX,DBO.F_GET_ZDZ(DWBM,'QXK25',JRDWLX) AS JRDWLXMC,RYID,GRBH,YCTXYY,DBO.F_GET_ZDZ(DWBM,'QXK25',YCTXYY) AS YCTXYYMC,YTNS,YTYS,ZGJZXSPSJ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,
CSXGGSJ, DBO.F_GET_ZDZ(DWBM,'QXK07',CSXGGSJ) AS CSXGGSJMC,BY24,BY25,BY26,BY27,BY28,BY29,BZXZ_SPR,BZXZ_SPSJ,BZXZ_SPBZ,BZXZ_CZNR,BZXZ_YBZXZ
FROM ( ");
			// ROW_NUMBER gives 1 to the first row in the ordering and counts up by one, so page
			// boundaries are 1-based.
			strSql.Append(" SELECT ROW_NUMBER() OVER (");
			// orderby must not be null. Only its start gets the T. prefix: XM desc becomes order
			// by T.XM desc, and XM,RYBM becomes order by T.XM,RYBM. The unprefixed later names
			// still resolve because only one table is in scope.
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
				strSql.Append("order by T." + orderby );
			}
			else
			{
				// With no ordering given, rows are numbered by RYBM descending. If the same RYBM
				// appears under several DWBM values, those rows tie, and ROW_NUMBER may order them
				// differently between calls.
				strSql.Append("order by T.RYBM desc");
			}
			strSql.Append(")AS Row, T.*  from GZ_RY_JBXX T ");
			// The filter sits inside the numbering, so Row counts only matching rows and the pages
			// have no gaps. Conditions may name columns bare or through the T alias.
			if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strSql.Append(" WHERE " + strWhere);
			}
			strSql.Append(" ) TT");
			// BETWEEN includes both ends. startIndex 11 with endIndex 20 returns rows 11 through
			// 20, which is ten rows, the second page of ten. A startIndex above endIndex returns
			// no rows.
			strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
			return DbHelper.Query(strSql.ToString());
		}

		// <summary>
		// 是否存在该记录
		// </summary>
		public bool Exists(string strWhere)
		{
			// Works like Exists(RYBM, DWBM) but with a condition the caller builds. A blank
			// strWhere asks whether the table has any row at all.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) from GZ_RY_JBXX");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return DbHelper.Exists(strSql.ToString());
		}
		
		// <summary>
		// 删除一条数据
		// </summary>
		public bool Delete(string strWhere)
		{
			// Deletes every row matching strWhere and returns true when at least one row was
			// removed. A blank strWhere leaves out the WHERE clause, so the statement then applies
			// to every row of GZ_RY_JBXX.
			StringBuilder strSql=new StringBuilder();
			strSql.Append("delete from GZ_RY_JBXX ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
            // This overload runs unparameterized SQL, so all quoting inside strWhere is the
            // caller's job.
            if (DbHelper.ExecuteSql(strSql.ToString()) > 0)
			{
                return true;
			}
			else
			{
				return false;
			}
		}
        // <summary>
        // 设置单个职工的相应字段的值  
        // </summary>  
        public bool SetValueByID(string DWBM, string RYBM, string ColAndVal)
        {
            // Updates chosen columns of one person. The arguments come in the order DWBM, RYBM,
            // the reverse of Exists, Delete and GetModel.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_RY_JBXX set ");
            // An empty or null ColAndVal returns false before any SQL runs.
            if(string.IsNullOrEmpty(ColAndVal))
                return false;
            // ColAndVal is the body of the SET clause and goes in as given, for example
            // SEX='1',RYXH=3. The caller must quote and escape its literals.
            strSql.Append(ColAndVal);
            // Both keys are put inside quotes after SqlText doubles any quote in them, so a key
            // containing a quote still compares as written.
            strSql.Append(" where DWBM='"+SqlText(DWBM)+"' AND RYBM='"+SqlText(RYBM)+"'");
            // Returns true when the update touched at least one row; an unknown DWBM and RYBM pair
            // gives false.
            if (DbHelper.ExecuteSql(strSql.ToString()) > 0)
            { 
                return true;
            }
            else
            {
                return false;
            }
        }
        // <summary>
        // 获取单个职工的相应字段的值  
        // </summary>  
        public string GetValueByID(string DWBM, string RYBM, string ColCode)
        {
            // Reads one column of one person as text. It returns string.Empty when ColCode is
            // empty, when no row matches, or when the value is NULL, so an empty result does not
            // tell these cases apart.
            string strReturn = string.Empty;
            if(string.IsNullOrEmpty(ColCode))
                return strReturn;
            StringBuilder strSql = new StringBuilder();
            // ColCode goes into the select list as given, so it may be a column name or an
            // expression. Only the first column of the result is read.
            strSql.Append("select "+ColCode+" from GZ_RY_JBXX ");
            strSql.Append(" where DWBM='" + SqlText(DWBM) + "' AND RYBM='" + SqlText(RYBM) + "'");
            DataSet ds = DbHelper.Query(strSql.ToString());
            if (ds != null)
            {
                // Tables[0] is read directly, so the DataSet from Query must contain a table; the
                // null test below only guards the table reference.
                DataTable dataTable = ds.Tables[0];
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    // This test does not filter database NULLs, which arrive as DBNull.Value.
                    // Their ToString gives the empty string, the same as a stored empty value.
                    if(dataTable.Rows[0][0] != null)
                    {
                        strReturn = dataTable.Rows[0][0].ToString();
                    }
                }
            }
            return strReturn;
        }
        // <summary>
        // 获取相应字段的值  
        // </summary>  
        //<param name="where">查询条件</param>
        public string GetValueByWhere(string where, string ColCode)
        {
            // Works like GetValueByID, but the row is chosen by a condition the caller builds.
            // When several rows match, only the first one returned is read, and with no ORDER BY,
            // which row comes first is not fixed.
            string strReturn = string.Empty;
            if(string.IsNullOrEmpty(ColCode))
                return strReturn;
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select "+ColCode+" from GZ_RY_JBXX ");
            // where is appended with no blank check, so it must hold a condition. Empty text would
            // leave a bare WHERE, which the database cannot run.
            strSql.Append(" where "+where);
            DataSet ds = DbHelper.Query(strSql.ToString());
            if (ds != null)
            {
                DataTable dataTable = ds.Tables[0];
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    // As in GetValueByID, a NULL value comes back as the empty string through
                    // DBNull's ToString.
                    if(dataTable.Rows[0][0] != null)
                    {
                        strReturn = dataTable.Rows[0][0].ToString();
                    }
                }
            }
            return strReturn;
        }
        // <summary>
        // 设置相应字段的值  
        // </summary> 
        //<param name="where">设置记录的条件</param>
        public bool SetValueByWhere(string where, string ColAndVal)
        {
            // Updates the columns in ColAndVal on every row matching where. It returns false
            // without running SQL when ColAndVal is empty, and true when at least one row changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_RY_JBXX set ");
            if(string.IsNullOrEmpty(ColAndVal))
                return false;
            strSql.Append(ColAndVal);
            // As in GetValueByWhere, where must contain a condition, because the WHERE keyword is
            // always written.
            strSql.Append(" where "+where);
            if (DbHelper.ExecuteSql(strSql.ToString()) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
		/// <summary>
		/// 获取职工列表
		/// </summary>
		public DataSet GetRYList(string strWhere)
		{
			// Lists people with extra data from two left-joined tables, ordered by BMBM.
			StringBuilder strSql=new StringBuilder();
			// Besides the record's own columns, this selects GRYHK.DSHTYPE from the joined table,
			// the F_GET_CLSQSH result as CLSQSH, and XXPX, SSQY and SFZGY, which DataRowToModel
			// does not read. Every name is qualified with GZ_RY_JBXX because both joined tables
			// also have DWBM and RYBM columns.
			strSql.AppendLine(@"SELECT GRYHK.DSHTYPE,GZ_RY_JBXX.DWBM,GZ_RY_JBXX.RYBM,GZ_RY_JBXX.XM,GZ_RY_JBXX.SFZH,GZ_RY_JBXX.BMBM,GZ_RY_JBXX.SEX,
                                                    GZ_RY_JBXX.JG,GZ_RY_JBXX.MZ,GZ_RY_JBXX.CJGZSJ,GZ_RY_JBXX.CSNY,GZ_RY_JBXX.JRDWSJ,GZ_RY_JBXX.JRDWYY,GZ_RY_JBXX.GZSFBM,
                                                    GZ_RY_JBXX.GWLX,GZ_RY_JBXX.ZZMM,GZ_RY_JBXX.RDSJ,GZ_RY_JBXX.ZDGL,GZ_RY_JBXX.YJXL,GZ_RY_JBXX.DJSJ,GZ_RY_JBXX.JSSJ,GZ_RY_JBXX.RYZT,
                                                    GZ_RY_JBXX.RYBZ,GZ_RY_JBXX.LXGLQSSJ,GZ_RY_JBXX.DLYTNY,GZ_RY_JBXX.DABH,GZ_RY_JBXX.GZLXBM,GZ_RY_JBXX.JKBYDQLB,GZ_RY_JBXX.PGJZBZ,
                                                    GZ_RY_JBXX.GZQFSJ,GZ_RY_JBXX.GZTFSJ,GZ_RY_JBXX.RYJFXS,GZ_RY_JBXX.RYGLFS,GZ_RY_JBXX.JHTGBL,GZ_RY_JBXX.SPDW,GZ_RY_JBXX.JZSJ,
                                                    GZ_RY_JBXX.ZDGLYS,GZ_RY_JBXX.GZGLYS,GZ_RY_JBXX.YJZWLB,GZ_RY_JBXX.YJDZWDJ,GZ_RY_JBXX.JDLDZWBZ,GZ_RY_JBXX.SGGBBZ,
                                                    GZ_RY_JBXX.YHBM1,GZ_RY_JBXX.YHZH1,GZ_RY_JBXX.YHBM2,GZ_RY_JBXX.YHZH2,GZ_RY_JBXX.RYXH,GZ_RY_JBXX.GWYDJSJ,
                                                    GZ_RY_JBXX.RYHYLB,GZ_RY_JBXX.LXGL,GZ_RY_JBXX.GZGKBM,GZ_RY_JBXX.YSKMBM,GZ_RY_JBXX.GZTFBZ,GZ_RY_JBXX.DASF,
                                                    GZ_RY_JBXX.SJSF,GZ_RY_JBXX.BZXZ,GZ_RY_JBXX.GGQKHZD06,GZ_RY_JBXX.SFFPDHXX,GZ_RY_JBXX.GDDCXJ,GZ_RY_JBXX.LDBZ,GZ_RY_JBXX.SPBZ,
                                                    GZ_RY_JBXX.SPSJ,GZ_RY_JBXX.ZXSPSJ,GZ_RY_JBXX.SPRY,GZ_RY_JBXX.GWYDJBZ,GZ_RY_JBXX.BY1,GZ_RY_JBXX.BY2,
                                                    GZ_RY_JBXX.BY3,GZ_RY_JBXX.BY4,GZ_RY_JBXX.BY5,GZ_RY_JBXX.BY6,GZ_RY_JBXX.BY7,GZ_RY_JBXX.BY8,GZ_RY_JBXX.BY9,
                                                    GZ_RY_JBXX.BY10,GZ_RY_JBXX.BY11,GZ_RY_JBXX.BY12,GZ_RY_JBXX.BY13,GZ_RY_JBXX.BY14,GZ_RY_JBXX.BY15,
                                                    GZ_RY_JBXX.BY16,GZ_RY_JBXX.BY17,GZ_RY_JBXX.BY18,GZ_RY_JBXX.BY19,GZ_RY_JBXX.BY20,
                                                    GZ_RY_JBXX.BY21,GZ_RY_JBXX.BY22,GZ_RY_JBXX.BY23, dbo.F_GET_CLSQSH(GZ_RY_JBXX.DWBM, GZ_RY_JBXX.RYBM) AS CLSQSH,     
                                                    GZ_RY_JBXX.XXPX, GZ_RY_JBXX.SSQY, GZ_RY_JBXX.SFZGY,GZ_RY_JBXX.JRDWLX,GZ_RY_JBXX.GRBH,GZ_RY_JBXX.YCTXYY,
                                                    GZ_RY_JBXX.YTNS,GZ_RY_JBXX.YTYS,GZ_RY_JBXX.ZGJZXSPSJ,GZ_RY_JBXX.ZGJSPSJ,GZ_RY_JBXX.ZGJSPBZ,GZ_RY_JBXX.ZGJSPRY,
                                                    GZ_RY_JBXX.CSXGGSJ,GZ_RY_JBXX.BY24,GZ_RY_JBXX.BY25,GZ_RY_JBXX.BY26,GZ_RY_JBXX.BY27,GZ_RY_JBXX.BY28,GZ_RY_JBXX.BY29,
                                                    GZ_RY_JBXX.BZXZ_SPR,GZ_RY_JBXX.BZXZ_SPSJ,GZ_RY_JBXX.BZXZ_SPBZ,GZ_RY_JBXX.BZXZ_CZNR,GZ_RY_JBXX.BZXZ_YBZXZ");
			// LEFT JOIN keeps every GZ_RY_JBXX row. A person without a GZ_RY_SR_YHK row gets a
			// NULL DSHTYPE, and a person with several matching rows in either joined table appears
			// once per combination. The GRSQ alias adds no selected column but can be used in
			// strWhere.
			strSql.AppendLine(@"FROM GZ_RY_JBXX 
		                                            LEFT JOIN GZ_RY_SSQY GRSQ ON (GZ_RY_JBXX.DWBM=GRSQ.DWBM AND GZ_RY_JBXX.RYBM=GRSQ.RYBM)
		                                            LEFT JOIN GZ_RY_SR_YHK GRYHK ON (GZ_RY_JBXX.DWBM=GRYHK.DWBM AND GZ_RY_JBXX.RYBM=GRYHK.RYBM)");
			// strWhere must not be null, and blank means no filter. Because several tables are in
			// scope, conditions must qualify shared names such as DWBM, for example
			// GZ_RY_JBXX.DWBM.
			if(strWhere.Trim()!="")
			{
				strSql.AppendLine(" WHERE " + strWhere);
			}
            // AppendLine ends each piece with a line break, which also keeps each keyword from
            // running into the text before it.
            strSql.AppendLine("ORDER BY GZ_RY_JBXX.BMBM");
			return DbHelper.Query(strSql.ToString());
		}

        /// <summary>
        /// 获取(多单位)职工列表
        /// </summary>
        public DataSet GetRYList_DWPLJSGZ(string strWhere)
        {
            // Lists people across units, with the unit's MGZDWLX from GZ_DWGL_JBXX joined on DWBM
            // alone. The person columns match GetRYList, but there are no GZ_RY_SR_YHK or
            // GZ_RY_SSQY joins.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine(@"SELECT GZ_DWGL_JBXX.MGZDWLX,GZ_RY_JBXX.DWBM,GZ_RY_JBXX.RYBM,GZ_RY_JBXX.XM,GZ_RY_JBXX.SFZH,GZ_RY_JBXX.BMBM,GZ_RY_JBXX.SEX,
                                                    GZ_RY_JBXX.JG,GZ_RY_JBXX.MZ,GZ_RY_JBXX.CJGZSJ,GZ_RY_JBXX.CSNY,GZ_RY_JBXX.JRDWSJ,GZ_RY_JBXX.JRDWYY,GZ_RY_JBXX.GZSFBM,
                                                    GZ_RY_JBXX.GWLX,GZ_RY_JBXX.ZZMM,GZ_RY_JBXX.RDSJ,GZ_RY_JBXX.ZDGL,GZ_RY_JBXX.YJXL,GZ_RY_JBXX.DJSJ,GZ_RY_JBXX.JSSJ,GZ_RY_JBXX.RYZT,
                                                    GZ_RY_JBXX.RYBZ,GZ_RY_JBXX.LXGLQSSJ,GZ_RY_JBXX.DLYTNY,GZ_RY_JBXX.DABH,GZ_RY_JBXX.GZLXBM,GZ_RY_JBXX.JKBYDQLB,GZ_RY_JBXX.PGJZBZ,
                                                    GZ_RY_JBXX.GZQFSJ,GZ_RY_JBXX.GZTFSJ,GZ_RY_JBXX.RYJFXS,GZ_RY_JBXX.RYGLFS,GZ_RY_JBXX.JHTGBL,GZ_RY_JBXX.SPDW,GZ_RY_JBXX.JZSJ,
                                                    GZ_RY_JBXX.ZDGLYS,GZ_RY_JBXX.GZGLYS,GZ_RY_JBXX.YJZWLB,GZ_RY_JBXX.YJDZWDJ,GZ_RY_JBXX.JDLDZWBZ,GZ_RY_JBXX.SGGBBZ,
                                                    GZ_RY_JBXX.YHBM1,GZ_RY_JBXX.YHZH1,GZ_RY_JBXX.YHBM2,GZ_RY_JBXX.YHZH2,GZ_RY_JBXX.RYXH,GZ_RY_JBXX.GWYDJSJ,
                                                    GZ_RY_JBXX.RYHYLB,GZ_RY_JBXX.LXGL,GZ_RY_JBXX.GZGKBM,GZ_RY_JBXX.YSKMBM,GZ_RY_JBXX.GZTFBZ,GZ_RY_JBXX.DASF,
                                                    GZ_RY_JBXX.SJSF,GZ_RY_JBXX.BZXZ,GZ_RY_JBXX.GGQKHZD06,GZ_RY_JBXX.SFFPDHXX,GZ_RY_JBXX.GDDCXJ,GZ_RY_JBXX.LDBZ,GZ_RY_JBXX.SPBZ,
                                                    GZ_RY_JBXX.SPSJ,GZ_RY_JBXX.ZXSPSJ,GZ_RY_JBXX.SPRY,GZ_RY_JBXX.GWYDJBZ,GZ_RY_JBXX.BY1,GZ_RY_JBXX.BY2,
                                                    GZ_RY_JBXX.BY3,GZ_RY_JBXX.BY4,GZ_RY_JBXX.BY5,GZ_RY_JBXX.BY6,GZ_RY_JBXX.BY7,GZ_RY_JBXX.BY8,GZ_RY_JBXX.BY9,
                                                    GZ_RY_JBXX.BY10,GZ_RY_JBXX.BY11,GZ_RY_JBXX.BY12,GZ_RY_JBXX.BY13,GZ_RY_JBXX.BY14,GZ_RY_JBXX.BY15,
                                                    GZ_RY_JBXX.BY16,GZ_RY_JBXX.BY17,GZ_RY_JBXX.BY18,GZ_RY_JBXX.BY19,GZ_RY_JBXX.BY20,
                                                    GZ_RY_JBXX.BY21,GZ_RY_JBXX.BY22,GZ_RY_JBXX.BY23, dbo.F_GET_CLSQSH(GZ_RY_JBXX.DWBM, GZ_RY_JBXX.RYBM) AS CLSQSH,     
                                                    GZ_RY_JBXX.XXPX, GZ_RY_JBXX.SSQY, GZ_RY_JBXX.SFZGY,GZ_RY_JBXX.JRDWLX,GZ_RY_JBXX.GRBH,GZ_RY_JBXX.YCTXYY,
                                                    GZ_RY_JBXX.YTNS,GZ_RY_JBXX.YTYS,GZ_RY_JBXX.ZGJZXSPSJ,GZ_RY_JBXX.ZGJSPSJ,GZ_RY_JBXX.ZGJSPBZ,GZ_RY_JBXX.ZGJSPRY,
                                                    GZ_RY_JBXX.CSXGGSJ,GZ_RY_JBXX.BY24,GZ_RY_JBXX.BY25,GZ_RY_JBXX.BY26,GZ_RY_JBXX.BY27,GZ_RY_JBXX.BY28,GZ_RY_JBXX.BY29,
                                                    GZ_RY_JBXX.BZXZ_SPR,GZ_RY_JBXX.BZXZ_SPSJ,GZ_RY_JBXX.BZXZ_SPBZ,GZ_RY_JBXX.BZXZ_CZNR,GZ_RY_JBXX.BZXZ_YBZXZ");
            // NOLOCK reads without taking shared locks, so rows being changed by other
            // transactions can be seen in an uncommitted state, or read twice or skipped during
            // page splits.
            strSql.AppendLine(@"FROM GZ_RY_JBXX with (nolock)");
            // If GZ_DWGL_JBXX held more than one row for a DWBM, each person of that unit would
            // appear once per such row. With no such row, MGZDWLX is NULL.
            strSql.AppendLine(@"LEFT JOIN GZ_DWGL_JBXX with (nolock) ON GZ_RY_JBXX.DWBM = GZ_DWGL_JBXX.DWBM");
            if (strWhere.Trim() != "")
            {
                strSql.AppendLine(" WHERE " + strWhere);
            }
            strSql.AppendLine("ORDER BY GZ_RY_JBXX.BMBM");
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取单位的职工合并信息
        /// </summary>
        public DataTable GetRYHB(string DWBM, string where)
        {
            // Returns all columns of one unit's people, plus BMMC, the F_GET_BMC name for each
            // BMBM. where is appended right after the DWBM test with only a space between, so it
            // must begin with a connector or clause, such as AND A.RYZT='x' or ORDER BY A.BMBM;
            // empty text is allowed. Tables[0] is read directly, so Query must return a table.
            return DbHelper.Query("SELECT A.*, DBO.F_GET_BMC('" + SqlText(DWBM) + "',A.BMBM) AS BMMC FROM GZ_RY_JBXX A WHERE A.DWBM='" + SqlText(DWBM) + "' " + where).Tables[0];
        }

        /// <summary>
        /// 获取职工列表(附加关联条件)
        /// </summary>
        public DataSet GetRYListEx(string strWhere, string joinwhere)
        {
            // Selects every GZ_RY_JBXX column plus BMMC, with a caller-supplied joinwhere placed
            // between FROM and WHERE.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine(@"SELECT GZ_RY_JBXX.*, DBO.F_GET_BMC(GZ_RY_JBXX.DWBM,GZ_RY_JBXX.BMBM) AS BMMC");
            strSql.AppendLine(@"FROM GZ_RY_JBXX with (nolock)");
            // joinwhere goes in as given, for example a JOIN ... ON clause; an empty string just
            // adds a blank line. SELECT lists only GZ_RY_JBXX.* and BMMC, so columns of a joined
            // table can be used in strWhere but are not returned.
            strSql.AppendLine(joinwhere);
            if (strWhere.Trim() != "")
            {
                strSql.AppendLine(" WHERE " + strWhere);
            }
            strSql.AppendLine("ORDER BY GZ_RY_JBXX.BMBM");
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取职工列表(附加关联条件,含部门和性别名称)
        /// </summary>
        public DataSet GetRYListJTEx(string strWhere, string joinwhere)
        {
            // Works like GetRYListEx and adds XBMC, the F_GET_ZDZ name of SEX from code table
            // 'QXK01'. Rows are ordered by BMBM, then RYXH, then RYBM, so people within one BMBM
            // follow their RYXH sequence.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine(@"SELECT GZ_RY_JBXX.*, DBO.F_GET_BMC(GZ_RY_JBXX.DWBM,GZ_RY_JBXX.BMBM) AS BMMC, DBO.F_GET_ZDZ(GZ_RY_JBXX.DWBM,'QXK01',GZ_RY_JBXX.SEX) AS XBMC");
            strSql.AppendLine(@"FROM GZ_RY_JBXX with (nolock)");
            strSql.AppendLine(joinwhere);
            if (strWhere.Trim() != "")
            {
                strSql.AppendLine(" WHERE " + strWhere);
            }
            // RYBM is the last sort key, so people with equal BMBM and RYXH still come back in a
            // fixed order.
            strSql.AppendLine("ORDER BY GZ_RY_JBXX.BMBM,GZ_RY_JBXX.RYXH,GZ_RY_JBXX.RYBM");
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取职工列表(附加关联条件,含部门和性别名称)
        /// </summary>
        public DataSet GetRYListJTEx2(string strWhere, string joinwhere)
        {
            // Builds exactly the same statement as GetRYListJTEx, so a change meant for both must
            // be made in both.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine(@"SELECT GZ_RY_JBXX.*, DBO.F_GET_BMC(GZ_RY_JBXX.DWBM,GZ_RY_JBXX.BMBM) AS BMMC, DBO.F_GET_ZDZ(GZ_RY_JBXX.DWBM,'QXK01',GZ_RY_JBXX.SEX) AS XBMC");
            strSql.AppendLine(@"FROM GZ_RY_JBXX with (nolock)");
            strSql.AppendLine(joinwhere);
            if (strWhere.Trim() != "")
            {
                strSql.AppendLine(" WHERE " + strWhere);
            }
            strSql.AppendLine("ORDER BY GZ_RY_JBXX.BMBM,GZ_RY_JBXX.RYXH,GZ_RY_JBXX.RYBM");
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取单位的有该姓名的人群信息（时间段）
        /// </summary>
        public DataSet GetRYList_JHL(string strWhere)
        {
            // Returns people with their GZ_RY_SR_YHK DSHTYPE, the code-name columns, and XMMW and
            // SFZHMW, which are DBO.DECODESTRING applied to XM and SFZH.
            StringBuilder strSql = new StringBuilder();
            // Unlike GetList, SFFPDHXX, LDBZ, GWYDJBZ and JRDWLX are named through code table
            // 'SFFPDHKZC' instead of 'QXK25', and BZXZ gets BZXZMC from 'BZLX'. The names for
            // those columns can therefore differ from GetList's. A person with several
            // GZ_RY_SR_YHK rows appears once per row.
            strSql.AppendLine(@"SELECT GRYHK.DSHTYPE, A.*,DBO.F_GET_BMC(A.DWBM,A.BMBM) AS BMMC,DBO.F_GET_ZDZ(A.DWBM,'QXK01',A.SEX) AS XBMC, 
                                     DBO.F_GET_ZDZ(A.DWBM,'QXK02',[MZ]) AS MZMC, 
                                     DBO.F_GET_ZDZ(A.DWBM,'QXK03',[JRDWYY]) AS JRDWYYMC, 
                                     DBO.F_GET_ZDZ(A.DWBM,'QXK04',[GZSFBM]) AS GZSFMC, 
                                     DBO.F_GET_ZDZ(A.DWBM,'QXK05',[GWLX]) AS GWLXMC,
                                     DBO.F_GET_ZDZ(A.DWBM,'QXK07',[ZZMM]) AS ZZMMMC,
                                     DBO.F_GET_ZDZ(A.DWBM,'QXK14',[YJXL]) AS YJXLMC,  
                                     DBO.F_GET_ZDZ(A.DWBM,'QXK16',[RYZT]) AS RYZTMC, 
                                     DBO.F_GET_ZDZ(A.DWBM,'QXK15',[GZLXBM]) AS GZLXMC,
                                     DBO.F_GET_ZDZ(A.DWBM,'QXK21',[RYJFXS]) AS RYJFXSMC, 
                                     DBO.F_GET_ZDZ(A.DWBM,'QXK22',[RYGLFS]) AS RYGLFSMC, 
                                     DBO.F_GET_ZDZ(A.DWBM,'QXK08',[YJZWLB]) AS YJZWLBMC, 
                                     DBO.F_GET_ZDZ(A.DWBM,'QXK26',[SGGBBZ]) AS SGGBBZMC, 
                                     DBO.F_GET_ZDZ(A.DWBM,'QXK23',[YHBM1]) AS YHMC1, 
                                     DBO.F_GET_ZDZ(A.DWBM,'QXK24',[YHBM2]) AS YHMC2,
                                     DBO.F_GET_GKK(A.DWBM,[GZGKBM]) AS GZGKMC, 
                                     DBO.F_GET_KMK(A.DWBM,[YSKMBM]) AS KMMC, 
                                     DBO.F_GET_ZDZ(A.DWBM,'QXK25',[GZTFBZ]) AS GZTFBZMC,
                                     DBO.F_GET_ZDZ(A.DWBM,'SFFPDHKZC',[SFFPDHXX]) AS SFFPDHXXMC,
                                     DBO.F_GET_ZDZ(A.DWBM,'SFFPDHKZC',[LDBZ]) AS LDBZMC, 
                                     DBO.F_GET_ZDZ(A.DWBM,'BZLX',[BZXZ]) AS BZXZMC, 
                                     DBO.F_GET_ZDZ(A.DWBM,'SFFPDHKZC',[GWYDJBZ]) AS GWYDJSL, 
                                     DBO.F_GET_ZDZ(A.DWBM,'SFFPDHKZC',[JRDWLX]) AS JRDWLXMC,
                                     DBO.DECODESTRING([SFZH]) AS SFZHMW,DBO.DECODESTRING(XM) AS XMMW
                             FROM GZ_RY_JBXX as A
                             LEFT JOIN GZ_RY_SR_YHK GRYHK ON (A.DWBM=GRYHK.DWBM AND A.RYBM=GRYHK.RYBM)");
            // strWhere must not be null, and blank returns every person. Conditions can use the A
            // alias.
            if (strWhere.Trim() != "")
            {
                strSql.AppendLine(" WHERE " + strWhere);
            }
            strSql.AppendLine("ORDER BY A.BMBM");
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取单位的有该姓名的人群信息
        /// </summary>
        public DataSet GetRYList_JHLEx(string kssj, string jssj, string where)
        {
            // Returns people chosen by a DJSJ window or a list of status values, each with BZXZMC
            // and a two-valued SFQZMJ flag. An optional extra filter is then applied to that
            // already filtered set.
            StringBuilder strSql = new StringBuilder();
            // BZXZMC takes MC from a GZ_ZW_BZLX row whose BZLX equals BZXZ, or NULL when there is
            // none. SFQZMJ checks DATEDIFF(yy, csrq, getdate()) against 18 to 45 when sex is '1'
            // and 18 to 55 when sex is '2'; any other sex value gets the else literal. DATEDIFF
            // counts calendar-year boundaries, not completed years, so someone born on a year's
            // last day counts one year older the next day. csrq comes through SELECT * and is not
            // a column the model maps.
            strSql.AppendLine(@"SELECT  A.*,
                                    (SELECT TOP 1 BZLX.MC
                                     FROM GZ_ZW_BZLX AS BZLX
                                     WHERE BZLX.BZLX = A.BZXZ
                                     ) AS BZXZMC,
                                       case when ((DATEDIFF(yy, csrq, getdate()) between 18 and 45 and sex = '1')
                                       or (DATEDIFF(yy, csrq, getdate()) between 18 and 55 and sex = '2')) then '是' else '否' end as SFQZMJ        
                                FROM    (SELECT * FROM gz_ry_jbxx A");
            // The inner filter keeps people whose decoded XM does not contain the given text and
            // who either have DJSJ between kssj and jssj inclusive or carry one of the listed RYZT
            // values. DJSJ is compared as text, so kssj and jssj must use the same format as the
            // stored values for the range to hold.
            strSql.AppendLine(@"WHERE   DBO.DECODESTRING(A.XM) NOT LIKE '%空岗%'
                                        AND ( ( ( A.DJSJ >= '" + SqlText(kssj) + "'AND A.DJSJ <= '" + SqlText(jssj) + @"')
                                              )
                                            OR RYZT = '登记' OR RYZT = '借款' OR RYZT = '离休'
                                            OR RYZT = '内退' OR RYZT = '退休' OR RYZT = '离退休'
                                            OR RYZT = '停职' OR RYZT = '调出' OR RYZT = '停薪留职'
                                            OR RYZT = '上待岗')) A");
            // where is optional here, since null or empty skips it. It filters the derived table
            // A, so it can use only GZ_RY_JBXX columns, not BZXZMC or SFQZMJ.
            if (!string.IsNullOrEmpty(where))
            {
                strSql.AppendLine(" WHERE " + where);
            }
            strSql.AppendLine(@"ORDER BY A.BMBM");
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取单位的有该姓名的人群信息(单表查询提高速度)
        /// </summary>
        public DataSet GetRYList_JHLEx2(string kssj, string jssj, string where)
        {
            // Applies the same row filter as GetRYList_JHLEx, reading the table alone with NOLOCK,
            // with decoded names and without BZXZMC or SFQZMJ.
            StringBuilder strSql = new StringBuilder();
            // The last two items decode XM and SFZH and are again named XM and SFZH, so the result
            // holds each of those names twice, once raw and once decoded. Code that reads them by
            // name must know which of the two the loader keeps under the plain name.
            strSql.AppendLine(@"SELECT  A.[DWBM]
                                       ,A.[RYBM]
                                       ,A.[XM]
                                       ,A.[BMBM]
                                       ,A.[SEX]
                                       ,A.[SFZH]
                                       ,A.[JG]
                                       ,A.[MZ]
                                       ,A.[CJGZSJ]
                                       ,A.[CSNY]
                                       ,A.[JRDWSJ]
                                       ,A.[JRDWYY]
                                       ,A.[GZSFBM]
                                       ,A.[GWLX]
                                       ,A.[ZZMM]
                                       ,A.[RDSJ]
                                       ,A.[ZDGL]
                                       ,A.[YJXL]
                                       ,A.[DJSJ]
                                       ,A.[JSSJ]
                                       ,A.[RYZT]
                                       ,A.[RYBZ]
                                       ,A.[LXGLQSSJ]
                                       ,A.[DLYTNY]
                                       ,A.[DABH]
                                       ,A.[GZLXBM]
                                       ,A.[JKBYDQLB]
                                       ,A.[PGJZBZ]
                                       ,A.[GZQFSJ]
                                       ,A.[GZTFSJ]
                                       ,A.[RYJFXS]
                                       ,A.[RYGLFS]
                                       ,A.[JHTGBL]
                                       ,A.[SPDW]
                                       ,A.[JZSJ]
                                       ,A.[ZDGLYS]
                                       ,A.[GZGLYS]
                                       ,A.[YJZWLB]
                                       ,A.[YJDZWDJ]
                                       ,A.[JDLDZWBZ]
                                       ,A.[SGGBBZ]
                                       ,A.[YHBM1]
                                       ,A.[YHZH1]
                                       ,A.[YHBM2]
                                       ,A.[YHZH2]
                                       ,A.[RYXH]
                                       ,A.[GWYDJSJ]
                                       ,A.[RYHYLB]
                                       ,A.[LXGL]
                                       ,A.[GZGKBM]
                                       ,A.[YSKMBM]
                                       ,A.[GZTFBZ]
                                       ,A.[DASF]
                                       ,A.[SJSF]
                                       ,A.[BZXZ]
                                       ,A.[GGQKHZD06]
                                       ,A.[SFFPDHXX]
                                       ,A.[GDDCXJ]
                                       ,A.[LDBZ]
                                       ,A.[SPBZ]
                                       ,A.[SPSJ]
                                       ,A.[ZXSPSJ]
                                       ,A.[SPRY]
                                       ,A.[GWYDJBZ]
                                       ,A.[BY1]
                                       ,A.[BY2]
                                       ,A.[BY3]
                                       ,A.[BY4]
                                       ,A.[BY5]
                                       ,A.[BY6]
                                       ,A.[BY7]
                                       ,A.[BY8]
                                       ,A.[BY9]
                                       ,A.[BY10]
                                       ,A.[BY11]
                                       ,A.[BY12]
                                       ,A.[BY13]
                                       ,A.[BY14]
                                       ,A.[BY15]
                                       ,A.[BY16]
                                       ,A.[BY17]
                                       ,A.[BY18]
                                       ,A.[BY19]
                                       ,A.[BY20]
                                       ,A.[BY21]
                                       ,A.[BY22]
                                       ,A.[BY23]
                                       ,A.[JRDWLX]
                                       ,A.[RYID]
                                       ,A.[GRBH]
                                       ,A.[YCTXYY]
                                       ,A.[YTNS]
                                       ,A.[YTYS]
                                       ,A.[ZGJZXSPSJ]
                                       ,A.[ZGJSPSJ]
                                       ,A.[ZGJSPBZ]
                                       ,A.[ZGJSPRY]
                                       ,A.[CSXGGSJ]
                                       ,A.[BY24]
                                       ,A.[BY25]
                                       ,A.[BY26]
                                       ,A.[BY27]
                                       ,A.[BY28]
                                       ,A.[BY29]
                                       ,A.[BZXZ_SPR]
                                       ,A.[BZXZ_SPSJ]
                                       ,A.[BZXZ_SPBZ]
                                       ,A.[BZXZ_CZNR]
                                       ,A.[BZXZ_YBZXZ]
                                       ,DBO.decodestring(XM) AS XM
		                               ,DBO.decodestring(SFZH) AS SFZH
	                                   FROM GZ_RY_JBXX as A WITH (NOLOCK)");
            // Uses the same inner condition as GetRYList_JHLEx, with the two range literals quoted
            // through SqlText.
            strSql.AppendLine(@"WHERE DBO.decodestring(A.XM) NOT LIKE '%空岗%'
                                        AND ( ( ( A.DJSJ >= '" + SqlText(kssj) + "'AND A.DJSJ <= '" + SqlText(jssj) + @"')
                                              )
                                            OR RYZT = '登记' OR RYZT = '借款' OR RYZT = '离休'
                                            OR RYZT = '内退' OR RYZT = '退休' OR RYZT = '离退休'
                                            OR RYZT = '停职' OR RYZT = '调出' OR RYZT = '停薪留职'
                                            OR RYZT = '上待岗')");
            // Unlike GetRYList_JHLEx, where is appended without a WHERE keyword, right after the
            // closing parenthesis of the condition. It must therefore start with a connector such
            // as AND, or with ORDER BY.
            if (!string.IsNullOrEmpty(where))
            {
                strSql.AppendLine(where);
            }
            return DbHelper.Query(strSql.ToString());
        }
        /// <summary>
        /// 删除一名职工
        /// </summary>
        public bool DelRYXX(string DWBM, string RYBM,string SSQY,string ZCDWGMLX)
        {
            // Deletes one person's data across several tables in a single batch run through
            // ExecuteSqlTran. The batch removes the GZ_RY_BC rows, adds one delete per GZ_SB_
            // table named in the GZ_CZ_BGl list for the given SSQY, and finally the GZ_RY_JBXX row
            // when one of the two conditions below holds. All statements are separate lines of one
            // string.
            StringBuilder strSql = new StringBuilder();
            // Starts the batch with the person's GZ_RY_BC rows. This statement is added regardless
            // of the other arguments.
            strSql.AppendLine("Delete from GZ_RY_BC WHERE RYBM='" + SqlText(RYBM) + "' and DWBM='" + SqlText(DWBM) + @"'");
            // The GZ_CZ_BGl list is filtered on SSQY, and its BZ column supplies the table
            // suffixes for the deletes below. When the list is empty or null, only the GZ_RY_BC
            // delete and the final GZ_RY_JBXX deletes can be in the batch.
            DataSet ds = new GZ_CZ_BGl().GetList("SSQY='" + SqlText(SSQY) + @"'");
            if (ds != null)
            {
                DataTable dataTable = ds.Tables[0];
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        // BZ is joined to GZ_SB_ without quoting to form the table name, so each
                        // BZ value must name an existing table; otherwise that statement fails in
                        // the database.
                        string bz = dataTable.Rows[i]["BZ"].ToString();
                        // A BZ of JBXX is skipped, so no GZ_SB_JBXX delete is added. GZ_RY_JBXX is
                        // handled at the end.
                        if (bz == "JBXX")
                        {
                            continue;
                        }
                        else if (bz == "调动")
                        {
                            // For this first special BZ value, the person is matched on DRRYBM
                            // instead of RYBM.
                            strSql.AppendLine("DELETE FROM GZ_SB_" + bz + " WHERE DRRYBM='" + SqlText(RYBM) + @"'");
                            continue;
                        }
                        else if (bz == "各类培训" || bz == "承包出勤扣发")
                        {
                            // For these two BZ values, the person is matched on RYZGBM, and
                            // gz_rl_cqjl is cleared on ryzgbm as well. When both values occur in
                            // the list, the gz_rl_cqjl delete is added twice, and the second one
                            // finds nothing left.
                            strSql.AppendLine("DELETE FROM GZ_SB_" + bz + " WHERE RYZGBM='" + SqlText(RYBM) + @"'");
                            strSql.AppendLine("DELETE FROM gz_rl_cqjl WHERE ryzgbm='" + SqlText(RYBM) + @"'");
                            continue;
                        }
                        else
                        {
                            // Every other table is matched on RYBM. These GZ_SB_ deletes filter on
                            // the person code alone, without DWBM, so they remove that RYBM's rows
                            // for every unit.
                            strSql.AppendLine("DELETE FROM GZ_SB_" + bz + " WHERE RYBM='" + SqlText(RYBM) + @"'");
                        }
                    }
                    // This runs only when the BGl list had rows. For SSQY '1' with a ZCDWGMLX
                    // equal to one of the two listed strings, GZ_SB_QYGR is cleared as well.
                    if (SSQY == "1")
                    {
                        if (ZCDWGMLX == "大型企业" || ZCDWGMLX == "中小企业")
                        {
                            strSql.AppendLine("DELETE FROM GZ_SB_QYGR WHERE RYBM='" + SqlText(RYBM) + @"'");
                        }
                    }
                }
            }
            // The GZ_RY_JBXX row itself is deleted when the ZCZUtil.xt_zzltxhb setting is '1' or
            // SSQY is '2'. When both hold, the same delete appears twice and the second matches
            // nothing. In all other cases the record stays and only the dependent rows are
            // removed.
            if (CommonBLL.ZCZUtil.xt_zzltxhb == "1")
            {
                strSql.AppendLine("DELETE FROM GZ_RY_JBXX WHERE DWBM='" + SqlText(DWBM) + "' AND RYBM='" + SqlText(RYBM) + @"'");
            }
            if (SSQY == "2")
            {
                strSql.AppendLine("DELETE FROM GZ_RY_JBXX WHERE DWBM='" + SqlText(DWBM) + "' AND RYBM='" + SqlText(RYBM) + @"'");
            }
            // The batch runs through ExecuteSqlTran with 180 as its second argument. true comes
            // from a returned count above zero.
            if (DbHelper.ExecuteSqlTran(strSql.ToString(), 180) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 批销记录
        /// </summary>
        public DataSet GetPXList(string where)
        {
            // Lists people that have GZ_RY_PX rows, one output row per such row. It adds BMMC,
            // XBMC, XMMW from DBO.F_DECOPDER(XM), and IDCARDNUM and MEMO renamed SXAH and SXYY.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"SELECT A.*,DBO.F_GET_BMC(A.DWBM,A.BMBM) AS BMMC,DBO.F_DECOPDER(XM) AS XMMW, 
                                                          DBO.F_GET_ZDZ(A.DWBM,'QXK01',A.SEX) AS XBMC,
                                                          IDCARDNUM AS SXAH,MEMO AS SXYY, CZR, CZSJ,");
            strSql.Append(@"
                                                          GZ_RY_PX.PXZD1,GZ_RY_PX.PXZD2,GZ_RY_PX.PXZD3,
                                                          GZ_RY_PX.PXZD4,GZ_RY_PX.PXZD5,GZ_RY_PX.PXZD6,
                                                          GZ_RY_PX.PXZD7,GZ_RY_PX.PXZD8,GZ_RY_PX.PXZD9");
            strSql.Append(@"
                                                          FROM GZ_RY_JBXX A INNER JOIN GZ_RY_PX ON A.DWBM=GZ_RY_PX.DWBM AND A.RYBM=GZ_RY_PX.RYBM");
            // where must not be null, and blank returns every joined row.
            if (where.Trim() != "")
                strSql.Append(" WHERE " + where);
            return DbHelper.Query(strSql.ToString());
        }
        /// <summary>
        /// 同意人员
        /// </summary>
        public bool RYSP(string strDWGX, List<string> strSQLs, string SSQY, string SoftType, string dwbm,string UseFiletransferV2)
        {
			// Runs the caller's list of statements through DbHelper.ExecuteSqls while holding the
			// instance's lock. The statements come fully built from the caller; this method adds
			// none.
			int result = 0;
			// The lock covers only this instance. Two RYSP calls on one GZ_RY_JBXX object run one
			// at a time, while calls on different objects can overlap.
			lock (obj)
			{
				result = DbHelper.ExecuteSqls(strSQLs);
			}
            // Returns true when ExecuteSqls returns a count above zero.
            if (result > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        
         
        /// <summary>
        /// 获取条件职工列表
        /// </summary>
        public DataSet GetSYRYGWSZList(string DWBM, string GW,string rep_gwszshb_sfdc,string gmlx,string spdw)
        {
            // Lists people of one unit whose JSSJ is today or later or whose DJSJ is after today,
            // ordered by RYBM, with a running number xh and BMMC. Anyone who already has a
            // Gz_RY_zdgl row with the given GW is left out.
            StringBuilder strSql = new StringBuilder();
            // CONVERT to VARCHAR(10) with style 120 gives today as yyyy-mm-dd, and LEFT(...,10)
            // cuts JSSJ and DJSJ to ten characters, so the comparison is by text. It orders
            // correctly only when those first ten characters use the same form. The inner join to
            // GZ_DWGL_JBXX drops people whose DWBM has no unit row.
            strSql.Append(@"
                            SELECT * FROM (SELECT TOP 100 PERCENT identity(int, 1, 1) as xh,A.*,DBO.F_GET_BMC(A.DWBM,A.BMBM) AS BMMC FROM GZ_RY_JBXX as A
                              INNER JOIN GZ_DWGL_JBXX B ON A.DWBM =B.DWBM
                              WHERE  (LEFT(A.JSSJ,10)>=CONVERT(VARCHAR(10),GETDATE(),120) OR LEFT(A.DJSJ,10)>CONVERT(VARCHAR(10),GETDATE(),120)) 
                              AND  A.DWBM ='" + SqlText(DWBM) + "'");

            // When rep_gwszshb_sfdc is '1' and gmlx equals the listed string, a person must also
            // have at least one Gz_RY_zdgl row whose GW differs from spdw.
            if (rep_gwszshb_sfdc == "1" && gmlx == "小型企业") {
                strSql.Append(@"
                            AND EXISTS (SELECT GW FROM Gz_RY_zdgl WHERE GZ_RY_zdgl.DWBM = A.DWBM AND GZ_RY_zdgl.RYBM = A.RYBM  AND GZ_RY_zdgl.GW != '"+SqlText(spdw)+"') ");
            }

            // NOT EXISTS removes a person as soon as any Gz_RY_zdgl row for the same DWBM and RYBM
            // carries GW. GW is quoted through SqlText.
            strSql.Append(@"
                            AND NOT EXISTS(SELECT GW FROM Gz_RY_zdgl WHERE Gz_RY_zdgl.DWBM = A.DWBM AND Gz_RY_zdgl.RYBM = A.RYBM  AND GW='" + SqlText(GW) + @"')
                            ORDER BY A.RYBM) as s where s.xh>0 ");
            return DbHelper.Query(strSql.ToString());
        }
        /// <summary>
        /// Lists one unit's people that have GWSZ_RY_NDTG rows, with XMMW, BMMC and XBMC. TGQZW is
        /// appended after AND as a raw condition and is required, because empty text would leave a
        /// trailing AND.
        /// </summary>
        public DataSet GetJWJYGZTGList(string DWBM, string TGQZW)
        {
            return DbHelper.Query(@"SELECT A.*,DBO.F_DECOPDER(XM) AS XMMW, DBO.F_GET_BMC(A.DWBM,A.BMBM) AS BMMC, 
                                 DBO.F_GET_ZDZ(A.DWBM,'QXK01',A.SEX) AS XBMC FROM GZ_RY_JBXX AS A INNER JOIN GWSZ_RY_NDTG AS B ON A.DWBM = b.DWBM AND A.RYBM = B.RYBM
                                                AND A.DWBM = '" + SqlText(DWBM) + "' AND " + TGQZW);

        }

        /// <summary>
        /// TGQZW参数有限制,不要合并该方法和重载方法
        /// </summary>
        public DataSet GetJWJYGZTGList(string DWBM, string TGQZW, string GWLX)
        {
            // Works like the two-argument overload, with JSGW as an extra clause that is empty
            // unless set below.
            string JSGW = string.Empty;
            // When ZCZUtil.ryxx_bzxz is '1', a GWLX prefix filter is added: GWLX 01 adds GWLX LIKE
            // '01%', which matches every GWLX starting with 01. Otherwise the statement matches
            // the overload's.
            if (CommonBLL.ZCZUtil.ryxx_bzxz == "1")
            {
                JSGW = "AND GWLX LIKE '" + SqlText(GWLX) + "%'";
            }
            // TGQZW lands between the DWBM test and JSGW, so it must be a complete condition that
            // the following AND can extend.
            return DbHelper.Query(("SELECT A.*,DBO.F_DECOPDER(XM) AS XMMW, DBO.F_GET_BMC(A.DWBM,A.BMBM) AS BMMC, DBO.F_GET_ZDZ(A.DWBM,'QXK01',A.SEX) AS XBMC " +
                                             " FROM GZ_RY_JBXX AS A INNER JOIN GWSZ_RY_NDTG AS B ON A.DWBM = b.DWBM AND A.RYBM = B.RYBM " +
                                             " AND A.DWBM = '" + SqlText(DWBM) + "' AND " + TGQZW + " " + JSGW));
        }

        /// <summary>
        /// Lists gwsz_ry_cljl rows for one unit and one CLSQBM, with the person's decoded name and
        /// BMMC.
        /// </summary>
        public DataSet GetCWRYDZ(string DWBM, string HMCDWBM)
        {
            StringBuilder sb = new StringBuilder();
            // Only rows with spjg equal to the given literal and a DWBM different from CLSQBM are
            // returned. The LEFT JOINs keep rows that have no person or no GWSZ_RY_NDTG entry;
            // ISNULL then uses the decoded rybz for TGQZW and 1 for SSQY. JS, JSZT, HMC, BG, TG
            // and PYJZX are constant 0, and JSLX and ZCDWGMLX are constant strings. The COLLATE
            // clause makes the RYBM comparison work when the two columns use different collations.
            sb.Append(@"select isnull(A.RYBM,'') as RYBM ,
                                  isnull(A.CLSQBM,'') as CLSQBM,
                                  dbo.decodestring(B.xm) as XM,
                                  isnull(A.DWBM,'') as DWBM,
                                  dbo.f_get_bmc(a.dwbm,a.bmbm) as BMBM,
                                  isnull(C.TGQZW,dbo.decodestring(A.rybz)) AS TGQZW,
                                  A.TJSJ,0 as JS, '未接受' as JSLX,
                                  A.TJR,A.TJSP,0 as JSZT,0 as HMC,0 as BG,0 as TG,0 as PYJZX,
		                          isnull(B.SSQY,1) as SSQY,'' as ZCDWGMLX,isnull(dbo.decodestring(beizhu),'')as BEIZHU
                                    from gwsz_ry_cljl as A 
                                left join gz_ry_jbxx as B on A.dwbm = B.dwbm and A.rybm = B.rybm
                                left join gwsz_ry_ndtg as C on A.dwbm = C.dwbm and (A.rybm = C.rybm collate Chinese_PRC_CI_AS)  
                                    where A.dwbm <> a.clsqbm and A.spjg = '不通过' and A.DWBM = '" + SqlText(DWBM) + "' and A.CLSQBM = '" + SqlText(HMCDWBM) + "'");
            return DbHelper.Query(sb.ToString());
        }


        /// <summary>
        /// 获取待定级人员
        /// </summary>
        public DataSet GetDdjry(string StrDwbm, string BMBM, string djsj, string rybm)
        {
            // Lists people of one unit, optionally one BMBM or one RYBM, whose JZSJ is after djsj,
            // with their GZ_RY_JBXX_DD settings or default values. downDate starts as today's date
            // in yyyy-MM-dd form.
            string downDate = DateTime.Today.ToString("yyyy-MM-dd");
            // With ZCZUtil.xt_zzltxhb set to '1', downDate is moved on through
            // WinformHelper.GetNextMounth.
            if (CommonBLL.ZCZUtil.xt_zzltxhb == "1")
                downDate = CommonBLL.WinformHelper.GetNextMounth(downDate);

            // A null or empty djsj is replaced with a fixed early date string, so the text
            // comparisons and the TZRQ default below always have a value.
            if (string.IsNullOrEmpty(djsj)) {
                djsj = "1900-01-01";
            }
            
            StringBuilder strSql = new StringBuilder();
            // ISNULL fills values for people with no GZ_RY_JBXX_DD row: 0 for the three flags, and
            // the current time for SBRQ and JZRQ. TZRQ gets the quoted djsj when a rybm is given,
            // and the person's own DJSJ otherwise. Rows whose RYZT equals the value in the NOT IN
            // list are left out.
            strSql.Append(@"Select 
                                  isnull(B.DDJGZ,0) as DDJGZ,
                                  isnull(B.DDJGZLX,0) as DDJGZLX,
                                  isnull(B.TZBZ,0) as TZBZ,
                                  isnull(B.TZRQ," + (!string.IsNullOrEmpty(rybm) ? "'" + SqlText(djsj) + "'" : "DJSJ") + @") as TZRQ,
                                  isnull(B.SBRQ, GetDate()) as SBRQ,
                                  isnull(B.JZRQ, GetDate()) as JZRQ,
                                  dbo.f_get_bmc(A.DWBM,A.BMBM) AS BMMC, A.* From GZ_RY_JBXX A LEFT JOIN GZ_RY_JBXX_DD B ON A.DWBM=B.DWBM AND A.RYBM=B.RYBM
                                  Where 
                                  A.RYZT NOT IN ('已删除')");

            // jzsj is compared with djsj as text, so the two must share a format such as
            // yyyy-MM-dd for the ordering to hold.
            strSql.Append(@" and a.jzsj>'" + SqlText(djsj) + @"' ");

            strSql.Append(@" and ((1=1) or (a.jssj>'" + SqlText(djsj) + @"'))");

            strSql.Append(@" and ((A.RYZT NOT IN ('离休','退休','内退') and b.DDJGZLX=1) or 
                                  (a.RYZT NOT IN ('已删除') and b.DDJGZLX=2) or (1=1) )");

            strSql.Append(@" and ((1=1) or 
                                  (a.djsj>'" + downDate + "') or " +
                                " (a.RYZT IN ('登记','在职','停职','停薪留职','请长假','商借','抽调') and b.DDJGZLX=3))");

            // The unit filter always applies. BMBM and rybm narrow the result further only when
            // non-empty, and each is quoted through SqlText.
            strSql.Append(" and A.DWBM='" + SqlText(StrDwbm) + "'");
            if (!string.IsNullOrEmpty(BMBM))
            {
                  strSql.Append(" and A.BMBM='"+SqlText(BMBM)+"'");
            }
            if (!string.IsNullOrEmpty(rybm))
            {
                strSql.Append(" and A.RYBM='" + SqlText(rybm) + "'");
            }
            // Results are ordered by BMBM, then RYBM.
            strSql.Append(" order by A.BMBM,A.RYBM ");
            return DbHelper.Query(strSql.ToString());
        }


        /// <summary>
        /// 获取列集合（通过查询语句去掉台账上的一些限制）
        /// </summary>
        public DataTable GetColsByWhere(string cols, string where)
        {
            // Reads the caller's column list from GZ_RY_JBXX (alias A, read with NOLOCK) and
            // decodes XM and SFZH in memory. cols goes in as given, for example A.RYBM,A.XM. where
            // is optional, and blank or whitespace text is skipped.
            string strSql = "SELECT " + cols + " from GZ_RY_JBXX as A with(nolock)";
            if (!string.IsNullOrWhiteSpace(where))
            {
                strSql += " where " + where;
            }
            DataSet ds = DbHelper.Query(strSql);
            // Returns null, not an empty table, when the query produced no table.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0] == null)
                return null;
            // Decoding runs only when the result has an XM or SFZH column. Each value is replaced
            // through GalneLio.DEncrypt. A NULL arrives as empty text and is passed to the decoder
            // as is.
            if (ds.Tables[0].Columns.Contains("XM") || ds.Tables[0].Columns.Contains("SFZH"))
            {
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    if (ds.Tables[0].Columns.Contains("XM"))
                        r["XM"] = GalneLio.DEncrypt.DecryptName(r["XM"].ToString());
                    if (ds.Tables[0].Columns.Contains("SFZH"))
                        r["SFZH"] = GalneLio.DEncrypt.DecoderSFZH(r["SFZH"].ToString());
                }
            }

            // AcceptChanges marks the rewritten rows Unchanged, so the decoded values look like
            // loaded data. A later update pass over this table would therefore not treat them as
            // edits to write back.
            ds.AcceptChanges();
            return ds.Tables[0];
        }

		#endregion  GetListDAL
	#endregion  BasicMethod
	}
}
