using System.IO;
using System.ServiceModel;

namespace CYVEREL.CommonBLL.FileTransfer
{
    /// <summary>
    /// 电子签章统一平台接口
    /// </summary>
    [ServiceContract]
    public interface IDZQZTransfer
    {
        /// <summary>
        /// 签章数据上传
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="dsFile">数据文件</param>
        /// <param name="pdfFile">PDF文件</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <param name="dqdwbm">用户当前单位编码</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string UploadDZQZFiles(string contract, string datetime, FileInfo dsFile
            , FileInfo pdfFile, string dwbm, string ssqy,string dqdwbm = "");

        /// <summary>
        /// 仅上传带文字层的pdf文件
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="pdfFile">PDF文件</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <param name="dqdwbm">用户当前单位编码</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string UploadDZQZPdfFile(string contract, string datetime, FileInfo pdfFile, string dwbm, string ssqy, string dqdwbm = "");

        /// <summary>
        /// 上传备案带文字层的pdf文件
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="pdfFile">PDF文件</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <param name="dqdwbm">用户当前单位编码</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string UploadBBDZQZPdfFile(string contract, string datetime, FileInfo pdfFile, string dwbm, string ssqy,string BBBH="", string dqdwbm = "");

        /// <summary>
        /// 仅上传备案ofd文件
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="datetime"></param>
        /// <param name="ofdFile"></param>
        /// <param name="dwbm"></param>
        /// <param name="ssqy"></param>
        /// <param name="BBBH">备案编号</param>
        /// <param name="dqdwbm"></param>
        /// <returns></returns>
        [OperationContract]
        string UploadBBDZQZofdFile(string contract, string datetime, FileInfo ofdFile, string dwbm, string ssqy,string BBBH,
            string dqdwbm = "");

        /// <summary>
        /// 下载备份数据
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="datetime"></param>
        /// <param name="where"></param>
        /// <param name="offset">文件偏移量</param>
        /// <param name="dwbm"></param>
        /// <param name="ssqy"></param>
        /// <param name="dqdwbm">当前单位编码</param>
        /// <returns></returns>
        [OperationContract]
        FileInfo DownloadBBDZQZPdfFile(string contract, string datetime, string dwbm, string ssqy,
            string where, string BBBH, long offset = 0, string dqdwbm = "");

        /// <summary>
        /// 下载技改备案数据
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="datetime"></param>
        /// <param name="where"></param>
        /// <param name="offset">文件偏移量</param>
        /// <param name="dwbm"></param>
        /// <param name="ssqy"></param>
        /// <param name="dqdwbm">当前单位编码</param>
        /// <returns></returns>
        [OperationContract]
        FileInfo DownloadBBDZQZPdfFile_EX(string contract, string datetime, string dwbm, string ssqy,
            string where, string BBBH, long FileLength = 1, long offset = 0, string dqdwbm = "");

        /// <summary>
        /// 仅删除备案数据库文件
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="datetime"></param>
        /// <param name="dwbm"></param>
        /// <param name="ssqy"></param>
        /// <param name="where"></param>
        /// <param name="BBBH">备案编号</param>
        /// <param name="qzbszt">签章状态</param>
        /// <param name="bohyy">驳回原因</param>
        /// <param name="bohsj">驳回时间</param>
        /// <param name="dqdwbm"></param>
        /// <returns></returns>
        [OperationContract]
        string DeleteBBDZQZPdfFile(string contract, string datetime, string dwbm, string ssqy,
           string where, string BBBH, string qzbszt, string bohyy, string bohsj,
            string dqdwbm = "");

        /// <summary>
        /// 删除电子签章ofd文件
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="datetime"></param>
        /// <param name="dwbm"></param>
        /// <param name="ssqy"></param>
        /// <param name="where"></param>
        /// <param name="BBBH"></param>
        /// <param name="qzbszt"></param>
        /// <param name="bohyy"></param>
        /// <param name="bohsj"></param>
        /// <param name="dqdwbm"></param>
        /// <returns></returns>
        [OperationContract]
        string DeleteDZQZOfdFile(string contract, string datetime, string dwbm, string ssqy,
           string where, string BBBH, string qzbszt, string bohyy, string bohsj,
            string dqdwbm = "");

