using CYVEREL.Model;
using System.Data;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_DW_BMXX 的摘要说明。
	/// </summary>
	public interface IGZ_DW_BMXX
	{

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string BMBM, string DWBM);


        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_DW_BMXX model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_DW_BMXX model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string BMBM, string DWBM);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_DW_BMXX GetModel(string BMBM, string DWBM);
        CYVEREL.Model.GZ_DW_BMXX DataRowToModel(DataRow row);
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
        /// 是否存在该记录
        /// </summary>
        bool Exists(string strWhere);
        /// <summary>
        /// 根据条件删除数据
        /// </summary>
        bool Delete(string strWhere);
        /// <summary>
        /// 设置指定ID的单位的列值
        /// </summary>
        bool SetValueByID(string BMBM, string DWBM, string ColAndVal);
        /// <summary>
        /// 获得指定ID的单位的列值
        /// </summary>
        string GetValueByID(string BMBM, string DWBM, string ColCode);
        /// <summary>
        /// 设置指定Where条件下的值
        /// </summary>
        bool SetValueByWhere(string where, string ColAndVal);
        /// <summary>
        /// 获取指定Where条件下的值
        /// </summary>
        string GetValueByWhere(string where, string ColCode);

        /// <summary>
        /// 根据where获取部门无组团列表
        /// </summary>
        DataSet GetBMList(string strWhere, string zztlga_plrydr_bmpx = "0");
    }
}
