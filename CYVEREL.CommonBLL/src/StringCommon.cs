namespace CYVEREL.CommonBLL
{
    /// <summary>
    /// 公用字符串：印品代码的前两位（HEAD0～HEAD7，流水号以“前两位+0011”起编）与分隔符
    /// </summary>
    public class StringCommon
    {
        public const string HEAD0 = "10";
        public const string HEAD1 = "11";
        public const string HEAD2 = "12";
        public const string HEAD3 = "13";
        public const string HEAD4 = "21";
        public const string HEAD5 = "22";
        public const string HEAD6 = "23";
        public const string HEAD7 = "24";
        public const string COMMA = ",";
    }

    /// <summary>
    /// 印品表的列名（WinformHelper.DataGridView 以 CYVEREL.YPDM / CYVEREL.YPZT 引用）
    /// </summary>
    public class YPColumns
    {
        public const string YPDM = "YPDM";
        public const string YPZT = "YPZT";
    }

    /// <summary>
    /// 系统常量
    /// </summary>
    public class SystemConsts
    {
        /// <summary>
        /// 请求时间格式（与互联网服务约定的时间戳）
        /// </summary>
        public const string dateformat = "yyyyMMddHHmmss";
    }

    /// <summary>
    /// 菜单内容常量
    /// </summary>
    public class MenuContentConsts
    {
        /// <summary>
        /// 接口标识：与FileTransferHelperRSJ的契约串后缀相同
        /// </summary>
        public const string GWNBS = "CELDSNNUIAPI";
    }

    /// <summary>
    /// 配置项名称（appSettings）
    /// </summary>
    public class DSCOMMON
    {
        /// <summary>
        /// 为"1"时不检测网络（视为不通）
        /// </summary>
        public const string NETCHECK = "NETCHECK";
        /// <summary>
        /// 为"1"时显示PING测试结果
        /// </summary>
        public const string TESTIP = "TESTIP";
    }

    /// <summary>
    /// 文件传输服务配置项名称
    /// </summary>
    public class FTConfig
    {
        public const string FT_ServerUrl = "FT_ServerUrl";
    }

    /// <summary>
    /// 分段下载文件的请求与应答字段
    /// </summary>
    public class FileTransferConst
    {
        /// <summary>
        /// 请求：{0}源文件，{1}已下载长度，{2}每次最大长度
        /// </summary>
        public const string SEND_DATA = "SendData?fileName={0}&position={1}&maxSize={2}";
        /// <summary>
        /// 应答：文件总长度，-1为远程文件不存在
        /// </summary>
        public const string FileSize = "FileSize";
        /// <summary>
        /// 应答：本次数据（加密）或异常信息
        /// </summary>
        public const string BUFFER = "Buffer";
    }
}
