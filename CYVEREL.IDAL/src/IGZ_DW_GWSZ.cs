using CYVEREL.Model;
using System.Data;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_DW_GWSZ 的摘要说明。
	/// </summary>
	public interface IGZ_DW_GWSZ
	{
				
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string unitno);
		
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		bool Add(CYVEREL.Model.GZ_DW_GWSZ model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(CYVEREL.Model.GZ_DW_GWSZ model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string unitno);
		bool DeleteList(string unitnolist );
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_DW_GWSZ GetModel(string unitno);
		CYVEREL.Model.GZ_DW_GWSZ DataRowToModel(DataRow row);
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
        /// 添加一条数据
        /// </summary>
        bool Add(string DWBM, string rep_gwszshb_sfdc);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(string DWBM, string rep_gwszshb_sfdc);
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool ExistsWhere(string strWhere);
        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        bool DeleteWhere(string strWhere);
        /// <summary>
        /// 通过条件给字段设置值-Where
        /// </summary>
        bool SetValueByWhere(string where, string ColAndVal);
        /// <summary>
        /// 通过条件获取字段的值（类型全部为string）-Where
        /// </summary>
        string GetValueByWhere(string where, string ColCode);
    }
}
