using CYVEREL.Model;
using System.Data;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_CZ_ZCZ 的摘要说明。
	/// </summary>
	public interface IGZ_CZ_ZCZ
	{

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string SSQY, string ZCBM, string QYSJ);
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string where);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_CZ_ZCZ model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_CZ_ZCZ model);
        /// <summary>
        /// 更新锁定日期
        /// </summary>
        bool Update(CYVEREL.Model.GZ_CZ_ZCZ model, string OldZCBM, string OldQYSJ);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string SSQY, string ZCBM, string QYSJ);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_CZ_ZCZ GetModel(string SSQY, string ZCBM, string QYSJ);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_CZ_ZCZ GetModel(string where);
        CYVEREL.Model.GZ_CZ_ZCZ DataRowToModel(DataRow row);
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
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string SSQY, string date);
        /// <summary>
        /// 通过条件获取字段的值（类型全部为string）-Where
        /// </summary>
        string GetValueByWhere(string where, string ColCode);
        /// <summary>
        /// 获取数据列表
        /// </summary>
        DataSet GetListBySSQY(string SSQY);
        /// <summary>
        /// 获取跟踪页面的列表
        /// </summary>
        DataSet GetHHList(string strWhere);


    }
}
