/*
 * Turns one DataRow into a Model.zh_lshmc by copying each known column onto the property of the
 * same name. Each column is handled on its own: one missing from the row's table, or holding a
 * database NULL, leaves the property at the model constructor's value. That lets rows from queries
 * that select only some columns still map. Numeric columns are formatted as text and parsed back
 * as int or decimal, flag columns become bool from their text, and text columns are copied as
 * strings. The method only reads the row and keeps no state between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CYVEREL.IDAL;
using CYVEREL.Model;
using CYVEREL.Common;
namespace CYVEREL.DAL
{
	/// <summary>
	/// 数据访问类:zh_lshmc
	/// </summary>
	public partial class zh_lshmc:Izh_lshmc
	{
		/// <summary>
		/// Returns a new model on every call, even for a null row, so this method never hands back
		/// null. With a null row every property keeps its constructor default.
		/// </summary>
		public Model.zh_lshmc DataRowToModel(DataRow row)
		{
			Model.zh_lshmc model=new Model.zh_lshmc();
			// Skipping the whole block for a null row keeps every row.Table and indexer access
			// below from dereferencing null.
			if (row != null)
			{
				// For a database NULL the DataRow indexer returns DBNull.Value, not null, and
				// DBNull.ToString() is "". So the != "" test is what skips NULL cells, and the !=
				// null test does not catch them. Columns.Contains stops the indexer from throwing
				// ArgumentException when the column was not selected.
				if(row.Table.Columns.Contains("jlid") && row["jlid"]!=null && row["jlid"].ToString()!="")
				{
					// int.Parse uses the current culture and needs whole-number text. A cell
					// formatted as "42" becomes 42, but "42.0" or a value past the Int32 range
					// throws. The exception leaves the method, so the caller gets no partially
					// filled model.
					model.jlid=int.Parse(row["jlid"].ToString());
				}
				if(row.Table.Columns.Contains("dwid") && row["dwid"]!=null && row["dwid"].ToString()!="")
				{
					model.dwid=int.Parse(row["dwid"].ToString());
				}
				if(row.Table.Columns.Contains("ryid") && row["ryid"]!=null && row["ryid"].ToString()!="")
				{
					model.ryid=int.Parse(row["ryid"].ToString());
				}
				if(row.Table.Columns.Contains("grid") && row["grid"]!=null && row["grid"].ToString()!="")
				{
					model.grid=int.Parse(row["grid"].ToString());
				}
				// Text columns test only for a missing column and for null, not for empty text. A
				// database NULL in grbh therefore arrives as DBNull and is stored as "", not left
				// at the model default.
				if(row.Table.Columns.Contains("grbh") && row["grbh"]!=null)
				{
					model.grbh=row["grbh"].ToString();
				}
				// zjrq goes through int.Parse like the identifier columns above, so its cell text
				// must be a whole number, whatever type the column has.
				if(row.Table.Columns.Contains("zjrq") && row["zjrq"]!=null && row["zjrq"].ToString()!="")
				{
					model.zjrq=int.Parse(row["zjrq"].ToString());
				}
				if(row.Table.Columns.Contains("zjyf") && row["zjyf"]!=null && row["zjyf"].ToString()!="")
				{
					model.zjyf=int.Parse(row["zjyf"].ToString());
				}
				if(row.Table.Columns.Contains("zjyy") && row["zjyy"]!=null && row["zjyy"].ToString()!="")
				{
					model.zjyy=int.Parse(row["zjyy"].ToString());
				}
				if(row.Table.Columns.Contains("zjczy") && row["zjczy"]!=null && row["zjczy"].ToString()!="")
				{
					model.zjczy=int.Parse(row["zjczy"].ToString());
				}
                if (row.Table.Columns.Contains("zrjh") && row["zrjh"] != null && row["zrjh"].ToString() != "")
				{
					model.zrjh=int.Parse(row["zrjh"].ToString());
				}
				if(row.Table.Columns.Contains("gxrq") && row["gxrq"]!=null && row["gxrq"].ToString()!="")
				{
					model.gxrq=int.Parse(row["gxrq"].ToString());
				}
				if(row.Table.Columns.Contains("gxyf") && row["gxyf"]!=null && row["gxyf"].ToString()!="")
				{
					model.gxyf=int.Parse(row["gxyf"].ToString());
				}
				if(row.Table.Columns.Contains("gxczy") && row["gxczy"]!=null && row["gxczy"].ToString()!="")
				{
					model.gxczy=int.Parse(row["gxczy"].ToString());
				}
				// Only non-blank text reaches int.Parse. The default Integer style accepts leading
				// or trailing spaces and a leading sign, so " 7" gives 7 and "-3" gives -3. Text
				// with group separators, such as "1,234", throws.
				if(row.Table.Columns.Contains("jjyf") && row["jjyf"]!=null && row["jjyf"].ToString()!="")
				{
					model.jjyf=int.Parse(row["jjyf"].ToString());
				}
				if(row.Table.Columns.Contains("jsrq") && row["jsrq"]!=null && row["jsrq"].ToString()!="")
				{
					model.jsrq=int.Parse(row["jsrq"].ToString());
				}
				if(row.Table.Columns.Contains("jsyf") && row["jsyf"]!=null && row["jsyf"].ToString()!="")
				{
					model.jsyf=int.Parse(row["jsyf"].ToString());
				}
				if(row.Table.Columns.Contains("jsyy") && row["jsyy"]!=null && row["jsyy"].ToString()!="")
				{
					model.jsyy=int.Parse(row["jsyy"].ToString());
				}
				if(row.Table.Columns.Contains("jsczy") && row["jsczy"]!=null && row["jsczy"].ToString()!="")
				{
					model.jsczy=int.Parse(row["jsczy"].ToString());
				}
				// xm is copied with no trimming, so any padding in the stored text is kept in the
				// property.
				if(row.Table.Columns.Contains("xm") && row["xm"]!=null)
				{
					model.xm=row["xm"].ToString();
				}
				// Flag columns are compared as text. "1" or "true" in any casing sets true, and
				// any other non-blank text, such as "0", "False" or "2", sets false. A SQL bit
				// value formats as "True" or "False", and ToLower lets "True" match.
				if(row.Table.Columns.Contains("xb") && row["xb"]!=null && row["xb"].ToString()!="")
				{
					if((row["xb"].ToString()=="1")||(row["xb"].ToString().ToLower()=="true"))
					{
						model.xb=true;
					}
					else
					{
						model.xb=false;
					}
				}
				if(row.Table.Columns.Contains("csrq") && row["csrq"]!=null && row["csrq"].ToString()!="")
				{
					model.csrq=int.Parse(row["csrq"].ToString());
				}
				// sfid is copied as text with no parse, so its value is not limited to digits or
				// to the Int32 range.
				if(row.Table.Columns.Contains("sfid") && row["sfid"]!=null)
				{
					model.sfid=row["sfid"].ToString();
				}
				if(row.Table.Columns.Contains("mz") && row["mz"]!=null && row["mz"].ToString()!="")
				{
					model.mz=int.Parse(row["mz"].ToString());
				}
				if(row.Table.Columns.Contains("jg") && row["jg"]!=null)
				{
					model.jg=row["jg"].ToString();
				}
				if(row.Table.Columns.Contains("xl") && row["xl"]!=null && row["xl"].ToString()!="")
				{
					model.xl=int.Parse(row["xl"].ToString());
				}
				if(row.Table.Columns.Contains("xw") && row["xw"]!=null && row["xw"].ToString()!="")
				{
					model.xw=int.Parse(row["xw"].ToString());
				}
				if(row.Table.Columns.Contains("grsf") && row["grsf"]!=null && row["grsf"].ToString()!="")
				{
					model.grsf=int.Parse(row["grsf"].ToString());
				}
				if(row.Table.Columns.Contains("zzmm") && row["zzmm"]!=null && row["zzmm"].ToString()!="")
				{
					model.zzmm=int.Parse(row["zzmm"].ToString());
				}
				if(row.Table.Columns.Contains("rdsj") && row["rdsj"]!=null && row["rdsj"].ToString()!="")
				{
					model.rdsj=int.Parse(row["rdsj"].ToString());
				}
				if(row.Table.Columns.Contains("gzsj") && row["gzsj"]!=null && row["gzsj"].ToString()!="")
				{
					model.gzsj=int.Parse(row["gzsj"].ToString());
				}
				if(row.Table.Columns.Contains("jdgl") && row["jdgl"]!=null && row["jdgl"].ToString()!="")
				{
					model.jdgl=int.Parse(row["jdgl"].ToString());
				}
				if(row.Table.Columns.Contains("gzkh") && row["gzkh"]!=null)
				{
					model.gzkh=row["gzkh"].ToString();
				}
				if(row.Table.Columns.Contains("jx") && row["jx"]!=null && row["jx"].ToString()!="")
				{
					model.jx=int.Parse(row["jx"].ToString());
				}
				if(row.Table.Columns.Contains("jh") && row["jh"]!=null)
				{
					model.jh=row["jh"].ToString();
				}
				if(row.Table.Columns.Contains("rjrq") && row["rjrq"]!=null && row["rjrq"].ToString()!="")
				{
					model.rjrq=int.Parse(row["rjrq"].ToString());
				}
				if(row.Table.Columns.Contains("bmbh") && row["bmbh"]!=null && row["bmbh"].ToString()!="")
				{
					model.bmbh=int.Parse(row["bmbh"].ToString());
				}
				if(row.Table.Columns.Contains("zbqk") && row["zbqk"]!=null && row["zbqk"].ToString()!="")
				{
					model.zbqk=int.Parse(row["zbqk"].ToString());
				}
				if(row.Table.Columns.Contains("zcqk") && row["zcqk"]!=null && row["zcqk"].ToString()!="")
				{
					model.zcqk=int.Parse(row["zcqk"].ToString());
				}
				if(row.Table.Columns.Contains("gzxs") && row["gzxs"]!=null && row["gzxs"].ToString()!="")
				{
					model.gzxs=int.Parse(row["gzxs"].ToString());
				}
				if(row.Table.Columns.Contains("zwzc") && row["zwzc"]!=null && row["zwzc"].ToString()!="")
				{
					model.zwzc=int.Parse(row["zwzc"].ToString());
				}
				if(row.Table.Columns.Contains("gzdc") && row["gzdc"]!=null && row["gzdc"].ToString()!="")
				{
					model.gzdc=int.Parse(row["gzdc"].ToString());
				}
				if(row.Table.Columns.Contains("gzjb") && row["gzjb"]!=null && row["gzjb"].ToString()!="")
				{
					model.gzjb=int.Parse(row["gzjb"].ToString());
				}
				// jxbz uses the same text test as xb. A NULL or blank cell leaves the flag at its
				// default and does not force false.
				if(row.Table.Columns.Contains("jxbz") && row["jxbz"]!=null && row["jxbz"].ToString()!="")
				{
					if((row["jxbz"].ToString()=="1")||(row["jxbz"].ToString().ToLower()=="true"))
					{
						model.jxbz=true;
					}
					else
					{
						model.jxbz=false;
					}
				}
				if(row.Table.Columns.Contains("xzzw") && row["xzzw"]!=null && row["xzzw"].ToString()!="")
				{
					model.xzzw=int.Parse(row["xzzw"].ToString());
				}
				if(row.Table.Columns.Contains("jszw") && row["jszw"]!=null && row["jszw"].ToString()!="")
				{
					model.jszw=int.Parse(row["jszw"].ToString());
				}
				if(row.Table.Columns.Contains("xrzw") && row["xrzw"]!=null)
				{
					model.xrzw=row["xrzw"].ToString();
				}
				// Money-style columns use decimal.Parse with the current culture. ToString formats
				// the cell under that same culture, so a stored 1234.50 reads back as 1234.50m.
				// Text with letters throws FormatException, and a value too large for decimal
				// throws OverflowException.
				if(row.Table.Columns.Contains("gz01") && row["gz01"]!=null && row["gz01"].ToString()!="")
				{
					// gz01 through gz12 repeat this decimal block, one property per column, each
					// checked and parsed on its own.
					model.gz01=decimal.Parse(row["gz01"].ToString());
				}
				if(row.Table.Columns.Contains("gz02") && row["gz02"]!=null && row["gz02"].ToString()!="")
				{
					model.gz02=decimal.Parse(row["gz02"].ToString());
				}
				if(row.Table.Columns.Contains("gz03") && row["gz03"]!=null && row["gz03"].ToString()!="")
				{
					model.gz03=decimal.Parse(row["gz03"].ToString());
				}
				if(row.Table.Columns.Contains("gz04") && row["gz04"]!=null && row["gz04"].ToString()!="")
				{
					model.gz04=decimal.Parse(row["gz04"].ToString());
				}
				if(row.Table.Columns.Contains("gz05") && row["gz05"]!=null && row["gz05"].ToString()!="")
				{
					model.gz05=decimal.Parse(row["gz05"].ToString());
				}
				if(row.Table.Columns.Contains("gz06") && row["gz06"]!=null && row["gz06"].ToString()!="")
				{
					model.gz06=decimal.Parse(row["gz06"].ToString());
				}
				if(row.Table.Columns.Contains("gz07") && row["gz07"]!=null && row["gz07"].ToString()!="")
				{
					model.gz07=decimal.Parse(row["gz07"].ToString());
				}
				if(row.Table.Columns.Contains("gz08") && row["gz08"]!=null && row["gz08"].ToString()!="")
				{
					model.gz08=decimal.Parse(row["gz08"].ToString());
				}
				if(row.Table.Columns.Contains("gz09") && row["gz09"]!=null && row["gz09"].ToString()!="")
				{
					model.gz09=decimal.Parse(row["gz09"].ToString());
				}
				if(row.Table.Columns.Contains("gz10") && row["gz10"]!=null && row["gz10"].ToString()!="")
				{
					model.gz10=decimal.Parse(row["gz10"].ToString());
				}
				if(row.Table.Columns.Contains("gz11") && row["gz11"]!=null && row["gz11"].ToString()!="")
				{
					model.gz11=decimal.Parse(row["gz11"].ToString());
				}
				if(row.Table.Columns.Contains("gz12") && row["gz12"]!=null && row["gz12"].ToString()!="")
				{
					model.gz12=decimal.Parse(row["gz12"].ToString());
				}
				// jb01 to jb18 are decimals too. A stored 0 sets the property to 0m, which differs
				// from a NULL cell: that leaves the property at its default.
				if(row.Table.Columns.Contains("jb01") && row["jb01"]!=null && row["jb01"].ToString()!="")
				{
					model.jb01=decimal.Parse(row["jb01"].ToString());
				}
				if(row.Table.Columns.Contains("jb02") && row["jb02"]!=null && row["jb02"].ToString()!="")
				{
					model.jb02=decimal.Parse(row["jb02"].ToString());
				}
				if(row.Table.Columns.Contains("jb03") && row["jb03"]!=null && row["jb03"].ToString()!="")
				{
					model.jb03=decimal.Parse(row["jb03"].ToString());
				}
				if(row.Table.Columns.Contains("jb04") && row["jb04"]!=null && row["jb04"].ToString()!="")
				{
					model.jb04=decimal.Parse(row["jb04"].ToString());
				}
				if(row.Table.Columns.Contains("jb05") && row["jb05"]!=null && row["jb05"].ToString()!="")
				{
					model.jb05=decimal.Parse(row["jb05"].ToString());
				}
				if(row.Table.Columns.Contains("jb06") && row["jb06"]!=null && row["jb06"].ToString()!="")
				{
					model.jb06=decimal.Parse(row["jb06"].ToString());
				}
				if(row.Table.Columns.Contains("jb07") && row["jb07"]!=null && row["jb07"].ToString()!="")
				{
					model.jb07=decimal.Parse(row["jb07"].ToString());
				}
				if(row.Table.Columns.Contains("jb08") && row["jb08"]!=null && row["jb08"].ToString()!="")
				{
					model.jb08=decimal.Parse(row["jb08"].ToString());
				}
				if(row.Table.Columns.Contains("jb09") && row["jb09"]!=null && row["jb09"].ToString()!="")
				{
					model.jb09=decimal.Parse(row["jb09"].ToString());
				}
				if(row.Table.Columns.Contains("jb10") && row["jb10"]!=null && row["jb10"].ToString()!="")
				{
					model.jb10=decimal.Parse(row["jb10"].ToString());
				}
				if(row.Table.Columns.Contains("jb11") && row["jb11"]!=null && row["jb11"].ToString()!="")
				{
					model.jb11=decimal.Parse(row["jb11"].ToString());
				}
				if(row.Table.Columns.Contains("jb12") && row["jb12"]!=null && row["jb12"].ToString()!="")
				{
					model.jb12=decimal.Parse(row["jb12"].ToString());
				}
				if(row.Table.Columns.Contains("jb13") && row["jb13"]!=null && row["jb13"].ToString()!="")
				{
					model.jb13=decimal.Parse(row["jb13"].ToString());
				}
				if(row.Table.Columns.Contains("jb14") && row["jb14"]!=null && row["jb14"].ToString()!="")
				{
					model.jb14=decimal.Parse(row["jb14"].ToString());
				}
				if(row.Table.Columns.Contains("jb15") && row["jb15"]!=null && row["jb15"].ToString()!="")
				{
					model.jb15=decimal.Parse(row["jb15"].ToString());
				}
				if(row.Table.Columns.Contains("jb16") && row["jb16"]!=null && row["jb16"].ToString()!="")
				{
					model.jb16=decimal.Parse(row["jb16"].ToString());
				}
				if(row.Table.Columns.Contains("jb17") && row["jb17"]!=null && row["jb17"].ToString()!="")
				{
					model.jb17=decimal.Parse(row["jb17"].ToString());
				}
				if(row.Table.Columns.Contains("jb18") && row["jb18"]!=null && row["jb18"].ToString()!="")
				{
					model.jb18=decimal.Parse(row["jb18"].ToString());
				}
				// dk01 through dk09 follow the same decimal pattern. A negative cell such as
				// "-15.25" parses to -15.25m, because the default Number style accepts a leading
				// sign.
				if(row.Table.Columns.Contains("dk01") && row["dk01"]!=null && row["dk01"].ToString()!="")
				{
					model.dk01=decimal.Parse(row["dk01"].ToString());
				}
				if(row.Table.Columns.Contains("dk02") && row["dk02"]!=null && row["dk02"].ToString()!="")
				{
					model.dk02=decimal.Parse(row["dk02"].ToString());
				}
				if(row.Table.Columns.Contains("dk03") && row["dk03"]!=null && row["dk03"].ToString()!="")
				{
					model.dk03=decimal.Parse(row["dk03"].ToString());
				}
				if(row.Table.Columns.Contains("dk04") && row["dk04"]!=null && row["dk04"].ToString()!="")
				{
					model.dk04=decimal.Parse(row["dk04"].ToString());
				}
				if(row.Table.Columns.Contains("dk05") && row["dk05"]!=null && row["dk05"].ToString()!="")
				{
					model.dk05=decimal.Parse(row["dk05"].ToString());
				}
				if(row.Table.Columns.Contains("dk06") && row["dk06"]!=null && row["dk06"].ToString()!="")
				{
					model.dk06=decimal.Parse(row["dk06"].ToString());
				}
				if(row.Table.Columns.Contains("dk07") && row["dk07"]!=null && row["dk07"].ToString()!="")
				{
					model.dk07=decimal.Parse(row["dk07"].ToString());
				}
				if(row.Table.Columns.Contains("dk08") && row["dk08"]!=null && row["dk08"].ToString()!="")
				{
					model.dk08=decimal.Parse(row["dk08"].ToString());
				}
				if(row.Table.Columns.Contains("dk09") && row["dk09"]!=null && row["dk09"].ToString()!="")
				{
					model.dk09=decimal.Parse(row["dk09"].ToString());
				}
				// jbgz and the named amounts after it are read as separate columns, taken as
				// stored. None of them is computed from the gz, jb or dk values here.
				if(row.Table.Columns.Contains("jbgz") && row["jbgz"]!=null && row["jbgz"].ToString()!="")
				{
					model.jbgz=decimal.Parse(row["jbgz"].ToString());
				}
				if(row.Table.Columns.Contains("jbhj") && row["jbhj"]!=null && row["jbhj"].ToString()!="")
				{
					model.jbhj=decimal.Parse(row["jbhj"].ToString());
				}
				if(row.Table.Columns.Contains("yfgz") && row["yfgz"]!=null && row["yfgz"].ToString()!="")
				{
					model.yfgz=decimal.Parse(row["yfgz"].ToString());
				}
				if(row.Table.Columns.Contains("bfgz") && row["bfgz"]!=null && row["bfgz"].ToString()!="")
				{
					model.bfgz=decimal.Parse(row["bfgz"].ToString());
				}
				if(row.Table.Columns.Contains("kjgz") && row["kjgz"]!=null && row["kjgz"].ToString()!="")
				{
					model.kjgz=decimal.Parse(row["kjgz"].ToString());
				}
				if(row.Table.Columns.Contains("bkhj") && row["bkhj"]!=null && row["bkhj"].ToString()!="")
				{
					model.bkhj=decimal.Parse(row["bkhj"].ToString());
				}
				if(row.Table.Columns.Contains("dkbf") && row["dkbf"]!=null && row["dkbf"].ToString()!="")
				{
					model.dkbf=decimal.Parse(row["dkbf"].ToString());
				}
				if(row.Table.Columns.Contains("sfgz") && row["sfgz"]!=null && row["sfgz"].ToString()!="")
				{
					model.sfgz=decimal.Parse(row["sfgz"].ToString());
				}
				if(row.Table.Columns.Contains("syyf") && row["syyf"]!=null && row["syyf"].ToString()!="")
				{
					model.syyf=decimal.Parse(row["syyf"].ToString());
				}
				if(row.Table.Columns.Contains("tzje") && row["tzje"]!=null && row["tzje"].ToString()!="")
				{
					model.tzje=decimal.Parse(row["tzje"].ToString());
				}
				// jtbl breaks the decimal run and goes through int.Parse, so a stored fraction
				// such as "0.5" throws here even though the columns around it would accept it.
				if(row.Table.Columns.Contains("jtbl") && row["jtbl"]!=null && row["jtbl"].ToString()!="")
				{
					model.jtbl=int.Parse(row["jtbl"].ToString());
				}
				// ywjb10 is a flag and is read with the "1"-or-"true" text test, not parsed as a
				// number like the jb series.
				if(row.Table.Columns.Contains("ywjb10") && row["ywjb10"]!=null && row["ywjb10"].ToString()!="")
				{
					if((row["ywjb10"].ToString()=="1")||(row["ywjb10"].ToString().ToLower()=="true"))
					{
						model.ywjb10=true;
					}
					else
					{
						model.ywjb10=false;
					}
				}
				// tfgz follows the same flag rule, so a stored "0" gives false and a NULL cell
				// leaves the default.
				if(row.Table.Columns.Contains("tfgz") && row["tfgz"]!=null && row["tfgz"].ToString()!="")
				{
					if((row["tfgz"].ToString()=="1")||(row["tfgz"].ToString().ToLower()=="true"))
					{
						model.tfgz=true;
					}
					else
					{
						model.tfgz=false;
					}
				}
				// bz is copied as text with no empty check, so a NULL cell becomes "".
				if(row.Table.Columns.Contains("bz") && row["bz"]!=null)
				{
					model.bz=row["bz"].ToString();
				}
				// ldzw is parsed as an int although it sits between flag columns, so its cell must
				// hold whole-number text, not "True" or "False".
				if(row.Table.Columns.Contains("ldzw") && row["ldzw"]!=null && row["ldzw"].ToString()!="")
				{
					model.ldzw=int.Parse(row["ldzw"].ToString());
				}
				// jzgb uses the flag test. The order of the blocks has no effect, because each
				// reads one column and writes one property.
				if(row.Table.Columns.Contains("jzgb") && row["jzgb"]!=null && row["jzgb"].ToString()!="")
				{
					if((row["jzgb"].ToString()=="1")||(row["jzgb"].ToString().ToLower()=="true"))
					{
						model.jzgb=true;
					}
					else
					{
						model.jzgb=false;
					}
				}
				// dfzw, dfdc and dfjb are three separate int columns. Any of them can be absent
				// from the row while the others are still filled.
				if(row.Table.Columns.Contains("dfzw") && row["dfzw"]!=null && row["dfzw"].ToString()!="")
				{
					model.dfzw=int.Parse(row["dfzw"].ToString());
				}
				if(row.Table.Columns.Contains("dfdc") && row["dfdc"]!=null && row["dfdc"].ToString()!="")
				{
					model.dfdc=int.Parse(row["dfdc"].ToString());
				}
				if(row.Table.Columns.Contains("dfjb") && row["dfjb"]!=null && row["dfjb"].ToString()!="")
				{
					model.dfjb=int.Parse(row["dfjb"].ToString());
				}
				// jxgz is a decimal. NumberStyles.Number accepts group separators, so "12,500.75"
				// under a culture that groups with commas gives 12500.75m.
				if(row.Table.Columns.Contains("jxgz") && row["jxgz"]!=null && row["jxgz"].ToString()!="")
				{
					model.jxgz=decimal.Parse(row["jxgz"].ToString());
				}
				// zybz is read as an int, unlike the decimal columns on either side of it.
				if(row.Table.Columns.Contains("zybz") && row["zybz"]!=null && row["zybz"].ToString()!="")
				{
					model.zybz=int.Parse(row["zybz"].ToString());
				}
				// The jb series resumes at jb19 and runs to jb99 here. jb01 to jb99 are all
				// mapped, but in two separate runs.
				if(row.Table.Columns.Contains("jb19") && row["jb19"]!=null && row["jb19"].ToString()!="")
				{
					model.jb19=decimal.Parse(row["jb19"].ToString());
				}
				if(row.Table.Columns.Contains("jb20") && row["jb20"]!=null && row["jb20"].ToString()!="")
				{
					model.jb20=decimal.Parse(row["jb20"].ToString());
				}
				if(row.Table.Columns.Contains("jb21") && row["jb21"]!=null && row["jb21"].ToString()!="")
				{
					model.jb21=decimal.Parse(row["jb21"].ToString());
				}
				if(row.Table.Columns.Contains("jb22") && row["jb22"]!=null && row["jb22"].ToString()!="")
				{
					model.jb22=decimal.Parse(row["jb22"].ToString());
				}
				if(row.Table.Columns.Contains("jb23") && row["jb23"]!=null && row["jb23"].ToString()!="")
				{
					model.jb23=decimal.Parse(row["jb23"].ToString());
				}
				if(row.Table.Columns.Contains("jb24") && row["jb24"]!=null && row["jb24"].ToString()!="")
				{
					model.jb24=decimal.Parse(row["jb24"].ToString());
				}
				if(row.Table.Columns.Contains("jb25") && row["jb25"]!=null && row["jb25"].ToString()!="")
				{
					model.jb25=decimal.Parse(row["jb25"].ToString());
				}
				if(row.Table.Columns.Contains("jb26") && row["jb26"]!=null && row["jb26"].ToString()!="")
				{
					model.jb26=decimal.Parse(row["jb26"].ToString());
				}
				if(row.Table.Columns.Contains("jb27") && row["jb27"]!=null && row["jb27"].ToString()!="")
				{
					model.jb27=decimal.Parse(row["jb27"].ToString());
				}
				// A cell "100.00" becomes 100.00m. decimal keeps the scale from the parsed text,
				// so later formatting of the property shows "100.00", not "100".
				if(row.Table.Columns.Contains("jb28") && row["jb28"]!=null && row["jb28"].ToString()!="")
				{
					model.jb28=decimal.Parse(row["jb28"].ToString());
				}
				if(row.Table.Columns.Contains("jb29") && row["jb29"]!=null && row["jb29"].ToString()!="")
				{
					model.jb29=decimal.Parse(row["jb29"].ToString());
				}
				if(row.Table.Columns.Contains("jb30") && row["jb30"]!=null && row["jb30"].ToString()!="")
				{
					model.jb30=decimal.Parse(row["jb30"].ToString());
				}
				if(row.Table.Columns.Contains("jb31") && row["jb31"]!=null && row["jb31"].ToString()!="")
				{
					model.jb31=decimal.Parse(row["jb31"].ToString());
				}
				if(row.Table.Columns.Contains("jb32") && row["jb32"]!=null && row["jb32"].ToString()!="")
				{
					model.jb32=decimal.Parse(row["jb32"].ToString());
				}
				if(row.Table.Columns.Contains("jb33") && row["jb33"]!=null && row["jb33"].ToString()!="")
				{
					model.jb33=decimal.Parse(row["jb33"].ToString());
				}
				if(row.Table.Columns.Contains("jb34") && row["jb34"]!=null && row["jb34"].ToString()!="")
				{
					model.jb34=decimal.Parse(row["jb34"].ToString());
				}
				if(row.Table.Columns.Contains("jb35") && row["jb35"]!=null && row["jb35"].ToString()!="")
				{
					model.jb35=decimal.Parse(row["jb35"].ToString());
				}
				if(row.Table.Columns.Contains("jb36") && row["jb36"]!=null && row["jb36"].ToString()!="")
				{
					model.jb36=decimal.Parse(row["jb36"].ToString());
				}
				if(row.Table.Columns.Contains("jb37") && row["jb37"]!=null && row["jb37"].ToString()!="")
				{
					model.jb37=decimal.Parse(row["jb37"].ToString());
				}
				if(row.Table.Columns.Contains("jb38") && row["jb38"]!=null && row["jb38"].ToString()!="")
				{
					model.jb38=decimal.Parse(row["jb38"].ToString());
				}
				if(row.Table.Columns.Contains("jb39") && row["jb39"]!=null && row["jb39"].ToString()!="")
				{
					model.jb39=decimal.Parse(row["jb39"].ToString());
				}
				// A row from a narrower select that stops before jb40 leaves jb40 onward at their
				// defaults, while the earlier properties are still filled.
				if(row.Table.Columns.Contains("jb40") && row["jb40"]!=null && row["jb40"].ToString()!="")
				{
					model.jb40=decimal.Parse(row["jb40"].ToString());
				}
				if(row.Table.Columns.Contains("jb41") && row["jb41"]!=null && row["jb41"].ToString()!="")
				{
					model.jb41=decimal.Parse(row["jb41"].ToString());
				}
				if(row.Table.Columns.Contains("jb42") && row["jb42"]!=null && row["jb42"].ToString()!="")
				{
					model.jb42=decimal.Parse(row["jb42"].ToString());
				}
				if(row.Table.Columns.Contains("jb43") && row["jb43"]!=null && row["jb43"].ToString()!="")
				{
					model.jb43=decimal.Parse(row["jb43"].ToString());
				}
				if(row.Table.Columns.Contains("jb44") && row["jb44"]!=null && row["jb44"].ToString()!="")
				{
					model.jb44=decimal.Parse(row["jb44"].ToString());
				}
				if(row.Table.Columns.Contains("jb45") && row["jb45"]!=null && row["jb45"].ToString()!="")
				{
					model.jb45=decimal.Parse(row["jb45"].ToString());
				}
				if(row.Table.Columns.Contains("jb46") && row["jb46"]!=null && row["jb46"].ToString()!="")
				{
					model.jb46=decimal.Parse(row["jb46"].ToString());
				}
				if(row.Table.Columns.Contains("jb47") && row["jb47"]!=null && row["jb47"].ToString()!="")
				{
					model.jb47=decimal.Parse(row["jb47"].ToString());
				}
				if(row.Table.Columns.Contains("jb48") && row["jb48"]!=null && row["jb48"].ToString()!="")
				{
					model.jb48=decimal.Parse(row["jb48"].ToString());
				}
				if(row.Table.Columns.Contains("jb49") && row["jb49"]!=null && row["jb49"].ToString()!="")
				{
					model.jb49=decimal.Parse(row["jb49"].ToString());
				}
				if(row.Table.Columns.Contains("jb50") && row["jb50"]!=null && row["jb50"].ToString()!="")
				{
					model.jb50=decimal.Parse(row["jb50"].ToString());
				}
				if(row.Table.Columns.Contains("jb51") && row["jb51"]!=null && row["jb51"].ToString()!="")
				{
					model.jb51=decimal.Parse(row["jb51"].ToString());
				}
				// Exceptions from decimal.Parse are not caught here. A bad value in any jb column
				// surfaces to whoever called DataRowToModel.
				if(row.Table.Columns.Contains("jb52") && row["jb52"]!=null && row["jb52"].ToString()!="")
				{
					model.jb52=decimal.Parse(row["jb52"].ToString());
				}
				if(row.Table.Columns.Contains("jb53") && row["jb53"]!=null && row["jb53"].ToString()!="")
				{
					model.jb53=decimal.Parse(row["jb53"].ToString());
				}
				if(row.Table.Columns.Contains("jb54") && row["jb54"]!=null && row["jb54"].ToString()!="")
				{
					model.jb54=decimal.Parse(row["jb54"].ToString());
				}
				if(row.Table.Columns.Contains("jb55") && row["jb55"]!=null && row["jb55"].ToString()!="")
				{
					model.jb55=decimal.Parse(row["jb55"].ToString());
				}
				if(row.Table.Columns.Contains("jb56") && row["jb56"]!=null && row["jb56"].ToString()!="")
				{
					model.jb56=decimal.Parse(row["jb56"].ToString());
				}
				if(row.Table.Columns.Contains("jb57") && row["jb57"]!=null && row["jb57"].ToString()!="")
				{
					model.jb57=decimal.Parse(row["jb57"].ToString());
				}
				if(row.Table.Columns.Contains("jb58") && row["jb58"]!=null && row["jb58"].ToString()!="")
				{
					model.jb58=decimal.Parse(row["jb58"].ToString());
				}
				if(row.Table.Columns.Contains("jb59") && row["jb59"]!=null && row["jb59"].ToString()!="")
				{
					model.jb59=decimal.Parse(row["jb59"].ToString());
				}
				if(row.Table.Columns.Contains("jb60") && row["jb60"]!=null && row["jb60"].ToString()!="")
				{
					model.jb60=decimal.Parse(row["jb60"].ToString());
				}
				if(row.Table.Columns.Contains("jb61") && row["jb61"]!=null && row["jb61"].ToString()!="")
				{
					model.jb61=decimal.Parse(row["jb61"].ToString());
				}
				if(row.Table.Columns.Contains("jb62") && row["jb62"]!=null && row["jb62"].ToString()!="")
				{
					model.jb62=decimal.Parse(row["jb62"].ToString());
				}
				if(row.Table.Columns.Contains("jb63") && row["jb63"]!=null && row["jb63"].ToString()!="")
				{
					model.jb63=decimal.Parse(row["jb63"].ToString());
				}
				// Each block checks the column name again through Columns.Contains, so a table
				// missing some jb columns in the middle of the series is still mapped column by
				// column.
				if(row.Table.Columns.Contains("jb64") && row["jb64"]!=null && row["jb64"].ToString()!="")
				{
					model.jb64=decimal.Parse(row["jb64"].ToString());
				}
				if(row.Table.Columns.Contains("jb65") && row["jb65"]!=null && row["jb65"].ToString()!="")
				{
					model.jb65=decimal.Parse(row["jb65"].ToString());
				}
				if(row.Table.Columns.Contains("jb66") && row["jb66"]!=null && row["jb66"].ToString()!="")
				{
					model.jb66=decimal.Parse(row["jb66"].ToString());
				}
				if(row.Table.Columns.Contains("jb67") && row["jb67"]!=null && row["jb67"].ToString()!="")
				{
					model.jb67=decimal.Parse(row["jb67"].ToString());
				}
				if(row.Table.Columns.Contains("jb68") && row["jb68"]!=null && row["jb68"].ToString()!="")
				{
					model.jb68=decimal.Parse(row["jb68"].ToString());
				}
				if(row.Table.Columns.Contains("jb69") && row["jb69"]!=null && row["jb69"].ToString()!="")
				{
					model.jb69=decimal.Parse(row["jb69"].ToString());
				}
				if(row.Table.Columns.Contains("jb70") && row["jb70"]!=null && row["jb70"].ToString()!="")
				{
					model.jb70=decimal.Parse(row["jb70"].ToString());
				}
				if(row.Table.Columns.Contains("jb71") && row["jb71"]!=null && row["jb71"].ToString()!="")
				{
					model.jb71=decimal.Parse(row["jb71"].ToString());
				}
				if(row.Table.Columns.Contains("jb72") && row["jb72"]!=null && row["jb72"].ToString()!="")
				{
					model.jb72=decimal.Parse(row["jb72"].ToString());
				}
				if(row.Table.Columns.Contains("jb73") && row["jb73"]!=null && row["jb73"].ToString()!="")
				{
					model.jb73=decimal.Parse(row["jb73"].ToString());
				}
				if(row.Table.Columns.Contains("jb74") && row["jb74"]!=null && row["jb74"].ToString()!="")
				{
					model.jb74=decimal.Parse(row["jb74"].ToString());
				}
				if(row.Table.Columns.Contains("jb75") && row["jb75"]!=null && row["jb75"].ToString()!="")
				{
					model.jb75=decimal.Parse(row["jb75"].ToString());
				}
				// An empty-string cell from a character column is treated like NULL: the property
				// is left unset and never reaches decimal.Parse, which would reject "".
				if(row.Table.Columns.Contains("jb76") && row["jb76"]!=null && row["jb76"].ToString()!="")
				{
					model.jb76=decimal.Parse(row["jb76"].ToString());
				}
				if(row.Table.Columns.Contains("jb77") && row["jb77"]!=null && row["jb77"].ToString()!="")
				{
					model.jb77=decimal.Parse(row["jb77"].ToString());
				}
				if(row.Table.Columns.Contains("jb78") && row["jb78"]!=null && row["jb78"].ToString()!="")
				{
					model.jb78=decimal.Parse(row["jb78"].ToString());
				}
				if(row.Table.Columns.Contains("jb79") && row["jb79"]!=null && row["jb79"].ToString()!="")
				{
					model.jb79=decimal.Parse(row["jb79"].ToString());
				}
				if(row.Table.Columns.Contains("jb80") && row["jb80"]!=null && row["jb80"].ToString()!="")
				{
					model.jb80=decimal.Parse(row["jb80"].ToString());
				}
				if(row.Table.Columns.Contains("jb81") && row["jb81"]!=null && row["jb81"].ToString()!="")
				{
					model.jb81=decimal.Parse(row["jb81"].ToString());
				}
				if(row.Table.Columns.Contains("jb82") && row["jb82"]!=null && row["jb82"].ToString()!="")
				{
					model.jb82=decimal.Parse(row["jb82"].ToString());
				}
				if(row.Table.Columns.Contains("jb83") && row["jb83"]!=null && row["jb83"].ToString()!="")
				{
					model.jb83=decimal.Parse(row["jb83"].ToString());
				}
				if(row.Table.Columns.Contains("jb84") && row["jb84"]!=null && row["jb84"].ToString()!="")
				{
					model.jb84=decimal.Parse(row["jb84"].ToString());
				}
				if(row.Table.Columns.Contains("jb85") && row["jb85"]!=null && row["jb85"].ToString()!="")
				{
					model.jb85=decimal.Parse(row["jb85"].ToString());
				}
				if(row.Table.Columns.Contains("jb86") && row["jb86"]!=null && row["jb86"].ToString()!="")
				{
					model.jb86=decimal.Parse(row["jb86"].ToString());
				}
				if(row.Table.Columns.Contains("jb87") && row["jb87"]!=null && row["jb87"].ToString()!="")
				{
					model.jb87=decimal.Parse(row["jb87"].ToString());
				}
				// Text in exponent form, such as "1E+3", is rejected by decimal.Parse under the
				// default Number style and throws FormatException.
				if(row.Table.Columns.Contains("jb88") && row["jb88"]!=null && row["jb88"].ToString()!="")
				{
					model.jb88=decimal.Parse(row["jb88"].ToString());
				}
				if(row.Table.Columns.Contains("jb89") && row["jb89"]!=null && row["jb89"].ToString()!="")
				{
					model.jb89=decimal.Parse(row["jb89"].ToString());
				}
				if(row.Table.Columns.Contains("jb90") && row["jb90"]!=null && row["jb90"].ToString()!="")
				{
					model.jb90=decimal.Parse(row["jb90"].ToString());
				}
				if(row.Table.Columns.Contains("jb91") && row["jb91"]!=null && row["jb91"].ToString()!="")
				{
					model.jb91=decimal.Parse(row["jb91"].ToString());
				}
				if(row.Table.Columns.Contains("jb92") && row["jb92"]!=null && row["jb92"].ToString()!="")
				{
					model.jb92=decimal.Parse(row["jb92"].ToString());
				}
				if(row.Table.Columns.Contains("jb93") && row["jb93"]!=null && row["jb93"].ToString()!="")
				{
					model.jb93=decimal.Parse(row["jb93"].ToString());
				}
				if(row.Table.Columns.Contains("jb94") && row["jb94"]!=null && row["jb94"].ToString()!="")
				{
					model.jb94=decimal.Parse(row["jb94"].ToString());
				}
				if(row.Table.Columns.Contains("jb95") && row["jb95"]!=null && row["jb95"].ToString()!="")
				{
					model.jb95=decimal.Parse(row["jb95"].ToString());
				}
				if(row.Table.Columns.Contains("jb96") && row["jb96"]!=null && row["jb96"].ToString()!="")
				{
					model.jb96=decimal.Parse(row["jb96"].ToString());
				}
				if(row.Table.Columns.Contains("jb97") && row["jb97"]!=null && row["jb97"].ToString()!="")
				{
					model.jb97=decimal.Parse(row["jb97"].ToString());
				}
				if(row.Table.Columns.Contains("jb98") && row["jb98"]!=null && row["jb98"].ToString()!="")
				{
					model.jb98=decimal.Parse(row["jb98"].ToString());
				}
				// jb99 is the last decimal column mapped. Only the bz1 to bz10 text columns
				// follow.
				if(row.Table.Columns.Contains("jb99") && row["jb99"]!=null && row["jb99"].ToString()!="")
				{
					model.jb99=decimal.Parse(row["jb99"].ToString());
				}
				// bz1 to bz10 are ten text columns, copied whole with no trimming or truncation.
				if(row.Table.Columns.Contains("bz1") && row["bz1"]!=null)
				{
					model.bz1=row["bz1"].ToString();
				}
				if(row.Table.Columns.Contains("bz2") && row["bz2"]!=null)
				{
					model.bz2=row["bz2"].ToString();
				}
				if(row.Table.Columns.Contains("bz3") && row["bz3"]!=null)
				{
					model.bz3=row["bz3"].ToString();
				}
				if(row.Table.Columns.Contains("bz4") && row["bz4"]!=null)
				{
					model.bz4=row["bz4"].ToString();
				}
				if(row.Table.Columns.Contains("bz5") && row["bz5"]!=null)
				{
					model.bz5=row["bz5"].ToString();
				}
				if(row.Table.Columns.Contains("bz6") && row["bz6"]!=null)
				{
					model.bz6=row["bz6"].ToString();
				}
				if(row.Table.Columns.Contains("bz7") && row["bz7"]!=null)
				{
					model.bz7=row["bz7"].ToString();
				}
				if(row.Table.Columns.Contains("bz8") && row["bz8"]!=null)
				{
					model.bz8=row["bz8"].ToString();
				}
				if(row.Table.Columns.Contains("bz9") && row["bz9"]!=null)
				{
					model.bz9=row["bz9"].ToString();
				}
				// bz10 is the last column read, and every column check above runs before the model
				// is returned.
				if(row.Table.Columns.Contains("bz10") && row["bz10"]!=null)
				{
					model.bz10=row["bz10"].ToString();
				}
			}
			// The model is returned whether or not any column matched. A row with none of these
			// column names gives a model identical to the one built for a null row.
			return model;
		}
	}
}
