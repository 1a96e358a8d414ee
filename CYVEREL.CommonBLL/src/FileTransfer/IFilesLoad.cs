using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Windows;

namespace CYVEREL.CommonBLL.FileTransfer
{
    /// <summary>
    /// 文件操作接口
    /// </summary>
    [ServiceContract]
    public interface IFilesLoad
    {
        /// <summary>
        /// 获取文件列表
        /// </summary>
        [OperationContract]
        List<FileInfo> GetFilesList(string contract, string datetime, string dwbm);

        /// <summary>
        /// 获取文件
        /// </summary>
        [OperationContract]
        FileInfo GetFiles(string contract, string datetime, string fileName, string dwbm);

        /// <summary>
        /// 上传文件
        /// </summary>
        [OperationContract]
        FileInfo UplodaFile(string contract, string datetime, FileInfo file, string dwbm);

        /// <summary>
        /// 上传文件并更新数据库
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="file"></param>
        /// <param name="dwbm">单位编码</param>
        /// <returns></returns>
        [OperationContract]
        FileInfo UplodaFileAndUpdateData(string contract, string datetime, FileInfo file, string dwbm);

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="wjbm">文件编码</param>
        /// <param name="dwbm">单位编码</param>
        /// <returns>返回文件结果集</returns>
        [OperationContract]
        FileInfo DownloadFile(string contract, string datetime, string wjbm, string dwbm);

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="wjbm">文件编码</param>
        /// <param name="dwbm">单位编码</param>
        /// <returns>返回文件结果集</returns>
        [OperationContract]
        FileInfo DownloadFileYS(string contract, string datetime, string wjbm, string dwbm);

        /// <summary>
        /// 高风险调用撤消上报
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="wjbm">文件编码</param>
        /// <param name="dwbm">单位编码</param>
        /// <returns>返回可用标记</returns>
        [OperationContract]
        string UnDeclarationData(
            string contract,
            string datetime,
            string wjbm,
            string dwbm
        );

        /// <summary>
        /// 高风险调用上报接口
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql">SQL语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <returns>返回可用状态</returns>
        [OperationContract]
        string DeclarationData(string contract, string datetime, string sql, string dwbm);

        /// <summary>
        /// 查询高高风险调用审批状态
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sWhere">查询条件</param>
        /// <param name="dwbm">单位编码</param>
        /// <returns>返回逻辑参见SOAP格式结果集</returns>
        [OperationContract]
        string GetDeclarationResult(
            string contract,
            string datetime,
            string sWhere,
            string dwbm
        );

        /// <summary>
        /// 查询sql
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql">查询语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <returns>返回查询结果字符串</returns>
        [OperationContract]
        string ExecuteSqlReturnDataset(string contract, string datetime, string sql, string dwbm);

        /// <summary>
        /// 查询sql只有07
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql">查询语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string ExecuteSqlReturnDatasetEncry(string contract, string datetime, string sql, string dwbm);

        /// <summary>
        /// 更新操作
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql">SQL语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <returns>返回可用标记</returns>
        [OperationContract]
        string ExecuteSqlEncry(string contract, string datetime, string sql, string dwbm);

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="wjbm">文件编码</param>
        /// <param name="dwbm">单位编码</param>
        /// <returns></returns>
        [OperationContract]
        string DeleteFile(string contract, string datetime, string wjbm, string dwbm);
        /// <summary>
        /// P20发布工资
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="file">文件内容</param>
        /// <returns></returns>
        [OperationContract]
        string ReleaseSalary(string contract, string datetime, string dwbm, FileInfo file); // 发布工资
        [OperationContract]
        string GetSalary(string contract, string datetime, string dwbm, string xm, string sfzh, string jrdwsj);

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="wjbm">文件编码</param>
        /// <param name="dwbm">单位编码</param>
        /// <returns></returns>
        [OperationContract]
        string JDDeleteFile(string contract, string datetime, string wjbm, string dwbm, string json);
        /// <summary>
        /// 查询高风险调用审批状态
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sWhere">查询条件</param>
        /// <param name="dwbm">单位编码</param>
        /// <returns></returns>
        [OperationContract]
        string JDGetDeclarationResult(
            string contract,
            string datetime,
            string sWhere,
            string dwbm,string json
        );

        /// <summary>
        /// 上传文件并更新数据库
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="file"></param>
        /// <param name="dwbm">单位编码</param>
        /// <returns></returns>
        [OperationContract]
        FileInfo JDUploadFileAndUpdateData(string contract, string datetime, FileInfo file, string dwbm, string json);
        /// <summary>
        /// 高风险调用上报接口
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql">SQL语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <returns>返回可用标记</returns>
        [OperationContract]
        string JDDeclarationData(string contract, string datetime, string sql, string dwbm, string json);
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="wjbm">文件编码</param>
        /// <param name="dwbm">单位编码</param>
        /// <returns>返回文件结果集</returns>
        [OperationContract]
        FileInfo JDDownloadFileYS(string contract, string datetime, string wjbm, string dwbm, string json);
        /// <summary>
        /// 查询sql
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql">查询语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <returns>返回逻辑参见结果集</returns>
        [OperationContract]
        string JDExecuteSqlReturnDatasetEncry(string contract, string datetime, string sql, string dwbm, string json);
        /// <summary>
        /// 更新操作
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql">SQL语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <returns></returns>
        [OperationContract]
        string JDExecuteSqlEncry(string contract, string datetime, string sql, string dwbm, string json);
        /// <summary>
        /// P20发布工资
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="file">文件内容</param>
        /// <returns></returns>
        [OperationContract]
        string JDReleaseSalary(string contract, string datetime, string dwbm, FileInfo file, string json); // 发布工资


        /// <summary>
        /// MAC链接到WebService
        /// </summary>
        /// <param name="json">json字符串包含比对认证信息</param>
        /// <returns>返回成功与否</returns>
        [OperationContract]
        string JDMACChack(string json);

        /// <summary>
        /// 异步通讯请求
        /// </summary>
        /// <param name="file"></param>
        [OperationContract()]
        void Action(FileInfo file);
    }
}
