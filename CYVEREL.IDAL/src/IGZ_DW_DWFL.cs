using CYVEREL.Model;
using System.Data;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_DW_DWFL 的摘要说明。
	/// </summary>
	public interface IGZ_DW_DWFL
	{
				
		/// <summary>
		/// 得到最大ID
		/// </summary>
		int GetMaxId();
				
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(int ID);
		
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		int Add(CYVEREL.Model.GZ_DW_DWFL model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(CYVEREL.Model.GZ_DW_DWFL model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(int ID);
		bool DeleteList(string IDlist );
        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_DW_DWFL GetModel(int ID);
		CYVEREL.Model.GZ_DW_DWFL DataRowToModel(DataRow row);
		/// <summary>
		/// 获得数据列表
		/// </summary>
		DataSet GetList(string strWhere);
		/// <summary>
		/// 获得前几行数据
		/// </summary>
		DataSet GetList(int Top,string strWhere,string filedOrder);
		/// <summary>
		/// 获取记录总数
		/// </summary>
		int GetRecordCount(string strWhere);
		/// <summary>
		/// 分页获取数据列表
		/// </summary>
		DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
        /// <summary>
		/// 检查单位分类是否已经应用
		/// </summary>
        bool CheckDWFL(int flid);

    }
}
