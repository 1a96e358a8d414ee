/*
 * Reads and writes rows of the SQL Server table GZ_RY_LLXX, keyed by the pair LLLSH and RYBM,
 * through the static DbHelper methods Exists, ExecuteSql, Query and GetSingle. The static flag
 * ZCZUtil.ryll_tgxx selects the column set: with "N" statements use 34 base columns, with "Y" they
 * use those plus 15 extended columns. In Y mode, Add, Update, GetModel, both GetList overloads,
 * GetListByPage, SetValue and GetColValue first call AddCol so those columns exist. Key-based
 * methods bind values as typed SqlParameters, while the strWhere, order, column and assignment
 * strings of the other methods are concatenated into the SQL text as given. GetModel hands its row
 * to DataRowToModel, which reads the same flag-selected column set, so the flag must keep one
 * value between a query and the mapping of its rows.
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
    /// 数据访问类:GZ_RY_LLXX
    /// </summary>
    public class GZ_RY_LLXX : IGZ_RY_LLXX
    {
        /// <summary>
        /// Runs ZCZMethod.BDGRemotingStart and then ZCZMethod.InitLoadCacheData on every
        /// construction, so each new instance repeats both calls before any data method can be
        /// used; their effects are defined outside this class.
        /// </summary>
        public GZ_RY_LLXX()
        { 
            ZCZMethod.BDGRemotingStart();
            ZCZMethod.InitLoadCacheData();
        }
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string LLLSH, string RYBM)
        {
            // Checks for a row with the given LLLSH and RYBM pair using count(1), so the query
            // returns a single number rather than row data.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from GZ_RY_LLXX");
            strSql.Append(" where LLLSH=@LLLSH and RYBM=@RYBM ");
            // Sizes 6 and 16 are the key widths used throughout the class (AddCol declares LLLSH
            // as varchar(6)); the same two declarations recur in Update, Delete and GetModel, so a
            // change to a key width has to be made in each place.
            SqlParameter[] parameters = {
					new SqlParameter("@LLLSH", SqlDbType.VarChar,6),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16)			};
            parameters[0].Value = LLLSH;
            parameters[1].Value = RYBM;

            // The true/false result comes from DbHelper.Exists applied to the count query built
            // above.
            return DbHelper.Exists(strSql.ToString(),parameters);
        }


        /// <summary>
        /// 增加一列退管信息，为以后的扩展做准备
        /// </summary>
        public void AddCol()
        {
            // Adds 16 nullable columns if they are absent: LLLSH, KFJSGZNX, BY6 through BY15 and
            // the four _JDZ decimals. The whole script goes to the server in one ExecuteSql call
            // with no parameters, and because every ALTER is guarded it can run repeatedly;
            // callers in Y mode invoke it before each statement rather than once at startup.
            StringBuilder strSql = new StringBuilder();
            // COL_LENGTH returns NULL when the column is missing, so each IF guards exactly the
            // ALTER that follows it; on a table that already has the column the pair leaves the
            // table unchanged, which is what allows repeated calls.
            strSql.Append("IF COL_LENGTH('GZ_RY_LLXX','LLLSH') IS NULL ");
            // LLLSH is a key column used in every WHERE clause here; this pair gives a table
            // created without it a nullable varchar(6) column, matching the 6-character parameter
            // size.
            strSql.Append("ALTER TABLE [dbo].[GZ_RY_LLXX] ADD [LLLSH] [varchar](6) NULL ");
            strSql.Append("IF COL_LENGTH('GZ_RY_LLXX','KFJSGZNX') IS NULL ");
            strSql.Append("ALTER TABLE [dbo].[GZ_RY_LLXX] ADD [KFJSGZNX] [varchar](1) NULL ");
            // BY6 to BY15 are nvarchar(200), wider than BY1 to BY5, whose parameters are declared
            // at 20 to 100 characters; their own parameters below use size 200 to match.
            strSql.Append("IF COL_LENGTH('GZ_RY_LLXX','BY6') IS NULL ");
            strSql.Append("ALTER TABLE [dbo].[GZ_RY_LLXX] ADD [BY6] [nvarchar](200) NULL ");
            strSql.Append("IF COL_LENGTH('GZ_RY_LLXX','BY7') IS NULL ");
            strSql.Append("ALTER TABLE [dbo].[GZ_RY_LLXX] ADD [BY7] [nvarchar](200) NULL ");
            strSql.Append("IF COL_LENGTH('GZ_RY_LLXX','BY8') IS NULL ");
            strSql.Append("ALTER TABLE [dbo].[GZ_RY_LLXX] ADD [BY8] [nvarchar](200) NULL ");
            strSql.Append("IF COL_LENGTH('GZ_RY_LLXX','BY9') IS NULL ");
            strSql.Append("ALTER TABLE [dbo].[GZ_RY_LLXX] ADD [BY9] [nvarchar](200) NULL ");
            strSql.Append("IF COL_LENGTH('GZ_RY_LLXX','BY10') IS NULL ");
            strSql.Append("ALTER TABLE [dbo].[GZ_RY_LLXX] ADD [BY10] [nvarchar](200) NULL ");
            strSql.Append("IF COL_LENGTH('GZ_RY_LLXX','BY11') IS NULL ");
            strSql.Append("ALTER TABLE [dbo].[GZ_RY_LLXX] ADD [BY11] [nvarchar](200) NULL ");
            strSql.Append("IF COL_LENGTH('GZ_RY_LLXX','BY12') IS NULL ");
            strSql.Append("ALTER TABLE [dbo].[GZ_RY_LLXX] ADD [BY12] [nvarchar](200) NULL ");
            strSql.Append("IF COL_LENGTH('GZ_RY_LLXX','BY13') IS NULL ");
            strSql.Append("ALTER TABLE [dbo].[GZ_RY_LLXX] ADD [BY13] [nvarchar](200) NULL ");
            strSql.Append("IF COL_LENGTH('GZ_RY_LLXX','BY14') IS NULL ");
            strSql.Append("ALTER TABLE [dbo].[GZ_RY_LLXX] ADD [BY14] [nvarchar](200) NULL ");
            strSql.Append("IF COL_LENGTH('GZ_RY_LLXX','BY15') IS NULL ");
            strSql.Append("ALTER TABLE [dbo].[GZ_RY_LLXX] ADD [BY15] [nvarchar](200) NULL ");
            // numeric(9, 2) keeps two decimal places and seven integer digits, so the largest
            // storable magnitude is 9999999.99; the matching SqlParameters are declared as Decimal
            // with size 9 and no precision or scale set.
            strSql.Append("IF COL_LENGTH('GZ_RY_LLXX','JXJXGZ_JDZ') IS NULL ");
            strSql.Append("ALTER TABLE [dbo].[GZ_RY_LLXX] ADD [JXJXGZ_JDZ] [numeric](9, 2) NULL ");
            strSql.Append("IF COL_LENGTH('GZ_RY_LLXX','JLGZ_JDZ') IS NULL ");
            strSql.Append("ALTER TABLE [dbo].[GZ_RY_LLXX] ADD [JLGZ_JDZ] [numeric](9, 2) NULL ");
            strSql.Append("IF COL_LENGTH('GZ_RY_LLXX','JRZYJT_JDZ') IS NULL ");
            strSql.Append("ALTER TABLE [dbo].[GZ_RY_LLXX] ADD [JRZYJT_JDZ] [numeric](9, 2) NULL ");
            strSql.Append("IF COL_LENGTH('GZ_RY_LLXX','QTBT_JDZ') IS NULL ");
            strSql.Append("ALTER TABLE [dbo].[GZ_RY_LLXX] ADD [QTBT_JDZ] [numeric](9, 2) NULL ");
            // The affected-row count returned by ExecuteSql is discarded; AddCol reports nothing
            // back to its callers.
            DbHelper.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_RY_LLXX model)
        {
            // Inserts one row from the model and returns true when the insert affects at least one
            // row. The column list depends on ZCZUtil.ryll_tgxx: "N" writes the 34 base columns,
            // "Y" writes 49 after AddCol; for any other value neither branch runs and false is
            // returned without a database call.
            bool result = false;
            StringBuilder strSql=new StringBuilder();
            // The comparison is exact and case-sensitive, so values such as "n" or "Y " match
            // neither branch.
            if (ZCZUtil.ryll_tgxx == "N")
            {
                strSql.Append("insert into GZ_RY_LLXX(");
                strSql.Append("LLLSH,RYBM,KSSJ,JSSJ,XXGZJL,ZWMC,ZWGZDYBM,RZWH,GZDW,DWXZ,GZDD,GZQKSM,JSGLBZ,SPJGYJ,BZ,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,ZWGWGZ,GWMC,XJ,XJGZ,TGBFJE,JB,JBDC,JBJSDJGZ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY");
                strSql.Append(") values (");
                strSql.Append("@LLLSH,@RYBM,@KSSJ,@JSSJ,@XXGZJL,@ZWMC,@ZWGZDYBM,@RZWH,@GZDW,@DWXZ,@GZDD,@GZQKSM,@JSGLBZ,@SPJGYJ,@BZ,@SPBZ,@SPSJ,@SPRY,@BY1,@BY2,@BY3,@BY4,@BY5,@ZWGWGZ,@GWMC,@XJ,@XJGZ,@TGBFJE,@JB,@JBDC,@JBJSDJGZ,@ZGJSPSJ,@ZGJSPBZ,@ZGJSPRY");
                strSql.Append(") ");
                // Values are assigned by array index below, so the position of each SqlParameter
                // here must match the index used in the assignment block; the SQL binds by the @
                // names, so the order of the column list itself does not have to follow the array.
                SqlParameter[] parameters = {
					new SqlParameter("@LLLSH", SqlDbType.VarChar,6),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),
					new SqlParameter("@KSSJ", SqlDbType.VarChar,8),
					new SqlParameter("@JSSJ", SqlDbType.VarChar,8),
					new SqlParameter("@XXGZJL", SqlDbType.VarChar,500),
					new SqlParameter("@ZWMC", SqlDbType.NVarChar,200),
					new SqlParameter("@ZWGZDYBM", SqlDbType.VarChar,6),
					new SqlParameter("@RZWH", SqlDbType.NVarChar,100),
					new SqlParameter("@GZDW", SqlDbType.NVarChar,40),
					new SqlParameter("@DWXZ", SqlDbType.VarChar,4),
					new SqlParameter("@GZDD", SqlDbType.NVarChar,100),
					new SqlParameter("@GZQKSM", SqlDbType.VarChar,300),
					new SqlParameter("@JSGLBZ", SqlDbType.VarChar,1),
					new SqlParameter("@SPJGYJ", SqlDbType.VarChar,100),
					new SqlParameter("@BZ", SqlDbType.VarChar,50),
					new SqlParameter("@SPBZ", SqlDbType.VarChar,1),
					new SqlParameter("@SPSJ", SqlDbType.VarChar,12),
					new SqlParameter("@SPRY", SqlDbType.NVarChar,20),
					new SqlParameter("@BY1", SqlDbType.NVarChar,20),
					new SqlParameter("@BY2", SqlDbType.NVarChar,20),
					new SqlParameter("@BY3", SqlDbType.NVarChar,50),
					new SqlParameter("@BY4", SqlDbType.NVarChar,50),
					new SqlParameter("@BY5", SqlDbType.NVarChar,100),
					new SqlParameter("@ZWGWGZ", SqlDbType.Decimal,9),
					new SqlParameter("@GWMC", SqlDbType.NVarChar,10),
					new SqlParameter("@XJ", SqlDbType.SmallInt,2),
					new SqlParameter("@XJGZ", SqlDbType.Decimal,9),
					new SqlParameter("@TGBFJE", SqlDbType.Decimal,9),
					new SqlParameter("@JB", SqlDbType.SmallInt,2),
					new SqlParameter("@JBDC", SqlDbType.SmallInt,2),
					new SqlParameter("@JBJSDJGZ", SqlDbType.Decimal,9),
					new SqlParameter("@ZGJSPSJ", SqlDbType.VarChar,12),
					new SqlParameter("@ZGJSPBZ", SqlDbType.VarChar,1),
					new SqlParameter("@ZGJSPRY", SqlDbType.NVarChar,20)};
                // Each assignment copies one model property into the parameter whose @ name
                // matches it; nothing is validated or trimmed here, so length and range limits
                // come only from the parameter declarations and the table.
                parameters[0].Value = model.LLLSH;
                parameters[1].Value = model.RYBM;
                parameters[2].Value = model.KSSJ;
                parameters[3].Value = model.JSSJ;
                parameters[4].Value = model.XXGZJL;
                parameters[5].Value = model.ZWMC;
                parameters[6].Value = model.ZWGZDYBM;
                parameters[7].Value = model.RZWH;
                parameters[8].Value = model.GZDW;
                parameters[9].Value = model.DWXZ;
                parameters[10].Value = model.GZDD;
                parameters[11].Value = model.GZQKSM;
                parameters[12].Value = model.JSGLBZ;
                parameters[13].Value = model.SPJGYJ;
                parameters[14].Value = model.BZ;
                parameters[15].Value = model.SPBZ;
                parameters[16].Value = model.SPSJ;
                parameters[17].Value = model.SPRY;
                parameters[18].Value = model.BY1;
                parameters[19].Value = model.BY2;
                parameters[20].Value = model.BY3;
                parameters[21].Value = model.BY4;
                parameters[22].Value = model.BY5;
                // Index 23 is @ZWGWGZ in Add because the keys come first; in Update the keys move
                // to the end and the same property sits at index 21, so assignment blocks cannot
                // be copied between the two methods unchanged.
                parameters[23].Value = model.ZWGWGZ;
                parameters[24].Value = model.GWMC;
                parameters[25].Value = model.XJ;
                parameters[26].Value = model.XJGZ;
                parameters[27].Value = model.TGBFJE;
                parameters[28].Value = model.JB;
                parameters[29].Value = model.JBDC;
                parameters[30].Value = model.JBJSDJGZ;
                parameters[31].Value = model.ZGJSPSJ;
                parameters[32].Value = model.ZGJSPBZ;
                parameters[33].Value = model.ZGJSPRY;
            
                // ExecuteSql returns the affected-row count; a single-row insert gives 1, and any
                // count above zero sets the result to true.
                if (DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else if (ZCZUtil.ryll_tgxx == "Y")
            {
                // AddCol runs first so the 15 extended columns named in the insert exist; on a
                // table that lacks them the INSERT below would fail.
                AddCol();//增加字段，保持扩展性
                
                strSql.Append("insert into GZ_RY_LLXX(");
                // The same 34 base columns as the N branch, followed by 15 extended ones:
                // KFJSGZNX, BY6 to BY15, and the four _JDZ amounts, 49 in total.
                strSql.Append("LLLSH,RYBM,KSSJ,JSSJ,XXGZJL,ZWMC,ZWGZDYBM,RZWH,GZDW,DWXZ,GZDD,GZQKSM,JSGLBZ,SPJGYJ,BZ,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,ZWGWGZ,GWMC,XJ,XJGZ,TGBFJE,JB,JBDC,JBJSDJGZ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,KFJSGZNX,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,JXJXGZ_JDZ,JLGZ_JDZ,JRZYJT_JDZ,QTBT_JDZ");
                strSql.Append(") values (");
                strSql.Append("@LLLSH,@RYBM,@KSSJ,@JSSJ,@XXGZJL,@ZWMC,@ZWGZDYBM,@RZWH,@GZDW,@DWXZ,@GZDD,@GZQKSM,@JSGLBZ,@SPJGYJ,@BZ,@SPBZ,@SPSJ,@SPRY,@BY1,@BY2,@BY3,@BY4,@BY5,@ZWGWGZ,@GWMC,@XJ,@XJGZ,@TGBFJE,@JB,@JBDC,@JBJSDJGZ,@ZGJSPSJ,@ZGJSPBZ,@ZGJSPRY,@KFJSGZNX,@BY6,@BY7,@BY8,@BY9,@BY10,@BY11,@BY12,@BY13,@BY14,@BY15,@JXJXGZ_JDZ,@JLGZ_JDZ,@JRZYJT_JDZ,@QTBT_JDZ");
                strSql.Append(") ");
                // Entries 0 to 33 hold the same parameters as the N branch, so only entries 34 to
                // 48 differ; the array has 49 elements.
                SqlParameter[] parameters = {
					new SqlParameter("@LLLSH", SqlDbType.VarChar,6),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),
					new SqlParameter("@KSSJ", SqlDbType.VarChar,8),
					new SqlParameter("@JSSJ", SqlDbType.VarChar,8),
					new SqlParameter("@XXGZJL", SqlDbType.VarChar,500),
					new SqlParameter("@ZWMC", SqlDbType.NVarChar,200),
					new SqlParameter("@ZWGZDYBM", SqlDbType.VarChar,6),
					new SqlParameter("@RZWH", SqlDbType.NVarChar,100),
					new SqlParameter("@GZDW", SqlDbType.NVarChar,40),
					new SqlParameter("@DWXZ", SqlDbType.VarChar,4),
					new SqlParameter("@GZDD", SqlDbType.NVarChar,100),
					new SqlParameter("@GZQKSM", SqlDbType.VarChar,300),
					new SqlParameter("@JSGLBZ", SqlDbType.VarChar,1),
					new SqlParameter("@SPJGYJ", SqlDbType.VarChar,100),
					new SqlParameter("@BZ", SqlDbType.VarChar,50),
					new SqlParameter("@SPBZ", SqlDbType.VarChar,1),
					new SqlParameter("@SPSJ", SqlDbType.VarChar,12),
					new SqlParameter("@SPRY", SqlDbType.NVarChar,20),
					new SqlParameter("@BY1", SqlDbType.NVarChar,20),
					new SqlParameter("@BY2", SqlDbType.NVarChar,20),
					new SqlParameter("@BY3", SqlDbType.NVarChar,50),
					new SqlParameter("@BY4", SqlDbType.NVarChar,50),
					new SqlParameter("@BY5", SqlDbType.NVarChar,100),
					new SqlParameter("@ZWGWGZ", SqlDbType.Decimal,9),
					new SqlParameter("@GWMC", SqlDbType.NVarChar,10),
					new SqlParameter("@XJ", SqlDbType.SmallInt,2),
					new SqlParameter("@XJGZ", SqlDbType.Decimal,9),
					new SqlParameter("@TGBFJE", SqlDbType.Decimal,9),
					new SqlParameter("@JB", SqlDbType.SmallInt,2),
					new SqlParameter("@JBDC", SqlDbType.SmallInt,2),
					new SqlParameter("@JBJSDJGZ", SqlDbType.Decimal,9),
					new SqlParameter("@ZGJSPSJ", SqlDbType.VarChar,12),
					new SqlParameter("@ZGJSPBZ", SqlDbType.VarChar,1),
					new SqlParameter("@ZGJSPRY", SqlDbType.NVarChar,20),
					new SqlParameter("@KFJSGZNX", SqlDbType.VarChar,1),
					new SqlParameter("@BY6", SqlDbType.NVarChar,200),
					new SqlParameter("@BY7", SqlDbType.NVarChar,200),
					new SqlParameter("@BY8", SqlDbType.NVarChar,200),
					new SqlParameter("@BY9", SqlDbType.NVarChar,200),
					new SqlParameter("@BY10", SqlDbType.NVarChar,200),
					new SqlParameter("@BY11", SqlDbType.NVarChar,200),
					new SqlParameter("@BY12", SqlDbType.NVarChar,200),
					new SqlParameter("@BY13", SqlDbType.NVarChar,200),
					new SqlParameter("@BY14", SqlDbType.NVarChar,200),
					new SqlParameter("@BY15", SqlDbType.NVarChar,200),
					new SqlParameter("@JXJXGZ_JDZ", SqlDbType.Decimal,9),
					new SqlParameter("@JLGZ_JDZ", SqlDbType.Decimal,9),
					new SqlParameter("@JRZYJT_JDZ", SqlDbType.Decimal,9),
                    new SqlParameter("@QTBT_JDZ", SqlDbType.Decimal,9)
                                        };
                parameters[0].Value = model.LLLSH;
                parameters[1].Value = model.RYBM;
                parameters[2].Value = model.KSSJ;
                parameters[3].Value = model.JSSJ;
                parameters[4].Value = model.XXGZJL;
                parameters[5].Value = model.ZWMC;
                parameters[6].Value = model.ZWGZDYBM;
                parameters[7].Value = model.RZWH;
                parameters[8].Value = model.GZDW;
                parameters[9].Value = model.DWXZ;
                parameters[10].Value = model.GZDD;
                parameters[11].Value = model.GZQKSM;
                parameters[12].Value = model.JSGLBZ;
                parameters[13].Value = model.SPJGYJ;
                parameters[14].Value = model.BZ;
                parameters[15].Value = model.SPBZ;
                parameters[16].Value = model.SPSJ;
                parameters[17].Value = model.SPRY;
                parameters[18].Value = model.BY1;
                parameters[19].Value = model.BY2;
                parameters[20].Value = model.BY3;
                parameters[21].Value = model.BY4;
                parameters[22].Value = model.BY5;
                parameters[23].Value = model.ZWGWGZ;
                parameters[24].Value = model.GWMC;
                parameters[25].Value = model.XJ;
                parameters[26].Value = model.XJGZ;
                parameters[27].Value = model.TGBFJE;
                parameters[28].Value = model.JB;
                parameters[29].Value = model.JBDC;
                parameters[30].Value = model.JBJSDJGZ;
                parameters[31].Value = model.ZGJSPSJ;
                parameters[32].Value = model.ZGJSPBZ;
                parameters[33].Value = model.ZGJSPRY;
                // Index 34 onward fills the extended columns, in the same order as their
                // declarations above.
                parameters[34].Value = model.KFJSGZNX;
                parameters[35].Value = model.BY6;
                parameters[36].Value = model.BY7;
                parameters[37].Value = model.BY8;
                parameters[38].Value = model.BY9;
                parameters[39].Value = model.BY10;
                parameters[40].Value = model.BY11;
                parameters[41].Value = model.BY12;
                parameters[42].Value = model.BY13;
                parameters[43].Value = model.BY14;
                parameters[44].Value = model.BY15;
                parameters[45].Value = model.JXJXGZ_JDZ;
                parameters[46].Value = model.JLGZ_JDZ;
                parameters[47].Value = model.JRZYJT_JDZ;
                parameters[48].Value = model.QTBT_JDZ;
                
                if (DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            // Stays false when the flag is neither "N" nor "Y", since no statement was built or
            // run.
            return result;
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_RY_LLXX model)
        {
            // Rewrites every non-key column of the row matching model.LLLSH and model.RYBM with
            // the model's values, so properties left unset on the model overwrite the stored ones.
            // Returns true when a row was affected and false when none matched; the flag chooses
            // 32 or 47 SET columns the same way Add chooses its insert list, and any other value
            // returns false.
            bool result = false;
            StringBuilder strSql=new StringBuilder();
            if (ZCZUtil.ryll_tgxx == "N")
            {
                strSql.Append("update GZ_RY_LLXX set ");
                strSql.Append("KSSJ=@KSSJ,");
                strSql.Append("JSSJ=@JSSJ,");
                strSql.Append("XXGZJL=@XXGZJL,");
                strSql.Append("ZWMC=@ZWMC,");
                strSql.Append("ZWGZDYBM=@ZWGZDYBM,");
                strSql.Append("RZWH=@RZWH,");
                strSql.Append("GZDW=@GZDW,");
                strSql.Append("DWXZ=@DWXZ,");
                strSql.Append("GZDD=@GZDD,");
                strSql.Append("GZQKSM=@GZQKSM,");
                strSql.Append("JSGLBZ=@JSGLBZ,");
                strSql.Append("SPJGYJ=@SPJGYJ,");
                strSql.Append("BZ=@BZ,");
                strSql.Append("SPBZ=@SPBZ,");
                strSql.Append("SPSJ=@SPSJ,");
                strSql.Append("SPRY=@SPRY,");
                strSql.Append("BY1=@BY1,");
                strSql.Append("BY2=@BY2,");
                strSql.Append("BY3=@BY3,");
                strSql.Append("BY4=@BY4,");
                strSql.Append("BY5=@BY5,");
                strSql.Append("ZWGWGZ=@ZWGWGZ,");
                strSql.Append("GWMC=@GWMC,");
                strSql.Append("XJ=@XJ,");
                strSql.Append("XJGZ=@XJGZ,");
                strSql.Append("TGBFJE=@TGBFJE,");
                strSql.Append("JB=@JB,");
                strSql.Append("JBDC=@JBDC,");
                strSql.Append("JBJSDJGZ=@JBJSDJGZ,");
                strSql.Append("ZGJSPSJ=@ZGJSPSJ,");
                strSql.Append("ZGJSPBZ=@ZGJSPBZ,");
                // The last SET item has no trailing comma; appending another column after it means
                // adding a comma here.
                strSql.Append("ZGJSPRY=@ZGJSPRY");
                // The key columns appear only in the WHERE clause, so this method cannot change
                // LLLSH or RYBM; changing a key has to go through other methods such as SetValue,
                // or Delete followed by Add.
                strSql.Append(" where LLLSH=@LLLSH and RYBM=@RYBM ");
                // The key parameters are declared last, after the 32 SET parameters, which shifts
                // every other index down by two compared with Add.
                SqlParameter[] parameters = {
					new SqlParameter("@KSSJ", SqlDbType.VarChar,8),
					new SqlParameter("@JSSJ", SqlDbType.VarChar,8),
					new SqlParameter("@XXGZJL", SqlDbType.VarChar,500),
					new SqlParameter("@ZWMC", SqlDbType.NVarChar,200),
					new SqlParameter("@ZWGZDYBM", SqlDbType.VarChar,6),
					new SqlParameter("@RZWH", SqlDbType.NVarChar,100),
					new SqlParameter("@GZDW", SqlDbType.NVarChar,40),
					new SqlParameter("@DWXZ", SqlDbType.VarChar,4),
					new SqlParameter("@GZDD", SqlDbType.NVarChar,100),
					new SqlParameter("@GZQKSM", SqlDbType.VarChar,300),
					new SqlParameter("@JSGLBZ", SqlDbType.VarChar,1),
					new SqlParameter("@SPJGYJ", SqlDbType.VarChar,100),
					new SqlParameter("@BZ", SqlDbType.VarChar,50),
					new SqlParameter("@SPBZ", SqlDbType.VarChar,1),
					new SqlParameter("@SPSJ", SqlDbType.VarChar,12),
					new SqlParameter("@SPRY", SqlDbType.NVarChar,20),
					new SqlParameter("@BY1", SqlDbType.NVarChar,20),
					new SqlParameter("@BY2", SqlDbType.NVarChar,20),
					new SqlParameter("@BY3", SqlDbType.NVarChar,50),
					new SqlParameter("@BY4", SqlDbType.NVarChar,50),
					new SqlParameter("@BY5", SqlDbType.NVarChar,100),
					new SqlParameter("@ZWGWGZ", SqlDbType.Decimal,9),
					new SqlParameter("@GWMC", SqlDbType.NVarChar,10),
					new SqlParameter("@XJ", SqlDbType.SmallInt,2),
					new SqlParameter("@XJGZ", SqlDbType.Decimal,9),
					new SqlParameter("@TGBFJE", SqlDbType.Decimal,9),
					new SqlParameter("@JB", SqlDbType.SmallInt,2),
					new SqlParameter("@JBDC", SqlDbType.SmallInt,2),
					new SqlParameter("@JBJSDJGZ", SqlDbType.Decimal,9),
					new SqlParameter("@ZGJSPSJ", SqlDbType.VarChar,12),
					new SqlParameter("@ZGJSPBZ", SqlDbType.VarChar,1),
					new SqlParameter("@ZGJSPRY", SqlDbType.NVarChar,20),
					new SqlParameter("@LLLSH", SqlDbType.VarChar,6),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16)};
                parameters[0].Value = model.KSSJ;
                parameters[1].Value = model.JSSJ;
                parameters[2].Value = model.XXGZJL;
                parameters[3].Value = model.ZWMC;
                parameters[4].Value = model.ZWGZDYBM;
                parameters[5].Value = model.RZWH;
                parameters[6].Value = model.GZDW;
                parameters[7].Value = model.DWXZ;
                parameters[8].Value = model.GZDD;
                parameters[9].Value = model.GZQKSM;
                parameters[10].Value = model.JSGLBZ;
                parameters[11].Value = model.SPJGYJ;
                parameters[12].Value = model.BZ;
                parameters[13].Value = model.SPBZ;
                parameters[14].Value = model.SPSJ;
                parameters[15].Value = model.SPRY;
                parameters[16].Value = model.BY1;
                parameters[17].Value = model.BY2;
                parameters[18].Value = model.BY3;
                parameters[19].Value = model.BY4;
                parameters[20].Value = model.BY5;
                parameters[21].Value = model.ZWGWGZ;
                parameters[22].Value = model.GWMC;
                parameters[23].Value = model.XJ;
                parameters[24].Value = model.XJGZ;
                parameters[25].Value = model.TGBFJE;
                parameters[26].Value = model.JB;
                parameters[27].Value = model.JBDC;
                parameters[28].Value = model.JBJSDJGZ;
                parameters[29].Value = model.ZGJSPSJ;
                parameters[30].Value = model.ZGJSPBZ;
                parameters[31].Value = model.ZGJSPRY;
                // Indexes 32 and 33 carry the keys that select the row to update.
                parameters[32].Value = model.LLLSH;
                parameters[33].Value = model.RYBM;

                // Zero affected rows, for example a key pair with no stored row, makes this method
                // return false rather than throw.
                if (DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else if (ZCZUtil.ryll_tgxx == "Y")
            {
                // Needed because the SET list below names the extended columns.
                AddCol();//增加字段，保持扩展性

                strSql.Append("update GZ_RY_LLXX set ");
                strSql.Append("KSSJ=@KSSJ,");
                strSql.Append("JSSJ=@JSSJ,");
                strSql.Append("XXGZJL=@XXGZJL,");
                strSql.Append("ZWMC=@ZWMC,");
                strSql.Append("ZWGZDYBM=@ZWGZDYBM,");
                strSql.Append("RZWH=@RZWH,");
                strSql.Append("GZDW=@GZDW,");
                strSql.Append("DWXZ=@DWXZ,");
                strSql.Append("GZDD=@GZDD,");
                strSql.Append("GZQKSM=@GZQKSM,");
                strSql.Append("JSGLBZ=@JSGLBZ,");
                strSql.Append("SPJGYJ=@SPJGYJ,");
                strSql.Append("BZ=@BZ,");
                strSql.Append("SPBZ=@SPBZ,");
                strSql.Append("SPSJ=@SPSJ,");
                strSql.Append("SPRY=@SPRY,");
                strSql.Append("BY1=@BY1,");
                strSql.Append("BY2=@BY2,");
                strSql.Append("BY3=@BY3,");
                strSql.Append("BY4=@BY4,");
                strSql.Append("BY5=@BY5,");
                strSql.Append("ZWGWGZ=@ZWGWGZ,");
                strSql.Append("GWMC=@GWMC,");
                strSql.Append("XJ=@XJ,");
                strSql.Append("XJGZ=@XJGZ,");
                strSql.Append("TGBFJE=@TGBFJE,");
                strSql.Append("JB=@JB,");
                strSql.Append("JBDC=@JBDC,");
                strSql.Append("JBJSDJGZ=@JBJSDJGZ,");
                strSql.Append("ZGJSPSJ=@ZGJSPSJ,");
                strSql.Append("ZGJSPBZ=@ZGJSPBZ,");
                strSql.Append("ZGJSPRY=@ZGJSPRY,");
                strSql.Append("KFJSGZNX=@KFJSGZNX,");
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
                strSql.Append("JXJXGZ_JDZ=@JXJXGZ_JDZ,");
                strSql.Append("JLGZ_JDZ=@JLGZ_JDZ,");
                strSql.Append("JRZYJT_JDZ=@JRZYJT_JDZ,");
                // QTBT_JDZ is the last SET item, so no comma precedes the WHERE clause.
                strSql.Append("QTBT_JDZ=@QTBT_JDZ");
                strSql.Append(" where LLLSH=@LLLSH and RYBM=@RYBM ");
                SqlParameter[] parameters = {
					new SqlParameter("@KSSJ", SqlDbType.VarChar,8),
					new SqlParameter("@JSSJ", SqlDbType.VarChar,8),
					new SqlParameter("@XXGZJL", SqlDbType.VarChar,500),
					new SqlParameter("@ZWMC", SqlDbType.NVarChar,200),
					new SqlParameter("@ZWGZDYBM", SqlDbType.VarChar,6),
					new SqlParameter("@RZWH", SqlDbType.NVarChar,100),
					new SqlParameter("@GZDW", SqlDbType.NVarChar,40),
					new SqlParameter("@DWXZ", SqlDbType.VarChar,4),
					new SqlParameter("@GZDD", SqlDbType.NVarChar,100),
					new SqlParameter("@GZQKSM", SqlDbType.VarChar,300),
					new SqlParameter("@JSGLBZ", SqlDbType.VarChar,1),
					new SqlParameter("@SPJGYJ", SqlDbType.VarChar,100),
					new SqlParameter("@BZ", SqlDbType.VarChar,50),
					new SqlParameter("@SPBZ", SqlDbType.VarChar,1),
					new SqlParameter("@SPSJ", SqlDbType.VarChar,12),
					new SqlParameter("@SPRY", SqlDbType.NVarChar,20),
					new SqlParameter("@BY1", SqlDbType.NVarChar,20),
					new SqlParameter("@BY2", SqlDbType.NVarChar,20),
					new SqlParameter("@BY3", SqlDbType.NVarChar,50),
					new SqlParameter("@BY4", SqlDbType.NVarChar,50),
					new SqlParameter("@BY5", SqlDbType.NVarChar,100),
					new SqlParameter("@ZWGWGZ", SqlDbType.Decimal,9),
					new SqlParameter("@GWMC", SqlDbType.NVarChar,10),
					new SqlParameter("@XJ", SqlDbType.SmallInt,2),
					new SqlParameter("@XJGZ", SqlDbType.Decimal,9),
					new SqlParameter("@TGBFJE", SqlDbType.Decimal,9),
					new SqlParameter("@JB", SqlDbType.SmallInt,2),
					new SqlParameter("@JBDC", SqlDbType.SmallInt,2),
					new SqlParameter("@JBJSDJGZ", SqlDbType.Decimal,9),
					new SqlParameter("@ZGJSPSJ", SqlDbType.VarChar,12),
					new SqlParameter("@ZGJSPBZ", SqlDbType.VarChar,1),
					new SqlParameter("@ZGJSPRY", SqlDbType.NVarChar,20),
					new SqlParameter("@KFJSGZNX", SqlDbType.VarChar,1),
					new SqlParameter("@BY6", SqlDbType.NVarChar,200),
					new SqlParameter("@BY7", SqlDbType.NVarChar,200),
					new SqlParameter("@BY8", SqlDbType.NVarChar,200),
					new SqlParameter("@BY9", SqlDbType.NVarChar,200),
					new SqlParameter("@BY10", SqlDbType.NVarChar,200),
					new SqlParameter("@BY11", SqlDbType.NVarChar,200),
					new SqlParameter("@BY12", SqlDbType.NVarChar,200),
					new SqlParameter("@BY13", SqlDbType.NVarChar,200),
					new SqlParameter("@BY14", SqlDbType.NVarChar,200),
					new SqlParameter("@BY15", SqlDbType.NVarChar,200),
					new SqlParameter("@JXJXGZ_JDZ", SqlDbType.Decimal,9),
					new SqlParameter("@JLGZ_JDZ", SqlDbType.Decimal,9),
					new SqlParameter("@JRZYJT_JDZ", SqlDbType.Decimal,9),
					new SqlParameter("@QTBT_JDZ", SqlDbType.Decimal,9),
					new SqlParameter("@LLLSH", SqlDbType.VarChar,6),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16)
                                        };
                // Indexes 0 to 31 mirror the N branch; 32 to 46 take the extended properties and
                // 47 and 48 the keys.
                parameters[0].Value = model.KSSJ;
                parameters[1].Value = model.JSSJ;
                parameters[2].Value = model.XXGZJL;
                parameters[3].Value = model.ZWMC;
                parameters[4].Value = model.ZWGZDYBM;
                parameters[5].Value = model.RZWH;
                parameters[6].Value = model.GZDW;
                parameters[7].Value = model.DWXZ;
                parameters[8].Value = model.GZDD;
                parameters[9].Value = model.GZQKSM;
                parameters[10].Value = model.JSGLBZ;
                parameters[11].Value = model.SPJGYJ;
                parameters[12].Value = model.BZ;
                parameters[13].Value = model.SPBZ;
                parameters[14].Value = model.SPSJ;
                parameters[15].Value = model.SPRY;
                parameters[16].Value = model.BY1;
                parameters[17].Value = model.BY2;
                parameters[18].Value = model.BY3;
                parameters[19].Value = model.BY4;
                parameters[20].Value = model.BY5;
                parameters[21].Value = model.ZWGWGZ;
                parameters[22].Value = model.GWMC;
                parameters[23].Value = model.XJ;
                parameters[24].Value = model.XJGZ;
                parameters[25].Value = model.TGBFJE;
                parameters[26].Value = model.JB;
                parameters[27].Value = model.JBDC;
                parameters[28].Value = model.JBJSDJGZ;
                parameters[29].Value = model.ZGJSPSJ;
                parameters[30].Value = model.ZGJSPBZ;
                parameters[31].Value = model.ZGJSPRY;
                parameters[32].Value = model.KFJSGZNX;
                parameters[33].Value = model.BY6;
                parameters[34].Value = model.BY7;
                parameters[35].Value = model.BY8;
                parameters[36].Value = model.BY9;
                parameters[37].Value = model.BY10;
                parameters[38].Value = model.BY11;
                parameters[39].Value = model.BY12;
                parameters[40].Value = model.BY13;
                parameters[41].Value = model.BY14;
                parameters[42].Value = model.BY15;
                parameters[43].Value = model.JXJXGZ_JDZ;
                parameters[44].Value = model.JLGZ_JDZ;
                parameters[45].Value = model.JRZYJT_JDZ;
                parameters[46].Value = model.QTBT_JDZ;
                // The keys again sit at the end of the array, here at 47 and 48.
                parameters[47].Value = model.LLLSH;
                parameters[48].Value = model.RYBM;

                if (DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            // Stays false when the flag matches neither branch, because no UPDATE was executed.
            return result;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string LLLSH, string RYBM)
        {
            
            // Removes the row with the given key pair using typed parameters and returns true if
            // at least one row was deleted, false when nothing matched. No flag check or AddCol
            // call is made, since only the key columns are named.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from GZ_RY_LLXX ");
            strSql.Append(" where LLLSH=@LLLSH and RYBM=@RYBM ");
            SqlParameter[] parameters = {
					new SqlParameter("@LLLSH", SqlDbType.VarChar,6),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16)			};
            parameters[0].Value = LLLSH;
            parameters[1].Value = RYBM;

            if (DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0)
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
        public CYVEREL.Model.GZ_RY_LLXX GetModel(string LLLSH, string RYBM)
        {
            
            // Loads one row by key and maps it with DataRowToModel, or returns null when no row
            // matches. The selected columns follow the flag, and DataRowToModel reads the same
            // set, so both steps must see the same ZCZUtil.ryll_tgxx value.
            StringBuilder strSql=new StringBuilder();
            if (ZCZUtil.ryll_tgxx == "N")
            {
                // top 1 limits the result to a single row even if the key pair occurs more than
                // once in the table.
                strSql.Append("select  top 1 LLLSH,RYBM,KSSJ,JSSJ,XXGZJL,ZWMC,ZWGZDYBM,RZWH,GZDW,DWXZ,GZDD,GZQKSM,JSGLBZ,SPJGYJ,BZ,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,ZWGWGZ,GWMC,XJ,XJGZ,TGBFJE,JB,JBDC,JBJSDJGZ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY from GZ_RY_LLXX ");
                strSql.Append(" where LLLSH=@LLLSH and RYBM=@RYBM ");
            }
            else if (ZCZUtil.ryll_tgxx == "Y")
            {
                AddCol();
                strSql.Append("select  top 1 LLLSH,RYBM,KSSJ,JSSJ,XXGZJL,ZWMC,ZWGZDYBM,RZWH,GZDW,DWXZ,GZDD,GZQKSM,JSGLBZ,SPJGYJ,BZ,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,ZWGWGZ,GWMC,XJ,XJGZ,TGBFJE,JB,JBDC,JBJSDJGZ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,KFJSGZNX,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,JXJXGZ_JDZ,JLGZ_JDZ,JRZYJT_JDZ,QTBT_JDZ from GZ_RY_LLXX ");
                strSql.Append(" where LLLSH=@LLLSH and RYBM=@RYBM ");
            }
            // The parameters are built after the branch, so they are attached even when the flag
            // matched neither branch and the SQL text is still empty.
            SqlParameter[] parameters = {
					new SqlParameter("@LLLSH", SqlDbType.VarChar,6),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16)			};
            parameters[0].Value = LLLSH;
            parameters[1].Value = RYBM;

            CYVEREL.Model.GZ_RY_LLXX model=new CYVEREL.Model.GZ_RY_LLXX();
            DataSet ds=DbHelper.Query(strSql.ToString(),parameters);
            // Only the first table of the returned DataSet is examined, and only its first row is
            // mapped.
            if(ds.Tables[0].Rows.Count>0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            else
            {
                // null signals that no row has this key pair; callers must check for it before
                // using the model.
                return null;
            }
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_RY_LLXX DataRowToModel(DataRow row)
        {
            // Builds a model from a DataRow that must contain the 34 base columns, plus the 15
            // extended columns when the flag is "Y"; the DataRow indexer throws for a column the
            // row lacks, so rows from a query built under the other flag value cannot be mapped. A
            // null row yields a model with every property at its default.
            CYVEREL.Model.GZ_RY_LLXX model = new CYVEREL.Model.GZ_RY_LLXX();
            if (row != null)
            {
                // A SQL NULL arrives as DBNull.Value, which is not null, so this test passes and
                // ToString stores an empty string; string properties therefore hold "" rather than
                // null for NULL columns.
                if (row["LLLSH"] != null)
                {
                    model.LLLSH = row["LLLSH"].ToString();
                }
                if (row["RYBM"] != null)
                {
                    model.RYBM = row["RYBM"].ToString();
                }
                if (row["KSSJ"] != null)
                {
                    model.KSSJ = row["KSSJ"].ToString();
                }
                if (row["JSSJ"] != null)
                {
                    model.JSSJ = row["JSSJ"].ToString();
                }
                if (row["XXGZJL"] != null)
                {
                    model.XXGZJL = row["XXGZJL"].ToString();
                }
                if (row["ZWMC"] != null)
                {
                    model.ZWMC = row["ZWMC"].ToString();
                }
                if (row["ZWGZDYBM"] != null)
                {
                    model.ZWGZDYBM = row["ZWGZDYBM"].ToString();
                }
                if (row["RZWH"] != null)
                {
                    model.RZWH = row["RZWH"].ToString();
                }
                if (row["GZDW"] != null)
                {
                    model.GZDW = row["GZDW"].ToString();
                }
                if (row["DWXZ"] != null)
                {
                    model.DWXZ = row["DWXZ"].ToString();
                }
                if (row["GZDD"] != null)
                {
                    model.GZDD = row["GZDD"].ToString();
                }
                if (row["GZQKSM"] != null)
                {
                    model.GZQKSM = row["GZQKSM"].ToString();
                }
                if (row["JSGLBZ"] != null)
                {
                    model.JSGLBZ = row["JSGLBZ"].ToString();
                }
                if (row["SPJGYJ"] != null)
                {
                    model.SPJGYJ = row["SPJGYJ"].ToString();
                }
                if (row["BZ"] != null)
                {
                    model.BZ = row["BZ"].ToString();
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
                // Numeric columns also require a non-empty string, which filters out DBNull; a
                // NULL amount leaves ZWGWGZ at its default, while a stored 1234.50 becomes the
                // text "1234.50" and parses back to 1234.50.
                if (row["ZWGWGZ"] != null && row["ZWGWGZ"].ToString() != "")
                {
                    model.ZWGWGZ = decimal.Parse(row["ZWGWGZ"].ToString());
                }
                if (row["GWMC"] != null)
                {
                    model.GWMC = row["GWMC"].ToString();
                }
                if (row["XJ"] != null && row["XJ"].ToString() != "")
                {
                    // XJ is bound as SmallInt on writes and read back through int.Parse, so a
                    // stored 3 returns as the int 3; JB and JBDC follow the same pattern.
                    model.XJ = int.Parse(row["XJ"].ToString());
                }
                if (row["XJGZ"] != null && row["XJGZ"].ToString() != "")
                {
                    model.XJGZ = decimal.Parse(row["XJGZ"].ToString());
                }
                if (row["TGBFJE"] != null && row["TGBFJE"].ToString() != "")
                {
                    model.TGBFJE = decimal.Parse(row["TGBFJE"].ToString());
                }
                if (row["JB"] != null && row["JB"].ToString() != "")
                {
                    model.JB = int.Parse(row["JB"].ToString());
                }
                if (row["JBDC"] != null && row["JBDC"].ToString() != "")
                {
                    model.JBDC = int.Parse(row["JBDC"].ToString());
                }
                if (row["JBJSDJGZ"] != null && row["JBJSDJGZ"].ToString() != "")
                {
                    model.JBJSDJGZ = decimal.Parse(row["JBJSDJGZ"].ToString());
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

                // The extended columns are read only under "Y", matching the wider select lists;
                // under "N" the row lacks them and the indexer would throw.
                if (ZCZUtil.ryll_tgxx == "Y")
                {
                    //增添了字段
                    if (row["KFJSGZNX"] != null)
                    {
                        model.KFJSGZNX = row["KFJSGZNX"].ToString();
                    }
                    if (row["BY6"] != null)
                    {
                        model.BY6 = row["BY6"].ToString();
                    }
                    if (row["BY7"] != null)
                    {
                        model.BY7 = row["BY7"].ToString();
                    }
                    if (row["BY8"] != null)
                    {
                        model.BY8 = row["BY8"].ToString();
                    }
                    if (row["BY9"] != null)
                    {
                        model.BY9 = row["BY9"].ToString();
                    }
                    if (row["BY10"] != null)
                    {
                        model.BY10 = row["BY10"].ToString();
                    }
                    if (row["BY11"] != null)
                    {
                        model.BY11 = row["BY11"].ToString();
                    }
                    if (row["BY12"] != null)
                    {
                        model.BY12 = row["BY12"].ToString();
                    }
                    if (row["BY13"] != null)
                    {
                        model.BY13 = row["BY13"].ToString();
                    }
                    if (row["BY14"] != null)
                    {
                        model.BY14 = row["BY14"].ToString();
                    }
                    if (row["BY15"] != null)
                    {
                        model.BY15 = row["BY15"].ToString();
                    }
                    // Convert.ToDecimal on the text yields the same value as the decimal.Parse
                    // used for the base amounts; a stored 12.50 is read back as 12.50.
                    if (row["JXJXGZ_JDZ"] != null && row["JXJXGZ_JDZ"].ToString() != "")
                    {
                        model.JXJXGZ_JDZ = System.Convert.ToDecimal(row["JXJXGZ_JDZ"].ToString());
                    }
                    if (row["JLGZ_JDZ"] != null && row["JLGZ_JDZ"].ToString() != "")
                    {
                        model.JLGZ_JDZ = System.Convert.ToDecimal(row["JLGZ_JDZ"].ToString());
                    }
                    if (row["JRZYJT_JDZ"] != null && row["JRZYJT_JDZ"].ToString() != "")
                    {
                        model.JRZYJT_JDZ = System.Convert.ToDecimal(row["JRZYJT_JDZ"].ToString());
                    }
                    if (row["QTBT_JDZ"] != null && row["QTBT_JDZ"].ToString() != "")
                    {
                        model.QTBT_JDZ = System.Convert.ToDecimal(row["QTBT_JDZ"].ToString());
                    }
                }
            }
            // Returned even when the row was null, so this method hands back a non-null model in
            // every case.
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns all rows, or those matching strWhere, with the flag-selected columns.
            // strWhere is SQL text appended verbatim after WHERE with no parameters, so it must be
            // a valid condition on GZ_RY_LLXX columns; a null strWhere throws on Trim, and an
            // empty or blank one returns the whole table.
            StringBuilder strSql=new StringBuilder();
            if (ZCZUtil.ryll_tgxx == "N")
            {
                strSql.Append("select LLLSH,RYBM,KSSJ,JSSJ,XXGZJL,ZWMC,ZWGZDYBM,RZWH,GZDW,DWXZ,GZDD,GZQKSM,JSGLBZ,SPJGYJ,BZ,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,ZWGWGZ,GWMC,XJ,XJGZ,TGBFJE,JB,JBDC,JBJSDJGZ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY ");
            }
            else if (ZCZUtil.ryll_tgxx == "Y")
            {
                AddCol();
                strSql.Append("select LLLSH,RYBM,KSSJ,JSSJ,XXGZJL,ZWMC,ZWGZDYBM,RZWH,GZDW,DWXZ,GZDD,GZQKSM,JSGLBZ,SPJGYJ,BZ,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,ZWGWGZ,GWMC,XJ,XJGZ,TGBFJE,JB,JBDC,JBJSDJGZ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,KFJSGZNX,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,JXJXGZ_JDZ,JLGZ_JDZ,JRZYJT_JDZ,QTBT_JDZ ");
            }
            strSql.Append(" FROM GZ_RY_LLXX ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where "+strWhere);
            }
            // Query is called without parameters, since nothing in this statement is bound.
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            // Returns rows matching strWhere, ordered by filedOrder and limited to Top rows when
            // Top is positive. With Top 10, a condition JSGLBZ='1' and filedOrder KSSJ desc, the
            // text becomes select top 10, the column list, FROM GZ_RY_LLXX, where JSGLBZ='1' and
            // order by KSSJ desc.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select ");
            // Zero or a negative Top omits the TOP clause, returning every matching row.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            if (ZCZUtil.ryll_tgxx == "N")
            {
                strSql.Append(" LLLSH,RYBM,KSSJ,JSSJ,XXGZJL,ZWMC,ZWGZDYBM,RZWH,GZDW,DWXZ,GZDD,GZQKSM,JSGLBZ,SPJGYJ,BZ,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,ZWGWGZ,GWMC,XJ,XJGZ,TGBFJE,JB,JBDC,JBJSDJGZ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY ");
            }
            else if (ZCZUtil.ryll_tgxx == "Y")
            {
                AddCol();
                strSql.Append(" LLLSH,RYBM,KSSJ,JSSJ,XXGZJL,ZWMC,ZWGZDYBM,RZWH,GZDW,DWXZ,GZDD,GZQKSM,JSGLBZ,SPJGYJ,BZ,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,ZWGWGZ,GWMC,XJ,XJGZ,TGBFJE,JB,JBDC,JBJSDJGZ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,KFJSGZNX,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,JXJXGZ_JDZ,JLGZ_JDZ,JRZYJT_JDZ,QTBT_JDZ ");
            }
            strSql.Append(" FROM GZ_RY_LLXX ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where "+strWhere);
            }
            // ORDER BY is appended unconditionally, so filedOrder must be a non-empty sort
            // expression; an empty one leaves the statement ending in order by.
            strSql.Append(" order by " + filedOrder);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            // Counts rows matching strWhere, or all rows when it is blank; a null strWhere throws
            // on Trim.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(*) FROM GZ_RY_LLXX ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where "+strWhere);
            }
            // A null from GetSingle is reported as 0; otherwise the count(*) value is converted to
            // int with Convert.ToInt32.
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
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // Returns one page of rows numbered by ROW_NUMBER over the requested order, keeping
            // rows whose number lies between startIndex and endIndex inclusive. Numbering starts
            // at 1, so startIndex 11 and endIndex 20 give the second page of ten; the result
            // carries an extra Row column besides the flag-selected columns.
            StringBuilder strSql=new StringBuilder();
            if (ZCZUtil.ryll_tgxx == "Y")
            {
                AddCol();//增加字段，保持扩展性
            }
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // A null orderby throws on Trim; a blank one falls back to T.LLLSH desc.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                // T. is prefixed to the whole string, so orderby should start with a column of
                // GZ_RY_LLXX: KSSJ desc becomes order by T.KSSJ desc.
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.LLLSH desc");
            }
            strSql.Append(")AS Row, LLLSH,RYBM,KSSJ,JSSJ,XXGZJL,ZWMC,ZWGZDYBM,RZWH,GZDW,DWXZ,GZDD,GZQKSM,JSGLBZ,SPJGYJ,BZ,SPBZ,SPSJ,SPRY,BY1,BY2,BY3,BY4,BY5,ZWGWGZ,GWMC,XJ,XJGZ,TGBFJE,JB,JBDC,JBJSDJGZ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY ");
            if (ZCZUtil.ryll_tgxx == "Y")
            {
                strSql.Append(",KFJSGZNX,BY6,BY7,BY8,BY9,BY10,BY11,BY12,BY13,BY14,BY15,JXJXGZ_JDZ,JLGZ_JDZ,JRZYJT_JDZ,QTBT_JDZ ");
            }
            // The alias T is referenced by the ORDER BY inside OVER and can also be used by
            // strWhere, so renaming it means changing both.
            strSql.Append(" FROM GZ_RY_LLXX T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // Both bounds are formatted into the text as integers; between includes both ends, and
            // a startIndex above endIndex yields no rows.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string strWhere)
        {
            // Like the key-based Exists but with a raw strWhere appended after WHERE; a blank
            // condition counts the whole table, and a null one throws on Trim.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("select count(1) from GZ_RY_LLXX");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelper.Exists(strSql.ToString());
        }

        /// <summary>
        /// 删除多条数据
        /// </summary>
        public bool Delete(string strWhere)
        {
            // Deletes the rows matching strWhere and returns true when at least one row was
            // removed. A blank strWhere sends the DELETE with no WHERE clause, which removes every
            // row of the table, so callers must pass a condition unless that is intended.
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from GZ_RY_LLXX ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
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
        /// 给列赋值
        /// </summary>
        public bool SetValue(string ColAndVal,string strWhere)
        {
            // AddCol runs before the argument check below, so in Y mode the columns are ensured
            // even when the call then returns false.
            if (ZCZUtil.ryll_tgxx == "Y")
            {
                AddCol();//增加字段，保持扩展性
            }

            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_RY_LLXX set ");
            // Both the assignment list and the condition are required; unlike Delete(strWhere), an
            // empty condition returns false instead of affecting all rows, though a
            // whitespace-only one passes this test.
            if (string.IsNullOrEmpty(ColAndVal) || string.IsNullOrEmpty(strWhere))
            {
                return false;
            }
            // ColAndVal is raw SET text, for example BZ='x', BY1='y', inserted without parameters;
            // any column it names, including the extended ones, must exist, which AddCol covers in
            // Y mode.
            strSql.Append(ColAndVal);
            strSql.Append(" where " + strWhere);

            // true when the UPDATE changed at least one row, false when the condition matched
            // none.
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
        /// 取列值
        /// </summary>
        public string GetColValue(string ColCode, string strWhere)
        {
            // Returns the first column of the first selected row as a string, or an empty string
            // when either argument is empty or no row matches; a SQL NULL also comes back as ""
            // because DBNull converts to an empty string.
            string result = string.Empty;
            // Checked before AddCol, so empty arguments return at once without any database call.
            if (string.IsNullOrEmpty(ColCode) || string.IsNullOrEmpty(strWhere))
            {
                return result;
            }
            if (ZCZUtil.ryll_tgxx == "Y")
            {
                AddCol();//增加字段，保持扩展性
            }
            StringBuilder strSql = new StringBuilder();
            // ColCode can be any select expression; only the first column of the result is used,
            // so naming several columns returns just the first.
            strSql.Append("select " + ColCode + " from GZ_RY_LLXX ");
            strSql.Append(" where " + strWhere);
            DataSet ds = DbHelper.Query(strSql.ToString());
            if (ds != null)
            {
                DataTable dt = ds.Tables[0];
                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Rows[0][0] is DBNull rather than null for a SQL NULL, so it passes this
                        // check and converts to an empty string, the same as the no-row result.
                        if (dt.Rows[0][0] != null)
                        {
                            result = dt.Rows[0][0].ToString();
                        }
                    }
                }
            }
            return result;
        }
        #endregion  BasicMethod
    }
}
