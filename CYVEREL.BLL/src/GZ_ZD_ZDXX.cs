/*
 * Reads dictionary entries, either the whole list or one category's codes and names as a table,
 * through the data-access object.
 */
using System.Data;
using CYVEREL.CommonBLL;
using CYVEREL.DALFactory;
using CYVEREL.IDAL;

namespace CYVEREL.BLL
{
    /// <summary>
    /// 字典信息
    /// </summary>
    public class GZ_ZD_ZDXX
    {
        private readonly IGZ_ZD_ZDXX dal = DataAccess.CreateGZ_ZD_ZDXX();

        public GZ_ZD_ZDXX()
        {
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            return dal.GetList("");
        }

        /// <summary>
        /// 获得一类字典的编码(DM)、名称(MC)，字典分类编码为"QXK"加两位类型号
        /// </summary>
        public DataTable GetListByType(Dictionary.DictionaryType type)
        {
            // The enum's number is padded to two digits, e.g. value 7 selects ZDFLBM 'QXK07'; the
            // columns come back renamed DM and MC, and only the first table is returned.
            return dal.GetZDCommonList("GZ_ZD_ZDXX", "ZDBM as DM,ZDMC as MC", "ZDFLBM='QXK" + ((int)type).ToString("00") + "'").Tables[0];
        }
    }
}
