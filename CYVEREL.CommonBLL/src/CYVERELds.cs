namespace CYVEREL.CommonBLL.CYVERELds
{
    /// <summary>
    /// 字典表dt_dictionary的TableAdapter（Dictionary构造时创建，未取数）
    /// </summary>
    public class dt_dictionaryTableAdapter
    {
    }
}

namespace CYVEREL.CommonBLL.SQLDM
{
    /// <summary>
    /// SQL代码表（Dictionary构造时创建）
    /// </summary>
    public class SQLDM
    {
    }
}
