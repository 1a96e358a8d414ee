/*
 * Matches DR_GGXJTZX in the NB namespace, except that 公车补助 carries JT109 here instead of JT79.
 */
using System.ComponentModel;

namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    public enum DR_RS_GGXJTZX 
    {
        [Description("JT77")]
        通讯补贴 =1,
        [Description("JT78")]
        物业补贴 =2  ,
        [Description("JT109")]
        公车补助 =3 ,
        [Description("JT80")]
        取暖费 = 4
    }
}
