using CYVEREL.Model;
using System.Data;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_CZ_YXJ 的摘要说明。
	/// </summary>
	public interface IGZ_CZ_YXJ
	{

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string SSQY,string BHYYBM,string SFBM);
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        int ExistsWhere(string SSQY, string BHYYBM, string SFBM);
                
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_CZ_YXJ model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(CYVEREL.Model.GZ_CZ_YXJ model);
		/// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_CZ_YXJ model,string OldBHYYBM,string OldSFBM);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string SSQY,string BHYYBM,string SFBM);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_CZ_YXJ GetModel(string SSQY,string BHYYBM,string SFBM);
		CYVEREL.Model.GZ_CZ_YXJ DataRowToModel(DataRow row);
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
	}
}
