using System.Collections.Generic;

namespace CYVEREL.CommonBLL
{
    public class StaticVariable
    {
        /// <summary>
        /// 功能类型编码：机电
        /// </summary>
        public static string GMLX_JD = "机电";
        /// <summary>
        /// 功能类型编码：电网
        /// </summary>
        public static string GMLX_DW = "电网";
        /// <summary>
        /// 功能类型编码：机电
        /// </summary>
        public static string JSLX_JD = "机电";
        /// <summary>
        /// 功能类型编码：电网
        /// </summary>
        public static string JSLX_DW = "电网";

        /// <summary>
        /// 软件类型编码
        /// </summary>
        public static string RJLXBM = "DW";

        /// <summary>
        /// 主管单位购买类型
        /// </summary>
        public static string RSGZ_ZCDW_GMLX = "";

        /// <summary>
        /// 主管单位所属区域
        /// </summary>
        public static string RSGZ_ZCSSQY = "";

        /// <summary>
        /// 上级单位的单位编码
        /// </summary>
        public static string RSGZ_ZCDWBM = "";

        /// <summary>
        /// 上级单位的单位名称
        /// </summary>
        public static string RSGZ_ZCDWMC = "";

        /// <summary>
        /// 当前单位的主管单位编码
        /// </summary>
        public static string RSGZ_ZGDWBM = "";

        /// <summary>
        /// 当前单位的主管单位名称
        /// </summary>
        public static string RSGZ_ZGDWMC = "";

        /// <summary>
        /// 当前单位的所属区划
        /// </summary>
        public static string RSGZ_SSQH = "";

        /// <summary>
        /// 当前单位的编码
        /// </summary>
        public static string RSGZ_DWBM = "";

        /// <summary>
        /// 当前单位的名称
        /// </summary>
        public static string RSGZ_DWMC = "";

        /// <summary>
        /// 登陆到系统的用户的编码
        /// </summary>
        public static string RSGZ_DQYH = "";

        /// <summary>
        /// 登陆到系统的用户的姓名
        /// </summary>
        public static string RSGZ_DQYHXM = "";

        /// <summary>
        /// 登陆到系统的用户的管理员级别编码
        /// </summary>
        public static string RSGZ_DQYHJSBM = "";

        /// <summary>
        /// 窗体标题
        /// </summary>
        public static string RSGZ_Title = "";

        /// <summary>
        /// 当前单位的用人单位编码
        /// </summary>
        public static string RSGZ_RSJDWBM = "";

        /// <summary>
        /// 用人单位名称
        /// </summary>
        public static string RSGZ_RSJDWMC = "";

        /// <summary>
        /// 是否是直管局
        /// </summary>
        public static bool RSGZ_IsZGJ = false;

        /// <summary>
        /// 当前月份
        /// </summary>
        public static int RSGZ_JJYF = 0;


        /// <summary>
        /// 湖南的电话
        /// </summary>
        public const string Phone_HN = "13800000001/13800000002";

        /// <summary>
        /// 江西的电话
        /// </summary>
        public const string Phone_JX = "13800000003/13800000004";


        /// <summary>
        /// 社保卡接口是否验证姓名
        /// 条件：国创测试卡的姓名为“张三”，社保卡接口必须是国卡测试账号才能正常使用
        /// 注意：该环境变量只在社保卡接口变量前使用，给测试用的，其他地方不能添加使用
        /// </summary>
        public static bool SJJH_JS_YZXM = true;

        /// <summary>
        /// 数据包监控服务是否启动
        /// </summary>
        public static bool DataPacketMonitorService = false;


        /// <summary>
        /// 是否启用宜春市报表规则
        /// 宜春市要求启用国家标准文件时，增加市级标准文件，并更改相应逻辑条件，此处在2020年12月08日进行开发
        /// </summary>
        public static bool IS_Reprot_YiChun_City = false;

        /// <summary>
        /// 是否启用宜春市逻辑规则
        /// 宜春市要求启用国家标准文件时，增加市级标准文件，并更改相应逻辑条件，此处在2020年12月08日进行开发
        /// </summary>
        public static bool IS_Logic_YiChun_City = false;

        /// <summary>
        /// 宜春市需要维护的档案
        /// </summary>
        public static Dictionary<string, string> Reprot_YiChun_City_Dictionary = new Dictionary<string, string>();


        /// <summary>
        /// 查询保险账户记录存储的临时表是否存在
        /// </summary>
        public static bool ExistsTable_GZ_CZ_YXJ_LS = false;


        /// <summary>
        /// 查询TABLE结构是否存在
        /// </summary>
        public static bool ExistsTable_GZ_ZD_BHYY_LS = false;



        /// <summary>
        /// 根据报表编码获取改变后的编码(宜春市)
        /// </summary>
        /// <param name="bbbh"></param>
        /// <returns></returns>
        public static string GetBBBH(string bbbh)
        {
            string value;
            if (StaticVariable.IS_Reprot_YiChun_City && Reprot_YiChun_City_Dictionary.TryGetValue(bbbh, out value))
            {
                return value;
            }
            return bbbh;
        }
    }
}
