/*
 * Declares the data-access contract for GZ_CZ_RJBBKZ records, which are addressed either by a long
 * ID or by a where string the caller supplies. Single-record operations sit alongside list, count
 * and paged queries that return DataSets, plus column-level get and set methods.
 */
using CYVEREL.Model;
using System.Data;
namespace CYVEREL.IDAL
{
	/// <summary>
	/// 接口层GZ_CZ_RJBBKZ 的摘要说明。
	/// </summary>
	public interface IGZ_CZ_RJBBKZ
	{
				
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        bool Exists(long ID);
        /// <summary>
        /// Add returns a long, while Update and Delete return only a success flag.
        /// </summary>
        long Add(CYVEREL.Model.GZ_CZ_RJBBKZ model);
        bool Update(CYVEREL.Model.GZ_CZ_RJBBKZ model);
        bool Delete(long ID);
        /// <summary>
        /// The IDs are passed as one string, not as a collection.
        /// </summary>
        bool DeleteList(string IDlist);
        CYVEREL.Model.GZ_CZ_RJBBKZ GetModel(long ID);
        /// <summary>
        /// Maps one DataRow, such as a row from a GetList DataSet, to the model.
        /// </summary>
        CYVEREL.Model.GZ_CZ_RJBBKZ DataRowToModel(DataRow row);
        DataSet GetList(string strWhere);
        DataSet GetList(int Top, string strWhere, string filedOrder);
        int GetRecordCount(string strWhere);
        /// <summary>
        /// startIndex and endIndex bound the page of rows that match strWhere.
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
        /// 设置ID为XX的记录的字段值
        /// </summary>
        bool SetValueByID(string ID, string ColAndVal);
        /// <summary>
        /// 获取ID为XX的记录的字段值
        /// </summary>
        string GetValueByID(string ID, string ColCode);
        /// <summary>
        /// 设置指定Where条件下的值
        /// </summary>
        bool SetValue(string ColAndVal, string strWhere);
        /// <summary>
        /// 获取指定Where条件下的值
        /// </summary>
        string GetColValue(string ColCode, string strWhere);
        /// <summary>
        /// 获得数据实体
        /// </summary>
        CYVEREL.Model.GZ_CZ_RJBBKZ GetModel(string strWhere);
    }
}
