/*
 * Lists 22 allowance kinds numbered 1 to 22, each tagged through DescriptionAttribute with a JT
 * code string. The codes do not follow the values: 3 maps to JT92 while 5 maps to JT68. So a code
 * cannot be worked out from the number and has to be read from the attribute.
 */
using System.ComponentModel;

namespace CYVEREL.DRAVOMEX.View.NB
{
     //津贴类型
     public enum DR_JTLX
    {
        [Description("JT66")]
        特殊岗位津贴 =1,
        [Description("JT67")]
        艰苦边远地区津贴 =2,
        [Description("JT92")]
        乡镇工作补贴 =3 ,
        [Description("JT99")]
        高海拔地区折算工龄补贴 =4,
        [Description("JT68")]
        西藏特殊津贴南疆工作补贴 =5 ,
        [Description("JT69")]
        工改保留及其他 =6 ,
        [Description("JT93")]
        规范津贴补贴 =7 ,
        [Description("JT94")]
        改革性补贴 =8,
        [Description("JT98")]
        年终一次性奖 = 9,
        [Description("JT95")]
        立功受奖一次性奖金 =10,
        [Description("JT96")]
        奖励性补贴 =11 ,
        [Description("JT97")]
        其他工资项 = 12,
        [Description("JT63")]
        基础绩效奖 = 13,
        [Description("JT64")]
        年度考核奖 = 14,
        [Description("JT101")]
        法院检察院绩效考核奖 = 15,
        [Description("JT102")]
        应休未休年休假工资报酬 = 16,
        [Description("JT103")]
        补发往年工资 = 17 ,
        [Description("JT104")]
        年内发放的生活费 = 18 ,
        [Description("JT105")]
        聘任制公务员工资 = 19 ,
        [Description("JT106")]
        其他 = 20,
        /// <summary>
        /// The last two codes, JT119 and JT120, jump past JT106, the code of the member just above.
        /// </summary>
        [Description("JT119")]
        住房公积金单位缴存 = 21,
        [Description("JT120")]
        扣发往年工资= 22
    }
}
