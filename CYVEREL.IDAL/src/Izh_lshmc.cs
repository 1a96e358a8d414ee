using System.Data;
using CYVEREL.Model;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层zh_lshmc
	/// </summary>
	public interface Izh_lshmc
	{
		#region  BasicMethod
        int GetMaxId();
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int jlid,int jjyf);
		/// <summary>
		/// 增加一条数据
		/// </summary>
		bool Add(CYVEREL.Model.zh_lshmc model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(CYVEREL.Model.zh_lshmc model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int jlid,int jjyf);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.zh_lshmc GetModel(int jlid,int jjyf);
        CYVEREL.Model.zh_lshmc GetModel(int jjyf, string rybm);
        CYVEREL.Model.zh_lshmc DataRowToModel(DataRow row);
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
        CYVEREL.Model.zh_lshmc GetModel(string strWhere);
        DataSet GetListByCols(string strSelect, string strWhere);

		#endregion  BasicMethod
		#region  ExtensionMethod
		#endregion  ExtensionMethod
	}
}
