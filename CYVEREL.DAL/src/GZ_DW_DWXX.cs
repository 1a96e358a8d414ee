/*
 * Reads and writes rows of the GZ_DW_DWXX table through the DbHelper class, mapping each row to
 * and from CYVEREL.Model.GZ_DW_DWXX. Add, Update, Delete, GetModel, Exists, SetValueByID and
 * GetValueByID pick out one record by the pair SSQY and DWBM, which they bind as NVarChar(10)
 * parameters. The list, count, existence, bulk delete and value methods instead take
 * caller-written SQL text (where clauses, order lists, column lists, set clauses) and splice it
 * into the statement as is. Reads go through DbHelper.Query or GetSingle, and single entities pass
 * through DataRowToModel. Writes go through DbHelper.ExecuteSql and count as successful when its
 * result is above zero. GetDWXX, GetModel(where) and GetSortDWXX are thin wrappers over
 * GetList(int, string, string).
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
    /// 数据访问类:GZ_DW_DWXX 单位信息
    /// </summary>
    public class GZ_DW_DWXX : IGZ_DW_DWXX
    {
        /// <summary>
        /// The class has no fields, so one instance can serve any number of calls; every method
        /// builds its own SQL text and parameter array.
        /// </summary>
        public GZ_DW_DWXX()
        {
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string SSQY, string DWBM)
        {
            // Counts the rows that match the composite key SSQY plus DWBM; the text uses named
            // placeholders, so both key values travel as parameters rather than as SQL text.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from GZ_DW_DWXX");
            strSql.Append(" where SSQY=@SSQY and DWBM=@DWBM ");
            // Both key parameters are declared NVarChar with size 10. With an explicit Size,
            // SqlClient sends at most that many characters, so a longer key is cut to 10
            // characters before it is compared.
            SqlParameter[] parameters = {
                    new SqlParameter("@SSQY", SqlDbType.NVarChar, 10),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10)};
            parameters[0].Value = SSQY;
            parameters[1].Value = DWBM;
            // The count query goes to DbHelper.Exists, and the bool it returns is passed back
            // unchanged.
            return DbHelper.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_DW_DWXX model)
        {
            // Builds one insert whose column list and values list both run SSQY, DWBM, DWMC … BY20
            // in the same sequence.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into GZ_DW_DWXX(");
            strSql.Append("SSQY,DWBM,DWMC,GLFS,JTBL,ZGDWBM,SQLX,BZS,SFTF,JFXS,JGGG,SSHY,LSCC,DWXZ,LXR,LXDH,YZBM,DWDZ,KHYH,KHZH,ZWXL,SQRS,XLH,JSJTLX,PX,DWGK,SYRS,ZXSPSJ,SPSJ,SPBZ,SPRY,CXSJ,CXCZY,DWZT,GHCDWID,XFRQ,ZZJGDM,CZFDBL,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,ZGDWMC,ZFQWLX,ZZBZXSPSJ,ZGJZXSPSJ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,DWFL,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20)");
            strSql.Append(" values (");
            // Each placeholder here must match a SqlParameter name in the array below. SqlClient
            // binds by name, so a placeholder with no declared parameter makes the statement fail.
            strSql.Append("@SSQY,@DWBM,@DWMC,@GLFS,@JTBL,@ZGDWBM,@SQLX,@BZS,@SFTF,@JFXS,@JGGG,@SSHY,@LSCC,@DWXZ,@LXR,@LXDH,@YZBM,@DWDZ,@KHYH,@KHZH,@ZWXL,@SQRS,@XLH,@JSJTLX,@PX,@DWGK,@SYRS,@ZXSPSJ,@SPSJ,@SPBZ,@SPRY,@CXSJ,@CXCZY,@DWZT,@GHCDWID,@XFRQ,@ZZJGDM,@CZFDBL,@BY1,@BY2,@BY3,@BY4,@BY5,@BY6,@BY7,@BY8,@BY9,@BY10,@ZGDWMC,@ZFQWLX,@ZZBZXSPSJ,@ZGJZXSPSJ,@ZGJSPSJ,@ZGJSPBZ,@ZGJSPRY,@DWFL,@BY11,@BY12,@BY13,@BY14,@BY15,@BY16,@BY17,@BY18,@BY19,@BY20)");
            // Array indices 0 to 65 follow the column order of the insert, with SSQY at 0 and DWBM
            // at 1. The Value assignments below rely on these exact positions, so inserting a
            // parameter in the middle shifts every later index.
            SqlParameter[] parameters = {
                    new SqlParameter("@SSQY", SqlDbType.NVarChar, 10),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10),
                    new SqlParameter("@DWMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@GLFS", SqlDbType.NVarChar, 100),
                    new SqlParameter("@JTBL", SqlDbType.Decimal, 9),
                    new SqlParameter("@ZGDWBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SQLX", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BZS", SqlDbType.Int, 4),
                    new SqlParameter("@SFTF", SqlDbType.NVarChar, 100),
                    new SqlParameter("@JFXS", SqlDbType.NVarChar, 1),
                    new SqlParameter("@JGGG", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SSHY", SqlDbType.NVarChar, 100),
                    new SqlParameter("@LSCC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DWXZ", SqlDbType.NVarChar, 4),
                    new SqlParameter("@LXR", SqlDbType.NVarChar, 100),
                    new SqlParameter("@LXDH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@YZBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DWDZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@KHYH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@KHZH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZWXL", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SQRS", SqlDbType.Int, 4),
                    new SqlParameter("@XLH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@JSJTLX", SqlDbType.NVarChar, 100),
                    new SqlParameter("@PX", SqlDbType.Int, 4),
                    new SqlParameter("@DWGK", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SYRS", SqlDbType.Int, 4),
                    new SqlParameter("@ZXSPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@SPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@SPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@SPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@CXSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@CXCZY", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DWZT", SqlDbType.NVarChar, 100),
                    new SqlParameter("@GHCDWID", SqlDbType.Int, 4),
                    new SqlParameter("@XFRQ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZZJGDM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@CZFDBL", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY4", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY5", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY6", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY7", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY8", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY9", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY10", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZGDWMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZFQWLX", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZZBZXSPSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZGJZXSPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@ZGJSPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@ZGJSPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@ZGJSPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@DWFL", SqlDbType.Int, 4),
                    new SqlParameter("@BY11", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY12", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY13", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY14", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY15", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY16", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY17", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY18", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY19", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY20", SqlDbType.NVarChar, 100)};
            // Each assignment copies one model property into the parameter at the same index. For
            // example, index 24 is @PX, so parameters[24].Value = model.PX fills the PX column.
            parameters[0].Value = model.SSQY;
            parameters[1].Value = model.DWBM;
            parameters[2].Value = model.DWMC;
            parameters[3].Value = model.GLFS;
            // JTBL is the only Decimal parameter. Its 9 is passed as Size; the declaration sets no
            // precision or scale.
            parameters[4].Value = model.JTBL;
            parameters[5].Value = model.ZGDWBM;
            parameters[6].Value = model.SQLX;
            parameters[7].Value = model.BZS;
            parameters[8].Value = model.SFTF;
            parameters[9].Value = model.JFXS;
            parameters[10].Value = model.JGGG;
            parameters[11].Value = model.SSHY;
            parameters[12].Value = model.LSCC;
            parameters[13].Value = model.DWXZ;
            parameters[14].Value = model.LXR;
            parameters[15].Value = model.LXDH;
            parameters[16].Value = model.YZBM;
            parameters[17].Value = model.DWDZ;
            parameters[18].Value = model.KHYH;
            parameters[19].Value = model.KHZH;
            parameters[20].Value = model.ZWXL;
            parameters[21].Value = model.SQRS;
            parameters[22].Value = model.XLH;
            parameters[23].Value = model.JSJTLX;
            parameters[24].Value = model.PX;
            parameters[25].Value = model.DWGK;
            parameters[26].Value = model.SYRS;
            parameters[27].Value = model.ZXSPSJ;
            parameters[28].Value = model.SPSJ;
            parameters[29].Value = model.SPBZ;
            parameters[30].Value = model.SPRY;
            parameters[31].Value = model.CXSJ;
            parameters[32].Value = model.CXCZY;
            parameters[33].Value = model.DWZT;
            // GHCDWID, like BZS, SQRS, PX, SYRS and DWFL, is declared Int, so the value assigned
            // must convert to a 32-bit integer.
            parameters[34].Value = model.GHCDWID;
            parameters[35].Value = model.XFRQ;
            parameters[36].Value = model.ZZJGDM;
            parameters[37].Value = model.CZFDBL;
            parameters[38].Value = model.BY1;
            parameters[39].Value = model.BY2;
            parameters[40].Value = model.BY3;
            parameters[41].Value = model.BY4;
            parameters[42].Value = model.BY5;
            parameters[43].Value = model.BY6;
            parameters[44].Value = model.BY7;
            parameters[45].Value = model.BY8;
            parameters[46].Value = model.BY9;
            parameters[47].Value = model.BY10;
            parameters[48].Value = model.ZGDWMC;
            parameters[49].Value = model.ZFQWLX;
            parameters[50].Value = model.ZZBZXSPSJ;
            parameters[51].Value = model.ZGJZXSPSJ;
            parameters[52].Value = model.ZGJSPSJ;
            parameters[53].Value = model.ZGJSPBZ;
            parameters[54].Value = model.ZGJSPRY;
            parameters[55].Value = model.DWFL;
            parameters[56].Value = model.BY11;
            parameters[57].Value = model.BY12;
            parameters[58].Value = model.BY13;
            parameters[59].Value = model.BY14;
            parameters[60].Value = model.BY15;
            parameters[61].Value = model.BY16;
            parameters[62].Value = model.BY17;
            parameters[63].Value = model.BY18;
            parameters[64].Value = model.BY19;
            parameters[65].Value = model.BY20;
            // Success is reported only when ExecuteSql returns more than zero. A database error is
            // not turned into false here.
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_DW_DWXX model)
        {
            // Rewrites every non-key column of the one row named by SSQY and DWBM. The key columns
            // are used only in the where clause and are never changed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_DW_DWXX set ");
            // The set list has the same 64 non-key columns as the insert, in the same order. A
            // column left out here keeps its stored value on update.
            strSql.Append("DWMC=@DWMC,GLFS=@GLFS,JTBL=@JTBL,ZGDWBM=@ZGDWBM,SQLX=@SQLX,BZS=@BZS,SFTF=@SFTF,JFXS=@JFXS,JGGG=@JGGG,SSHY=@SSHY,LSCC=@LSCC,DWXZ=@DWXZ,LXR=@LXR,LXDH=@LXDH,YZBM=@YZBM,DWDZ=@DWDZ,KHYH=@KHYH,KHZH=@KHZH,ZWXL=@ZWXL,SQRS=@SQRS,XLH=@XLH,JSJTLX=@JSJTLX,PX=@PX,DWGK=@DWGK,SYRS=@SYRS,ZXSPSJ=@ZXSPSJ,SPSJ=@SPSJ,SPBZ=@SPBZ,SPRY=@SPRY,CXSJ=@CXSJ,CXCZY=@CXCZY,DWZT=@DWZT,GHCDWID=@GHCDWID,XFRQ=@XFRQ,ZZJGDM=@ZZJGDM,CZFDBL=@CZFDBL,BY1=@BY1,BY2=@BY2,BY3=@BY3,BY4=@BY4,BY5=@BY5,BY6=@BY6,BY7=@BY7,BY8=@BY8,BY9=@BY9,BY10=@BY10,ZGDWMC=@ZGDWMC,ZFQWLX=@ZFQWLX,ZZBZXSPSJ=@ZZBZXSPSJ,ZGJZXSPSJ=@ZGJZXSPSJ,ZGJSPSJ=@ZGJSPSJ,ZGJSPBZ=@ZGJSPBZ,ZGJSPRY=@ZGJSPRY,DWFL=@DWFL,BY11=@BY11,BY12=@BY12,BY13=@BY13,BY14=@BY14,BY15=@BY15,BY16=@BY16,BY17=@BY17,BY18=@BY18,BY19=@BY19,BY20=@BY20");
            // Because the key is only in the where clause, an Update on a key with no matching row
            // changes nothing and returns false.
            strSql.Append(" where SSQY=@SSQY and DWBM=@DWBM ");
            // The layout differs from Add: the 64 data parameters come first (indices 0 to 63) and
            // the two key parameters last (64 and 65). The index assignments below follow this
            // layout, not Add's.
            SqlParameter[] parameters = {
                    new SqlParameter("@DWMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@GLFS", SqlDbType.NVarChar, 100),
                    new SqlParameter("@JTBL", SqlDbType.Decimal, 9),
                    new SqlParameter("@ZGDWBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SQLX", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BZS", SqlDbType.Int, 4),
                    new SqlParameter("@SFTF", SqlDbType.NVarChar, 100),
                    new SqlParameter("@JFXS", SqlDbType.NVarChar, 1),
                    new SqlParameter("@JGGG", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SSHY", SqlDbType.NVarChar, 100),
                    new SqlParameter("@LSCC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DWXZ", SqlDbType.NVarChar, 4),
                    new SqlParameter("@LXR", SqlDbType.NVarChar, 100),
                    new SqlParameter("@LXDH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@YZBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DWDZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@KHYH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@KHZH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZWXL", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SQRS", SqlDbType.Int, 4),
                    new SqlParameter("@XLH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@JSJTLX", SqlDbType.NVarChar, 100),
                    new SqlParameter("@PX", SqlDbType.Int, 4),
                    new SqlParameter("@DWGK", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SYRS", SqlDbType.Int, 4),
                    new SqlParameter("@ZXSPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@SPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@SPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@SPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@CXSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@CXCZY", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DWZT", SqlDbType.NVarChar, 100),
                    new SqlParameter("@GHCDWID", SqlDbType.Int, 4),
                    new SqlParameter("@XFRQ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZZJGDM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@CZFDBL", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY4", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY5", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY6", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY7", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY8", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY9", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY10", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZGDWMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZFQWLX", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZZBZXSPSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZGJZXSPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@ZGJSPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@ZGJSPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@ZGJSPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@DWFL", SqlDbType.Int, 4),
                    new SqlParameter("@BY11", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY12", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY13", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY14", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY15", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY16", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY17", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY18", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY19", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY20", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SSQY", SqlDbType.NVarChar, 10),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10)};
            // Indices here are one shorter than in Add for the same column, because SSQY and DWBM
            // moved to the end. For example, DWMC is 2 in Add but 0 here.
            parameters[0].Value = model.DWMC;
            parameters[1].Value = model.GLFS;
            parameters[2].Value = model.JTBL;
            parameters[3].Value = model.ZGDWBM;
            parameters[4].Value = model.SQLX;
            parameters[5].Value = model.BZS;
            parameters[6].Value = model.SFTF;
            parameters[7].Value = model.JFXS;
            parameters[8].Value = model.JGGG;
            parameters[9].Value = model.SSHY;
            parameters[10].Value = model.LSCC;
            parameters[11].Value = model.DWXZ;
            parameters[12].Value = model.LXR;
            parameters[13].Value = model.LXDH;
            parameters[14].Value = model.YZBM;
            parameters[15].Value = model.DWDZ;
            parameters[16].Value = model.KHYH;
            parameters[17].Value = model.KHZH;
            parameters[18].Value = model.ZWXL;
            parameters[19].Value = model.SQRS;
            parameters[20].Value = model.XLH;
            parameters[21].Value = model.JSJTLX;
            parameters[22].Value = model.PX;
            parameters[23].Value = model.DWGK;
            parameters[24].Value = model.SYRS;
            parameters[25].Value = model.ZXSPSJ;
            parameters[26].Value = model.SPSJ;
            parameters[27].Value = model.SPBZ;
            parameters[28].Value = model.SPRY;
            parameters[29].Value = model.CXSJ;
            parameters[30].Value = model.CXCZY;
            parameters[31].Value = model.DWZT;
            parameters[32].Value = model.GHCDWID;
            parameters[33].Value = model.XFRQ;
            parameters[34].Value = model.ZZJGDM;
            parameters[35].Value = model.CZFDBL;
            parameters[36].Value = model.BY1;
            parameters[37].Value = model.BY2;
            parameters[38].Value = model.BY3;
            parameters[39].Value = model.BY4;
            parameters[40].Value = model.BY5;
            parameters[41].Value = model.BY6;
            parameters[42].Value = model.BY7;
            parameters[43].Value = model.BY8;
            parameters[44].Value = model.BY9;
            parameters[45].Value = model.BY10;
            parameters[46].Value = model.ZGDWMC;
            parameters[47].Value = model.ZFQWLX;
            parameters[48].Value = model.ZZBZXSPSJ;
            parameters[49].Value = model.ZGJZXSPSJ;
            parameters[50].Value = model.ZGJSPSJ;
            parameters[51].Value = model.ZGJSPBZ;
            parameters[52].Value = model.ZGJSPRY;
            parameters[53].Value = model.DWFL;
            parameters[54].Value = model.BY11;
            parameters[55].Value = model.BY12;
            parameters[56].Value = model.BY13;
            parameters[57].Value = model.BY14;
            parameters[58].Value = model.BY15;
            parameters[59].Value = model.BY16;
            parameters[60].Value = model.BY17;
            parameters[61].Value = model.BY18;
            parameters[62].Value = model.BY19;
            parameters[63].Value = model.BY20;
            // Key values fill the last two slots. They are bound by name to the where clause, so
            // their position in the array does not affect the SQL.
            parameters[64].Value = model.SSQY;
            parameters[65].Value = model.DWBM;
            // Returns true when ExecuteSql's result is above zero, so an Update that matches no
            // row reports false.
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string SSQY, string DWBM)
        {
            // Removes the single row keyed by SSQY and DWBM; the key travels as parameters like
            // the other key-based methods.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GZ_DW_DWXX ");
            strSql.Append(" where SSQY=@SSQY and DWBM=@DWBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@SSQY", SqlDbType.NVarChar, 10),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10)};
            parameters[0].Value = SSQY;
            parameters[1].Value = DWBM;
            // Returns false when no row carried that key.
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_DW_DWXX GetModel(string SSQY, string DWBM)
        {
            // Selects exactly the 66 model columns, so the row handed to DataRowToModel contains
            // every column that method reads.
            StringBuilder strSql = new StringBuilder();
            // Top 1 limits the result to one row even if the key pair occurs more than once in the
            // table.
            strSql.Append("select top 1 SSQY,DWBM,DWMC,GLFS,JTBL,ZGDWBM,SQLX,BZS,SFTF,JFXS,JGGG,SSHY,LSCC,DWXZ,LXR,LXDH,YZBM,DWDZ,KHYH,KHZH,ZWXL,SQRS,XLH,JSJTLX,PX,DWGK,SYRS,ZXSPSJ,SPSJ,SPBZ,SPRY,CXSJ,CXCZY,DWZT,GHCDWID,XFRQ,ZZJGDM,CZFDBL,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,ZGDWMC,ZFQWLX,ZZBZXSPSJ,ZGJZXSPSJ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,DWFL,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20 from GZ_DW_DWXX ");
            strSql.Append(" where SSQY=@SSQY and DWBM=@DWBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@SSQY", SqlDbType.NVarChar, 10),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10)};
            parameters[0].Value = SSQY;
            parameters[1].Value = DWBM;
            // Reads only the first table of the DataSet from DbHelper.Query; the method assumes
            // that table exists.
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            // Only the first returned row is mapped. When the key is absent the method returns
            // null rather than an empty model.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_DW_DWXX DataRowToModel(DataRow row)
        {
            // A new model is always created, so a null row gives back a model with every property
            // at its default instead of null.
            CYVEREL.Model.GZ_DW_DWXX model = new CYVEREL.Model.GZ_DW_DWXX();
            // Every column read below uses the row indexer by name, which throws if the row's
            // table lacks that column. Any row passed in must come from a query that selects all
            // 66 model columns, as GetModel and both GetList overloads do.
            if (row != null)
            {
                // A database NULL arrives as DBNull.Value, not null, so it passes this test. Its
                // ToString gives an empty string, which means NULL text columns come back as "" on
                // the model.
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
                if (row["GLFS"] != null)
                {
                    model.GLFS = row["GLFS"].ToString();
                }
                // Numeric columns also check for an empty string. This skips DBNull, whose
                // ToString is "", so a NULL JTBL leaves the model's default in place instead of
                // failing in decimal.Parse.
                if (row["JTBL"] != null && row["JTBL"].ToString() != "")
                {
                    // Round-trips through text: a stored 12.50 becomes "12.50" and parses back to
                    // 12.50. Parsing uses the current culture, so the text form must match that
                    // culture's decimal separator.
                    model.JTBL = decimal.Parse(row["JTBL"].ToString());
                }
                if (row["ZGDWBM"] != null)
                {
                    model.ZGDWBM = row["ZGDWBM"].ToString();
                }
                if (row["SQLX"] != null)
                {
                    model.SQLX = row["SQLX"].ToString();
                }
                // Same empty-string guard as JTBL. A NULL BZS skips int.Parse and keeps the model
                // default; a stored 7 is written as "7" and parsed back to 7.
                if (row["BZS"] != null && row["BZS"].ToString() != "")
                {
                    model.BZS = int.Parse(row["BZS"].ToString());
                }
                if (row["SFTF"] != null)
                {
                    model.SFTF = row["SFTF"].ToString();
                }
                if (row["JFXS"] != null)
                {
                    model.JFXS = row["JFXS"].ToString();
                }
                if (row["JGGG"] != null)
                {
                    model.JGGG = row["JGGG"].ToString();
                }
                if (row["SSHY"] != null)
                {
                    model.SSHY = row["SSHY"].ToString();
                }
                if (row["LSCC"] != null)
                {
                    model.LSCC = row["LSCC"].ToString();
                }
                if (row["DWXZ"] != null)
                {
                    model.DWXZ = row["DWXZ"].ToString();
                }
                if (row["LXR"] != null)
                {
                    model.LXR = row["LXR"].ToString();
                }
                if (row["LXDH"] != null)
                {
                    model.LXDH = row["LXDH"].ToString();
                }
                if (row["YZBM"] != null)
                {
                    model.YZBM = row["YZBM"].ToString();
                }
                if (row["DWDZ"] != null)
                {
                    model.DWDZ = row["DWDZ"].ToString();
                }
                if (row["KHYH"] != null)
                {
                    model.KHYH = row["KHYH"].ToString();
                }
                if (row["KHZH"] != null)
                {
                    model.KHZH = row["KHZH"].ToString();
                }
                if (row["ZWXL"] != null)
                {
                    model.ZWXL = row["ZWXL"].ToString();
                }
                if (row["SQRS"] != null && row["SQRS"].ToString() != "")
                {
                    model.SQRS = int.Parse(row["SQRS"].ToString());
                }
                if (row["XLH"] != null)
                {
                    model.XLH = row["XLH"].ToString();
                }
                if (row["JSJTLX"] != null)
                {
                    model.JSJTLX = row["JSJTLX"].ToString();
                }
                if (row["PX"] != null && row["PX"].ToString() != "")
                {
                    model.PX = int.Parse(row["PX"].ToString());
                }
                if (row["DWGK"] != null)
                {
                    model.DWGK = row["DWGK"].ToString();
                }
                if (row["SYRS"] != null && row["SYRS"].ToString() != "")
                {
                    model.SYRS = int.Parse(row["SYRS"].ToString());
                }
                if (row["ZXSPSJ"] != null)
                {
                    model.ZXSPSJ = row["ZXSPSJ"].ToString();
                }
                if (row["SPSJ"] != null)
                {
                    model.SPSJ = row["SPSJ"].ToString();
                }
                if (row["SPBZ"] != null)
                {
                    model.SPBZ = row["SPBZ"].ToString();
                }
                if (row["SPRY"] != null)
                {
                    model.SPRY = row["SPRY"].ToString();
                }
                if (row["CXSJ"] != null)
                {
                    model.CXSJ = row["CXSJ"].ToString();
                }
                if (row["CXCZY"] != null)
                {
                    model.CXCZY = row["CXCZY"].ToString();
                }
                if (row["DWZT"] != null)
                {
                    model.DWZT = row["DWZT"].ToString();
                }
                // GHCDWID follows the same guarded int parse as BZS, SQRS, PX and SYRS above.
                if (row["GHCDWID"] != null && row["GHCDWID"].ToString() != "")
                {
                    model.GHCDWID = int.Parse(row["GHCDWID"].ToString());
                }
                if (row["XFRQ"] != null)
                {
                    model.XFRQ = row["XFRQ"].ToString();
                }
                if (row["ZZJGDM"] != null)
                {
                    model.ZZJGDM = row["ZZJGDM"].ToString();
                }
                if (row["CZFDBL"] != null)
                {
                    model.CZFDBL = row["CZFDBL"].ToString();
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
                if (row["ZGDWMC"] != null)
                {
                    model.ZGDWMC = row["ZGDWMC"].ToString();
                }
                if (row["ZFQWLX"] != null)
                {
                    model.ZFQWLX = row["ZFQWLX"].ToString();
                }
                if (row["ZZBZXSPSJ"] != null)
                {
                    model.ZZBZXSPSJ = row["ZZBZXSPSJ"].ToString();
                }
                if (row["ZGJZXSPSJ"] != null)
                {
                    model.ZGJZXSPSJ = row["ZGJZXSPSJ"].ToString();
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
                // DWFL is the last numeric column and uses the same guard, so a NULL DWFL leaves
                // the model property unchanged.
                if (row["DWFL"] != null && row["DWFL"].ToString() != "")
                {
                    model.DWFL = int.Parse(row["DWFL"].ToString());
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
                if (row["BY16"] != null)
                {
                    model.BY16 = row["BY16"].ToString();
                }
                if (row["BY17"] != null)
                {
                    model.BY17 = row["BY17"].ToString();
                }
                if (row["BY18"] != null)
                {
                    model.BY18 = row["BY18"].ToString();
                }
                if (row["BY19"] != null)
                {
                    model.BY19 = row["BY19"].ToString();
                }
                if (row["BY20"] != null)
                {
                    model.BY20 = row["BY20"].ToString();
                }
            }
            // Returns the filled model. Columns that were NULL keep either the default or "",
            // depending on whether they are numeric or text.
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Returns every row that matches strWhere, with no ordering clause, so row order
            // depends on the database.
            StringBuilder strSql = new StringBuilder();
            // This list also selects DWLX and YBDWLXDM, which the other queries here do not read.
            // DataRowToModel ignores them when mapping rows from this result.
            strSql.Append("select SSQY,DWBM,DWMC,GLFS,JTBL,ZGDWBM,SQLX,BZS,SFTF,JFXS,JGGG,SSHY,LSCC,DWXZ,LXR,LXDH,YZBM,DWDZ,KHYH,KHZH,ZWXL,SQRS,XLH,JSJTLX,PX,DWGK,SYRS,ZXSPSJ,SPSJ,SPBZ,SPRY,CXSJ,CXCZY,DWZT,GHCDWID,XFRQ,ZZJGDM,CZFDBL,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,ZGDWMC,ZFQWLX,ZZBZXSPSJ,ZGJZXSPSJ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,DWFL,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20,DWLX,YBDWLXDM ");
            strSql.Append(" FROM GZ_DW_DWXX ");
            // strWhere is required to be non-null, since Trim is called on it. Blank text drops
            // the where clause and returns the whole table; otherwise the text is appended
            // verbatim after "where".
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
            // Builds "select [top N] columns from GZ_DW_DWXX [where …] order by …" from the
            // caller's pieces.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // Top of zero or less omits the top clause and returns all matching rows. For example,
            // Top = 1 gives "select  top 1  SSQY,…", which GetModel(where) depends on.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            // Selects the 66 model columns only, so rows from this overload can be passed straight
            // to DataRowToModel.
            strSql.Append(" SSQY,DWBM,DWMC,GLFS,JTBL,ZGDWBM,SQLX,BZS,SFTF,JFXS,JGGG,SSHY,LSCC,DWXZ,LXR,LXDH,YZBM,DWDZ,KHYH,KHZH,ZWXL,SQRS,XLH,JSJTLX,PX,DWGK,SYRS,ZXSPSJ,SPSJ,SPBZ,SPRY,CXSJ,CXCZY,DWZT,GHCDWID,XFRQ,ZZJGDM,CZFDBL,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8,BY9,BY10,ZGDWMC,ZFQWLX,ZZBZXSPSJ,ZGJZXSPSJ,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,DWFL,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20 ");
            strSql.Append(" FROM GZ_DW_DWXX ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The order by clause is appended unconditionally, so filedOrder must hold at least
            // one column expression, such as "PX,DWBM".
            strSql.Append(" order by " + filedOrder);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            // Counts the rows that match the caller's where text, using the same blank-means-all
            // rule as GetList.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM GZ_DW_DWXX ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The count query returns one scalar; GetSingle's result is boxed and converted below.
            object obj = DbHelper.GetSingle(strSql.ToString());
            // A null scalar is reported as 0 records instead of letting Convert.ToInt32 run on it.
            if (obj == null)
            {
                return 0;
            }
            // Convert.ToInt32 turns the boxed count from the database into an int.
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // Numbers the rows with ROW_NUMBER in an inner query, then keeps a numbered range in
            // the outer query. The range is 1-based and both ends are included.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby must not be null, since Trim runs before the empty check. A blank value
            // falls back to ordering by SSQY descending.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                // Only the first column gets the T. prefix. For example, orderby = "DWBM desc"
                // gives "order by T.DWBM desc", while "DWBM,PX" gives "order by T.DWBM,PX".
                strSql.Append("order by T." + orderby);
            }
            else
            {
                // The default ordering uses SSQY alone, so rows sharing an SSQY have no fixed
                // order between pages.
                strSql.Append("order by T.SSQY desc");
            }
            // The inner query returns the Row number plus every table column (T.*), so the result
            // carries one more column than the table.
            strSql.Append(")AS Row, T.*  from GZ_DW_DWXX T ");
            // The where text filters before numbering, so Row counts only the matching rows.
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            // The alias TT lets the outer query filter on the computed Row column, which cannot be
            // used in the inner where.
            strSql.Append(" ) TT");
            // Between is inclusive. For example, startIndex 11 and endIndex 20 return rows 11 to
            // 20, which is page 2 for a page size of 10. If startIndex is greater than endIndex,
            // no rows come back.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string strWhere)
        {
            // Builds the count query from the raw where text. Blank text counts the whole table,
            // so the result is true whenever any row exists.
            return DbHelper.Exists("select count(1) from GZ_DW_DWXX" + (strWhere.Trim() != "" ? " where " + strWhere : ""));
        }

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        public bool Delete(string strWhere)
        {
            // Deletes every row that matches the raw where text. Blank text leaves the where
            // clause off, which deletes every row in the table.
            return DbHelper.ExecuteSql("delete from GZ_DW_DWXX" + (strWhere.Trim() != "" ? " where " + strWhere : "")) > 0;
        }

        /// <summary>
        /// 设置指定记录的值
        /// </summary>
        public bool SetValueByID(string SSQY, string DWBM, string ColAndVal)
        {
            // Updates caller-chosen columns of the one row keyed by SSQY and DWBM.
            StringBuilder strSql = new StringBuilder();
            // ColAndVal is written directly after "set", so it must be a complete assignment list.
            // For example, "PX=3,DWZT='1'" produces "update GZ_DW_DWXX set PX=3,DWZT='1' where
            // SSQY=@SSQY and DWBM=@DWBM".
            strSql.Append("update GZ_DW_DWXX set " + ColAndVal);
            strSql.Append(" where SSQY=@SSQY and DWBM=@DWBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@SSQY", SqlDbType.NVarChar, 10),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10)};
            // Only the key values are parameterised; values inside ColAndVal are part of the SQL
            // text.
            parameters[0].Value = SSQY;
            parameters[1].Value = DWBM;
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 获取指定记录的值
        /// </summary>
        public string GetValueByID(string SSQY, string DWBM, string ColCode)
        {
            // Reads one column expression from the row keyed by SSQY and DWBM and returns it as
            // text.
            StringBuilder strSql = new StringBuilder();
            // ColCode becomes the select list of a top 1 query, so it can be a column name such as
            // "DWMC" or any expression the database accepts. Only the first column of the result
            // is read.
            strSql.Append("select top 1 " + ColCode + " from GZ_DW_DWXX");
            strSql.Append(" where SSQY=@SSQY and DWBM=@DWBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@SSQY", SqlDbType.NVarChar, 10),
                    new SqlParameter("@DWBM", SqlDbType.NVarChar, 10)};
            parameters[0].Value = SSQY;
            parameters[1].Value = DWBM;
            // GetSingle returns the first cell of the result.
            object obj = DbHelper.GetSingle(strSql.ToString(), parameters);
            // A null result, such as when the key matches no row, becomes string.Empty. Any other
            // value is returned through ToString.
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 设置指定条件下的值
        /// </summary>
        public bool SetValueByWhere(string where, string ColAndVal)
        {
            // Applies the raw set clause to every row that matches the where text. A blank where
            // updates the whole table. Returns true when ExecuteSql reports more than zero.
            return DbHelper.ExecuteSql("update GZ_DW_DWXX set " + ColAndVal + (where.Trim() != "" ? " where " + where : "")) > 0;
        }

        /// <summary>
        /// 获取指定条件下的值
        /// </summary>
        public string GetValueByWhere(string where, string ColCode)
        {
            // Reads the first cell of a top 1 select with no order clause, so when several rows
            // match, which row is used depends on the database. No result gives string.Empty.
            object obj = DbHelper.GetSingle("select top 1 " + ColCode + " from GZ_DW_DWXX" + (where.Trim() != "" ? " where " + where : ""));
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 获得单位列表，qydwpxgn为"1"时按单位排序号排序
        /// </summary>
        public DataSet GetDWXX(string strWhere, string qydwpxgn = "0")
        {
            // Always passes Top 0, so every matching row is returned. For example, qydwpxgn "1"
            // orders by PX then DWBM; any other value, including the default "0", orders by DWBM
            // alone.
            return GetList(0, strWhere, qydwpxgn == "1" ? "PX,DWBM" : "DWBM");
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_DW_DWXX GetModel(string where)
        {
            // Uses GetList with Top 1 ordered by SSQY, so when several rows match it maps the one
            // with the lowest SSQY. It returns null when nothing matches.
            DataSet ds = GetList(1, where, "SSQY");
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 获得单位树列表
        /// </summary>
        public DataSet GetDWTreeList(string strWhere)
        {
            // Defaults the tree ordering to DWBM.
            return GetDWTreeList(strWhere, "DWBM");
        }

        /// <summary>
        /// 获得单位树列表（单位、主管单位）
        /// </summary>
        public DataSet GetDWTreeList(string strWhere, string OrderBySql)
        {
            // Returns only the six columns needed to build a tree: each unit's key, name,
            // supervising unit code and name, and PX. The order text is required and is appended
            // after "order by".
            return DbHelper.Query("select SSQY,DWBM,DWMC,ZGDWBM,ZGDWMC,PX from GZ_DW_DWXX" + (strWhere.Trim() != "" ? " where " + strWhere : "") + " order by " + OrderBySql);
        }

        /// <summary>
        /// 获得单位及其在填报日期、变化原因下的工资变动人数
        /// </summary>
        public DataSet Get_DWTBXX(string strWhere, string TBRQ, string BHYYBM)
        {
            // The correlated subquery counts, for each unit d, the GZ_RY_GZJL rows whose person
            // (joined to GZ_RY_JBXX on RYBM) belongs to that unit and whose ZXSJ equals TBRQ and
            // BHYYBM matches. It returns the count as BDRS, which is 0 for units with no such
            // records. Column names in strWhere are resolved against alias d. TBRQ and BHYYBM are
            // bound through the name-value SqlParameter constructor, which infers their type from
            // the value.
            return DbHelper.Query("select d.SSQY,d.DWBM,d.DWMC,(select count(1) from GZ_RY_GZJL g inner join GZ_RY_JBXX j on g.RYBM=j.RYBM where j.DWBM=d.DWBM and g.ZXSJ=@TBRQ and g.BHYYBM=@BHYYBM) BDRS from GZ_DW_DWXX d" + (strWhere.Trim() != "" ? " where " + strWhere : "") + " order by d.DWBM", new SqlParameter("@TBRQ", TBRQ), new SqlParameter("@BHYYBM", BHYYBM));
        }

        /// <summary>
        /// 更新单位排序号
        /// </summary>
        public bool UpdatePX(List<CYVEREL.Model.GZ_DW_DWXX> dwxxs)
        {
            // Sums ExecuteSql's results over one PX update per unit, each keyed by SSQY and DWBM.
            int count = 0;
            foreach (CYVEREL.Model.GZ_DW_DWXX model in dwxxs)
            {
                // Each statement runs on its own. If a later update fails or matches nothing, the
                // earlier ones stay applied.
                count += DbHelper.ExecuteSql("update GZ_DW_DWXX set PX=@PX where SSQY=@SSQY and DWBM=@DWBM", new SqlParameter("@PX", model.PX), new SqlParameter("@SSQY", model.SSQY), new SqlParameter("@DWBM", model.DWBM));
            }
            // True only when the summed results equal the list size. For example, three units
            // where one key has no row give 2 against 3 and return false. An empty list gives 0
            // against 0 and returns true.
            return count == dwxxs.Count;
        }

        /// <summary>
        /// 获得按排序号排序的单位
        /// </summary>
        public System.Data.DataTable GetSortDWXX(string strWhere)
        {
            // Returns the first table of GetList with no row limit, ordered by PX and then DWBM,
            // the same order GetDWXX uses when qydwpxgn is "1".
            return GetList(0, strWhere, "PX,DWBM").Tables[0];
        }
    }
}
