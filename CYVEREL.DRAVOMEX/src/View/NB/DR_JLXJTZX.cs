/*
 * Values skip 3 and 5, and each Description code is the value plus 80, so 6 gives JT86.
 */
using System.ComponentModel;

namespace CYVEREL.DRAVOMEX.View.NB
{
    public enum DR_JLXJTZX 
    {
        [Description("JT81")]平时考核奖=1,
        [Description("JT82")]精神文明奖=2,
        [Description("JT84")]平安建设奖=4,
        [Description("JT86")]综合绩效考核奖金=6

    }
}
