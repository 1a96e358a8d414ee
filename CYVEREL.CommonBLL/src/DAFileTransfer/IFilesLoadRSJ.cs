using System.Collections.Generic;
using System.IO;
using System.ServiceModel;

namespace CYVEREL.CommonBLL.DAFileTransfer
{
    /// <summary>
    /// 档案平台使用接口
    /// </summary>
    [ServiceContract]
    public interface IFilesLoadRSJ
    {
        /// <summary>
        /// 档案上传接口
        /// </summary>
        /// <param name="file">文件</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="rybm">人员编码</param>
        /// <param name="dalbbm">单位类别编码</param>
        /// <param name="contract">合同</param>
        /// <param name="datetime">时间戳，用于MAC认证</param>
        /// <param name="ssqy">用户登录的所属区域</param>
        /// <param name="dqdwbm">当前单位编码</param>
        /// <returns></returns>
        [OperationContract]
        string JDUplodaFileAndUpdateData(FileInfo file, string dwbm, string rybm, string dalbbm, string contract,
            string datetime, string ssqy, string dqdwbm = "");

        /// <summary>
        /// 撤销档案
        /// </summary>
        /// <param name="rybm">人员编码</param>
        /// <param name="bhyy">备用原因</param>
        /// <param name="zxsj">注销时间</param>
        /// <param name="bdsj">变动时间</param>
        /// <param name="DALBBM">类别编码</param>
        /// <param name="pxh">排序号</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="contract">合同</param>
        /// <param name="datetime">时间戳，用于MAC认证</param>
        /// <param name="ssqy">用户登录的所属区域</param>
        /// <param name="dqdwbm">当前单位编码</param>
        /// <returns></returns>
        [OperationContract]
        string JDDeleteDAFile(string rybm, string bhyy, string zxsj, string bdsj,
            string DALBBM, string pxh, string dwbm, string contract, string datetime, string ssqy,
            string dqdwbm = "");

        /// <summary>
        /// 查询档案信息
        /// </summary>
        /// <param name="sql">查询语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="contract">合同</param>
        /// <param name="datetime">时间戳，用于MAC认证</param>
        /// <param name="json">MAC信息</param>
        /// <param name="ssqy">用户登录的所属区域</param>
        /// <param name="dqdwbm">当前单位编码</param>
        /// <returns></returns>
        [OperationContract]
        string JDExecuteSqlReturnDatasetEncry(string contract, string datetime, string sql, string dwbm, string json, string ssqy,
            string dqdwbm = "");

        /// <summary>
        /// 执行sql
        /// </summary>
        /// <param name="sql">查询语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="contract">合同</param>
        /// <param name="datetime">时间戳，用于MAC认证</param>
        /// <param name="ssqy">用户登录的所属区域</param>
        /// <param name="dqdwbm">当前单位编码</param>
        /// <returns></returns>
        [OperationContract]
        string JDExecuteSqlEncry(string contract, string datetime, string sql, string dwbm, string json, string ssqy,
            string dqdwbm = "");

        /// <summary>
        /// 下载档案文件
        /// </summary>
        /// <param name="sql">查询语句</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="contract">合同</param>
        /// <param name="datetime">时间戳，用于MAC认证</param>
        /// <param name="ssqy">用户登录的所属区域</param>
        /// <param name="dqdwbm">当前单位编码</param>
        /// <returns></returns>
        [OperationContract]
        List<FileInfo> JDDownloadDAFiles(string contract, string datetime, string sql, string dwbm, string ssqy, string rybm,
            string dqdwbm = "");

        /// <summary>
        /// 下载一个档案文件
        /// </summary>
        /// <param name="wjlj">档案地址</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="contract">合同</param>
        /// <param name="ssqy">用户登录的所属区域</param>
        /// <param name="dqdwbm">当前单位编码</param>
        /// <returns></returns>
        [OperationContract]
        FileInfo JDDownloadDAFile(string contract, string ssqy, string dwbm, string rybm, string dalbbm, string wjlj,
            string dqdwbm = "");

        /// <summary>
        /// 单位调动区域
        /// </summary>
        /// <param name="contract">合同</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="datetime">时间戳，用于MAC认证</param>
        /// <param name="ssqy">用户登录的所属区域</param>
        /// <returns></returns>
        [OperationContract]
        string DZDZQY(string contract, string datetime, string dwbm, string ssqy,
            string oldSSQY, string oldDWBM, string oldRYBM, string newSSQY, string newDWBM, string newRYBM);

        /// <summary>
        /// 检查所有辖区档案空间大小是否足够
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="datetime"></param>
        /// <param name="zcdwbm"></param>
        /// <param name="ssqy"></param>
        /// <returns></returns>
        [OperationContract]
        string JDCheckDiskSpace(string contract, string datetime, string zcdwbm, string json, string ssqy, string dqdwbm);

        /// <summary>
        /// 导出档案
        /// </summary>
        /// <param name="serviceUrl">web服务地址</param>
        /// <param name="yssqy">用户登录所属辖区</param>
        /// <param name="ydwbm">用户登录单位编码</param>
        /// <param name="yrybm">用户登录人员编码</param>
        /// <param name="ssqy">拟划转单位所属辖区</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="rybm">人员编码</param>
        /// <param name="contract">合同</param>
        /// <returns></returns>
        [OperationContract]
        string JDExportDA(string serviceUrl, string yssqy, string ydwbm, string yrybm, string ssqy,
                        string dwbm, string rybm, string contract, string datetime, string zcdwbm, string json);

        /// <summary>
        /// 下载一个档案文件
        /// </summary>
        /// <param name="wjlj">档案地址</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="ssqy">用户登录的所属区域</param>
        /// <returns></returns>
        [OperationContract]
        FileInfo JDDownloadDAFile_XC(FileInfo file, string ssqy, string dwbm, string rybm, string dalbbm, string wjlj);

        /// <summary>
        /// 档案上传接口
        /// </summary>
        /// <param name="file">文件</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="rybm">人员编码</param>
        /// <param name="dalbbm">单位类别编码</param>
        /// <param name="contract">合同</param>
        /// <param name="datetime">时间戳，用于MAC认证</param>
        /// <param name="ssqy">用户登录的所属区域</param>
        /// <returns></returns>
        [OperationContract]
        string JDUplodaFileAndUpdateData_XC(FileInfo file, string dwbm, string rybm, string dalbbm, string contract,
            string datetime, string ssqy, string zxsj);

        /// <summary>
        /// 档案获取断点续传位置
        /// </summary>
        /// <param name="file">文件</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="rybm">人员编码</param>
        /// <param name="dalbbm">单位类别编码</param>
        /// <param name="ssqy">用户登录的所属区域</param>
        /// <returns></returns>
        [OperationContract]
        long JDGetFileOffset(FileInfo file, string dwbm, string rybm, string dalbbm, string ssqy);

        /// <summary>
        /// 撤销档案
        /// </summary>
        /// <param name="rybm">人员编码</param>
        /// <param name="bhyy">备用原因</param>
        /// <param name="zxsj">注销时间</param>
        /// <param name="bdsj">变动时间</param>
        /// <param name="DALBBM">类别编码</param>
        /// <param name="pxh">排序号</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="contract">合同</param>
        /// <param name="datetime">时间戳，用于MAC认证</param>
        /// <param name="ssqy">用户登录的所属区域</param>
        /// <returns></returns>
        [OperationContract]
        string DeleteDAFile(string rybm, string bhyy, string zxsj, string bdsj,
            string DALBBM, string pxh, string dwbm, string contract, string datetime, string ssqy);
    }
}
