/*
 * Overwrites every stored column of one zh_hmc row with the values held in a CYVEREL.Model.zh_hmc
 * instance, choosing the row by its jlid. Update first builds a fixed UPDATE statement whose SET
 * list names each column once with a matching @ placeholder. It then declares a typed SqlParameter
 * array, copies the model's properties into it by position, and passes the text and the array to
 * DbHelper.ExecuteSql. The count that call returns becomes the bool result. The SQL text, the
 * array declaration and the index assignments are three parallel lists that must stay in step
 * whenever a column is added, removed or moved.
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
	/// 数据访问类:zh_hmc
	/// </summary>
	public partial class zh_hmc:Izh_hmc 
	{
		#region  BasicMethod



		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(CYVEREL.Model.zh_hmc model)
		{
			// The statement text is built only from constant fragments, and every value travels in
			// a parameter, so nothing from the model is ever placed into the SQL string itself.
			StringBuilder strSql=new StringBuilder();
			// The trailing space matters because the first column fragment is appended straight
			// after it, giving "update zh_hmc set dwid=@dwid,...".
			strSql.Append("update zh_hmc set ");
			// Each fragment has the form "column=@placeholder," and every fragment but the last
			// ends with a comma. A new column inserted before bz10 needs only its own trailing
			// comma, while one appended after bz10 also needs a comma added to the bz10 fragment.
			// A placeholder used here with no parameter of the same name in the array makes the
			// command fail when it runs.
			strSql.Append("dwid=@dwid,");
			// Every listed column is written on every call, and Update has no way to leave one
			// unchanged. A model filled with only some fields therefore overwrites the other
			// columns with whatever values its remaining properties hold.
			strSql.Append("ryid=@ryid,");
			strSql.Append("grid=@grid,");
			strSql.Append("grbh=@grbh,");
			strSql.Append("zjrq=@zjrq,");
			strSql.Append("zjyf=@zjyf,");
			strSql.Append("zjyy=@zjyy,");
			strSql.Append("zjczy=@zjczy,");
			strSql.Append("zrjh=@zrjh,");
			strSql.Append("gxrq=@gxrq,");
			strSql.Append("gxyf=@gxyf,");
			strSql.Append("gxczy=@gxczy,");
			strSql.Append("jjyf=@jjyf,");
			strSql.Append("jsrq=@jsrq,");
			strSql.Append("jsyf=@jsyf,");
			strSql.Append("jsyy=@jsyy,");
			strSql.Append("jsczy=@jsczy,");
			// From xm on, the columns are bound with a mix of text, Bit, TinyInt and Int types,
			// and only the array records which is which. A type change in the table needs the
			// matching SqlDbType changed there, not here.
			strSql.Append("xm=@xm,");
			strSql.Append("xb=@xb,");
			strSql.Append("csrq=@csrq,");
			strSql.Append("sfid=@sfid,");
			strSql.Append("mz=@mz,");
			strSql.Append("jg=@jg,");
			strSql.Append("xl=@xl,");
			strSql.Append("xw=@xw,");
			strSql.Append("grsf=@grsf,");
			strSql.Append("zzmm=@zzmm,");
			strSql.Append("rdsj=@rdsj,");
			strSql.Append("gzsj=@gzsj,");
			strSql.Append("jdgl=@jdgl,");
			strSql.Append("gzkh=@gzkh,");
			strSql.Append("jx=@jx,");
			strSql.Append("jh=@jh,");
			strSql.Append("rjrq=@rjrq,");
			strSql.Append("bmbh=@bmbh,");
			strSql.Append("zbqk=@zbqk,");
			strSql.Append("zcqk=@zcqk,");
			strSql.Append("gzxs=@gzxs,");
			strSql.Append("zwzc=@zwzc,");
			strSql.Append("gzdc=@gzdc,");
			strSql.Append("gzjb=@gzjb,");
			strSql.Append("jxbz=@jxbz,");
			strSql.Append("xzzw=@xzzw,");
			strSql.Append("jszw=@jszw,");
			strSql.Append("xrzw=@xrzw,");
			// Twelve gz columns, gz01 to gz12, are all bound as Decimal parameters at array
			// positions 45 to 56.
			strSql.Append("gz01=@gz01,");
			strSql.Append("gz02=@gz02,");
			strSql.Append("gz03=@gz03,");
			strSql.Append("gz04=@gz04,");
			strSql.Append("gz05=@gz05,");
			strSql.Append("gz06=@gz06,");
			strSql.Append("gz07=@gz07,");
			strSql.Append("gz08=@gz08,");
			strSql.Append("gz09=@gz09,");
			strSql.Append("gz10=@gz10,");
			strSql.Append("gz11=@gz11,");
			strSql.Append("gz12=@gz12,");
			// jb01 to jb18 sit here, while jb19 to jb99 come much later, after zybz. The numbered
			// jb series is split in two in both the SQL text and the parameter array, so anyone
			// looking for a jb column must check both places.
			strSql.Append("jb01=@jb01,");
			strSql.Append("jb02=@jb02,");
			strSql.Append("jb03=@jb03,");
			strSql.Append("jb04=@jb04,");
			strSql.Append("jb05=@jb05,");
			strSql.Append("jb06=@jb06,");
			strSql.Append("jb07=@jb07,");
			strSql.Append("jb08=@jb08,");
			strSql.Append("jb09=@jb09,");
			strSql.Append("jb10=@jb10,");
			strSql.Append("jb11=@jb11,");
			strSql.Append("jb12=@jb12,");
			strSql.Append("jb13=@jb13,");
			strSql.Append("jb14=@jb14,");
			strSql.Append("jb15=@jb15,");
			strSql.Append("jb16=@jb16,");
			strSql.Append("jb17=@jb17,");
			strSql.Append("jb18=@jb18,");
			// dk01 to dk09 follow directly and occupy array positions 75 to 83.
			strSql.Append("dk01=@dk01,");
			strSql.Append("dk02=@dk02,");
			strSql.Append("dk03=@dk03,");
			strSql.Append("dk04=@dk04,");
			strSql.Append("dk05=@dk05,");
			strSql.Append("dk06=@dk06,");
			strSql.Append("dk07=@dk07,");
			strSql.Append("dk08=@dk08,");
			strSql.Append("dk09=@dk09,");
			// The columns from jbgz to tzje are single Decimal amounts bound at positions 84 to
			// 93. This method stores whatever the model holds for them and computes none of them
			// from the itemised columns above.
			strSql.Append("jbgz=@jbgz,");
			strSql.Append("jbhj=@jbhj,");
			strSql.Append("yfgz=@yfgz,");
			strSql.Append("bfgz=@bfgz,");
			strSql.Append("kjgz=@kjgz,");
			strSql.Append("bkhj=@bkhj,");
			strSql.Append("dkbf=@dkbf,");
			strSql.Append("sfgz=@sfgz,");
			strSql.Append("syyf=@syyf,");
			strSql.Append("tzje=@tzje,");
			// jtbl breaks the run of Decimal columns because it is bound as TinyInt, and the
			// ywjb10 and tfgz columns that follow are Bit.
			strSql.Append("jtbl=@jtbl,");
			strSql.Append("ywjb10=@ywjb10,");
			strSql.Append("tfgz=@tfgz,");
			// bz, with no number, is a separate column from bz1 to bz10 further down and is bound
			// as VarChar with size 40.
			strSql.Append("bz=@bz,");
			strSql.Append("ldzw=@ldzw,");
			strSql.Append("jzgb=@jzgb,");
			strSql.Append("dfzw=@dfzw,");
			strSql.Append("dfdc=@dfdc,");
			strSql.Append("dfjb=@dfjb,");
			strSql.Append("jxgz=@jxgz,");
			strSql.Append("zybz=@zybz,");
			// This is the second part of the jb series: jb19 to jb99, 81 columns, mapped in order
			// to array positions 105 to 185 (jb19 at 105, jb99 at 105 + 80 = 185).
			strSql.Append("jb19=@jb19,");
			strSql.Append("jb20=@jb20,");
			strSql.Append("jb21=@jb21,");
			strSql.Append("jb22=@jb22,");
			strSql.Append("jb23=@jb23,");
			strSql.Append("jb24=@jb24,");
			strSql.Append("jb25=@jb25,");
			strSql.Append("jb26=@jb26,");
			strSql.Append("jb27=@jb27,");
			strSql.Append("jb28=@jb28,");
			strSql.Append("jb29=@jb29,");
			strSql.Append("jb30=@jb30,");
			strSql.Append("jb31=@jb31,");
			strSql.Append("jb32=@jb32,");
			strSql.Append("jb33=@jb33,");
			strSql.Append("jb34=@jb34,");
			strSql.Append("jb35=@jb35,");
			strSql.Append("jb36=@jb36,");
			strSql.Append("jb37=@jb37,");
			strSql.Append("jb38=@jb38,");
			strSql.Append("jb39=@jb39,");
			strSql.Append("jb40=@jb40,");
			strSql.Append("jb41=@jb41,");
			strSql.Append("jb42=@jb42,");
			strSql.Append("jb43=@jb43,");
			strSql.Append("jb44=@jb44,");
			strSql.Append("jb45=@jb45,");
			strSql.Append("jb46=@jb46,");
			strSql.Append("jb47=@jb47,");
			strSql.Append("jb48=@jb48,");
			strSql.Append("jb49=@jb49,");
			strSql.Append("jb50=@jb50,");
			strSql.Append("jb51=@jb51,");
			strSql.Append("jb52=@jb52,");
			strSql.Append("jb53=@jb53,");
			strSql.Append("jb54=@jb54,");
			strSql.Append("jb55=@jb55,");
			strSql.Append("jb56=@jb56,");
			strSql.Append("jb57=@jb57,");
			strSql.Append("jb58=@jb58,");
			strSql.Append("jb59=@jb59,");
			strSql.Append("jb60=@jb60,");
			strSql.Append("jb61=@jb61,");
			strSql.Append("jb62=@jb62,");
			strSql.Append("jb63=@jb63,");
			strSql.Append("jb64=@jb64,");
			strSql.Append("jb65=@jb65,");
			strSql.Append("jb66=@jb66,");
			strSql.Append("jb67=@jb67,");
			strSql.Append("jb68=@jb68,");
			strSql.Append("jb69=@jb69,");
			strSql.Append("jb70=@jb70,");
			strSql.Append("jb71=@jb71,");
			strSql.Append("jb72=@jb72,");
			strSql.Append("jb73=@jb73,");
			strSql.Append("jb74=@jb74,");
			strSql.Append("jb75=@jb75,");
			strSql.Append("jb76=@jb76,");
			strSql.Append("jb77=@jb77,");
			strSql.Append("jb78=@jb78,");
			strSql.Append("jb79=@jb79,");
			strSql.Append("jb80=@jb80,");
			strSql.Append("jb81=@jb81,");
			strSql.Append("jb82=@jb82,");
			strSql.Append("jb83=@jb83,");
			strSql.Append("jb84=@jb84,");
			strSql.Append("jb85=@jb85,");
			strSql.Append("jb86=@jb86,");
			strSql.Append("jb87=@jb87,");
			strSql.Append("jb88=@jb88,");
			strSql.Append("jb89=@jb89,");
			strSql.Append("jb90=@jb90,");
			strSql.Append("jb91=@jb91,");
			strSql.Append("jb92=@jb92,");
			strSql.Append("jb93=@jb93,");
			strSql.Append("jb94=@jb94,");
			strSql.Append("jb95=@jb95,");
			strSql.Append("jb96=@jb96,");
			strSql.Append("jb97=@jb97,");
			strSql.Append("jb98=@jb98,");
			strSql.Append("jb99=@jb99,");
			// bz1 to bz7 are bound with size 18 and bz8 to bz10 with size 50, so columns of the
			// same series accept different maximum lengths depending on their number.
			strSql.Append("bz1=@bz1,");
			strSql.Append("bz2=@bz2,");
			strSql.Append("bz3=@bz3,");
			strSql.Append("bz4=@bz4,");
			strSql.Append("bz5=@bz5,");
			strSql.Append("bz6=@bz6,");
			strSql.Append("bz7=@bz7,");
			strSql.Append("bz8=@bz8,");
			strSql.Append("bz9=@bz9,");
			// The last SET fragment carries no trailing comma. A comma here would produce
			// "bz10=@bz10, where", which SQL Server rejects as a syntax error.
			strSql.Append("bz10=@bz10");
			// jlid appears only in the WHERE clause and never in the SET list, so this method
			// never changes a row's jlid; it only selects which row or rows receive the new
			// values. If no row has that jlid, nothing is written.
			strSql.Append(" where jlid=@jlid");
			// The array holds 197 parameters, indices 0 to 196, declared in the same order as the
			// SET list with @jlid last. For the string types the size caps what is sent: a
			// 25-character jh value with size 20 reaches the server as its first 20 characters. No
			// Precision or Scale is set on any of the Decimal parameters.
			SqlParameter[] parameters = {
					new SqlParameter("@dwid", SqlDbType.Int,4),
					new SqlParameter("@ryid", SqlDbType.Int,4),
					new SqlParameter("@grid", SqlDbType.Int,4),
					new SqlParameter("@grbh", SqlDbType.Char,6),
					new SqlParameter("@zjrq", SqlDbType.Int,4),
					new SqlParameter("@zjyf", SqlDbType.Int,4),
					new SqlParameter("@zjyy", SqlDbType.TinyInt,1),
					new SqlParameter("@zjczy", SqlDbType.Int,4),
					new SqlParameter("@zrjh", SqlDbType.Int,4),
					new SqlParameter("@gxrq", SqlDbType.Int,4),
					new SqlParameter("@gxyf", SqlDbType.Int,4),
					new SqlParameter("@gxczy", SqlDbType.Int,4),
					new SqlParameter("@jjyf", SqlDbType.Int,4),
					new SqlParameter("@jsrq", SqlDbType.Int,4),
					new SqlParameter("@jsyf", SqlDbType.Int,4),
					new SqlParameter("@jsyy", SqlDbType.TinyInt,1),
					new SqlParameter("@jsczy", SqlDbType.Int,4),
					new SqlParameter("@xm", SqlDbType.NVarChar,50),
					new SqlParameter("@xb", SqlDbType.Bit,1),
					new SqlParameter("@csrq", SqlDbType.Int,4),
					new SqlParameter("@sfid", SqlDbType.VarChar,40),
					new SqlParameter("@mz", SqlDbType.TinyInt,1),
					new SqlParameter("@jg", SqlDbType.VarChar,16),
					new SqlParameter("@xl", SqlDbType.TinyInt,1),
					new SqlParameter("@xw", SqlDbType.TinyInt,1),
					new SqlParameter("@grsf", SqlDbType.TinyInt,1),
					new SqlParameter("@zzmm", SqlDbType.TinyInt,1),
					new SqlParameter("@rdsj", SqlDbType.Int,4),
					new SqlParameter("@gzsj", SqlDbType.Int,4),
					new SqlParameter("@jdgl", SqlDbType.TinyInt,1),
					new SqlParameter("@gzkh", SqlDbType.VarChar,16),
					new SqlParameter("@jx", SqlDbType.TinyInt,1),
					new SqlParameter("@jh", SqlDbType.VarChar,20),
					new SqlParameter("@rjrq", SqlDbType.Int,4),
					new SqlParameter("@bmbh", SqlDbType.Int,4),
					new SqlParameter("@zbqk", SqlDbType.TinyInt,1),
					new SqlParameter("@zcqk", SqlDbType.TinyInt,1),
					new SqlParameter("@gzxs", SqlDbType.TinyInt,1),
					new SqlParameter("@zwzc", SqlDbType.SmallInt,2),
					new SqlParameter("@gzdc", SqlDbType.TinyInt,1),
					new SqlParameter("@gzjb", SqlDbType.TinyInt,1),
					new SqlParameter("@jxbz", SqlDbType.Bit,1),
					new SqlParameter("@xzzw", SqlDbType.Int,4),
					new SqlParameter("@jszw", SqlDbType.SmallInt,2),
					new SqlParameter("@xrzw", SqlDbType.VarChar,20),
					new SqlParameter("@gz01", SqlDbType.Decimal,9),
					new SqlParameter("@gz02", SqlDbType.Decimal,9),
					new SqlParameter("@gz03", SqlDbType.Decimal,9),
					new SqlParameter("@gz04", SqlDbType.Decimal,9),
					new SqlParameter("@gz05", SqlDbType.Decimal,9),
					new SqlParameter("@gz06", SqlDbType.Decimal,9),
					new SqlParameter("@gz07", SqlDbType.Decimal,9),
					new SqlParameter("@gz08", SqlDbType.Decimal,9),
					new SqlParameter("@gz09", SqlDbType.Decimal,9),
					new SqlParameter("@gz10", SqlDbType.Decimal,9),
					new SqlParameter("@gz11", SqlDbType.Decimal,9),
					new SqlParameter("@gz12", SqlDbType.Decimal,9),
					new SqlParameter("@jb01", SqlDbType.Decimal,9),
					new SqlParameter("@jb02", SqlDbType.Decimal,9),
					new SqlParameter("@jb03", SqlDbType.Decimal,9),
					new SqlParameter("@jb04", SqlDbType.Decimal,9),
					new SqlParameter("@jb05", SqlDbType.Decimal,9),
					new SqlParameter("@jb06", SqlDbType.Decimal,9),
					new SqlParameter("@jb07", SqlDbType.Decimal,9),
					new SqlParameter("@jb08", SqlDbType.Decimal,9),
					new SqlParameter("@jb09", SqlDbType.Decimal,9),
					new SqlParameter("@jb10", SqlDbType.Decimal,9),
					new SqlParameter("@jb11", SqlDbType.Decimal,9),
					new SqlParameter("@jb12", SqlDbType.Decimal,9),
					new SqlParameter("@jb13", SqlDbType.Decimal,9),
					new SqlParameter("@jb14", SqlDbType.Decimal,9),
					new SqlParameter("@jb15", SqlDbType.Decimal,9),
					new SqlParameter("@jb16", SqlDbType.Decimal,9),
					new SqlParameter("@jb17", SqlDbType.Decimal,9),
					new SqlParameter("@jb18", SqlDbType.Decimal,9),
					new SqlParameter("@dk01", SqlDbType.Decimal,9),
					new SqlParameter("@dk02", SqlDbType.Decimal,9),
					new SqlParameter("@dk03", SqlDbType.Decimal,9),
					new SqlParameter("@dk04", SqlDbType.Decimal,9),
					new SqlParameter("@dk05", SqlDbType.Decimal,9),
					new SqlParameter("@dk06", SqlDbType.Decimal,9),
					new SqlParameter("@dk07", SqlDbType.Decimal,9),
					new SqlParameter("@dk08", SqlDbType.Decimal,9),
					new SqlParameter("@dk09", SqlDbType.Decimal,9),
					new SqlParameter("@jbgz", SqlDbType.Decimal,9),
					new SqlParameter("@jbhj", SqlDbType.Decimal,9),
					new SqlParameter("@yfgz", SqlDbType.Decimal,9),
					new SqlParameter("@bfgz", SqlDbType.Decimal,9),
					new SqlParameter("@kjgz", SqlDbType.Decimal,9),
					new SqlParameter("@bkhj", SqlDbType.Decimal,9),
					new SqlParameter("@dkbf", SqlDbType.Decimal,9),
					new SqlParameter("@sfgz", SqlDbType.Decimal,9),
					new SqlParameter("@syyf", SqlDbType.Decimal,9),
					new SqlParameter("@tzje", SqlDbType.Decimal,9),
					new SqlParameter("@jtbl", SqlDbType.TinyInt,1),
					new SqlParameter("@ywjb10", SqlDbType.Bit,1),
					new SqlParameter("@tfgz", SqlDbType.Bit,1),
					new SqlParameter("@bz", SqlDbType.VarChar,40),
					new SqlParameter("@ldzw", SqlDbType.TinyInt,1),
					new SqlParameter("@jzgb", SqlDbType.Bit,1),
					new SqlParameter("@dfzw", SqlDbType.TinyInt,1),
					new SqlParameter("@dfdc", SqlDbType.TinyInt,1),
					new SqlParameter("@dfjb", SqlDbType.TinyInt,1),
					new SqlParameter("@jxgz", SqlDbType.Decimal,9),
					new SqlParameter("@zybz", SqlDbType.TinyInt,1),
					new SqlParameter("@jb19", SqlDbType.Decimal,9),
					new SqlParameter("@jb20", SqlDbType.Decimal,9),
					new SqlParameter("@jb21", SqlDbType.Decimal,9),
					new SqlParameter("@jb22", SqlDbType.Decimal,9),
					new SqlParameter("@jb23", SqlDbType.Decimal,9),
					new SqlParameter("@jb24", SqlDbType.Decimal,9),
					new SqlParameter("@jb25", SqlDbType.Decimal,9),
					new SqlParameter("@jb26", SqlDbType.Decimal,9),
					new SqlParameter("@jb27", SqlDbType.Decimal,9),
					new SqlParameter("@jb28", SqlDbType.Decimal,9),
					new SqlParameter("@jb29", SqlDbType.Decimal,9),
					new SqlParameter("@jb30", SqlDbType.Decimal,9),
					new SqlParameter("@jb31", SqlDbType.Decimal,9),
					new SqlParameter("@jb32", SqlDbType.Decimal,9),
					new SqlParameter("@jb33", SqlDbType.Decimal,9),
					new SqlParameter("@jb34", SqlDbType.Decimal,9),
					new SqlParameter("@jb35", SqlDbType.Decimal,9),
					new SqlParameter("@jb36", SqlDbType.Decimal,9),
					new SqlParameter("@jb37", SqlDbType.Decimal,9),
					new SqlParameter("@jb38", SqlDbType.Decimal,9),
					new SqlParameter("@jb39", SqlDbType.Decimal,9),
					new SqlParameter("@jb40", SqlDbType.Decimal,9),
					new SqlParameter("@jb41", SqlDbType.Decimal,9),
					new SqlParameter("@jb42", SqlDbType.Decimal,9),
					new SqlParameter("@jb43", SqlDbType.Decimal,9),
					new SqlParameter("@jb44", SqlDbType.Decimal,9),
					new SqlParameter("@jb45", SqlDbType.Decimal,9),
					new SqlParameter("@jb46", SqlDbType.Decimal,9),
					new SqlParameter("@jb47", SqlDbType.Decimal,9),
					new SqlParameter("@jb48", SqlDbType.Decimal,9),
					new SqlParameter("@jb49", SqlDbType.Decimal,9),
					new SqlParameter("@jb50", SqlDbType.Decimal,9),
					new SqlParameter("@jb51", SqlDbType.Decimal,9),
					new SqlParameter("@jb52", SqlDbType.Decimal,9),
					new SqlParameter("@jb53", SqlDbType.Decimal,9),
					new SqlParameter("@jb54", SqlDbType.Decimal,9),
					new SqlParameter("@jb55", SqlDbType.Decimal,9),
					new SqlParameter("@jb56", SqlDbType.Decimal,9),
					new SqlParameter("@jb57", SqlDbType.Decimal,9),
					new SqlParameter("@jb58", SqlDbType.Decimal,9),
					new SqlParameter("@jb59", SqlDbType.Decimal,9),
					new SqlParameter("@jb60", SqlDbType.Decimal,9),
					new SqlParameter("@jb61", SqlDbType.Decimal,9),
					new SqlParameter("@jb62", SqlDbType.Decimal,9),
					new SqlParameter("@jb63", SqlDbType.Decimal,9),
					new SqlParameter("@jb64", SqlDbType.Decimal,9),
					new SqlParameter("@jb65", SqlDbType.Decimal,9),
					new SqlParameter("@jb66", SqlDbType.Decimal,9),
					new SqlParameter("@jb67", SqlDbType.Decimal,9),
					new SqlParameter("@jb68", SqlDbType.Decimal,9),
					new SqlParameter("@jb69", SqlDbType.Decimal,9),
					new SqlParameter("@jb70", SqlDbType.Decimal,9),
					new SqlParameter("@jb71", SqlDbType.Decimal,9),
					new SqlParameter("@jb72", SqlDbType.Decimal,9),
					new SqlParameter("@jb73", SqlDbType.Decimal,9),
					new SqlParameter("@jb74", SqlDbType.Decimal,9),
					new SqlParameter("@jb75", SqlDbType.Decimal,9),
					new SqlParameter("@jb76", SqlDbType.Decimal,9),
					new SqlParameter("@jb77", SqlDbType.Decimal,9),
					new SqlParameter("@jb78", SqlDbType.Decimal,9),
					new SqlParameter("@jb79", SqlDbType.Decimal,9),
					new SqlParameter("@jb80", SqlDbType.Decimal,9),
					new SqlParameter("@jb81", SqlDbType.Decimal,9),
					new SqlParameter("@jb82", SqlDbType.Decimal,9),
					new SqlParameter("@jb83", SqlDbType.Decimal,9),
					new SqlParameter("@jb84", SqlDbType.Decimal,9),
					new SqlParameter("@jb85", SqlDbType.Decimal,9),
					new SqlParameter("@jb86", SqlDbType.Decimal,9),
					new SqlParameter("@jb87", SqlDbType.Decimal,9),
					new SqlParameter("@jb88", SqlDbType.Decimal,9),
					new SqlParameter("@jb89", SqlDbType.Decimal,9),
					new SqlParameter("@jb90", SqlDbType.Decimal,9),
					new SqlParameter("@jb91", SqlDbType.Decimal,9),
					new SqlParameter("@jb92", SqlDbType.Decimal,9),
					new SqlParameter("@jb93", SqlDbType.Decimal,9),
					new SqlParameter("@jb94", SqlDbType.Decimal,9),
					new SqlParameter("@jb95", SqlDbType.Decimal,9),
					new SqlParameter("@jb96", SqlDbType.Decimal,9),
					new SqlParameter("@jb97", SqlDbType.Decimal,9),
					new SqlParameter("@jb98", SqlDbType.Decimal,9),
					new SqlParameter("@jb99", SqlDbType.Decimal,9),
					new SqlParameter("@bz1", SqlDbType.VarChar,18),
					new SqlParameter("@bz2", SqlDbType.VarChar,18),
					new SqlParameter("@bz3", SqlDbType.VarChar,18),
					new SqlParameter("@bz4", SqlDbType.VarChar,18),
					new SqlParameter("@bz5", SqlDbType.VarChar,18),
					new SqlParameter("@bz6", SqlDbType.VarChar,18),
					new SqlParameter("@bz7", SqlDbType.VarChar,18),
					new SqlParameter("@bz8", SqlDbType.VarChar,50),
					new SqlParameter("@bz9", SqlDbType.VarChar,50),
					new SqlParameter("@bz10", SqlDbType.VarChar,50),
					new SqlParameter("@jlid", SqlDbType.Int,4)};
			// Values are copied by array index in declaration order, from 0 for @dwid through 196
			// for @jlid, and each line must name the model property whose placeholder sits at that
			// index. SqlClient binds parameters to the SQL by name, but these lines address them
			// by position, so a parameter inserted mid-array shifts every later index. Nothing is
			// validated or converted here, so a value outside its parameter's type is only
			// detected when the command is executed.
			parameters[0].Value = model.dwid;
			parameters[1].Value = model.ryid;
			parameters[2].Value = model.grid;
			// @grbh is typed Char with size 6, so a longer value is cut to its first 6 characters
			// when sent.
			parameters[3].Value = model.grbh;
			parameters[4].Value = model.zjrq;
			parameters[5].Value = model.zjyf;
			parameters[6].Value = model.zjyy;
			parameters[7].Value = model.zjczy;
			parameters[8].Value = model.zrjh;
			parameters[9].Value = model.gxrq;
			parameters[10].Value = model.gxyf;
			parameters[11].Value = model.gxczy;
			parameters[12].Value = model.jjyf;
			parameters[13].Value = model.jsrq;
			parameters[14].Value = model.jsyf;
			parameters[15].Value = model.jsyy;
			parameters[16].Value = model.jsczy;
			// xm is the only NVarChar parameter, so it keeps any Unicode characters. The VarChar
			// parameters, such as sfid, jg and jh, are sent as non-Unicode text.
			parameters[17].Value = model.xm;
			// xb is a Bit parameter, like jxbz, ywjb10, tfgz and jzgb, and SqlClient sends true as
			// 1 and false as 0.
			parameters[18].Value = model.xb;
			parameters[19].Value = model.csrq;
			parameters[20].Value = model.sfid;
			// mz is TinyInt, so its value must lie between 0 and 255. The same range holds for
			// every TinyInt parameter in this array, for example zjyy, xl and dfjb.
			parameters[21].Value = model.mz;
			parameters[22].Value = model.jg;
			parameters[23].Value = model.xl;
			parameters[24].Value = model.xw;
			parameters[25].Value = model.grsf;
			parameters[26].Value = model.zzmm;
			parameters[27].Value = model.rdsj;
			parameters[28].Value = model.gzsj;
			parameters[29].Value = model.jdgl;
			parameters[30].Value = model.gzkh;
			parameters[31].Value = model.jx;
			parameters[32].Value = model.jh;
			parameters[33].Value = model.rjrq;
			parameters[34].Value = model.bmbh;
			parameters[35].Value = model.zbqk;
			parameters[36].Value = model.zcqk;
			parameters[37].Value = model.gzxs;
			// zwzc and jszw are the only SmallInt parameters, with a range of -32768 to 32767.
			parameters[38].Value = model.zwzc;
			parameters[39].Value = model.gzdc;
			parameters[40].Value = model.gzjb;
			parameters[41].Value = model.jxbz;
			parameters[42].Value = model.xzzw;
			parameters[43].Value = model.jszw;
			parameters[44].Value = model.xrzw;
			// Because no precision or scale is set on the Decimal parameters, each amount from
			// here on is sent with the precision and scale of the value the model supplies.
			parameters[45].Value = model.gz01;
			parameters[46].Value = model.gz02;
			parameters[47].Value = model.gz03;
			parameters[48].Value = model.gz04;
			parameters[49].Value = model.gz05;
			parameters[50].Value = model.gz06;
			parameters[51].Value = model.gz07;
			parameters[52].Value = model.gz08;
			parameters[53].Value = model.gz09;
			parameters[54].Value = model.gz10;
			parameters[55].Value = model.gz11;
			parameters[56].Value = model.gz12;
			// jb01 to jb18 fill positions 57 to 74, and the series resumes at position 105.
			parameters[57].Value = model.jb01;
			parameters[58].Value = model.jb02;
			parameters[59].Value = model.jb03;
			parameters[60].Value = model.jb04;
			parameters[61].Value = model.jb05;
			parameters[62].Value = model.jb06;
			parameters[63].Value = model.jb07;
			parameters[64].Value = model.jb08;
			parameters[65].Value = model.jb09;
			parameters[66].Value = model.jb10;
			parameters[67].Value = model.jb11;
			parameters[68].Value = model.jb12;
			parameters[69].Value = model.jb13;
			parameters[70].Value = model.jb14;
			parameters[71].Value = model.jb15;
			parameters[72].Value = model.jb16;
			parameters[73].Value = model.jb17;
			parameters[74].Value = model.jb18;
			// dk01 to dk09 fill positions 75 to 83, followed directly by the single amounts jbgz
			// to tzje at 84 to 93.
			parameters[75].Value = model.dk01;
			parameters[76].Value = model.dk02;
			parameters[77].Value = model.dk03;
			parameters[78].Value = model.dk04;
			parameters[79].Value = model.dk05;
			parameters[80].Value = model.dk06;
			parameters[81].Value = model.dk07;
			parameters[82].Value = model.dk08;
			parameters[83].Value = model.dk09;
			parameters[84].Value = model.jbgz;
			parameters[85].Value = model.jbhj;
			parameters[86].Value = model.yfgz;
			parameters[87].Value = model.bfgz;
			parameters[88].Value = model.kjgz;
			parameters[89].Value = model.bkhj;
			parameters[90].Value = model.dkbf;
			parameters[91].Value = model.sfgz;
			parameters[92].Value = model.syyf;
			parameters[93].Value = model.tzje;
			// Position 94 starts a mixed block that runs to 104, made up of TinyInt, Bit, VarChar
			// and one Decimal (jxgz at 103). Each value must suit the type declared at the same
			// index.
			parameters[94].Value = model.jtbl;
			parameters[95].Value = model.ywjb10;
			parameters[96].Value = model.tfgz;
			parameters[97].Value = model.bz;
			parameters[98].Value = model.ldzw;
			parameters[99].Value = model.jzgb;
			parameters[100].Value = model.dfzw;
			parameters[101].Value = model.dfdc;
			parameters[102].Value = model.dfjb;
			parameters[103].Value = model.jxgz;
			parameters[104].Value = model.zybz;
			// The jb series resumes here at position 105 with jb19, and its last entry, jb99, is
			// at 185.
			parameters[105].Value = model.jb19;
			parameters[106].Value = model.jb20;
			parameters[107].Value = model.jb21;
			parameters[108].Value = model.jb22;
			parameters[109].Value = model.jb23;
			parameters[110].Value = model.jb24;
			parameters[111].Value = model.jb25;
			parameters[112].Value = model.jb26;
			parameters[113].Value = model.jb27;
			parameters[114].Value = model.jb28;
			parameters[115].Value = model.jb29;
			parameters[116].Value = model.jb30;
			parameters[117].Value = model.jb31;
			parameters[118].Value = model.jb32;
			parameters[119].Value = model.jb33;
			parameters[120].Value = model.jb34;
			parameters[121].Value = model.jb35;
			parameters[122].Value = model.jb36;
			parameters[123].Value = model.jb37;
			parameters[124].Value = model.jb38;
			parameters[125].Value = model.jb39;
			parameters[126].Value = model.jb40;
			parameters[127].Value = model.jb41;
			parameters[128].Value = model.jb42;
			parameters[129].Value = model.jb43;
			parameters[130].Value = model.jb44;
			parameters[131].Value = model.jb45;
			parameters[132].Value = model.jb46;
			parameters[133].Value = model.jb47;
			parameters[134].Value = model.jb48;
			parameters[135].Value = model.jb49;
			parameters[136].Value = model.jb50;
			parameters[137].Value = model.jb51;
			parameters[138].Value = model.jb52;
			parameters[139].Value = model.jb53;
			parameters[140].Value = model.jb54;
			parameters[141].Value = model.jb55;
			parameters[142].Value = model.jb56;
			parameters[143].Value = model.jb57;
			parameters[144].Value = model.jb58;
			parameters[145].Value = model.jb59;
			parameters[146].Value = model.jb60;
			parameters[147].Value = model.jb61;
			parameters[148].Value = model.jb62;
			parameters[149].Value = model.jb63;
			parameters[150].Value = model.jb64;
			parameters[151].Value = model.jb65;
			parameters[152].Value = model.jb66;
			parameters[153].Value = model.jb67;
			parameters[154].Value = model.jb68;
			parameters[155].Value = model.jb69;
			parameters[156].Value = model.jb70;
			parameters[157].Value = model.jb71;
			parameters[158].Value = model.jb72;
			parameters[159].Value = model.jb73;
			parameters[160].Value = model.jb74;
			parameters[161].Value = model.jb75;
			parameters[162].Value = model.jb76;
			parameters[163].Value = model.jb77;
			parameters[164].Value = model.jb78;
			parameters[165].Value = model.jb79;
			parameters[166].Value = model.jb80;
			parameters[167].Value = model.jb81;
			parameters[168].Value = model.jb82;
			parameters[169].Value = model.jb83;
			parameters[170].Value = model.jb84;
			parameters[171].Value = model.jb85;
			parameters[172].Value = model.jb86;
			parameters[173].Value = model.jb87;
			parameters[174].Value = model.jb88;
			parameters[175].Value = model.jb89;
			parameters[176].Value = model.jb90;
			parameters[177].Value = model.jb91;
			parameters[178].Value = model.jb92;
			parameters[179].Value = model.jb93;
			parameters[180].Value = model.jb94;
			parameters[181].Value = model.jb95;
			parameters[182].Value = model.jb96;
			parameters[183].Value = model.jb97;
			parameters[184].Value = model.jb98;
			parameters[185].Value = model.jb99;
			// The ten bz columns fill positions 186 to 195, which leaves 196 for the key.
			parameters[186].Value = model.bz1;
			parameters[187].Value = model.bz2;
			parameters[188].Value = model.bz3;
			parameters[189].Value = model.bz4;
			parameters[190].Value = model.bz5;
			parameters[191].Value = model.bz6;
			parameters[192].Value = model.bz7;
			parameters[193].Value = model.bz8;
			parameters[194].Value = model.bz9;
			parameters[195].Value = model.bz10;
			// jlid is assigned last to match @jlid at the end of the array, and it is the only
			// value that selects a row rather than being written.
			parameters[196].Value = model.jlid;

			// ExecuteSql receives the finished text and the filled array and returns an int. This
			// method catches no exception, so any error raised while running the command passes
			// straight to the caller.
			int rows=DbHelper.ExecuteSql(strSql.ToString(),parameters);
			// Any positive count means success, whether one row or several matched jlid. A zero or
			// negative count gives false.
			if (rows > 0)
			{
				return true;
			}
			else
			{
				// False is an ordinary return value, not an exception, so a caller that ignores
				// the result cannot tell that nothing was stored for this jlid.
				return false;
			}
		}

		#endregion  BasicMethod
	}
}
