/*
 * Two regulated allowance items, tagged with codes JT75 and JT76.
 */
using System.ComponentModel;

namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    //规范性津贴
     public enum DR_RS_GFXJT
    {
        [Description("JT75")]
        工作性津贴 =1,
        [Description("JT76")]
        生活性补贴 =2
    }
}
