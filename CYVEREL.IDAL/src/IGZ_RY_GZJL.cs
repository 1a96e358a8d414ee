/*
 * Declares data access for GZ_RY_GZJL records identified by RYBM, the int GZLSH and GZSFBM.
 * Besides keyed and condition-based existence, lookup and delete, it offers a max-ID query, a
 * maximum for a named field, a GZLSH maximum per RYBM and GZSFBM, methods that hand back insert or
 * update command text with SqlParameter arrays, and many report-style queries returning DataSet or
 * DataTable.
 */
using System.Data;

using CYVEREL.Model;
namespace  CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_RY_GZJL
	/// </summary>
	public interface IGZ_RY_GZJL
	{
        #region  BasicMethod

        ///<summary>
        ///取Id最大值
        ///</summary> 
        int GetMaxId();


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string RYBM, int GZLSH, string GZSFBM);

        bool Add(GZ_RY_GZJL model);

        bool Update(GZ_RY_GZJL model);

        /// <summary>
        /// Key order is string RYBM, int GZLSH, string GZSFBM; the GZ_RY_FDGZJL key puts its int
        /// first instead.
        /// </summary>
        bool Delete(string RYBM, int GZLSH, string GZSFBM);

        GZ_RY_GZJL GetModel(string RYBM, int GZLSH, string GZSFBM);


        GZ_RY_GZJL DataRowToModel(DataRow row);


        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);
        /// <summary>
        /// 获得数据列表
        /// </summary>
        string GetListSql(string strWhere);
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        DataSet GetList(int Top, string strWhere, string filedOrder);
        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        int GetRecordCount(string strWhere);
        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
        ///<summary>
        ///根据条件查询某个字段最大值
        ///</summary> 
        ///<param name="fieldName" type="string">需要查询的列名名称</param> 
        ///<param name="where" type="string">需要查询数据的条件</param> 
        string getMAXField(string fieldName, string where);
        bool Exists(string strWhere);

        bool Delete(string strWhere);

        bool SetValueByWhere(string where, string ColAndVal);

        string GetValueByWhere(string where, string ColCode);

        /// <summary>
        /// Returns a DataSet for the column text, where GetValueByWhere returns one string.
        /// </summary>
        DataSet GetDataSetByWhere(string where, string ColCode);

        DataSet GetXLDataSetByWhere(string DWBM, string N);

        GZ_RY_GZJL GetModel(string where);

        /// <summary>
        /// Returns void; its output reaches the caller through the ref arguments, the command text
        /// and its SqlParameter array, so both must be assignable variables.
        /// </summary>
        void GetInsertSqls(GZ_RY_GZJL model, ref string Sql, ref System.Data.SqlClient.SqlParameter[] param);

        void GetUpdateSqls(GZ_RY_GZJL model, ref string Sql, ref System.Data.SqlClient.SqlParameter[] param);

        /// <summary>
        /// Takes the two string key parts and returns an int, matching the int type of the GZLSH
        /// key part.
        /// </summary>
        int GetMaxGZLSH(string RYBM, string GZSFBM);

        DataSet GetZZYC(int XTN,string YCDW);

        DataSet GetZXGZ(string dwbm, string jjyf);

        DataSet GetZXGZ_JXGZ(string dwbm, string jjyf);

        DataSet GetZJTJData(string ssqy, string dwbm, string tjny);

        DataSet GetZWGZ_BZNY(string BZNY);

        DataSet GetJBGZ_BZNY(string BZNY);
        DataTable GetGZBDMX(string ssqy, string rybm, string kssj, string jssj);
        DataTable GetGZBDMXList(string ssqy,string kssj, string jssj, string sqlwhere);
		/// <summary>
		/// 获取列
		/// </summary>
		DataTable GetList(string where, string col);


		#endregion  ExtensionMethod
	}
}
