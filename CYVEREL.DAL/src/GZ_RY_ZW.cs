/*
 * Reads and writes rows of the GZ_RY_ZW table through the static DbHelper, and maps them to and
 * from CYVEREL.Model.GZ_RY_ZW objects. A single record is addressed by the pair ZWJLLSH and RYBM,
 * which is sent as typed SqlParameters. The list, count, paging, delete and set/get-value methods
 * instead take SQL fragments (where clauses, order-by text, column lists, in-lists) and paste them
 * into the statement text. GetAddSql and GetAddParams are the one source of the insert statement:
 * Add runs them, GetInsertSqls hands them out, and GetUpdateSqls rewrites the insert column list
 * into an update that can also change ZWJLLSH. The class holds no fields, so its methods can be
 * called in any order.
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
    /// 数据访问类:GZ_RY_ZW 人员职务
    /// </summary>
    public class GZ_RY_ZW : IGZ_RY_ZW
    {
        /// <summary>
        /// The class has no fields to set up, so every method works only from its arguments and
        /// DbHelper.
        /// </summary>
        public GZ_RY_ZW()
        {
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string ZWJLLSH, string RYBM)
        {
            // Records are identified by ZWJLLSH together with RYBM; matching on only one of them
            // could select rows for other people or other records.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from GZ_RY_ZW");
            strSql.Append(" where ZWJLLSH=@ZWJLLSH and RYBM=@RYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZWJLLSH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            // Values are bound by name, but they are set by array index, so each index must follow
            // the order in which the array above declares its parameters.
            parameters[0].Value = ZWJLLSH;
            parameters[1].Value = RYBM;
            // The count query goes to DbHelper.Exists, which decides the boolean result.
            return DbHelper.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(CYVEREL.Model.GZ_RY_ZW model)
        {
            // Uses the same insert text and parameter set that GetInsertSqls returns, so a direct
            // insert and a caller-batched insert write identical columns. The result is true when
            // DbHelper.ExecuteSql returns a positive count.
            return DbHelper.ExecuteSql(GetAddSql(), GetAddParams(model)) > 0;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(CYVEREL.Model.GZ_RY_ZW model)
        {
            // Updates every non-key column from the model. ZWJLLSH and RYBM appear only in the
            // where clause, so this method cannot change either key; GetUpdateSqls does that for
            // ZWJLLSH.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update GZ_RY_ZW set ");
            // This set list has the same 50 non-key columns, in the same order, as the columns
            // that follow ZWJLLSH and RYBM in GetAddSql. A column added to the table must be added
            // here, in GetAddSql, in GetAddParams, in DataRowToModel and in the select lists.
            strSql.Append("ZWGZDYBM=@ZWGZDYBM,SYQGZ=@SYQGZ,RMSJ=@RMSJ,ZXSJ=@ZXSJ,BHYYBM=@BHYYBM,SRZWMC=@SRZWMC,JBTDYBM=@JBTDYBM,SFYZW=@SFYZW,GBZWBM=@GBZWBM,SFMN=@SFMN,SFYZS=@SFYZS,BHQSFBM=@BHQSFBM,ZSQDSJ=@ZSQDSJ,SYQJSSJ=@SYQJSSJ,ZYJSZWBM=@ZYJSZWBM,ZJFLBM=@ZJFLBM,GZSFBM=@GZSFBM,SFSYQ=@SFSYQ,GWBM=@GWBM,SFDJGZ=@SFDJGZ,GDDCXJ=@GDDCXJ,JCKSSJ=@JCKSSJ,SPBZ=@SPBZ,SPSJ=@SPSJ,SPRY=@SPRY,JSYXJ=@JSYXJ,BY1=@BY1,BY2=@BY2,BY3=@BY3,BY4=@BY4,BY5=@BY5,ZGJSPSJ=@ZGJSPSJ,ZGJSPBZ=@ZGJSPBZ,ZGJSPRY=@ZGJSPRY,DRQDWXZ=@DRQDWXZ,DRQDWMC=@DRQDWMC,DRQZWZJGWJSDJ=@DRQZWZJGWJSDJ,DRQRZSJ=@DRQRZSJ,DRQSFTYZGBMNZR=@DRQSFTYZGBMNZR,BJSJ=@BJSJ,BY11=@BY11,BY12=@BY12,BY13=@BY13,BY14=@BY14,BY15=@BY15,BY16=@BY16,BY17=@BY17,BY18=@BY18,BY19=@BY19,BY20=@BY20");
            strSql.Append(" where ZWJLLSH=@ZWJLLSH and RYBM=@RYBM ");
            // The array ends with the two key parameters, so their indexes here are 50 and 51,
            // while in GetAddParams they are 0 and 1. An explicit Size caps what SqlClient sends
            // for a string. For example, an RYBM longer than 16 characters would be cut to 16 and
            // then match a different key.
            SqlParameter[] parameters = {
                    new SqlParameter("@ZWGZDYBM", SqlDbType.NVarChar, 6),
                    new SqlParameter("@SYQGZ", SqlDbType.Decimal, 9),
                    new SqlParameter("@RMSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZXSJ", SqlDbType.NVarChar, 8),
                    new SqlParameter("@BHYYBM", SqlDbType.NVarChar, 6),
                    new SqlParameter("@SRZWMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@JBTDYBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SFYZW", SqlDbType.NVarChar, 100),
                    new SqlParameter("@GBZWBM", SqlDbType.NVarChar, 4),
                    new SqlParameter("@SFMN", SqlDbType.NVarChar, 1),
                    new SqlParameter("@SFYZS", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BHQSFBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZSQDSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SYQJSSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZYJSZWBM", SqlDbType.NVarChar, 4),
                    new SqlParameter("@ZJFLBM", SqlDbType.NVarChar, 4),
                    new SqlParameter("@GZSFBM", SqlDbType.NVarChar, 2),
                    new SqlParameter("@SFSYQ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@GWBM", SqlDbType.Int, 4),
                    new SqlParameter("@SFDJGZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@GDDCXJ", SqlDbType.Int, 4),
                    new SqlParameter("@JCKSSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@SPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@SPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@JSYXJ", SqlDbType.Int, 4),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY4", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY5", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZGJSPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@ZGJSPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@ZGJSPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@DRQDWXZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DRQDWMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DRQZWZJGWJSDJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DRQRZSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DRQSFTYZGBMNZR", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BJSJ", SqlDbType.NVarChar, 100),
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
                    new SqlParameter("@ZWJLLSH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            // Each assignment must land on the parameter of the same name. For example, index 18
            // is @GWBM (Int) and takes model.GWBM. A shift of one index would send values to the
            // wrong columns without any error.
            parameters[0].Value = model.ZWGZDYBM;
            parameters[1].Value = model.SYQGZ;
            parameters[2].Value = model.RMSJ;
            parameters[3].Value = model.ZXSJ;
            parameters[4].Value = model.BHYYBM;
            parameters[5].Value = model.SRZWMC;
            parameters[6].Value = model.JBTDYBM;
            parameters[7].Value = model.SFYZW;
            parameters[8].Value = model.GBZWBM;
            parameters[9].Value = model.SFMN;
            parameters[10].Value = model.SFYZS;
            parameters[11].Value = model.BHQSFBM;
            parameters[12].Value = model.ZSQDSJ;
            parameters[13].Value = model.SYQJSSJ;
            parameters[14].Value = model.ZYJSZWBM;
            parameters[15].Value = model.ZJFLBM;
            parameters[16].Value = model.GZSFBM;
            parameters[17].Value = model.SFSYQ;
            parameters[18].Value = model.GWBM;
            parameters[19].Value = model.SFDJGZ;
            parameters[20].Value = model.GDDCXJ;
            parameters[21].Value = model.JCKSSJ;
            parameters[22].Value = model.SPBZ;
            parameters[23].Value = model.SPSJ;
            parameters[24].Value = model.SPRY;
            parameters[25].Value = model.JSYXJ;
            parameters[26].Value = model.BY1;
            parameters[27].Value = model.BY2;
            parameters[28].Value = model.BY3;
            parameters[29].Value = model.BY4;
            parameters[30].Value = model.BY5;
            parameters[31].Value = model.ZGJSPSJ;
            parameters[32].Value = model.ZGJSPBZ;
            parameters[33].Value = model.ZGJSPRY;
            parameters[34].Value = model.DRQDWXZ;
            parameters[35].Value = model.DRQDWMC;
            parameters[36].Value = model.DRQZWZJGWJSDJ;
            parameters[37].Value = model.DRQRZSJ;
            parameters[38].Value = model.DRQSFTYZGBMNZR;
            parameters[39].Value = model.BJSJ;
            parameters[40].Value = model.BY11;
            parameters[41].Value = model.BY12;
            parameters[42].Value = model.BY13;
            parameters[43].Value = model.BY14;
            parameters[44].Value = model.BY15;
            parameters[45].Value = model.BY16;
            parameters[46].Value = model.BY17;
            parameters[47].Value = model.BY18;
            parameters[48].Value = model.BY19;
            parameters[49].Value = model.BY20;
            // The key values come from the model itself, so the row that is updated is the one
            // whose current keys the model carries.
            parameters[50].Value = model.ZWJLLSH;
            parameters[51].Value = model.RYBM;
            // The result is true when DbHelper.ExecuteSql reports at least one affected row. A key
            // pair with no row gives false instead of an exception.
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(string ZWJLLSH, string RYBM)
        {
            // Removes only the row with this exact key pair. Compare Delete(string strWhere),
            // which takes free SQL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from GZ_RY_ZW ");
            strSql.Append(" where ZWJLLSH=@ZWJLLSH and RYBM=@RYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZWJLLSH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = ZWJLLSH;
            parameters[1].Value = RYBM;
            // The result is false when no row had this key pair.
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_RY_ZW GetModel(string ZWJLLSH, string RYBM)
        {
            // The select lists the same 52 columns that DataRowToModel reads. A column missing
            // from this list would make the DataRow indexer there throw.
            StringBuilder strSql = new StringBuilder();
            // "top 1" limits the result to one row, even if more than one row should share the key
            // pair.
            strSql.Append("select top 1 ZWJLLSH,RYBM,ZWGZDYBM,SYQGZ,RMSJ,ZXSJ,BHYYBM,SRZWMC,JBTDYBM,SFYZW,GBZWBM,SFMN,SFYZS,BHQSFBM,ZSQDSJ,SYQJSSJ,ZYJSZWBM,ZJFLBM,GZSFBM,SFSYQ,GWBM,SFDJGZ,GDDCXJ,JCKSSJ,SPBZ,SPSJ,SPRY,JSYXJ,BY1,BY2,BY3,BY4,BY5,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,DRQDWXZ,DRQDWMC,DRQZWZJGWJSDJ,DRQRZSJ,DRQSFTYZGBMNZR,BJSJ,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20 from GZ_RY_ZW ");
            strSql.Append(" where ZWJLLSH=@ZWJLLSH and RYBM=@RYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZWJLLSH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = ZWJLLSH;
            parameters[1].Value = RYBM;
            // DbHelper.Query returns a DataSet. The code reads only its first table.
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            // An empty result gives null, so callers must check for null before using the model.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_RY_ZW GetModel(string where)
        {
            // Reuses GetList with Top = 1 and order "ZWJLLSH". When several rows match the
            // caller's where text, the one with the lowest ZWJLLSH in ascending string order is
            // returned.
            DataSet ds = GetList(1, where, "ZWJLLSH");
            // No match gives null, the same as the key-based overload.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.Model.GZ_RY_ZW DataRowToModel(DataRow row)
        {
            // A new model is always created, so a null row gives a model with all default values,
            // not null.
            CYVEREL.Model.GZ_RY_ZW model = new CYVEREL.Model.GZ_RY_ZW();
            // Every column read below must be present in the row's table. A column that is absent
            // makes the DataRow indexer throw ArgumentException.
            if (row != null)
            {
                // The DataRow indexer returns DBNull.Value for an SQL NULL, never a C# null, so
                // this test passes for every column that is present. A NULL text column then
                // becomes "" through DBNull.ToString().
                if (row["ZWJLLSH"] != null)
                {
                    model.ZWJLLSH = row["ZWJLLSH"].ToString();
                }
                if (row["RYBM"] != null)
                {
                    model.RYBM = row["RYBM"].ToString();
                }
                if (row["ZWGZDYBM"] != null)
                {
                    model.ZWGZDYBM = row["ZWGZDYBM"].ToString();
                }
                // Numeric columns also require a non-empty string. This is how NULL is skipped
                // here: DBNull becomes "" and the model keeps its default. A stored 1234.50 goes
                // to "1234.50" and is parsed back to 1234.50 under the current culture.
                if (row["SYQGZ"] != null && row["SYQGZ"].ToString() != "")
                {
                    // decimal.Parse reads the text that ToString just produced on the same thread,
                    // so the culture used to write and to read the number is the same.
                    model.SYQGZ = decimal.Parse(row["SYQGZ"].ToString());
                }
                if (row["RMSJ"] != null)
                {
                    model.RMSJ = row["RMSJ"].ToString();
                }
                if (row["ZXSJ"] != null)
                {
                    model.ZXSJ = row["ZXSJ"].ToString();
                }
                if (row["BHYYBM"] != null)
                {
                    model.BHYYBM = row["BHYYBM"].ToString();
                }
                if (row["SRZWMC"] != null)
                {
                    model.SRZWMC = row["SRZWMC"].ToString();
                }
                if (row["JBTDYBM"] != null)
                {
                    model.JBTDYBM = row["JBTDYBM"].ToString();
                }
                if (row["SFYZW"] != null)
                {
                    model.SFYZW = row["SFYZW"].ToString();
                }
                if (row["GBZWBM"] != null)
                {
                    model.GBZWBM = row["GBZWBM"].ToString();
                }
                if (row["SFMN"] != null)
                {
                    model.SFMN = row["SFMN"].ToString();
                }
                if (row["SFYZS"] != null)
                {
                    model.SFYZS = row["SFYZS"].ToString();
                }
                if (row["BHQSFBM"] != null)
                {
                    model.BHQSFBM = row["BHQSFBM"].ToString();
                }
                if (row["ZSQDSJ"] != null)
                {
                    model.ZSQDSJ = row["ZSQDSJ"].ToString();
                }
                if (row["SYQJSSJ"] != null)
                {
                    model.SYQJSSJ = row["SYQJSSJ"].ToString();
                }
                if (row["ZYJSZWBM"] != null)
                {
                    model.ZYJSZWBM = row["ZYJSZWBM"].ToString();
                }
                if (row["ZJFLBM"] != null)
                {
                    model.ZJFLBM = row["ZJFLBM"].ToString();
                }
                if (row["GZSFBM"] != null)
                {
                    model.GZSFBM = row["GZSFBM"].ToString();
                }
                if (row["SFSYQ"] != null)
                {
                    model.SFSYQ = row["SFSYQ"].ToString();
                }
                // This uses the same NULL skip as SYQGZ. A GWBM stored as 12 becomes "12" and then
                // 12; a NULL leaves the model's default int value.
                if (row["GWBM"] != null && row["GWBM"].ToString() != "")
                {
                    model.GWBM = int.Parse(row["GWBM"].ToString());
                }
                if (row["SFDJGZ"] != null)
                {
                    model.SFDJGZ = row["SFDJGZ"].ToString();
                }
                // GDDCXJ is an Int column, handled in the same way as GWBM.
                if (row["GDDCXJ"] != null && row["GDDCXJ"].ToString() != "")
                {
                    model.GDDCXJ = int.Parse(row["GDDCXJ"].ToString());
                }
                if (row["JCKSSJ"] != null)
                {
                    model.JCKSSJ = row["JCKSSJ"].ToString();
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
                // JSYXJ is the last numeric column. Every column read after this one is copied as
                // a string.
                if (row["JSYXJ"] != null && row["JSYXJ"].ToString() != "")
                {
                    model.JSYXJ = int.Parse(row["JSYXJ"].ToString());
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
                if (row["DRQDWXZ"] != null)
                {
                    model.DRQDWXZ = row["DRQDWXZ"].ToString();
                }
                if (row["DRQDWMC"] != null)
                {
                    model.DRQDWMC = row["DRQDWMC"].ToString();
                }
                if (row["DRQZWZJGWJSDJ"] != null)
                {
                    model.DRQZWZJGWJSDJ = row["DRQZWZJGWJSDJ"].ToString();
                }
                if (row["DRQRZSJ"] != null)
                {
                    model.DRQRZSJ = row["DRQRZSJ"].ToString();
                }
                if (row["DRQSFTYZGBMNZR"] != null)
                {
                    model.DRQSFTYZGBMNZR = row["DRQSFTYZGBMNZR"].ToString();
                }
                if (row["BJSJ"] != null)
                {
                    model.BJSJ = row["BJSJ"].ToString();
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
            // The returned model is filled only from the columns above. Any other column in the
            // row is ignored.
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // Unlike GetListSql and GetList(Top, ...), this select also returns RYZT, ZWDYBM, GW
            // and KSSJ, so the result has extra columns that DataRowToModel does not read.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ZWJLLSH,RYBM,ZWGZDYBM,SYQGZ,RMSJ,ZXSJ,BHYYBM,SRZWMC,JBTDYBM,SFYZW,GBZWBM,SFMN,SFYZS,BHQSFBM,ZSQDSJ,SYQJSSJ,ZYJSZWBM,ZJFLBM,GZSFBM,SFSYQ,GWBM,SFDJGZ,GDDCXJ,JCKSSJ,SPBZ,SPSJ,SPRY,JSYXJ,BY1,BY2,BY3,BY4,BY5,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,DRQDWXZ,DRQDWMC,DRQZWZJGWJSDJ,DRQRZSJ,DRQSFTYZGBMNZR,BJSJ,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20,RYZT,ZWDYBM,GW,KSSJ ");
            strSql.Append(" FROM GZ_RY_ZW ");
            // strWhere is appended as raw SQL after "where", without the word itself. Trim() means
            // a null strWhere throws NullReferenceException. A blank strWhere returns every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // No order by is added, so the row order is whatever the server returns.
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得数据列表的SQL
        /// </summary>
        public string GetListSql(string strWhere)
        {
            // Only builds and returns the select text, with no parameters, so a caller can embed
            // it in a larger statement or run it elsewhere.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ZWJLLSH,RYBM,ZWGZDYBM,SYQGZ,RMSJ,ZXSJ,BHYYBM,SRZWMC,JBTDYBM,SFYZW,GBZWBM,SFMN,SFYZS,BHQSFBM,ZSQDSJ,SYQJSSJ,ZYJSZWBM,ZJFLBM,GZSFBM,SFSYQ,GWBM,SFDJGZ,GDDCXJ,JCKSSJ,SPBZ,SPSJ,SPRY,JSYXJ,BY1,BY2,BY3,BY4,BY5,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,DRQDWXZ,DRQDWMC,DRQZWZJGWJSDJ,DRQRZSJ,DRQSFTYZGBMNZR,BJSJ,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20 ");
            strSql.Append(" FROM GZ_RY_ZW ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The returned text is not run here. It has the 52 model columns, without the four
            // extra columns that GetList(string) adds.
            return strSql.ToString();
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int Top, string strWhere, string filedOrder)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of zero or less leaves out the top clause, so every matching row is returned.
            // For example, Top = 5 gives "select  top 5 ...".
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" ZWJLLSH,RYBM,ZWGZDYBM,SYQGZ,RMSJ,ZXSJ,BHYYBM,SRZWMC,JBTDYBM,SFYZW,GBZWBM,SFMN,SFYZS,BHQSFBM,ZSQDSJ,SYQJSSJ,ZYJSZWBM,ZJFLBM,GZSFBM,SFSYQ,GWBM,SFDJGZ,GDDCXJ,JCKSSJ,SPBZ,SPSJ,SPRY,JSYXJ,BY1,BY2,BY3,BY4,BY5,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,DRQDWXZ,DRQDWMC,DRQZWZJGWJSDJ,DRQRZSJ,DRQSFTYZGBMNZR,BJSJ,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20 ");
            strSql.Append(" FROM GZ_RY_ZW ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // filedOrder is always appended after "order by". An empty value leaves "order by "
            // with nothing after it, which the server rejects, so callers must pass at least one
            // column, such as "RMSJ desc".
            strSql.Append(" order by " + filedOrder);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // A blank strWhere counts every row in the table.
            strSql.Append("select count(1) FROM GZ_RY_ZW ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Only the first value of the result is used.
            object obj = DbHelper.GetSingle(strSql.ToString());
            // When DbHelper.GetSingle yields null, the count is reported as 0.
            if (obj == null)
            {
                return 0;
            }
            // Convert.ToInt32 turns the scalar returned by count(1) into an int.
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // Pages with ROW_NUMBER, which is numbered from 1, over the filtered rows, and keeps
            // rows whose number is between startIndex and endIndex, both inclusive. For example,
            // startIndex 11 and endIndex 20 return the second page of 10.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // Calling Trim() on a null orderby throws. A blank orderby falls back to ZWJLLSH
            // descending.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                // The text is placed directly after "T.", so orderby must begin with a GZ_RY_ZW
                // column name, such as "RMSJ desc".
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.ZWJLLSH desc");
            }
            // "T.*" brings every table column plus Row into the result, so the page has one more
            // column than the table.
            strSql.Append(")AS Row, T.*  from GZ_RY_ZW T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                // strWhere may refer to columns through alias T or by bare name, because it sits
                // inside the inner query where T is the only table.
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // The indexes are formatted into the text as integers. With startIndex greater than
            // endIndex, the between test matches no row.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string strWhere)
        {
            // Passes the count query, with no parameters, to DbHelper.Exists. A blank strWhere
            // tests the whole table.
            return DbHelper.Exists("select count(1) from GZ_RY_ZW" + (strWhere.Trim() != "" ? " where " + strWhere : ""));
        }

        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        public bool Delete(string strWhere)
        {
            // A blank strWhere leaves out the where clause, so the statement deletes every row in
            // GZ_RY_ZW.
            return DbHelper.ExecuteSql("delete from GZ_RY_ZW" + (strWhere.Trim() != "" ? " where " + strWhere : "")) > 0;
        }

        /// <summary>
        /// 设置指定记录的值
        /// </summary>
        public bool SetValueByID(string ZWJLLSH, string RYBM, string ColAndVal)
        {
            StringBuilder strSql = new StringBuilder();
            // ColAndVal is pasted after "set" as raw SQL, for example "SPBZ='1',SPRY='x'". Quoting
            // the values is up to the caller, while the key in the where clause is still
            // parameterized.
            strSql.Append("update GZ_RY_ZW set " + ColAndVal);
            strSql.Append(" where ZWJLLSH=@ZWJLLSH and RYBM=@RYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZWJLLSH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = ZWJLLSH;
            parameters[1].Value = RYBM;
            // The result is false when no row has this key pair.
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 获取指定记录的值
        /// </summary>
        public string GetValueByID(string ZWJLLSH, string RYBM, string ColCode)
        {
            StringBuilder strSql = new StringBuilder();
            // ColCode is any select expression, for example "RMSJ" or "isnull(SPBZ,'0')". Only the
            // first value of the one row is returned.
            strSql.Append("select top 1 " + ColCode + " from GZ_RY_ZW");
            strSql.Append(" where ZWJLLSH=@ZWJLLSH and RYBM=@RYBM ");
            SqlParameter[] parameters = {
                    new SqlParameter("@ZWJLLSH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16)};
            parameters[0].Value = ZWJLLSH;
            parameters[1].Value = RYBM;
            object obj = DbHelper.GetSingle(strSql.ToString(), parameters);
            // A null result from DbHelper.GetSingle becomes string.Empty, so callers cannot tell a
            // missing row from an empty value by this result.
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 设置指定条件下的值
        /// </summary>
        public bool SetValueByWhere(string where, string ColAndVal)
        {
            // Both fragments are raw SQL. With a blank where, ColAndVal is applied to every row of
            // the table.
            return DbHelper.ExecuteSql("update GZ_RY_ZW set " + ColAndVal + (where.Trim() != "" ? " where " + where : "")) > 0;
        }

        /// <summary>
        /// 获取指定条件下的值
        /// </summary>
        public string GetValueByWhere(string where, string ColCode)
        {
            // With a blank where, the value comes from whichever single row the server returns
            // first, since no order by is given.
            object obj = DbHelper.GetSingle("select top 1 " + ColCode + " from GZ_RY_ZW" + (where.Trim() != "" ? " where " + where : ""));
            return obj == null ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 获得所选人员某岗位的职务记录
        /// </summary>
        public DataSet GetListSYGWSZ(string rybms, string gw)
        {
            // rybms is placed inside "in (...)" as it is, so it must already be a comma-separated
            // list of SQL literals, for example "'001','002'". gw is sent as a parameter whose
            // type SqlClient infers from its value. Rows are ordered by person and then by RMSJ.
            return DbHelper.Query("select * from GZ_RY_ZW where RYBM in (" + rybms + ") and GWBM=@GW order by RYBM,RMSJ", new SqlParameter("@GW", gw));
        }

        /// <summary>
        /// 获得增加一条数据的SQL与参数
        /// </summary>
        public void GetInsertSqls(CYVEREL.Model.GZ_RY_ZW model, ref string Sql, ref SqlParameter[] param)
        {
            // Returns the same statement and parameters that Add runs, so a caller can execute
            // them together with other statements.
            Sql = GetAddSql();
            param = GetAddParams(model);
        }

        /// <summary>
        /// 获得更新一条数据（职务记录流水号改为NZWJLLSH）的SQL与参数
        /// </summary>
        public void GetUpdateSqls(CYVEREL.Model.GZ_RY_ZW model, ref string Sql, ref SqlParameter[] param, string NZWJLLSH)
        {
            // Starts from the insert text so that the update covers exactly the columns and
            // parameter names in GetAddSql and GetAddParams.
            Sql = GetAddSql();
            // The first '(' in the insert text follows the table name, and the first ')' closes
            // the column list. The substring between them is "ZWJLLSH,RYBM,...,BY20", which splits
            // into 52 names. This depends on GetAddSql keeping that list free of spaces and of any
            // earlier parenthesis.
            string[] cols = Sql.Substring(Sql.IndexOf('(') + 1, Sql.IndexOf(')') - Sql.IndexOf('(') - 1).Split(',');
            // Each name c becomes "c=@c", except ZWJLLSH, which takes the new value @NZWJLLSH. The
            // where clause still uses @ZWJLLSH, which holds model.ZWJLLSH, the current value. For
            // example, model.ZWJLLSH "A" with NZWJLLSH "B" moves row (A, RYBM) to key B and
            // rewrites all its other columns from the model.
            Sql = "update GZ_RY_ZW set " + string.Join(",", Array.ConvertAll(cols, c => c == "ZWJLLSH" ? "ZWJLLSH=@NZWJLLSH" : c + "=@" + c)) + " where ZWJLLSH=@ZWJLLSH and RYBM=@RYBM";
            // The 52 insert parameters are reused as they are, and each is referenced by name in
            // the generated set list or where clause.
            List<SqlParameter> list = new List<SqlParameter>(GetAddParams(model));
            // The one extra parameter carries the new key. Its SQL type is inferred from the
            // value, since no type is given.
            list.Add(new SqlParameter("@NZWJLLSH", NZWJLLSH));
            param = list.ToArray();
        }

        /// <summary>
        /// 获得人员某身份在某时间前最后任免的职务
        /// </summary>
        public DataRow GetLatestZW(string rybm, string gzsf, string sj)
        {
            // Single quotes in each argument are doubled before they are placed in the literal
            // text. Ordering by "RMSJ desc" with Top 1 picks the record with the highest RMSJ not
            // above sj. The comparison is on the stored text of RMSJ.
            DataSet ds = GetList(1, "RYBM='" + rybm.Replace("'", "''") + "' and GZSFBM='" + gzsf.Replace("'", "''") + "' and RMSJ<='" + sj.Replace("'", "''") + "'", "RMSJ desc");
            // Returns the raw DataRow rather than a model, or null when the person has no such
            // record.
            return ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
        }

        /// <summary>
        /// 增加一条数据的SQL
        /// </summary>
        public string GetAddSql()
        {
            // The column list and the values list follow the same order as GetAddParams.
            // GetUpdateSqls parses this column list, so its format matters.
            return "insert into GZ_RY_ZW(ZWJLLSH,RYBM,ZWGZDYBM,SYQGZ,RMSJ,ZXSJ,BHYYBM,SRZWMC,JBTDYBM,SFYZW,GBZWBM,SFMN,SFYZS,BHQSFBM,ZSQDSJ,SYQJSSJ,ZYJSZWBM,ZJFLBM,GZSFBM,SFSYQ,GWBM,SFDJGZ,GDDCXJ,JCKSSJ,SPBZ,SPSJ,SPRY,JSYXJ,BY1,BY2,BY3,BY4,BY5,ZGJSPSJ,ZGJSPBZ,ZGJSPRY,DRQDWXZ,DRQDWMC,DRQZWZJGWJSDJ,DRQRZSJ,DRQSFTYZGBMNZR,BJSJ,BY11,BY12,BY13,BY14,BY15,BY16,BY17,BY18,BY19,BY20) values (@ZWJLLSH,@RYBM,@ZWGZDYBM,@SYQGZ,@RMSJ,@ZXSJ,@BHYYBM,@SRZWMC,@JBTDYBM,@SFYZW,@GBZWBM,@SFMN,@SFYZS,@BHQSFBM,@ZSQDSJ,@SYQJSSJ,@ZYJSZWBM,@ZJFLBM,@GZSFBM,@SFSYQ,@GWBM,@SFDJGZ,@GDDCXJ,@JCKSSJ,@SPBZ,@SPSJ,@SPRY,@JSYXJ,@BY1,@BY2,@BY3,@BY4,@BY5,@ZGJSPSJ,@ZGJSPBZ,@ZGJSPRY,@DRQDWXZ,@DRQDWMC,@DRQZWZJGWJSDJ,@DRQRZSJ,@DRQSFTYZGBMNZR,@BJSJ,@BY11,@BY12,@BY13,@BY14,@BY15,@BY16,@BY17,@BY18,@BY19,@BY20)";
        }

        /// <summary>
        /// 增加一条数据的参数
        /// </summary>
        public SqlParameter[] GetAddParams(CYVEREL.Model.GZ_RY_ZW model)
        {
            // Parameters here are in insert column order, so ZWJLLSH and RYBM are at indexes 0 and
            // 1. This differs from Update, where they are at 50 and 51.
            SqlParameter[] parameters = {
                    new SqlParameter("@ZWJLLSH", SqlDbType.NVarChar, 100),
                    new SqlParameter("@RYBM", SqlDbType.NVarChar, 16),
                    new SqlParameter("@ZWGZDYBM", SqlDbType.NVarChar, 6),
                    new SqlParameter("@SYQGZ", SqlDbType.Decimal, 9),
                    new SqlParameter("@RMSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZXSJ", SqlDbType.NVarChar, 8),
                    new SqlParameter("@BHYYBM", SqlDbType.NVarChar, 6),
                    new SqlParameter("@SRZWMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@JBTDYBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SFYZW", SqlDbType.NVarChar, 100),
                    new SqlParameter("@GBZWBM", SqlDbType.NVarChar, 4),
                    new SqlParameter("@SFMN", SqlDbType.NVarChar, 1),
                    new SqlParameter("@SFYZS", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BHQSFBM", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZSQDSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SYQJSSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZYJSZWBM", SqlDbType.NVarChar, 4),
                    new SqlParameter("@ZJFLBM", SqlDbType.NVarChar, 4),
                    new SqlParameter("@GZSFBM", SqlDbType.NVarChar, 2),
                    new SqlParameter("@SFSYQ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@GWBM", SqlDbType.Int, 4),
                    new SqlParameter("@SFDJGZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@GDDCXJ", SqlDbType.Int, 4),
                    new SqlParameter("@JCKSSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@SPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@SPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@SPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@JSYXJ", SqlDbType.Int, 4),
                    new SqlParameter("@BY1", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY2", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY3", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY4", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BY5", SqlDbType.NVarChar, 100),
                    new SqlParameter("@ZGJSPSJ", SqlDbType.NVarChar, 12),
                    new SqlParameter("@ZGJSPBZ", SqlDbType.NVarChar, 1),
                    new SqlParameter("@ZGJSPRY", SqlDbType.NVarChar, 20),
                    new SqlParameter("@DRQDWXZ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DRQDWMC", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DRQZWZJGWJSDJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DRQRZSJ", SqlDbType.NVarChar, 100),
                    new SqlParameter("@DRQSFTYZGBMNZR", SqlDbType.NVarChar, 100),
                    new SqlParameter("@BJSJ", SqlDbType.NVarChar, 100),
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
            // Each index matches the declaration above. For example, index 20 is @GWBM and takes
            // model.GWBM. If a field's value is null rather than DBNull.Value, ADO.NET treats that
            // parameter as not supplied.
            parameters[0].Value = model.ZWJLLSH;
            parameters[1].Value = model.RYBM;
            parameters[2].Value = model.ZWGZDYBM;
            parameters[3].Value = model.SYQGZ;
            parameters[4].Value = model.RMSJ;
            parameters[5].Value = model.ZXSJ;
            parameters[6].Value = model.BHYYBM;
            parameters[7].Value = model.SRZWMC;
            parameters[8].Value = model.JBTDYBM;
            parameters[9].Value = model.SFYZW;
            parameters[10].Value = model.GBZWBM;
            parameters[11].Value = model.SFMN;
            parameters[12].Value = model.SFYZS;
            parameters[13].Value = model.BHQSFBM;
            parameters[14].Value = model.ZSQDSJ;
            parameters[15].Value = model.SYQJSSJ;
            parameters[16].Value = model.ZYJSZWBM;
            parameters[17].Value = model.ZJFLBM;
            parameters[18].Value = model.GZSFBM;
            parameters[19].Value = model.SFSYQ;
            parameters[20].Value = model.GWBM;
            parameters[21].Value = model.SFDJGZ;
            parameters[22].Value = model.GDDCXJ;
            parameters[23].Value = model.JCKSSJ;
            parameters[24].Value = model.SPBZ;
            parameters[25].Value = model.SPSJ;
            parameters[26].Value = model.SPRY;
            parameters[27].Value = model.JSYXJ;
            parameters[28].Value = model.BY1;
            parameters[29].Value = model.BY2;
            parameters[30].Value = model.BY3;
            parameters[31].Value = model.BY4;
            parameters[32].Value = model.BY5;
            parameters[33].Value = model.ZGJSPSJ;
            parameters[34].Value = model.ZGJSPBZ;
            parameters[35].Value = model.ZGJSPRY;
            parameters[36].Value = model.DRQDWXZ;
            parameters[37].Value = model.DRQDWMC;
            parameters[38].Value = model.DRQZWZJGWJSDJ;
            parameters[39].Value = model.DRQRZSJ;
            parameters[40].Value = model.DRQSFTYZGBMNZR;
            parameters[41].Value = model.BJSJ;
            parameters[42].Value = model.BY11;
            parameters[43].Value = model.BY12;
            parameters[44].Value = model.BY13;
            parameters[45].Value = model.BY14;
            parameters[46].Value = model.BY15;
            parameters[47].Value = model.BY16;
            parameters[48].Value = model.BY17;
            parameters[49].Value = model.BY18;
            parameters[50].Value = model.BY19;
            parameters[51].Value = model.BY20;
            // A new array is built on each call, so the caller owns it and can add to it, as
            // GetUpdateSqls does.
            return parameters;
        }

        /// <summary>
        /// 重设职务记录的审批状态（IsZGJSP为主管局审批）
        /// </summary>
        public bool ReSetSPBZ(string RYBM, string ZXSJ, string SPBZ, string SPSJ, string SPRY, string BHYYBM, string SFSYQ, string BDSJ, string TBSJ, bool IsRSJSP = false, bool IsZGJSP = false)
        {
            // Only IsZGJSP true with IsRSJSP false writes the ZGJSPBZ, ZGJSPSJ and ZGJSPRY
            // columns. The other three combinations, including both flags true, write SPBZ, SPSJ
            // and SPRY.
            string cols = IsZGJSP && !IsRSJSP ? "ZGJSPBZ=@SPBZ,ZGJSPSJ=@SPSJ,ZGJSPRY=@SPRY" : "SPBZ=@SPBZ,SPSJ=@SPSJ,SPRY=@SPRY";
            // BJSJ is always set to TBSJ. Rows are matched on RYBM, ZXSJ, BHYYBM, SFSYQ and RMSJ,
            // and RMSJ takes the BDSJ argument. Every row that matches is updated, not just one,
            // and the result is true when at least one was.
            return DbHelper.ExecuteSql("update GZ_RY_ZW set " + cols + ",BJSJ=@TBSJ where RYBM=@RYBM and ZXSJ=@ZXSJ and BHYYBM=@BHYYBM and SFSYQ=@SFSYQ and RMSJ=@BDSJ",
                new SqlParameter("@SPBZ", SPBZ), new SqlParameter("@SPSJ", SPSJ), new SqlParameter("@SPRY", SPRY), new SqlParameter("@TBSJ", TBSJ), new SqlParameter("@RYBM", RYBM),
                new SqlParameter("@ZXSJ", ZXSJ), new SqlParameter("@BHYYBM", BHYYBM), new SqlParameter("@SFSYQ", SFSYQ), new SqlParameter("@BDSJ", BDSJ)) > 0;
        }

        /// <summary>
        /// 获得有任免时间或有变化原因的职务记录
        /// </summary>
        public System.Data.DataSet GetListYRMSJOrYBHYY(string strWhere)
        {
            // isnull(x,'')<>'' is true only for a value that is neither NULL nor empty. strWhere
            // follows " and " without parentheses. Because AND binds tighter than OR, a strWhere
            // that holds a bare OR should be wrapped in parentheses to keep the first test in
            // force.
            return DbHelper.Query("select * from GZ_RY_ZW where (isnull(RMSJ,'')<>'' or isnull(BHYYBM,'')<>'')" + (strWhere.Trim() != "" ? " and " + strWhere : "") + " order by RYBM,RMSJ");
        }

        /// <summary>
        /// 获得所选人员的试用期职务记录
        /// </summary>
        public System.Data.DataTable GetSYQXXByRYBMS(string strRYBM)
        {
            // strRYBM is placed inside "in (...)" as it is, so it must be a comma-separated list
            // of SQL literals. Only rows whose SFSYQ is the text '1' are returned, ordered by
            // person and RMSJ.
            return DbHelper.Query("select * from GZ_RY_ZW where RYBM in (" + strRYBM + ") and SFSYQ='1' order by RYBM,RMSJ").Tables[0];
        }

        /// <summary>
        /// 获得人员某次任免的试用期职务记录
        /// </summary>
        public System.Data.DataTable GetSYQXX(string strRYBM, string RMSJ, string BHYYBM)
        {
            // All three filters are parameters, and their types are inferred from the string
            // values. The first table of the result is returned directly, so an empty match gives
            // a table with no rows rather than null.
            return DbHelper.Query("select * from GZ_RY_ZW where RYBM=@RYBM and RMSJ=@RMSJ and BHYYBM=@BHYYBM and SFSYQ='1'", new SqlParameter("@RYBM", strRYBM), new SqlParameter("@RMSJ", RMSJ), new SqlParameter("@BHYYBM", BHYYBM)).Tables[0];
        }
    }
}
