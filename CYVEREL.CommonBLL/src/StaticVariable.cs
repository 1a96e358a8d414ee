/*
 * Holds process-wide settings, flags and code tables as public static fields that any code in the
 * program can read and overwrite. Values describing the current unit, user and month start as
 * empty strings, false or zero, and stay that way until other code assigns them. Most of the
 * remaining fields pair a short code with its display text, in the blocks below. GetBBBH reads one
 * flag and the Reprot_YiChun_City_Dictionary map together, and translates a report code only while
 * that flag is on.
 */
using System.Collections.Generic;

namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// The class itself is not static, but every field and the one method are static or const. An
    /// instance would carry no state of its own, and all readers share the same values.
    /// </summary>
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
        /// 功能类型编码：财政局、人社局、企业、直管局
        /// </summary>
        public static string GMLX_CZJ = "财政局";
        /// <summary>
        /// These sit under GMLX_CZJ's summary and hold display text rather than short codes, so
        /// comparisons match the Chinese text itself. GMLX_JD and JSLX_JD both hold "机电", and
        /// GMLX_DW and JSLX_DW both hold "电网", so a value equal to one field of a pair also equals
        /// the other.
        /// </summary>
        public static string GMLX_RSJ = "人社局";
        public static string GMLX_QYJFHLX = "企业";
        public static string GMLX_ZGJ = "直管局";

        /// <summary>
        /// 下拉框数据表的编码列、名称列
        /// </summary>
        public static string RSGZ_FIELDNAMES = "DM";
        /// <summary>
        /// Both hold column names, DM and MC, rather than data. Because they are not const, they
        /// can be reassigned before binding to point at other columns.
        /// </summary>
        public static string RSGZ_FIELDTEXT = "MC";

        /// <summary>
        /// 第三人（复核）单位编码
        /// </summary>
        public static string RSGZ_DSRFZBM = "";

        // 计发类型：编码及名称
        public static string RSGZ_BH = "BH";
        /// <summary>
        /// Each code is followed by its display text, under the same name plus MC. For example,
        /// RSGZ_BH "BH" pairs with RSGZ_BHMC "编号". New entries should keep that pairing so code and
        /// label can be found side by side.
        /// </summary>
        public static string RSGZ_BHMC = "编号";
        public static string RSGZ_XM = "XM";
        public static string RSGZ_XMMC = "姓名";
        public static string RSGZ_ZW = "ZW";
        public static string RSGZ_ZWMC = "职务";
        public static string RSGZ_ZWJB = "ZWJB";
        public static string RSGZ_ZWJBMC = "职务级别";
        public static string RSGZ_GZXZ = "GZXZ";
        public static string RSGZ_GZXZMC = "工资性质";
        public static string RSGZ_BMGWFE = "BMGWFE";
        public static string RSGZ_BMGWFEMC = "部门岗位份额";
        public static string RSGZ_JXGZ = "JXGZ";
        public static string RSGZ_JXGZMC = "绩效工资";
        public static string RSGZ_BMJL = "BMJL";
        public static string RSGZ_BMJLMC = "部门奖励";
        public static string RSGZ_HZZF = "HZZF";
        public static string RSGZ_HZZFMC = "汇总支付";
        public static string RSGZ_DYZJ = "DYZJ";
        public static string RSGZ_DYZJMC = "待遇增加";
        public static string RSGZ_GLJJ = "GLJJ";
        public static string RSGZ_GLJJMC = "工龄津贴";
        public static string RSGZ_JSFZ = "JSFZ";
        public static string RSGZ_JSFZMC = "技术辅助";
        public static string RSGZ_ZFBF = "ZFBF";
        public static string RSGZ_ZFBFMC = "住房补贴";
        public static string RSGZ_ZFBUF = "ZFBUF";
        public static string RSGZ_ZFBUFMC = "住房补发";

        // 卡片、管理状态：编码及名称
        public static string RSGZ_KFZ = "KFZ";
        /// <summary>
        /// Same code-then-MC pairing as above, four pairs from RSGZ_KFZ through RSGZ_WY.
        /// </summary>
        public static string RSGZ_KFZMC = "可发证";
        public static string RSGZ_KYG = "KYG";
        public static string RSGZ_KYGMC = "可用";
        public static string RSGZ_GXF = "GXF";
        public static string RSGZ_GXFMC = "管需发";
        public static string RSGZ_WY = "WY";
        public static string RSGZ_WYMC = "无用";

        // 签字、审核状态：编码及名称（同一名称在不同流程下可对应不同编码）
        public static string RSGZ_YZ = "YZ";
        /// <summary>
        /// Here a second code can sit between a code and its MC name, so one label maps to two
        /// codes. RSGZ_WSQZ sits beside RSGZ_YZ with RSGZ_YZMC, RSGZ_TH beside RSGZ_BTG, RSGZ_FJZ
        /// beside RSGZ_YQZ, and RSGZ_SHHFJZX beside RSGZ_YBCZCJSHF. RSGZ_YRSJLJSHF instead has its
        /// own RSGZ_YRSJLJSHFMC.
        /// </summary>
        public static string RSGZ_WSQZ = "WSQZ";
        public static string RSGZ_YZMC = "已阅";
        public static string RSGZ_BTG = "BTG";
        public static string RSGZ_TH = "TH";
        public static string RSGZ_BTGMC = "不通过";
        public static string RSGZ_YQZ = "YQZ";
        public static string RSGZ_FJZ = "FJZ";
        public static string RSGZ_YQZMC = "已签字";
        public static string RSGZ_JJSHF = "JJSHF";
        public static string RSGZ_YRSJLJSHF = "YRSJLJSHF";
        public static string RSGZ_JJSHFMC = "经济审核发";
        public static string RSGZ_YRSJLJSHFMC = "已人事经理审核发";
        public static string RSGZ_YBTG = "YBTG";
        public static string RSGZ_YBTGMC = "已不通过";
        public static string RSGZ_BCZCJSHF = "BCZCJSHF";
        public static string RSGZ_BCZCJSHFMC = "保存审核核发";
        public static string RSGZ_YBCZCJSHF = "YBCZCJSHF";
        public static string RSGZ_SHHFJZX = "SHHFJZX";
        public static string RSGZ_YBCZCJSHFMC = "已保存审核核发";
        public static string RSGZ_YCYCY1SHF = "YCYCY1SHF";
        public static string RSGZ_YCYCY1SHFMC = "已财政监察员一审核发";
        public static string RSGZ_YCYCY2SHF = "YCYCY2SHF";
        public static string RSGZ_YCYCY2SHFMC = "已财政监察员二审核发";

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
            // Translation happens only when both conditions hold; in any other case the argument
            // is returned unchanged. For example, with IS_Reprot_YiChun_City false, a code present
            // as a dictionary key still comes back as passed.
            string value;
            // The flag is tested first, so while it is false the dictionary is never read and a
            // null bbbh is returned as null. With the flag true, a null bbbh makes TryGetValue
            // throw ArgumentNullException. Keys use the default string comparer, so matching is
            // exact and case-sensitive.
            if (StaticVariable.IS_Reprot_YiChun_City && Reprot_YiChun_City_Dictionary.TryGetValue(bbbh, out value))
            {
                return value;
            }
            // Reached for a disabled flag or an unmapped code, so the result here is exactly the
            // argument.
            return bbbh;
        }
    }
}