        /// <summary>
        /// 下载ofd文件
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="datetime"></param>
        /// <param name="ssqy"></param>
        /// <param name="ofdFilename"></param>
        /// <param name="offset"></param>
        /// <returns></returns>
        [OperationContract]
        FileInfo DownloadBBDZQZOfdFile(string contract, string datetime, string ssqy,string ofdFilename, long offset = 0);

        /// <summary>
        /// 签章数据请求
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="datetime"></param>
        /// <param name="wjbm">文件编码</param>
        /// <param name="dwbm"></param>
        /// <param name="ssqy"></param>
        /// <param name="dqdwbm">当前单位编码</param>
        /// <returns></returns>
        [OperationContract]
        FileInfo DownloadDsFile(string contract, string datetime, string wjbm, string dwbm, string ssqy,
            string dqdwbm = "");

        /// <summary>
        /// PDF数据请求
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="datetime"></param>
        /// <param name="wjbm"></param>
        /// <param name="dwbm"></param>
        /// <param name="ssqy"></param>
        /// <param name="dqdwbm">当前单位编码</param>
        /// <returns></returns>
        [OperationContract]
        FileInfo DownloadPdfFile(string contract, string datetime, string wjbm, string dwbm, string ssqy,
            string dqdwbm = "");

        /// <summary>
        /// 用于处理主管局的急办文件功能。
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="datetime"></param>
        /// <param name="sql"></param>
        /// <param name="dwbm"></param>
        /// <param name="ssqy"></param>
        /// <returns></returns>
        [OperationContract]
        string GetSJWJBData(string contract, string datetime, string sql, string dwbm, string ssqy);

        /// <summary>
        /// 用于处理主管局的急办文件功能。
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="datetime"></param>
        /// <param name="sql"></param>
        /// <param name="dwbm"></param>
        /// <param name="ssqy"></param>
        /// <returns></returns>
        [OperationContract]
        string UpdateData(string contract, string datetime, string sql, string dwbm, string ssqy);

        /// <summary>
        /// 备份上传dfile文件
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="dsFile">数据文件</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string UploadBFDsFile(string contract, string datetime, FileInfo dsFile, string dwbm, string ssqy);

        /// <summary>
        /// 查询备份表中信息
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql">查询语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string GetBFData(string contract, string datetime, string sql, string dwbm, string ssqy);

        /// <summary>
        /// 备份文件下载
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="datetime"></param>
        /// <param name="where"></param>
        /// <param name="dwbm"></param>
        /// <param name="ssqy"></param>
        /// <param name="dqdwbm">当前单位编码</param>
        /// <returns></returns>
        [OperationContract]
        FileInfo DownloadBFDsFile(string contract, string datetime, string where, string dwbm, string ssqy,string dqdwbm = "");

        /// <summary>
        /// 备份上传接口
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="dsFile">数据文件</param>
        /// <param name="pdfFile">PDF文件</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <param name="dqdwbm">用户当前单位编码</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string UploadBFFiles(string contract, string datetime, FileInfo dsFile
            , FileInfo pdfFile, string dwbm, string ssqy, string dqdwbm = "");

        /// <summary>
        /// 备份 PDF数据请求
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="datetime"></param>
        /// <param name="where"></param>
        /// <param name="dwbm"></param>
        /// <param name="ssqy"></param>
        /// <param name="dqdwbm">当前单位编码</param>
        /// <returns></returns>
        [OperationContract]
        FileInfo DownloadBFPdfFile(string contract, string datetime, string where, string dwbm, string ssqy,
            string dqdwbm = "");

        /// <summary>
        /// 补发查询sql
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql"></param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string DZQZExecuteSqlReturnDatasetEncry(string contract, string datetime, string sql, string dwbm, string json, string ssqy);

        /// <summary>
        /// 补发更新sql
        /// </summary>
        /// <param name="contract">合同号</param>
        /// <param name="datetime">时间戳</param>
        /// <param name="sql"></param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">所属区域</param>
        /// <returns>逻辑参见结果集</returns>
        [OperationContract]
        string DZQZExecuteSqlEncry(string contract, string datetime, string sql, string dwbm, string json, string ssqy);
    }
}
