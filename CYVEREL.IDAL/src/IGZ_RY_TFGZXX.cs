/*
 * Declares the data-access contract for GZ_RY_TFGZXX records. Each record is named by DWBM, FFNY
 * and RYBM. Beyond the basic members there are condition-based Delete and SetValueByWhere, and
 * three DataSet queries: GetTJJGInfo, NZJBBARY and NZJBBADW. GetTJJGInfo takes several condition
 * strings and two bool switches.
 */
using System.Data;
namespace CYVEREL.IDAL
{
    /// <summary>
    /// 接口层GZ_RY_TFGZXX
    /// </summary>
    public interface IGZ_RY_TFGZXX
    {
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string DWBM, string FFNY, string RYBM);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_RY_TFGZXX model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_RY_TFGZXX model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string DWBM, string FFNY, string RYBM);


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_TFGZXX GetModel(string DWBM, string FFNY, string RYBM);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_TFGZXX DataRowToModel(DataRow row);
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

        #endregion  BasicMethod
        #region 附加方法
        /// <summary>
        /// Takes strSSQY, three separate condition strings (strWhere, strWhere2, strWhere3), two
        /// bool switches sfklkh and sftjsyry, and the string nianzjsfqe. The three condition
        /// strings are all strings, so their order must match.
        /// </summary>
        DataSet GetTJJGInfo(string strSSQY, string strWhere, string strWhere2, string strWhere3, bool sfklkh, bool sftjsyry, string nianzjsfqe);
        /// <summary>
        /// Delete(string) sits beside the keyed Delete(DWBM, FFNY, RYBM). Overload choice rests
        /// only on how many arguments are passed.
        /// </summary>
        bool Delete(string strWhere);


        DataSet NZJBBARY(string strWhere);
        /// <summary>
        /// NZJBBADW takes FFNY and strDWBM as separate values plus a RYWhere condition. NZJBBARY
        /// takes only one condition string.
        /// </summary>
        DataSet NZJBBADW(string FFNY, string strDWBM, string RYWhere);
       
        bool SetValueByWhere(string where, string ColAndVal);
        #endregion
    }
}
