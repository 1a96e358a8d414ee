/*
 * Reads and writes NB_DWXX unit rows, and runs two lookups on other tables, all through DbHelper.
 * Add, Update and GetList take their column list from Cols, and Add and Update fill values from
 * Parameters, so Cols, the parameter array and the values array must list the same 19 columns in
 * the same order. DataRowToModel turns a row shaped like GetList's output back into a model.
 * GetMaxValue's arguments and the where text are spliced into the SQL as given, while GetMCDZ and
 * TBJTX pass their filter values as parameters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using CYVEREL.CommonDAL;
namespace CYVEREL.DRAVOMEX.DAL
{
    /// <summary>
    /// 数据访问类:NB_DWXX 年报单位信息
    /// </summary>
    public class NB_DWXX
    {
        /// <summary>
        /// 获取某个表的某个字段的最大值（无记录时为0）
        /// </summary>
        public int GetMaxValue(string FieldName, string TableName, string where)
        {
            // FieldName, TableName and where go into the SQL text unchanged. A null from GetSingle
            // gives 0, otherwise the value is converted to int, e.g. values 12 and 40 in the field
            // give 40.
            string strSql = "select max(" + FieldName + ") from " + TableName;
            // where must not be null, since Trim is called on it. Empty or all-space text leaves
            // the statement unfiltered.
            if (where.Trim() != "")
            {
                strSql += " where " + where;
            }
            object obj = DbHelper.GetSingle(strSql);
            if (obj == null)
            {
                return 0;
            }
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// GetList also selects from this list and DataRowToModel reads the same names back, so a
        /// new column has to be added here, in Parameters' two arrays and in DataRowToModel.
        /// </summary>
        private const string Cols = "TJND,TJKJ,DWBM,DWMC,SSQY,LSCC,JFXS,SSHY,DWXZ,QYZT,SSBBTJLC,BY1,BY2,BY3,BY4,BY5,BY6,BY7,BY8";

        /// <summary>
        /// 增加一条数据，返回新的ID
        /// </summary>
        public long Add(Model.NB_DWXX model)
        {
            // Replace turns the list into parameter names: "TJND,TJKJ" becomes "TJND,@TJKJ", and
            // the leading @ completes "@TJND,@TJKJ". The trailing select @@IDENTITY returns the
            // identity just generated, and a null result gives 0.
            string strSql = "insert into NB_DWXX(" + Cols + ") values (@" + Cols.Replace(",", ",@") + ");select @@IDENTITY";
            object obj = DbHelper.GetSingle(strSql, Parameters(model));
            return obj == null ? 0 : Convert.ToInt64(obj);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.NB_DWXX model)
        {
            // Each column becomes "col=@col", e.g. "TJND=@TJND,TJKJ=@TJKJ,...", and the row is
            // matched by ID alone.
            string strSql = "update NB_DWXX set " + string.Join(",", Array.ConvertAll(Cols.Split(','), c => c + "=@" + c)) + " where ID=@ID";
            SqlParameter[] parameters = Parameters(model);
            // Parameters returns only the 19 column parameters, so the array grows by one slot to
            // carry @ID for the where clause. Parameters builds a new array on every call, so
            // resizing it here does not affect any other call.
            Array.Resize(ref parameters, parameters.Length + 1);
            parameters[parameters.Length - 1] = new SqlParameter("@ID", SqlDbType.BigInt) { Value = model.ID };
            return DbHelper.ExecuteSql(strSql, parameters) > 0;
        }

        private static SqlParameter[] Parameters(Model.NB_DWXX model)
        {
            SqlParameter[] parameters = {
                    new SqlParameter("@TJND", SqlDbType.VarChar,4),
                    new SqlParameter("@TJKJ", SqlDbType.Int,4),
                    new SqlParameter("@DWBM", SqlDbType.VarChar,10),
                    new SqlParameter("@DWMC", SqlDbType.NVarChar,100),
                    new SqlParameter("@SSQY", SqlDbType.VarChar,10),
                    new SqlParameter("@LSCC", SqlDbType.VarChar,10),
                    new SqlParameter("@JFXS", SqlDbType.VarChar,20),
                    new SqlParameter("@SSHY", SqlDbType.VarChar,10),
                    new SqlParameter("@DWXZ", SqlDbType.VarChar,10),
                    new SqlParameter("@QYZT", SqlDbType.Bit,1),
                    new SqlParameter("@SSBBTJLC", SqlDbType.BigInt,8),
                    new SqlParameter("@BY1", SqlDbType.NVarChar,200),
                    new SqlParameter("@BY2", SqlDbType.NVarChar,200),
                    new SqlParameter("@BY3", SqlDbType.NVarChar,200),
                    new SqlParameter("@BY4", SqlDbType.NVarChar,200),
                    new SqlParameter("@BY5", SqlDbType.NVarChar,200),
                    new SqlParameter("@BY6", SqlDbType.NVarChar,200),
                    new SqlParameter("@BY7", SqlDbType.NVarChar,200),
                    new SqlParameter("@BY8", SqlDbType.NVarChar,200)};
            object[] values = { model.TJND, model.TJKJ, model.DWBM, model.DWMC, model.SSQY, model.LSCC, model.JFXS, model.SSHY, model.DWXZ, model.QYZT, model.SSBBTJLC,
                model.BY1, model.BY2, model.BY3, model.BY4, model.BY5, model.BY6, model.BY7, model.BY8 };
            for (int i = 0; i < values.Length; i++)
            {
                // values[i] fills parameters[i], so the two arrays must line up by position. A
                // null member is sent as DBNull.Value, which the database stores as NULL.
                parameters[i].Value = values[i] ?? DBNull.Value;
            }
            return parameters;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // ID is selected in front of Cols so each returned row carries every column
            // DataRowToModel reads. strWhere must be non-null and is added as raw SQL text.
            string strSql = "select ID," + Cols + " FROM NB_DWXX ";
            if (strWhere.Trim() != "")
            {
                strSql += " where " + strWhere;
            }
            return DbHelper.Query(strSql + " order by DWBM");
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.NB_DWXX DataRowToModel(DataRow row)
        {
            Model.NB_DWXX model = new Model.NB_DWXX();
            model.ID = long.Parse(row["ID"].ToString());
            model.TJND = row["TJND"].ToString();
            // Empty text, which is what a NULL column gives, skips the parse, so TJKJ keeps the
            // model's own value. SSBBTJLC is handled the same way below.
            if (row["TJKJ"].ToString() != "")
            {
                model.TJKJ = int.Parse(row["TJKJ"].ToString());
            }
            model.DWBM = row["DWBM"].ToString();
            model.DWMC = row["DWMC"].ToString();
            model.SSQY = row["SSQY"].ToString();
            model.LSCC = row["LSCC"].ToString();
            model.JFXS = row["JFXS"].ToString();
            model.SSHY = row["SSHY"].ToString();
            model.DWXZ = row["DWXZ"].ToString();
            // A bit column reads back as "True" or "False", so the lower-case test catches true,
            // and "1" covers a numeric column. NULL gives "" and therefore false.
            model.QYZT = row["QYZT"].ToString() == "1" || row["QYZT"].ToString().ToLower() == "true";
            if (row["SSBBTJLC"].ToString() != "")
            {
                model.SSBBTJLC = long.Parse(row["SSBBTJLC"].ToString());
            }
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
        /// 名称对照表（NB_MCDZB）中某编码类型的编码、名称
        /// </summary>
        public DataSet GetMCDZ(string BMLX, string BMCol, string MCCol)
        {
            // BMCol and MCCol only rename the two result columns and go into the text inside
            // brackets, e.g. BMCol "code" yields a column named code. BMLX is the filter and
            // travels as a parameter.
            string strSql = "select BM as [" + BMCol + "],DZMC as [" + MCCol + "] from NB_MCDZB where BMLX=@BMLX order by BM";
            return DbHelper.Query(strSql, new SqlParameter("@BMLX", SqlDbType.VarChar, 20) { Value = BMLX });
        }

        /// <summary>
        /// 同步的津贴项：某年度、统计口径（jgxx）、区域在用的津贴项目的津贴类型（JTTYPE）与对应的年报人员列（JTX）
        /// </summary>
        public DataSet TBJTX(string tjnd, string jgxx, string ssqy)
        {
            // Only rows with SYBZ '1' are returned, in PX order, with JTLX renamed to JTTYPE and
            // DYZD to JTX.
            string strSql = "select JTLX as JTTYPE,DYZD as JTX from NB_JTXMB where TJND=@TJND and TJKJ=@TJKJ and SSQY=@SSQY and SYBZ='1' order by PX";
            SqlParameter[] parameters = {
                    new SqlParameter("@TJND", SqlDbType.VarChar,10) { Value = tjnd },
                    new SqlParameter("@TJKJ", SqlDbType.Int,4) { Value = int.Parse(jgxx) },
                    new SqlParameter("@SSQY", SqlDbType.VarChar,10) { Value = ssqy }};
            return DbHelper.Query(strSql, parameters);
        }
    }
}
