/*
 * Declares data access for GZ_QZ_JJHMC records identified by seven values: six strings RYBM,
 * BDXMBM, BDYYBM, SPSJ, ZXSJ, BPSJ and the decimal HJJE. It offers keyed existence, delete and
 * lookup, model insert and update, and list, top-N, count and paged queries by condition string.
 */
using System.Data;
using CYVEREL.Model;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_QZ_JJHMC
	/// </summary>
	public interface IGZ_QZ_JJHMC
	{
        #region  BasicMethod

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string RYBM, string BDXMBM, string BDYYBM, string SPSJ, string ZXSJ, string BPSJ, decimal HJJE);

        bool Add(GZ_QZ_JJHMC model);

        bool Update(GZ_QZ_JJHMC model);

        /// <summary>
        /// Key order is RYBM, BDXMBM, BDYYBM, SPSJ, ZXSJ, BPSJ, HJJE; the six strings accept each
        /// other's values without a compile error.
        /// </summary>
        bool Delete(string RYBM, string BDXMBM, string BDYYBM, string SPSJ, string ZXSJ, string BPSJ, decimal HJJE);

        GZ_QZ_JJHMC GetModel(string RYBM, string BDXMBM, string BDYYBM, string SPSJ, string ZXSJ, string BPSJ, decimal HJJE);

        GZ_QZ_JJHMC DataRowToModel(DataRow row);

        /// <summary>
        /// 获得数据列表
        /// </summary>
        DataSet GetList(string strWhere);

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        DataSet GetList(int Top, string strWhere, string filedOrder);

        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        int GetRecordCount(string strWhere);

        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        DataSet GetListByPage(string strWhere, string orderby, int startIndex, int endIndex);


        #endregion  BasicMethod
    }
}
