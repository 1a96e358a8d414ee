using CYVEREL.Model;
using System.Data;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_DA_DAZLXXB 的摘要说明。
	/// </summary>
	public interface IGZ_DA_DAZLXXB
	{

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string SSQY, string RYLB, string YWLX, string BHYY, long ID);


        /// <summary>
        /// 增加一条数据
        /// </summary>
        long Add(CYVEREL.Model.GZ_DA_DAZLXXB model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_DA_DAZLXXB model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(long ID);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string SSQY, string RYLB, string YWLX, string BHYY, long ID);
        bool DeleteList(string IDlist);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_DA_DAZLXXB GetModel(long ID);
        CYVEREL.Model.GZ_DA_DAZLXXB DataRowToModel(DataRow row);
        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);
        /// <summary>
        /// 获得前几行数据
        /// </summary>
        DataSet GetList(int Top, string strWhere, string filedOrder);
        /// <summary>
        /// 获取记录总数
        /// </summary>
        int GetRecordCount(string strWhere);
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);
        /// <summary>
        /// 获取是否开启的档案种类信息
        /// </summary>
        /// <param name="SSQY">所属区域</param>
        /// <param name="RYLB">人员类别</param>
        DataSet GetListDASHZL(string SSQY, string RYLB);


    }
}
