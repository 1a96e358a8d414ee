/*
 * Declares the data-access contract for records identified by a pair of string keys, ZDFLBM and
 * ZDBM. Single-record calls take both keys. List, count and paged queries take condition text
 * written by the caller and return DataSet results, whose rows DataRowToModel turns into model
 * objects. A further group of members takes table names, column lists or whole statements, so
 * callers can also query or run SQL that is not tied to this record type.
 */
using System.Data;
using System.Collections.Generic;
using CYVEREL.Model;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_ZD_ZDXX
	/// </summary>
	public interface IGZ_ZD_ZDXX
	{
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string ZDFLBM,string ZDBM);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		bool Add(CYVEREL.Model.GZ_ZD_ZDXX model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(CYVEREL.Model.GZ_ZD_ZDXX model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string ZDFLBM,string ZDBM);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_ZD_ZDXX GetModel(string ZDFLBM,string ZDBM);
        CYVEREL.Model.GZ_ZD_ZDXX DataRowToModel(DataRow row);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataSet GetList(int Top,string strWhere,string filedOrder);
		/// <summary>
		/// 获得总记录数
		/// </summary>
		/// <param name="strWhere"></param>
		/// <returns></returns>
		int GetRecordCount(string strWhere);
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
        /// <summary>
        /// These one-string overloads of Exists and Delete take a condition, not a key; the
        /// two-string forms above address one record by both keys.
        /// </summary>
        bool Exists(string strWhere);
        bool Delete(string strWhere);
        bool SetValueByID(string ZDFLBM, string ZDBM, string ColAndVal);
        string GetValueByID(string ZDFLBM, string ZDBM, string ColCode);
        bool SetValueByWhere(string where, string ColAndVal);
        string GetLXMC(string ZDFLBM);
        DataSet GetLXList();
        string GetZDMC(string ZDFLBM, string ZDBM);
        string GetZDBM(string ZDFLBM, string ZDMC);
        string GetZHCBMinZDBM(string ZDFLBM, string ZHCBM);

        DataSet GetDataList(string TbName, string strWhere);
        DataSet GetDataListBySql(string sql);
        DataSet GetZDCommonList(string TbName, string SqlColumns, string SqlWhere);
        DataSet GetDBData(string Sql);
        /// <summary>
        /// Only ExecuteSql takes a timeout, and only ExecuteSqls takes a list of statements; both
        /// return an int.
        /// </summary>
        int ExecuteSql(string Sql, int timeout);
        int ExecuteSqls(List<string> sqlList);
        void Batch_ImportData(System.Data.DataTable dt);
		#endregion  BasicMethod
		#region  ExtensionMethod
		#endregion  ExtensionMethod
	}
}
