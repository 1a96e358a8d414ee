/*
 * Raises the System.Transactions maximum timeout for the whole process by writing two non-public
 * static fields of TransactionManager through reflection, so transactions created afterwards may
 * use longer timeouts.
 */
using System;
using System.Transactions;
using System.Reflection;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// .Net默认事务超时时间不能超过10分钟，为解决批量导入时，导入时间大于10分钟异常，需要添加该类进行处理
    /// 参考：https://msdn.microsoft.com/en-us/library/ms229977(v=vs.100).aspx
    /// </summary>
    public class TransactionmanagerHelper
    {
        /// <summary>
        /// 重写事务的超时时长
        /// </summary>
        /// <param name="timeout"></param>
        public static void OverrideMaximumTimeout(TimeSpan timeout)
        {
            Type txManagerType = typeof(TransactionManager);
            // If a field of that name does not exist, GetField returns null and SetValue throws
            // NullReferenceException.
            txManagerType.GetField("_cachedMaxTimeout", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
            txManagerType.GetField("_maximumTimeout", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, timeout);
        }
    }
}
