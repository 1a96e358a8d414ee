/*
 * Three items numbered 1 to 3, whose codes JT107, JT117 and JT108 are not in order.
 */
using System.ComponentModel;

namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    public enum DR_RS_QTFHGDJXGZD 
    {
        [Description("JT107")]
        延时服务补助 =1 ,
        [Description("JT117")]
        班主任津贴 =2 ,
        [Description("JT108")]
        地方教龄津贴 = 3
    }
}
