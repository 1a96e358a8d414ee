// Names that only the DAL classes use. The start-up hooks called by the GZ_RY_LLXX and
// GZ_BZ_JGGRGWGZ constructors do nothing: no caller reads any state they could set.
namespace CYVEREL.DAL
{
    internal static class ZCZMethod
    {
        internal static void BDGRemotingStart()
        {
        }

        internal static void InitLoadCacheData()
        {
        }
    }

    /// <summary>
    /// 岗位工资汇总统计(GZ_RY_DQXX.GZHZTJ)的序列ID
    /// </summary>
    public static class GWGZFLConst
    {
        public const string GWGZId = "1";
        public const string GJBFId = "2";
        public const string ZCJCId = "3";
        public const string ZSTYId = "4";
    }

    internal static class SqlFormat
    {
        /// <summary>
        /// 月份 yyyy-MM 中的分隔符，去掉后为 yyyyMM
        /// </summary>
        internal const string Month02 = "-";
    }

    internal static class IdList
    {
        /// <summary>
        /// 逗号分隔的ID列表（可带单引号）逐个按数字写回，用于 in (...)
        /// </summary>
        internal static string AsNumbers(string idList)
        {
            return string.Join(",", System.Array.ConvertAll(idList.Split(','), s => long.Parse(s.Trim().Trim('\'')).ToString()));
        }
    }

    internal static class DSPage
    {
        /// <summary>
        /// 表名前的库/架构名
        /// </summary>
        internal static string P_MyAccessDBName = "dbo";
    }
}

namespace GalneLio.MultTenantcy
{
    internal static class ConfigDALManage
    {
        internal static void RegisterMapper()
        {
        }
    }

    internal static class OffEmp
    {
        internal static void InitOffEmpINfo()
        {
        }
    }
}
