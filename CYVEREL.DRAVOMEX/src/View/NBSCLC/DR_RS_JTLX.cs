/*
 * Defines two allowance-type lists whose members 1 to 8 and codes are identical. The VIP variant
 * differs only in a ninth member.
 */
using System.ComponentModel;

namespace CYVEREL.DRAVOMEX.View.NBSCLC
{
      //津贴类型
     public enum DR_RS_JTLX 
    {
        /// <summary>
        /// Codes JT93, JT94, JT97 and JT98 in this list also appear in DR_JTLX in the NB namespace.
        /// </summary>
        [Description("JT91")]
        国家统一的津贴补贴 =1 ,
        [Description("JT93")]
        规范津贴补贴=2 ,
        [Description("JT94")]
        改革性补贴=3,
        [Description("JT100")]
        工改保留93 =4 ,
        [Description("JT97")]
        奖励性补贴和其他 =5 ,
        [Description("JT98")]
        年终一次性奖金 =6 ,
        [Description("JT90")]
        绩效工资 = 7,
        [Description("JT71")]
        其它符合规定的单列绩效工资总额 =8
    }
    //津贴类型(会议角色需要带薪年休假补贴)
     public enum DR_RS_JTLX_VIP
    {
        [Description("JT91")]
        国家统一的津贴补贴 = 1,
        [Description("JT93")]
        规范津贴补贴 = 2,
        [Description("JT94")]
        改革性补贴 = 3,
        [Description("JT100")]
        工改保留93 = 4,
        [Description("JT97")]
        奖励性补贴和其他 = 5,
        [Description("JT98")]
        年终一次性奖金 = 6,
        [Description("JT90")]
        绩效工资 = 7,
        [Description("JT71")]
        其它符合规定的单列绩效工资总额 = 8,
        /// <summary>
        /// This ninth entry is the only difference between the two lists. Its JT102 code is also
        /// used by 应休未休年休假工资报酬 in DR_JTLX.
        /// </summary>
        [Description("JT102")]
        带薪年休假补贴 = 9
    }
}
