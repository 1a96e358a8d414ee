using System.IO;
using System.ServiceModel;
using System.Transactions;

namespace CYVEREL.CommonBLL.FileTransfer
{
    /// <summary>
    /// 平台用接口
    /// </summary>
    [ServiceContract]
    public interface IFileTransferRSJ
    {
        /// <summary>
        /// 上传文件并更新数据库
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="file">文件内容</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="json">json字符串包含比对认证信息</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>无</returns>
        [OperationContract]
        string JDUploadFileAndUpdateData(string contract, string datetime, FileInfo file, string dwbm, string json, string ssqy);

        /// <summary>
        /// 上传文件并更新数据库支持流模式大于10M
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="file">文件内容</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="json">json字符串包含比对认证信息</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>无</returns>
        [OperationContract]
        string JDUploadFileAndUpdateData_V3(string contract, string datetime, FileInfo file, string dwbm, string json, string ssqy);

        /// <summary>
        /// 单向、电子签章上传带word的
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="datetime"></param>
        /// <param name="file"></param>
        /// <param name="dwbm"></param>
        /// <param name="json"></param>
        /// <param name="ssqy"></param>
        /// <returns></returns>
        [OperationContract]
        string JDUploadFileAndUpdateDataDZQZ(string contract, string datetime, FileInfo file, string dwbm, string json, string ssqy);

        /// <summary>
        /// 查询高高风险调用审批状态
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sWhere">查询条件</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="json">json字符串包含比对认证信息</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>返回逻辑参见SOAP格式结果集</returns>
        [OperationContract]
        string JDGetDeclarationResult(
            string contract,
            string datetime,
            string sWhere,
            string dwbm,
            string json,
            string ssqy
        );

        /// <summary>
        /// 查询sql
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql">查询语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="json">json字符串包含比对认证信息</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string JDExecuteSqlReturnDatasetEncry(string contract, string datetime, string sql, string dwbm, string json, string ssqy);

        /// <summary>
        /// 更新操作
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql">SQL语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="json">json字符串包含比对认证信息</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string JDExecuteSqlEncry(string contract, string datetime, string sql, string dwbm, string json, string ssqy);

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="wjbm">文件编码</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="json">json字符串包含比对认证信息</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>无</returns>
        [OperationContract]
        string JDDeleteFile(string contract, string datetime, string wjbm, string dwbm, string json, string ssqy);

        /// <summary>
        /// 高风险调用上报接口
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql">SQL语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="json">json字符串包含比对认证信息</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string JDDeclarationData(string contract, string datetime, string sql, string dwbm, string json, string ssqy);

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="wjbm">文件编码</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="json">json字符串包含比对认证信息</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见文件结果集</returns>
        [OperationContract]
        FileInfo JDDownloadFileYS(string contract, string datetime, string wjbm, string dwbm, string json, string ssqy);

        /// <summary>
        /// P20发布工资
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="file">文件内容</param>
        /// <param name="json">json字符串包含比对认证信息</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string JDReleaseSalary(string contract, string datetime, string dwbm, FileInfo file, string json, string ssqy); // 发布工资

        /// <summary>
        /// 附件操作接口
        /// </summary>
        /// <param name="json">json字符串包含比对认证信息</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见文件结果集</returns>
        [OperationContract]
        string JDMACChack(string json, string ssqy); 

        /// <summary>
        /// 提供给客户端查询本机硬盘序列字符串
        /// </summary>
        /// <returns>逻辑参见文件结果集</returns>
        [OperationContract]
        string GetDiskSpaceByName();


        /// <summary>
        /// 获取四级审批登记表进度指示
        /// </summary>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见文件结果集</returns>
        [OperationContract]
        string JDGetSPJD(string ssqy, string dwbm, string dts, string jmzfc);

        /// <summary>
        /// 备份登记表复制已审批文件
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="wjbm">文件编码</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见文件结果集</returns>
        [OperationContract]
        string CopyZDJSFile(string contract, string datetime, string wjbm, string dwbm, string ssqy);

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="wjbm">文件编码</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="json">json字符串包含比对认证信息</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见文件结果集</returns>
        [OperationContract]
        FileInfo DownloadFileQXXF(string contract, string datetime, string wjbm, string dwbm, string json, string ssqy);
    }
}
