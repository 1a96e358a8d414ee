using System.Data;
using CYVEREL.Model;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_ZD_GZSF
	/// </summary>
	public interface IGZ_ZD_GZSF
	{
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string SFBM);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		bool Add(CYVEREL.Model.GZ_ZD_GZSF model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(CYVEREL.Model.GZ_ZD_GZSF model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string SFBM);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string SFBMlist );
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_ZD_GZSF GetModel(string SFBM);
        CYVEREL.Model.GZ_ZD_GZSF DataRowToModel(DataRow row);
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

		bool ExistsWhere(string strWhere);
		bool DeleteWhere(string strWhere);
		bool SetValueByWhere(string where, string ColAndVal);

		/// <summary>
		/// 根据条件获取特定列的值
		/// </summary>
		/// <param name="where">条件，如 id=1 ；id=1 and cc=’11’</param>
		/// <returns></returns>
		string GetValueByWhere(string where, string ColCode);
		#endregion  BasicMethod
		#region  ExtensionMethod
        DataSet GetSFList(string strWhere);
		#endregion  ExtensionMethod
	}
}
