/*
 * Holds the query and delete half of the NB_RYXX data access class, all sent through DbHelper:
 * existence checks, single and bulk deletes, single-row, filtered, top-N and paged reads, and
 * counts. Methods taking an ID or unit id pass it as a parameter. strWhere, filedOrder and orderby
 * are spliced into the SQL as text and must be non-null. GetModel hands its row to DataRowToModel
 * of the same partial class.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using CYVEREL.CommonDAL;
namespace CYVEREL.DRAVOMEX.DAL
{
    /// <summary>
    /// 数据访问类:NB_RYXX 查询、删除
    /// </summary>
	public partial class NB_RYXX
	{
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(long ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from NB_RYXX");
            strSql.Append(" where ID=@ID");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.BigInt)};
            parameters[0].Value = ID;
            // Counts rows with that ID and leaves the yes/no decision to DbHelper.Exists.
            return DbHelper.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(long ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from NB_RYXX ");
            strSql.Append(" where ID=@ID");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.BigInt)};
            parameters[0].Value = ID;
            // True only when a row was removed, so a missing ID gives false.
            return DbHelper.ExecuteSql(strSql.ToString(), parameters) > 0;
        }

        /// <summary>
        /// 批量删除数据
        /// </summary>
        public bool Delete(string strWhere)
        {
            // An empty or all-space strWhere drops the where clause, so every NB_RYXX row is
            // deleted. The result is true when at least one row went.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from NB_RYXX ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return DbHelper.ExecuteSql(strSql.ToString()) > 0;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public CYVEREL.DRAVOMEX.Model.NB_RYXX GetModel(long ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top 1 * from NB_RYXX ");
            strSql.Append(" where ID=@ID");
            SqlParameter[] parameters = {
					new SqlParameter("@ID", SqlDbType.BigInt)};
            parameters[0].Value = ID;
            DataSet ds = DbHelper.Query(strSql.ToString(), parameters);
            // Zero rows gives null rather than an empty model.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return DataRowToModel(ds.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * FROM NB_RYXX ");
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
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            // A Top of 0 or less leaves out TOP and returns all matching rows. filedOrder is
            // always appended after "order by", so an empty one leaves the statement incomplete.
            if (Top > 0)
            {
                strSql.Append(" top " + Top.ToString());
            }
            strSql.Append(" * FROM NB_RYXX ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            strSql.Append(" order by " + filedOrder);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        public int GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM NB_RYXX ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            object obj = DbHelper.GetSingle(strSql.ToString());
            // A null scalar gives 0.
            return obj == null ? 0 : Convert.ToInt32(obj);
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby is prefixed with "T.", so it must begin with a column of NB_RYXX, e.g. "RYXH
            // asc" becomes "order by T.RYXH asc". Blank text falls back to the highest ID first.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.ID desc");
            }
            strSql.Append(")AS Row, T.*  from NB_RYXX T ");
            // strWhere filters inside the subquery, so row numbers go only to matching rows, with
            // no gaps.
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // ROW_NUMBER counts from 1 and BETWEEN includes both ends. With ten rows a page, page
            // 2 is startIndex 11 and endIndex 20.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return DbHelper.Query(strSql.ToString());
        }

        /// <summary>
        /// 单位导入的人员（BY10为“是”）人数
        /// </summary>
        public int DRRYRS(string dwxx_id)
        {
            StringBuilder strSql = new StringBuilder();
            // Only rows whose BY10 equals '是' for the given DWXX_ID are counted. DWXX_ID is sent
            // as VarChar(50).
            strSql.Append("select count(1) FROM NB_RYXX where DWXX_ID=@DWXX_ID and BY10='是'");
            SqlParameter[] parameters = {
					new SqlParameter("@DWXX_ID", SqlDbType.VarChar,50)};
            parameters[0].Value = dwxx_id;
            object obj = DbHelper.GetSingle(strSql.ToString(), parameters);
            return obj == null ? 0 : Convert.ToInt32(obj);
        }
	}
}
