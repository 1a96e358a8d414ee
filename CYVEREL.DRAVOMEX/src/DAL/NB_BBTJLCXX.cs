/*
 * Reads and writes NB_BBTJLCXX flow rows through DbHelper with parameterized SQL, and holds a
 * column-adding script for NB_RYXX. Add and Update share one parameter builder whose fixed order
 * must match both statements: fourteen column parameters, then @ID last. GetModel returns the
 * newest row for a year and scope, mapped by DataRowToModel, or null. Update and Update2 both run
 * the same guarded ALTER script, so running it again adds nothing once the columns exist.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.CommonDAL;
namespace CYVEREL.DRAVOMEX.DAL
{
    /// <summary>
    /// 数据访问类:NB_BBTJLCXX 报表统计流程信息
    /// </summary>
    public class NB_BBTJLCXX
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public long Add(Model.NB_BBTJLCXX model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into NB_BBTJLCXX(");
            strSql.Append("TJND,TJKJ,ZZRJZCDW,ZZRJZCQH,LCJD,ZZLCJD,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8)");
            strSql.Append(" values (");
            strSql.Append("@TJND,@TJKJ,@ZZRJZCDW,@ZZRJZCQH,@LCJD,@ZZLCJD,@BY1,@BY2,@BY3,@BY4,@BY5,@BY6,@BY7,@BY8)");
            // @@IDENTITY is read in the same batch, so GetSingle returns the new row's ID.
            strSql.Append(";select @@IDENTITY");
            SqlParameter[] parameters = Parameters(model);
            // Parameters builds 15 entries with @ID last. Cutting the array to 14 drops @ID, which
            // the insert does not reference because the database assigns the ID.
            Array.Resize(ref parameters, 14);
            object obj = DbHelper.GetSingle(strSql.ToString(), parameters);
            // Returns 0 when the query yields no value.
            if (obj == null)
            {
                return 0;
            }
            else
            {
                // @@IDENTITY comes back as a decimal, hence Convert.ToInt64.
                return Convert.ToInt64(obj);
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.NB_BBTJLCXX model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update NB_BBTJLCXX set ");
            strSql.Append("TJND=@TJND,TJKJ=@TJKJ,ZZRJZCDW=@ZZRJZCDW,ZZRJZCQH=@ZZRJZCQH,LCJD=@LCJD,ZZLCJD=@ZZLCJD,");
            strSql.Append("BY1=@BY1,BY2=@BY2,BY3=@BY3,BY4=@BY4,BY5=@BY5,BY6=@BY6,BY7=@BY7,BY8=@BY8");
            strSql.Append(" where ID=@ID");
            SqlParameter[] parameters = Parameters(model);
            // Returns false when no row has model.ID; nothing is written in that case.
            int rows = DbHelper.ExecuteSql(strSql.ToString(), parameters);
            return rows > 0;
        }

        private static SqlParameter[] Parameters(Model.NB_BBTJLCXX model)
        {
            // Position matters: the assignments below index 0 to 14, and Add relies on @ID staying
            // last, so adding a column means shifting both.
            SqlParameter[] parameters = {
                    new SqlParameter("@TJND", SqlDbType.VarChar,4),
                    new SqlParameter("@TJKJ", SqlDbType.Int,4),
                    new SqlParameter("@ZZRJZCDW", SqlDbType.NVarChar,100),
                    new SqlParameter("@ZZRJZCQH", SqlDbType.NVarChar,100),
                    new SqlParameter("@LCJD", SqlDbType.Int,4),
                    new SqlParameter("@ZZLCJD", SqlDbType.Int,4),
                    new SqlParameter("@BY1", SqlDbType.NVarChar,500),
                    new SqlParameter("@BY2", SqlDbType.NVarChar,500),
                    new SqlParameter("@BY3", SqlDbType.NVarChar,500),
                    new SqlParameter("@BY4", SqlDbType.NVarChar,500),
                    new SqlParameter("@BY5", SqlDbType.NVarChar,500),
                    new SqlParameter("@BY6", SqlDbType.NVarChar,500),
                    new SqlParameter("@BY7", SqlDbType.NVarChar,500),
                    new SqlParameter("@BY8", SqlDbType.NVarChar,500),
                    new SqlParameter("@ID", SqlDbType.BigInt,8)};
            parameters[0].Value = model.TJND;
            // A null boxed value becomes DBNull and is stored as NULL, while the text fields below
            // get "" and so are never stored as NULL.
            parameters[1].Value = (object)model.TJKJ ?? DBNull.Value;
            parameters[2].Value = model.ZZRJZCDW ?? "";
            parameters[3].Value = model.ZZRJZCQH ?? "";
            parameters[4].Value = (object)model.LCJD ?? DBNull.Value;
            parameters[5].Value = (object)model.ZZLCJD ?? DBNull.Value;
            parameters[6].Value = model.BY1 ?? "";
            parameters[7].Value = model.BY2 ?? "";
            parameters[8].Value = model.BY3 ?? "";
            parameters[9].Value = model.BY4 ?? "";
            parameters[10].Value = model.BY5 ?? "";
            parameters[11].Value = model.BY6 ?? "";
            parameters[12].Value = model.BY7 ?? "";
            parameters[13].Value = model.BY8 ?? "";
            parameters[14].Value = model.ID;
            return parameters;
        }

        /// <summary>
        /// 得到统计年度、统计口径的流程
        /// </summary>
        public Model.NB_BBTJLCXX GetModel(string TJND, int TJKJ)
        {
            // If several rows share the same year and scope, the one with the highest ID wins.
            string strSql = "select top 1 * from NB_BBTJLCXX where TJND=@TJND and TJKJ=@TJKJ order by ID desc";
            SqlParameter[] parameters = {
                    new SqlParameter("@TJND", SqlDbType.VarChar,4),
                    new SqlParameter("@TJKJ", SqlDbType.Int,4)};
            parameters[0].Value = TJND;
            parameters[1].Value = TJKJ;
            DataSet ds = DbHelper.Query(strSql, parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.NB_BBTJLCXX DataRowToModel(DataRow row)
        {
            Model.NB_BBTJLCXX model = new Model.NB_BBTJLCXX();
            model.ID = long.Parse(row["ID"].ToString());
            model.TJND = row["TJND"].ToString();
            // DBNull.ToString() is "", so a NULL TJKJ, LCJD or ZZLCJD leaves the model's default
            // value instead of failing in int.Parse.
            if (row["TJKJ"].ToString() != "")
            {
                model.TJKJ = int.Parse(row["TJKJ"].ToString());
            }
            model.ZZRJZCDW = row["ZZRJZCDW"].ToString();
            model.ZZRJZCQH = row["ZZRJZCQH"].ToString();
            if (row["LCJD"].ToString() != "")
            {
                model.LCJD = int.Parse(row["LCJD"].ToString());
            }
            if (row["ZZLCJD"].ToString() != "")
            {
                model.ZZLCJD = int.Parse(row["ZZLCJD"].ToString());
            }
            // NULL text columns come back as "".
            model.BY1 = row["BY1"].ToString();
            model.BY2 = row["BY2"].ToString();
            model.BY3 = row["BY3"].ToString();
            model.BY4 = row["BY4"].ToString();
            model.BY5 = row["BY5"].ToString();
            model.BY6 = row["BY6"].ToString();
            model.BY7 = row["BY7"].ToString();
            model.BY8 = row["BY8"].ToString();
            return model;
        }

        /// <summary>
        /// 组织部库的表结构更新（旧版本建的表补上后加的列）
        /// </summary>
        public void Update()
        {
            DbHelper.ExecuteSql(AddColumnsSql());
        }

        /// <summary>
        /// 人社部库的表结构更新（旧版本建的表补上后加的列）
        /// </summary>
        public void Update2()
        {
            // Runs the same script as Update.
            DbHelper.ExecuteSql(AddColumnsSql());
        }

        /// <summary>
        /// NB_RYXX 后加的列：JT101-JT120、FDKSSJ、FDJSSJ
        /// </summary>
        private static string AddColumnsSql()
        {
            StringBuilder strSql = new StringBuilder();
            // JT101 to JT120 gives 20 decimal(18,2) columns. Each ALTER is guarded by COL_LENGTH
            // IS NULL, so only missing columns are added and a re-run changes nothing.
            for (int i = 101; i <= 120; i++)
            {
                strSql.AppendFormat("IF COL_LENGTH('NB_RYXX','JT{0}') IS NULL ALTER TABLE NB_RYXX ADD JT{0} decimal(18,2);", i);
            }
            strSql.Append("IF COL_LENGTH('NB_RYXX','FDKSSJ') IS NULL ALTER TABLE NB_RYXX ADD FDKSSJ varchar(6);");
            strSql.Append("IF COL_LENGTH('NB_RYXX','FDJSSJ') IS NULL ALTER TABLE NB_RYXX ADD FDJSSJ varchar(6);");
            return strSql.ToString();
        }
    }
}
