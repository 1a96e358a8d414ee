using System.Data;
using CYVEREL.Model;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_ZD_HY
	/// </summary>
	public interface IGZ_ZD_HY
	{
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string HYBM);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		bool Add(CYVEREL.Model.GZ_ZD_HY model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(CYVEREL.Model.GZ_ZD_HY model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string HYBM);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string HYBMlist );
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_ZD_HY GetModel(string HYBM);
        CYVEREL.Model.GZ_ZD_HY DataRowToModel(DataRow row);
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
		#endregion  BasicMethod
		#region  ExtensionMethod
		#endregion  ExtensionMethod
	}
}
