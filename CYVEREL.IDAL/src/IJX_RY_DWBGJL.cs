using System.Data;
using CYVEREL.Model;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层JX_RY_DWBGJL
	/// </summary>
	public interface IJX_RY_DWBGJL
	{
		#region  BasicMethod

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(long ID);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		long Add(CYVEREL.Model.JX_RY_DWBGJL model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(CYVEREL.Model.JX_RY_DWBGJL model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(long ID);
		/// <summary>
		/// 批量删除数据
		/// </summary>
		bool DeleteList(string IDlist );
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.JX_RY_DWBGJL GetModel(long ID);
        CYVEREL.Model.JX_RY_DWBGJL DataRowToModel(DataRow row);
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
        bool SetValue(string ColAndVal, string strWhere);
        string GetColValue(string ColCode, string strWhere);
		#endregion  BasicMethod
		#region  ExtensionMethod
		#endregion  ExtensionMethod
	}
}
