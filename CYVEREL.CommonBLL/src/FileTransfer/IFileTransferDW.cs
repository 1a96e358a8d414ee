using System.IO;
using System.ServiceModel;
using System.Transactions;

namespace CYVEREL.CommonBLL.FileTransfer
{
    /// <summary>
    /// 平台用接口
    /// </summary>
    [ServiceContract]
    public interface IFileTransferDW
    {
        /// <param name="contract">各局合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql">查询语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见结果集XML</returns>
        [OperationContract]
        string ExecuteSqlReturnDataset(string contract, string datetime, string sql, string dwbm, string ssqy);

        /// <summary>
        /// 查询sql
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql">查询语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string ExecuteSqlReturnDatasetEncry(string contract, string datetime, string sql, string dwbm, string ssqy);

        /// <summary>
        /// 更新操作
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql">SQL语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string ExecuteSqlEncry(string contract, string datetime, string sql, string dwbm, string ssqy);

        /// <summary>
        /// UPLOADFILE 小于10M
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="file">文件内容</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>无</returns>
        [OperationContract]
        string UplodaFileAndUpdateData(string contract, string datetime, FileInfo file, string dwbm, string ssqy);

        /// <summary>
        /// 上传文件并更新数据库支持流模式大于10M
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="file">文件内容</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>无</returns>
        [OperationContract]
        string UplodaFileAndUpdateData_V3(string contract, string datetime, FileInfo file, string dwbm, string ssqy);

        /// <summary>
        /// 高风险调用上报接口
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql">SQL语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string DeclarationData(string contract, string datetime, string sql, string dwbm, string ssqy);

        /// <summary>
        /// 高风险调用撤消上报
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="wjbm">文件编码</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string UnDeclarationData(
            string contract,
            string datetime,
            string wjbm,
            string dwbm,
            string ssqy
        );

        /// <summary>
        /// 查询高高风险调用审批状态
        /// </summary>
        /// <param name="datetime"></param>
        /// <param name="sWhere">查询条件</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>返回逻辑参见SOAP格式结果集</returns>
        [OperationContract]
        string GetDeclarationResult(
            string contract,
            string datetime,
            string sWhere,
            string dwbm,
            string ssqy
        );

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="wjbm">文件编码</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见文件结果集</returns>
        [OperationContract]
        FileInfo DownloadFile(string contract, string datetime, string wjbm, string dwbm, string ssqy);

        /// <summary>
        /// 电子签章用下载带WORD的二进制文件
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="wjbm">文件编码</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见文件结果集</returns>
        [OperationContract]
        FileInfo DownloadFileDZQZ(string contract, string datetime, string wjbm, string dwbm, string ssqy);

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="wjbm">文件编码</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见文件结果集</returns>
        [OperationContract]
        FileInfo DownloadFileZGJ(string contract, string datetime, string wjbm, string dwbm, string ssqy);

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="wjbm">文件编码</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>无</returns>
        [OperationContract]
        string DeleteFile(string contract, string datetime, string wjbm, string dwbm, string ssqy);

        /// <summary>
        /// 获取四级审批登记表进度指示
        /// </summary>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见文件结果集</returns>
        [OperationContract]
        string GetSPJD(string ssqy, string dwbm, string dts,string jmzfc);

        /// <summary>
        /// uplodafileandupdate网络低端文件传输测试
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="file">文件内容</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>无</returns>
        [OperationContract]
        string wlddUplodaFileAndUpdateData(string contract, string datetime, FileInfo file, string dwbm, string ssqy);

        /// <summary>
        /// wlddUplodaFileAndUpdate网络低端大文件传输测试
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="file">文件内容</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>无</returns>
        [OperationContract]
        string wlddUplodaFileAndUpdateData_V3(string contract, string datetime, FileInfo file, string dwbm, string ssqy);

        /// <summary>
        /// 下载文件，网络低端专用，不比对MAC
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="wjmc">文件名称</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见文件结果集</returns>
        [OperationContract]
        FileInfo wlddDownloadFile(string contract, string datetime, string wjmc, string dwbm, string ssqy);
    }
}
