using CYVEREL.Model;
using System.Data;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_DW_JSWMJ 的摘要说明。
	/// </summary>
	public interface IGZ_DW_JSWMJ
	{
				
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string DWBM,string BMBM,string KSSJ);
				
		/// <summary>
		/// 增加一条数据
		/// </summary>
		bool Add(CYVEREL.Model.GZ_DW_JSWMJ model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(CYVEREL.Model.GZ_DW_JSWMJ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_DW_JSWMJ model, string S_BMBM, string HDKSSJ);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string DWBM,string BMBM,string KSSJ);
        /// <summary>
        /// 删除单位的全部记录
        /// </summary>
        bool DeleteByDWBM(string dwbm);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_DW_JSWMJ GetModel(string DWBM,string BMBM,string KSSJ);
		CYVEREL.Model.GZ_DW_JSWMJ DataRowToModel(DataRow row);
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

        DataSet GetJSWMJ(string strWhere);
	}
}
