/*
 * Declares the data-access contract for GZ_RY_JTJL records. The basic members name one record by
 * five values, RYBM, JBTXMBM, ZXSJ, JBTJE (a decimal) and BHYYBM, and the same five are needed for
 * Exists, Delete and GetModel. The extension members instead take caller-built strings for the
 * condition, the column or the value. Writes and checks return bool, single reads return a
 * CYVEREL.Model.GZ_RY_JTJL, and list reads return a DataSet.
 */
using System.Data;
namespace CYVEREL.IDAL
{
    /// <summary>
    /// 接口层GZ_RY_JTJL
    /// </summary>
    public interface IGZ_RY_JTJL
    {
        #region  BasicMethod


        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(string RYBM, string JBTXMBM, string ZXSJ, decimal JBTJE, string BHYYBM);
        /// <summary>
        /// Exists2 checks a different five-value set from Exists: JBTDYBM takes the place of JBTJE,
        /// and every argument is a string, so the two cannot be swapped for one another.
        /// </summary>
        bool Exists2(string RYBM, string JBTXMBM, string ZXSJ, string BHYYBM, string JBTDYBM);
        /// <summary>
        /// Update2 takes only the model, like Update, so nothing in the signature says which fields
        /// select the row. That choice lies in the implementation.
        /// </summary>
        bool Update2(CYVEREL.Model.GZ_RY_JTJL model);
        /// <summary>
        /// 增加一条数据
        /// </summary>
        bool Add(CYVEREL.Model.GZ_RY_JTJL model);
        /// <summary>
        /// 更新一条数据
        /// </summary>
        bool Update(CYVEREL.Model.GZ_RY_JTJL model);
        /// <summary>
        /// 删除一条数据
        /// </summary>
        bool Delete(string RYBM, string JBTXMBM, string ZXSJ, decimal JBTJE, string BHYYBM);


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_JTJL GetModel(string RYBM, string JBTXMBM, string ZXSJ, decimal JBTJE, string BHYYBM);
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        CYVEREL.Model.GZ_RY_JTJL DataRowToModel(DataRow row);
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
        #region  ExtensionMethod

        /// <summary>
        /// These overloads share names with the keyed Exists and Delete. C# picks between them only
        /// by how many arguments are passed.
        /// </summary>
        bool Exists(string strWhere);
        bool Delete(string strWhere);
        bool SetValueByWhere(string where, string ColAndVal);
        string GetValueByWhere(string where, string ColCode);
        /// <summary>
        /// This overload has the same name as GetList(string) but takes three strings (JJYF, RYBM,
        /// SSQY), so the number of arguments decides which query runs.
        /// </summary>
        DataSet GetList(string JJYF, string RYBM, string SSQY);
        /// <summary>
        /// This overload takes the earlier ZXSJ, JBTJE and BHYYBM next to the model. JBTJE is a
        /// string here, while the keyed members take it as a decimal.
        /// </summary>
        bool Update(CYVEREL.Model.GZ_RY_JTJL model, string OldZXSJ, string OldJBTJE, string OldBHYYBM);
        DataSet GetMaxList(string strWhere);
        DataSet GetZXJT(string dwbm, string jjyf);

        /// <summary>
        /// 按薪种编码和单位编码获取对应月份的数据记录。
        /// </summary>
        DataSet GetListByJBTXMBMandDWBM(string DWBM, string NY, string JBTXMBM);

        #endregion  ExtensionMethod
    }
}
