using CYVEREL.Model;
using System.Data;
using System.Collections.Generic;

namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_CZ_BGl 的摘要说明。
	/// </summary>
	public interface IGZ_CZ_BGl
	{

		/// <summary>
		/// 是否存在该记录
		/// </summary>
		bool Exists(string SSQY,string BH);
		
		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		bool Add(CYVEREL.Model.GZ_CZ_BGl model);
		/// <summary>
		/// 更新一条数据
		/// </summary>
		bool Update(CYVEREL.Model.GZ_CZ_BGl model);
		/// <summary>
		/// 删除一条数据
		/// </summary>
		bool Delete(string SSQY,string BH);
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		CYVEREL.Model.GZ_CZ_BGl GetModel(string SSQY,string BH);
		CYVEREL.Model.GZ_CZ_BGl DataRowToModel(DataRow row);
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
        /// 公共审批
        /// </summary>
        bool DWSP(string dwlist, string SPBZ, string SPDW, string SPRY);
        /// <summary>
        ///  批量审批
        /// </summary>
        bool PLSP(string DWBM, string SPBZ, string SPDW, string SPRY, string QHBM, string SoftType,string SPSJ, List<string> ryjswmjsplsSqls,bool zgjsp=false,bool sftbsp=false);
        bool PLSPCX(string DWBM, string SPDW, string SPRY, string QHBM, string SoftType);
    }
}
