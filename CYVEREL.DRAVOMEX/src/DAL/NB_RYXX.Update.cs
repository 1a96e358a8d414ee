/*
 * Writes every stored column of one NB_RYXX row back to the database from a Model.NB_RYXX object,
 * matching the row by its ID. The single Update method builds a parameterized UPDATE statement
 * from constant text. It declares one typed SqlParameter per column plus the key, then copies each
 * model property into its parameter by array position. It hands the text and the parameters to
 * DbHelper.ExecuteSql and turns the integer that comes back into a boolean. Three lists must stay
 * in step: the SET clause names, the order of the parameter array, and the index assignments. The
 * database binds values by @name, but the assignments reach the parameters only by index.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.CommonDAL;
using System.Data;
using CYVEREL.DRAVOMEX.Model;
using CYVEREL.DRAVOMEX.DAL;
namespace CYVEREL.DRAVOMEX.DAL
{
	/// <summary>
	/// 数据访问类:NB_RYXX
	/// </summary>
	public partial class NB_RYXX
	{
		/// <summary>
		/// Overwrites all 186 non-key columns of the row whose ID equals model.ID, so the columns
		/// receive whatever the properties hold at call time. A caller therefore has to fill every
		/// property, not only the ones it means to change. A null model throws
		/// NullReferenceException when the first property is read, before any SQL is sent. Returns
		/// true when ExecuteSql reports a count above zero and false otherwise, for example when no
		/// row carries that ID.
		/// </summary>
		public bool Update(CYVEREL.DRAVOMEX.Model.NB_RYXX model)
		{
			// The statement is assembled only from constant fragments. No model value is ever
			// concatenated into the SQL text; every value travels separately as a parameter.
			StringBuilder strSql=new StringBuilder();
			// The trailing space after set keeps the keyword apart from the first assignment. Each
			// later fragment has the form column=@column followed by a comma, so the clause reads
			// as one comma-separated list.
			strSql.Append("update NB_RYXX set ");
			// Each assignment pairs a column with a parameter of the same name. SQL Server
			// resolves @TJND by its name, so the order of these assignments does not have to match
			// the parameter array. However, every @name used here must be declared in that array,
			// or execution fails with an undeclared-variable error.
			strSql.Append("TJND=@TJND,");
			strSql.Append("TJKJ=@TJKJ,");
			strSql.Append("DWXX_ID=@DWXX_ID,");
			strSql.Append("RYBM=@RYBM,");
			strSql.Append("DWBM=@DWBM,");
			strSql.Append("BMBM=@BMBM,");
			strSql.Append("XM=@XM,");
			strSql.Append("SFZH=@SFZH,");
			strSql.Append("MZ=@MZ,");
			strSql.Append("SEX=@SEX,");
			strSql.Append("CJGZSJ=@CJGZSJ,");
			strSql.Append("GL=@GL,");
			strSql.Append("CSNY=@CSNY,");
			strSql.Append("NL=@NL,");
			strSql.Append("JRDWSJ=@JRDWSJ,");
			strSql.Append("RYZT=@RYZT,");
			strSql.Append("JSSJ=@JSSJ,");
			strSql.Append("LSCC=@LSCC,");
			strSql.Append("SSHY=@SSHY,");
			strSql.Append("RYGLFS=@RYGLFS,");
			strSql.Append("RYJFXS=@RYJFXS,");
			strSql.Append("LDBZ=@LDBZ,");
			strSql.Append("RYXH=@RYXH,");
			strSql.Append("GZSFBM=@GZSFBM,");
			// SRZW is one of the few NVarChar parameters, along with XM, JTDY, GWMC and WCYTJYY.
			// These carry Unicode text, while the VarChar parameters around them are sent as
			// non-Unicode strings.
			strSql.Append("SRZW=@SRZW,");
			strSql.Append("DQZWBM=@DQZWBM,");
			strSql.Append("DQZWRMSJ=@DQZWRMSJ,");
			strSql.Append("DQZWRZNX=@DQZWRZNX,");
			strSql.Append("DQSYGWRZNX=@DQSYGWRZNX,");
			strSql.Append("DQZJFLBM=@DQZJFLBM,");
			strSql.Append("XJ=@XJ,");
			strSql.Append("XJGZ=@XJGZ,");
			strSql.Append("ZWGWGZ=@ZWGWGZ,");
			strSql.Append("JBGZ=@JBGZ,");
			strSql.Append("JTHJ=@JTHJ,");
			strSql.Append("JTDY=@JTDY,");
			strSql.Append("JB=@JB,");
			strSql.Append("JBDC=@JBDC,");
			strSql.Append("GWDJ=@GWDJ,");
			strSql.Append("GWMC=@GWMC,");
			strSql.Append("SFCYTJ=@SFCYTJ,");
			strSql.Append("NZJ_1=@NZJ_1,");
			strSql.Append("NZJ_2=@NZJ_2,");
			strSql.Append("WCYTJYY=@WCYTJYY,");
			// The JT assignments run in numeric order from JT1 to JT100. BY1 to BY20 then
			// interrupt the sequence before JT101 to JT120 resume. The parameter array and the
			// index assignments follow the same interrupted order, which is why JT101 sits at
			// index 164 rather than 144.
			strSql.Append("JT1=@JT1,");
			strSql.Append("JT2=@JT2,");
			strSql.Append("JT3=@JT3,");
			strSql.Append("JT4=@JT4,");
			strSql.Append("JT5=@JT5,");
			strSql.Append("JT6=@JT6,");
			strSql.Append("JT7=@JT7,");
			strSql.Append("JT8=@JT8,");
			strSql.Append("JT9=@JT9,");
			strSql.Append("JT10=@JT10,");
			strSql.Append("JT11=@JT11,");
			strSql.Append("JT12=@JT12,");
			strSql.Append("JT13=@JT13,");
			strSql.Append("JT14=@JT14,");
			strSql.Append("JT15=@JT15,");
			strSql.Append("JT16=@JT16,");
			strSql.Append("JT17=@JT17,");
			strSql.Append("JT18=@JT18,");
			strSql.Append("JT19=@JT19,");
			strSql.Append("JT20=@JT20,");
			strSql.Append("JT21=@JT21,");
			strSql.Append("JT22=@JT22,");
			strSql.Append("JT23=@JT23,");
			strSql.Append("JT24=@JT24,");
			strSql.Append("JT25=@JT25,");
			strSql.Append("JT26=@JT26,");
			strSql.Append("JT27=@JT27,");
			strSql.Append("JT28=@JT28,");
			strSql.Append("JT29=@JT29,");
			strSql.Append("JT30=@JT30,");
			strSql.Append("JT31=@JT31,");
			strSql.Append("JT32=@JT32,");
			strSql.Append("JT33=@JT33,");
			strSql.Append("JT34=@JT34,");
			strSql.Append("JT35=@JT35,");
			strSql.Append("JT36=@JT36,");
			strSql.Append("JT37=@JT37,");
			strSql.Append("JT38=@JT38,");
			strSql.Append("JT39=@JT39,");
			strSql.Append("JT40=@JT40,");
			strSql.Append("JT41=@JT41,");
			strSql.Append("JT42=@JT42,");
			strSql.Append("JT43=@JT43,");
			strSql.Append("JT44=@JT44,");
			strSql.Append("JT45=@JT45,");
			strSql.Append("JT46=@JT46,");
			strSql.Append("JT47=@JT47,");
			strSql.Append("JT48=@JT48,");
			strSql.Append("JT49=@JT49,");
			strSql.Append("JT50=@JT50,");
			strSql.Append("JT51=@JT51,");
			strSql.Append("JT52=@JT52,");
			strSql.Append("JT53=@JT53,");
			strSql.Append("JT54=@JT54,");
			strSql.Append("JT55=@JT55,");
			strSql.Append("JT56=@JT56,");
			strSql.Append("JT57=@JT57,");
			strSql.Append("JT58=@JT58,");
			strSql.Append("JT59=@JT59,");
			strSql.Append("JT60=@JT60,");
			strSql.Append("JT61=@JT61,");
			strSql.Append("JT62=@JT62,");
			strSql.Append("JT63=@JT63,");
			strSql.Append("JT64=@JT64,");
			strSql.Append("JT65=@JT65,");
			strSql.Append("JT66=@JT66,");
			strSql.Append("JT67=@JT67,");
			strSql.Append("JT68=@JT68,");
			strSql.Append("JT69=@JT69,");
			strSql.Append("JT70=@JT70,");
			strSql.Append("JT71=@JT71,");
			strSql.Append("JT72=@JT72,");
			strSql.Append("JT73=@JT73,");
			strSql.Append("JT74=@JT74,");
			strSql.Append("JT75=@JT75,");
			strSql.Append("JT76=@JT76,");
			strSql.Append("JT77=@JT77,");
			strSql.Append("JT78=@JT78,");
			strSql.Append("JT79=@JT79,");
			strSql.Append("JT80=@JT80,");
			strSql.Append("JT81=@JT81,");
			strSql.Append("JT82=@JT82,");
			strSql.Append("JT83=@JT83,");
			strSql.Append("JT84=@JT84,");
			strSql.Append("JT85=@JT85,");
			strSql.Append("JT86=@JT86,");
			strSql.Append("JT87=@JT87,");
			strSql.Append("JT88=@JT88,");
			strSql.Append("JT89=@JT89,");
			strSql.Append("JT90=@JT90,");
			strSql.Append("JT91=@JT91,");
			strSql.Append("JT92=@JT92,");
			strSql.Append("JT93=@JT93,");
			strSql.Append("JT94=@JT94,");
			strSql.Append("JT95=@JT95,");
			strSql.Append("JT96=@JT96,");
			strSql.Append("JT97=@JT97,");
			strSql.Append("JT98=@JT98,");
			strSql.Append("JT99=@JT99,");
			// JT100 closes the first numbered block, whose forty-four named columns plus one
			// hundred JT columns fill parameter positions 0 through 143.
			strSql.Append("JT100=@JT100,");
			// BY1 to BY20 form a text block between the two JT runs, at parameter positions 144 to
			// 163. BY1 through BY15 are declared with size 200 and BY16 through BY20 with size
			// 2000.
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
			// JT101 to JT120 continue the numbering after the BY block. Their parameter positions
			// are offset by the twenty BY entries, so JT(100+k) lands at index 163+k; for example,
			// JT101 goes to 164 and JT120 to 183.
			strSql.Append("JT101=@JT101,");
			strSql.Append("JT102=@JT102,");
			strSql.Append("JT103=@JT103,");
			strSql.Append("JT104=@JT104,");
			strSql.Append("JT105=@JT105,");
			strSql.Append("JT106=@JT106,");
			strSql.Append("JT107=@JT107,");
			strSql.Append("JT108=@JT108,");
			strSql.Append("JT109=@JT109,");
			strSql.Append("JT110=@JT110,");
			strSql.Append("JT111=@JT111,");
			strSql.Append("JT112=@JT112,");
			strSql.Append("JT113=@JT113,");
			strSql.Append("JT114=@JT114,");
			strSql.Append("JT115=@JT115,");
			strSql.Append("JT116=@JT116,");
			strSql.Append("JT117=@JT117,");
			strSql.Append("JT118=@JT118,");
			strSql.Append("JT119=@JT119,");
			strSql.Append("JT120=@JT120,");
			// FDKSSJ and FDJSSJ are the final two SET columns, each declared as VarChar of size 6.
			strSql.Append("FDKSSJ=@FDKSSJ,");
			// This assignment alone has no trailing comma because it ends the SET list. A column
			// added after it needs a comma inserted here first. Without that comma the statement
			// is invalid SQL; with a comma left dangling before where, it is invalid too.
			strSql.Append("FDJSSJ=@FDJSSJ");
			// The leading space keeps where from running into the last assignment. Only rows whose
			// ID equals @ID are touched. If several rows share that ID, every one of them receives
			// the same values, and the returned count reflects all of them.
			strSql.Append(" where ID=@ID ");
			// The array holds 187 parameters: 186 for the SET columns and @ID as the last entry.
			// An entry's position is the only link to the value assignments below, so it must
			// mirror the declaration order exactly. For the fixed-width types (Int, SmallInt,
			// BigInt and Bit), SqlClient takes the width from the type itself. For the VarChar and
			// NVarChar entries, the size sets the declared length of the text sent. The array is
			// created fresh on each call, so no parameter object is shared between calls.
			SqlParameter[] parameters = {
					new SqlParameter("@TJND", SqlDbType.VarChar,4),
					new SqlParameter("@TJKJ", SqlDbType.Int,4),
					new SqlParameter("@DWXX_ID", SqlDbType.VarChar,50),
					new SqlParameter("@RYBM", SqlDbType.VarChar,16),
					new SqlParameter("@DWBM", SqlDbType.VarChar,10),
					new SqlParameter("@BMBM", SqlDbType.VarChar,12),
					new SqlParameter("@XM", SqlDbType.NVarChar,50),
					new SqlParameter("@SFZH", SqlDbType.VarChar,40),
					new SqlParameter("@MZ", SqlDbType.VarChar,2),
					new SqlParameter("@SEX", SqlDbType.VarChar,1),
					new SqlParameter("@CJGZSJ", SqlDbType.VarChar,8),
					new SqlParameter("@GL", SqlDbType.SmallInt,2),
					new SqlParameter("@CSNY", SqlDbType.VarChar,8),
					new SqlParameter("@NL", SqlDbType.SmallInt,2),
					new SqlParameter("@JRDWSJ", SqlDbType.VarChar,8),
					new SqlParameter("@RYZT", SqlDbType.VarChar,2),
					new SqlParameter("@JSSJ", SqlDbType.VarChar,8),
					new SqlParameter("@LSCC", SqlDbType.VarChar,10),
					new SqlParameter("@SSHY", SqlDbType.VarChar,10),
					new SqlParameter("@RYGLFS", SqlDbType.VarChar,4),
					new SqlParameter("@RYJFXS", SqlDbType.VarChar,1),
					new SqlParameter("@LDBZ", SqlDbType.Bit,1),
					new SqlParameter("@RYXH", SqlDbType.Int,4),
					new SqlParameter("@GZSFBM", SqlDbType.VarChar,2),
					new SqlParameter("@SRZW", SqlDbType.NVarChar,10),
					new SqlParameter("@DQZWBM", SqlDbType.VarChar,6),
					new SqlParameter("@DQZWRMSJ", SqlDbType.VarChar,8),
					new SqlParameter("@DQZWRZNX", SqlDbType.SmallInt,2),
					new SqlParameter("@DQSYGWRZNX", SqlDbType.SmallInt,2),
					new SqlParameter("@DQZJFLBM", SqlDbType.VarChar,4),
					new SqlParameter("@XJ", SqlDbType.SmallInt,2),
					new SqlParameter("@XJGZ", SqlDbType.Decimal,9),
					new SqlParameter("@ZWGWGZ", SqlDbType.Decimal,9),
					new SqlParameter("@JBGZ", SqlDbType.Decimal,9),
					new SqlParameter("@JTHJ", SqlDbType.Decimal,9),
					new SqlParameter("@JTDY", SqlDbType.NVarChar,10),
					new SqlParameter("@JB", SqlDbType.SmallInt,2),
					new SqlParameter("@JBDC", SqlDbType.SmallInt,2),
					new SqlParameter("@GWDJ", SqlDbType.SmallInt,2),
					new SqlParameter("@GWMC", SqlDbType.NVarChar,10),
					new SqlParameter("@SFCYTJ", SqlDbType.Bit,1),
					new SqlParameter("@NZJ_1", SqlDbType.Decimal,9),
					new SqlParameter("@NZJ_2", SqlDbType.Decimal,9),
					new SqlParameter("@WCYTJYY", SqlDbType.NVarChar,4000),
					new SqlParameter("@JT1", SqlDbType.Decimal,9),
					new SqlParameter("@JT2", SqlDbType.Decimal,9),
					new SqlParameter("@JT3", SqlDbType.Decimal,9),
					new SqlParameter("@JT4", SqlDbType.Decimal,9),
					new SqlParameter("@JT5", SqlDbType.Decimal,9),
					new SqlParameter("@JT6", SqlDbType.Decimal,9),
					new SqlParameter("@JT7", SqlDbType.Decimal,9),
					new SqlParameter("@JT8", SqlDbType.Decimal,9),
					new SqlParameter("@JT9", SqlDbType.Decimal,9),
					new SqlParameter("@JT10", SqlDbType.Decimal,9),
					new SqlParameter("@JT11", SqlDbType.Decimal,9),
					new SqlParameter("@JT12", SqlDbType.Decimal,9),
					new SqlParameter("@JT13", SqlDbType.Decimal,9),
					new SqlParameter("@JT14", SqlDbType.Decimal,9),
					new SqlParameter("@JT15", SqlDbType.Decimal,9),
					new SqlParameter("@JT16", SqlDbType.Decimal,9),
					new SqlParameter("@JT17", SqlDbType.Decimal,9),
					new SqlParameter("@JT18", SqlDbType.Decimal,9),
					new SqlParameter("@JT19", SqlDbType.Decimal,9),
					new SqlParameter("@JT20", SqlDbType.Decimal,9),
					new SqlParameter("@JT21", SqlDbType.Decimal,9),
					new SqlParameter("@JT22", SqlDbType.Decimal,9),
					new SqlParameter("@JT23", SqlDbType.Decimal,9),
					new SqlParameter("@JT24", SqlDbType.Decimal,9),
					new SqlParameter("@JT25", SqlDbType.Decimal,9),
					new SqlParameter("@JT26", SqlDbType.Decimal,9),
					new SqlParameter("@JT27", SqlDbType.Decimal,9),
					new SqlParameter("@JT28", SqlDbType.Decimal,9),
					new SqlParameter("@JT29", SqlDbType.Decimal,9),
					new SqlParameter("@JT30", SqlDbType.Decimal,9),
					new SqlParameter("@JT31", SqlDbType.Decimal,9),
					new SqlParameter("@JT32", SqlDbType.Decimal,9),
					new SqlParameter("@JT33", SqlDbType.Decimal,9),
					new SqlParameter("@JT34", SqlDbType.Decimal,9),
					new SqlParameter("@JT35", SqlDbType.Decimal,9),
					new SqlParameter("@JT36", SqlDbType.Decimal,9),
					new SqlParameter("@JT37", SqlDbType.Decimal,9),
					new SqlParameter("@JT38", SqlDbType.Decimal,9),
					new SqlParameter("@JT39", SqlDbType.Decimal,9),
					new SqlParameter("@JT40", SqlDbType.Decimal,9),
					new SqlParameter("@JT41", SqlDbType.Decimal,9),
					new SqlParameter("@JT42", SqlDbType.Decimal,9),
					new SqlParameter("@JT43", SqlDbType.Decimal,9),
					new SqlParameter("@JT44", SqlDbType.Decimal,9),
					new SqlParameter("@JT45", SqlDbType.Decimal,9),
					new SqlParameter("@JT46", SqlDbType.Decimal,9),
					new SqlParameter("@JT47", SqlDbType.Decimal,9),
					new SqlParameter("@JT48", SqlDbType.Decimal,9),
					new SqlParameter("@JT49", SqlDbType.Decimal,9),
					new SqlParameter("@JT50", SqlDbType.Decimal,9),
					new SqlParameter("@JT51", SqlDbType.Decimal,9),
					new SqlParameter("@JT52", SqlDbType.Decimal,9),
					new SqlParameter("@JT53", SqlDbType.Decimal,9),
					new SqlParameter("@JT54", SqlDbType.Decimal,9),
					new SqlParameter("@JT55", SqlDbType.Decimal,9),
					new SqlParameter("@JT56", SqlDbType.Decimal,9),
					new SqlParameter("@JT57", SqlDbType.Decimal,9),
					new SqlParameter("@JT58", SqlDbType.Decimal,9),
					new SqlParameter("@JT59", SqlDbType.Decimal,9),
					new SqlParameter("@JT60", SqlDbType.Decimal,9),
					new SqlParameter("@JT61", SqlDbType.Decimal,9),
					new SqlParameter("@JT62", SqlDbType.Decimal,9),
					new SqlParameter("@JT63", SqlDbType.Decimal,9),
					new SqlParameter("@JT64", SqlDbType.Decimal,9),
					new SqlParameter("@JT65", SqlDbType.Decimal,9),
					new SqlParameter("@JT66", SqlDbType.Decimal,9),
					new SqlParameter("@JT67", SqlDbType.Decimal,9),
					new SqlParameter("@JT68", SqlDbType.Decimal,9),
					new SqlParameter("@JT69", SqlDbType.Decimal,9),
					new SqlParameter("@JT70", SqlDbType.Decimal,9),
					new SqlParameter("@JT71", SqlDbType.Decimal,9),
					new SqlParameter("@JT72", SqlDbType.Decimal,9),
					new SqlParameter("@JT73", SqlDbType.Decimal,9),
					new SqlParameter("@JT74", SqlDbType.Decimal,9),
					new SqlParameter("@JT75", SqlDbType.Decimal,9),
					new SqlParameter("@JT76", SqlDbType.Decimal,9),
					new SqlParameter("@JT77", SqlDbType.Decimal,9),
					new SqlParameter("@JT78", SqlDbType.Decimal,9),
					new SqlParameter("@JT79", SqlDbType.Decimal,9),
					new SqlParameter("@JT80", SqlDbType.Decimal,9),
					new SqlParameter("@JT81", SqlDbType.Decimal,9),
					new SqlParameter("@JT82", SqlDbType.Decimal,9),
					new SqlParameter("@JT83", SqlDbType.Decimal,9),
					new SqlParameter("@JT84", SqlDbType.Decimal,9),
					new SqlParameter("@JT85", SqlDbType.Decimal,9),
					new SqlParameter("@JT86", SqlDbType.Decimal,9),
					new SqlParameter("@JT87", SqlDbType.Decimal,9),
					new SqlParameter("@JT88", SqlDbType.Decimal,9),
					new SqlParameter("@JT89", SqlDbType.Decimal,9),
					new SqlParameter("@JT90", SqlDbType.Decimal,9),
					new SqlParameter("@JT91", SqlDbType.Decimal,9),
					new SqlParameter("@JT92", SqlDbType.Decimal,9),
					new SqlParameter("@JT93", SqlDbType.Decimal,9),
					new SqlParameter("@JT94", SqlDbType.Decimal,9),
					new SqlParameter("@JT95", SqlDbType.Decimal,9),
					new SqlParameter("@JT96", SqlDbType.Decimal,9),
					new SqlParameter("@JT97", SqlDbType.Decimal,9),
					new SqlParameter("@JT98", SqlDbType.Decimal,9),
					new SqlParameter("@JT99", SqlDbType.Decimal,9),
					new SqlParameter("@JT100", SqlDbType.Decimal,9),
					new SqlParameter("@BY1", SqlDbType.VarChar,200),
					new SqlParameter("@BY2", SqlDbType.VarChar,200),
					new SqlParameter("@BY3", SqlDbType.VarChar,200),
					new SqlParameter("@BY4", SqlDbType.VarChar,200),
					new SqlParameter("@BY5", SqlDbType.VarChar,200),
					new SqlParameter("@BY6", SqlDbType.VarChar,200),
					new SqlParameter("@BY7", SqlDbType.VarChar,200),
					new SqlParameter("@BY8", SqlDbType.VarChar,200),
					new SqlParameter("@BY9", SqlDbType.VarChar,200),
					new SqlParameter("@BY10", SqlDbType.VarChar,200),
					new SqlParameter("@BY11", SqlDbType.VarChar,200),
					new SqlParameter("@BY12", SqlDbType.VarChar,200),
					new SqlParameter("@BY13", SqlDbType.VarChar,200),
					new SqlParameter("@BY14", SqlDbType.VarChar,200),
					new SqlParameter("@BY15", SqlDbType.VarChar,200),
					new SqlParameter("@BY16", SqlDbType.VarChar,2000),
					new SqlParameter("@BY17", SqlDbType.VarChar,2000),
					new SqlParameter("@BY18", SqlDbType.VarChar,2000),
					new SqlParameter("@BY19", SqlDbType.VarChar,2000),
					new SqlParameter("@BY20", SqlDbType.VarChar,2000),
					new SqlParameter("@JT101", SqlDbType.Decimal,9),
					new SqlParameter("@JT102", SqlDbType.Decimal,9),
					new SqlParameter("@JT103", SqlDbType.Decimal,9),
					new SqlParameter("@JT104", SqlDbType.Decimal,9),
					new SqlParameter("@JT105", SqlDbType.Decimal,9),
					new SqlParameter("@JT106", SqlDbType.Decimal,9),
					new SqlParameter("@JT107", SqlDbType.Decimal,9),
					new SqlParameter("@JT108", SqlDbType.Decimal,9),
					new SqlParameter("@JT109", SqlDbType.Decimal,9),
					new SqlParameter("@JT110", SqlDbType.Decimal,9),
					new SqlParameter("@JT111", SqlDbType.Decimal,9),
					new SqlParameter("@JT112", SqlDbType.Decimal,9),
					new SqlParameter("@JT113", SqlDbType.Decimal,9),
					new SqlParameter("@JT114", SqlDbType.Decimal,9),
					new SqlParameter("@JT115", SqlDbType.Decimal,9),
					new SqlParameter("@JT116", SqlDbType.Decimal,9),
					new SqlParameter("@JT117", SqlDbType.Decimal,9),
					new SqlParameter("@JT118", SqlDbType.Decimal,9),
					new SqlParameter("@JT119", SqlDbType.Decimal,9),
					new SqlParameter("@JT120", SqlDbType.Decimal,9),
					new SqlParameter("@FDKSSJ", SqlDbType.VarChar,6),
					new SqlParameter("@FDJSSJ", SqlDbType.VarChar,6),
					new SqlParameter("@ID", SqlDbType.BigInt,8)};
			// Index mapping, traced from the declarations: TJND through WCYTJYY take indices 0 to
			// 43, and JTn takes 43+n, so JT1 is 44 and JT57 is 100. BYn takes 143+n, so BY16 is
			// 159, and FDKSSJ, FDJSSJ and ID take 184, 185 and 186. Each Value is assigned exactly
			// as the property holds it, and no null is mapped to DBNull.Value here. Inserting a
			// declaration anywhere but the end shifts every later index by one.
			parameters[0].Value = model.TJND;
			parameters[1].Value = model.TJKJ;
			parameters[2].Value = model.DWXX_ID;
			parameters[3].Value = model.RYBM;
			parameters[4].Value = model.DWBM;
			parameters[5].Value = model.BMBM;
			// XM is declared NVarChar of size 50, so the name field keeps Unicode characters that
			// a VarChar parameter would not carry.
			parameters[6].Value = model.XM;
			parameters[7].Value = model.SFZH;
			parameters[8].Value = model.MZ;
			parameters[9].Value = model.SEX;
			parameters[10].Value = model.CJGZSJ;
			// GL, NL, DQZWRZNX, DQSYGWRZNX, XJ, JB, JBDC and GWDJ are SmallInt parameters. Their
			// values must fit between -32768 and 32767, or conversion fails when the command
			// executes.
			parameters[11].Value = model.GL;
			parameters[12].Value = model.CSNY;
			parameters[13].Value = model.NL;
			parameters[14].Value = model.JRDWSJ;
			parameters[15].Value = model.RYZT;
			parameters[16].Value = model.JSSJ;
			parameters[17].Value = model.LSCC;
			parameters[18].Value = model.SSHY;
			parameters[19].Value = model.RYGLFS;
			parameters[20].Value = model.RYJFXS;
			// LDBZ and SFCYTJ are the only Bit parameters, at indices 21 and 40.
			parameters[21].Value = model.LDBZ;
			parameters[22].Value = model.RYXH;
			parameters[23].Value = model.GZSFBM;
			parameters[24].Value = model.SRZW;
			parameters[25].Value = model.DQZWBM;
			parameters[26].Value = model.DQZWRMSJ;
			parameters[27].Value = model.DQZWRZNX;
			parameters[28].Value = model.DQSYGWRZNX;
			parameters[29].Value = model.DQZJFLBM;
			parameters[30].Value = model.XJ;
			// XJGZ, ZWGWGZ, JBGZ, JTHJ, NZJ_1, NZJ_2 and all 120 JT columns are Decimal parameters
			// declared with the same size of 9.
			parameters[31].Value = model.XJGZ;
			parameters[32].Value = model.ZWGWGZ;
			parameters[33].Value = model.JBGZ;
			parameters[34].Value = model.JTHJ;
			parameters[35].Value = model.JTDY;
			parameters[36].Value = model.JB;
			parameters[37].Value = model.JBDC;
			parameters[38].Value = model.GWDJ;
			parameters[39].Value = model.GWMC;
			parameters[40].Value = model.SFCYTJ;
			parameters[41].Value = model.NZJ_1;
			parameters[42].Value = model.NZJ_2;
			// WCYTJYY is the widest text parameter, declared as NVarChar of size 4000.
			parameters[43].Value = model.WCYTJYY;
			// The JT values start here at index 44. Each later JT property in this run goes one
			// index higher, up to JT100 at 143.
			parameters[44].Value = model.JT1;
			parameters[45].Value = model.JT2;
			parameters[46].Value = model.JT3;
			parameters[47].Value = model.JT4;
			parameters[48].Value = model.JT5;
			parameters[49].Value = model.JT6;
			parameters[50].Value = model.JT7;
			parameters[51].Value = model.JT8;
			parameters[52].Value = model.JT9;
			parameters[53].Value = model.JT10;
			parameters[54].Value = model.JT11;
			parameters[55].Value = model.JT12;
			parameters[56].Value = model.JT13;
			parameters[57].Value = model.JT14;
			parameters[58].Value = model.JT15;
			parameters[59].Value = model.JT16;
			parameters[60].Value = model.JT17;
			parameters[61].Value = model.JT18;
			parameters[62].Value = model.JT19;
			parameters[63].Value = model.JT20;
			parameters[64].Value = model.JT21;
			parameters[65].Value = model.JT22;
			parameters[66].Value = model.JT23;
			parameters[67].Value = model.JT24;
			parameters[68].Value = model.JT25;
			parameters[69].Value = model.JT26;
			parameters[70].Value = model.JT27;
			parameters[71].Value = model.JT28;
			parameters[72].Value = model.JT29;
			parameters[73].Value = model.JT30;
			parameters[74].Value = model.JT31;
			parameters[75].Value = model.JT32;
			parameters[76].Value = model.JT33;
			parameters[77].Value = model.JT34;
			parameters[78].Value = model.JT35;
			parameters[79].Value = model.JT36;
			parameters[80].Value = model.JT37;
			parameters[81].Value = model.JT38;
			parameters[82].Value = model.JT39;
			parameters[83].Value = model.JT40;
			parameters[84].Value = model.JT41;
			parameters[85].Value = model.JT42;
			parameters[86].Value = model.JT43;
			parameters[87].Value = model.JT44;
			parameters[88].Value = model.JT45;
			parameters[89].Value = model.JT46;
			parameters[90].Value = model.JT47;
			parameters[91].Value = model.JT48;
			parameters[92].Value = model.JT49;
			parameters[93].Value = model.JT50;
			parameters[94].Value = model.JT51;
			parameters[95].Value = model.JT52;
			parameters[96].Value = model.JT53;
			parameters[97].Value = model.JT54;
			parameters[98].Value = model.JT55;
			parameters[99].Value = model.JT56;
			parameters[100].Value = model.JT57;
			parameters[101].Value = model.JT58;
			parameters[102].Value = model.JT59;
			parameters[103].Value = model.JT60;
			parameters[104].Value = model.JT61;
			parameters[105].Value = model.JT62;
			parameters[106].Value = model.JT63;
			parameters[107].Value = model.JT64;
			parameters[108].Value = model.JT65;
			parameters[109].Value = model.JT66;
			parameters[110].Value = model.JT67;
			parameters[111].Value = model.JT68;
			parameters[112].Value = model.JT69;
			parameters[113].Value = model.JT70;
			parameters[114].Value = model.JT71;
			parameters[115].Value = model.JT72;
			parameters[116].Value = model.JT73;
			parameters[117].Value = model.JT74;
			parameters[118].Value = model.JT75;
			parameters[119].Value = model.JT76;
			parameters[120].Value = model.JT77;
			parameters[121].Value = model.JT78;
			parameters[122].Value = model.JT79;
			parameters[123].Value = model.JT80;
			parameters[124].Value = model.JT81;
			parameters[125].Value = model.JT82;
			parameters[126].Value = model.JT83;
			parameters[127].Value = model.JT84;
			parameters[128].Value = model.JT85;
			parameters[129].Value = model.JT86;
			parameters[130].Value = model.JT87;
			parameters[131].Value = model.JT88;
			parameters[132].Value = model.JT89;
			parameters[133].Value = model.JT90;
			parameters[134].Value = model.JT91;
			parameters[135].Value = model.JT92;
			parameters[136].Value = model.JT93;
			parameters[137].Value = model.JT94;
			parameters[138].Value = model.JT95;
			parameters[139].Value = model.JT96;
			parameters[140].Value = model.JT97;
			parameters[141].Value = model.JT98;
			parameters[142].Value = model.JT99;
			// JT100 at index 143 ends the first JT run. The next index belongs to BY1, not JT101.
			parameters[143].Value = model.JT100;
			// BY1 at index 144 starts the twenty BY text values, which run through BY20 at 163.
			parameters[144].Value = model.BY1;
			parameters[145].Value = model.BY2;
			parameters[146].Value = model.BY3;
			parameters[147].Value = model.BY4;
			parameters[148].Value = model.BY5;
			parameters[149].Value = model.BY6;
			parameters[150].Value = model.BY7;
			parameters[151].Value = model.BY8;
			parameters[152].Value = model.BY9;
			parameters[153].Value = model.BY10;
			parameters[154].Value = model.BY11;
			parameters[155].Value = model.BY12;
			parameters[156].Value = model.BY13;
			parameters[157].Value = model.BY14;
			parameters[158].Value = model.BY15;
			// BY16 at index 159 is the first of the five BY parameters declared with size 2000
			// instead of 200.
			parameters[159].Value = model.BY16;
			parameters[160].Value = model.BY17;
			parameters[161].Value = model.BY18;
			parameters[162].Value = model.BY19;
			parameters[163].Value = model.BY20;
			// JT101 resumes the JT values at index 164, right after BY20. A property inserted
			// between the blocks would shift this and every later index.
			parameters[164].Value = model.JT101;
			parameters[165].Value = model.JT102;
			parameters[166].Value = model.JT103;
			parameters[167].Value = model.JT104;
			parameters[168].Value = model.JT105;
			parameters[169].Value = model.JT106;
			parameters[170].Value = model.JT107;
			parameters[171].Value = model.JT108;
			parameters[172].Value = model.JT109;
			parameters[173].Value = model.JT110;
			parameters[174].Value = model.JT111;
			parameters[175].Value = model.JT112;
			parameters[176].Value = model.JT113;
			parameters[177].Value = model.JT114;
			parameters[178].Value = model.JT115;
			parameters[179].Value = model.JT116;
			parameters[180].Value = model.JT117;
			parameters[181].Value = model.JT118;
			parameters[182].Value = model.JT119;
			parameters[183].Value = model.JT120;
			// FDKSSJ and FDJSSJ sit at indices 184 and 185, just before the key, matching their
			// place as the last two SET columns.
			parameters[184].Value = model.FDKSSJ;
			parameters[185].Value = model.FDJSSJ;
			// ID goes last, at index 186. It is used only in the where clause and never appears in
			// SET, so this method cannot change a row's key.
			parameters[186].Value = model.ID;

			// ToString yields the complete statement text, which is passed together with the
			// 187-entry array. DbHelper.ExecuteSql is not wrapped in any try or catch here, so an
			// exception it raises propagates unchanged to the caller of Update.
			int rows=DbHelper.ExecuteSql(strSql.ToString(),parameters);
			// Any positive count counts as success, whether it is one row or several rows sharing
			// the ID. Zero or a negative value falls through to false.
			if (rows > 0)
			{
				return true;
			}
			else
			{
				// False means the call completed without reporting a positive count, for instance
				// when model.ID matches no existing row. It does not signal an exception, since
				// those propagate out of ExecuteSql instead.
				return false;
			}
		}
	}
}
