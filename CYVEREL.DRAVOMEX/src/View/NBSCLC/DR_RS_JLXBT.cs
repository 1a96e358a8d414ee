/*
 * Six reward subsidy items, numbered 1 to 6, each with a JT Description code.
 */
using System.ComponentModel;

namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
    //奖励性补贴
     public enum DR_RS_JLXBT
    {
        [Description("JT110")]
        文明单位奖 =1,
        [Description("JT111")]
        文明城市奖 = 2,
        [Description("JT114")]
        目标考核奖 =3 ,
        [Description("JT115")]
        平安建设奖 = 4,
        [Description("JT116")]
        综合目标考核奖 =5 ,
        /// <summary>
        /// Shares code JT95 with 立功受奖一次性奖金 in DR_JTLX.
        /// </summary>
        [Description("JT95")]
        嘉奖立功 = 6
    }
}
