using CYVEREL.Model;
using System.Data;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_DA_BLLCB 的摘要说明。
	/// </summary>
	public interface IGZ_DA_BLLCB
	{
				
		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(long ID,string SSQY);
		
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		bool Add(CYVEREL.Model.GZ_DA_BLLCB model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(CYVEREL.Model.GZ_DA_BLLCB model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(long ID,string SSQY);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_DA_BLLCB GetModel(long ID,string SSQY);
		CYVEREL.Model.GZ_DA_BLLCB DataRowToModel(DataRow row);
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



        DataSet Getcmb(string strzd, string strtj);

        DataSet MaxPX(string gzsfbm,string bhyy,string ssqy);

        bool UpdatePX(CYVEREL.Model.GZ_DA_BLLCB model);

        /// <summary>
        /// 获取下一个记录ID
        /// </summary>
        long GetNextId(string SSQY);
    }
}
