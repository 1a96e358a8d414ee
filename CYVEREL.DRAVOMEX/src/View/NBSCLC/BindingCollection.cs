/*
 * Subclass of BindingList over the given list that adds nothing beyond the base constructor.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    /// <summary>
    /// 列表页的绑定数据源
    /// </summary>
    public class BindingCollection<T> : BindingList<T>
    {
        public BindingCollection(IList<T> list) : base(list)
        {
        }
    }
}
