/*
 * Declares the data-access contract for records keyed by a string ZHZDFLBM and an integer ZHZDBM,
 * with GetMaxId returning an int. Its shape mirrors the ZDFLBM and ZDBM contract: condition-based
 * Exists, Delete and SetValueByWhere, name and code lookups, and table and SQL helpers, though
 * ExecuteSql here takes only the statement.
 */
using System.Data;
using CYVEREL.Model;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_ZD_ZHZDXX
	/// </summary>
	public interface IGZ_ZD_ZHZDXX
	{
		#region  BasicMethod
        int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string ZHZDFLBM,int ZHZDBM);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		bool Add(CYVEREL.Model.GZ_ZD_ZHZDXX model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(CYVEREL.Model.GZ_ZD_ZHZDXX model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string ZHZDFLBM,int ZHZDBM);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_ZD_ZHZDXX GetModel(string ZHZDFLBM,int ZHZDBM);
        CYVEREL.Model.GZ_ZD_ZHZDXX DataRowToModel(DataRow row);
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
        bool Exists(string strWhere);
        bool Delete(string strWhere);
        /// <summary>
        /// These take both keys as strings, while Exists, Delete and GetModel above take ZHZDBM as
        /// an int, so callers pass the integer key as text here.
        /// </summary>
        bool SetValueByID(string ZDFLBM, string ZDBM, string ColAndVal);
        string GetValueByID(string ZDFLBM, string ZDBM, string ColCode);
        bool SetValueByWhere(string where, string ColAndVal);
        string GetLXMC(string ZDFLBM);
        DataSet GetLXList();
        string GetZDMC(string ZDFLBM, string ZDBM);
        string GetZDBM(string ZDFLBM, string ZDMC);

        DataSet GetDataList(string TbName, string strWhere);
        DataSet GetZDCommonList(string TbName, string SqlColumns, string SqlWhere);
        DataSet GetDBData(string Sql);
        int ExecuteSql(string Sql);
        #endregion  BasicMethod
		#region  ExtensionMethod
		#endregion  ExtensionMethod
	}
}
