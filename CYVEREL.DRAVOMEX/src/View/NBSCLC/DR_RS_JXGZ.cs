/*
 * Three performance-pay parts, tagged with codes JT22, JT112 and JT113.
 */
using System.ComponentModel;

namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    //绩效工资
    public enum DR_RS_JXGZ 
    {
        [Description("JT22")]
        基础性绩效 =1 ,
        [Description("JT112")]
        奖励性绩效 = 2,
        [Description("JT113")]
        平时考核奖 =3
    }
}
