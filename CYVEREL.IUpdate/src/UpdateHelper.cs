/*
 * Shared state of the updater: Program fills it from the registry, a folder dialog or the packed
 * argument string, and UpdateForm reads and updates it while it applies a package. It also holds the
 * few database calls the update needs: the software-version row NB_CZ_RJBBKZ (the one the program
 * reads), the unit row GZ_DW_DWZC and the SQL scripts of a package, all run through the installed
 * program's connection string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using Microsoft.Win32;
using CYVEREL.CommonBLL;
using CYVEREL.CommonDAL;
using CYVEREL.IUpdate.sqlserver20;
using CYVEREL.Model;

namespace CYVEREL.IUpdate
{
    public static class UpdateHelper
    {
        /// <summary>
        /// 主程序名称（不含.exe）
        /// </summary>
        public static string RSGZName
        {
            get { return IsExistConnectionNet("RSGZ5ZCXName"); }
        }
        /// <summary>
        /// 主程序所在文件夹
        /// </summary>
        public static string RSGZPath = string.Empty;
        /// <summary>
        /// 需要升级的主程序文件夹
        /// </summary>
        public static List<string> PathNames = new List<string>();
        /// <summary>
        /// 是否使用本地升级包
        /// </summary>
        public static bool IsLoad = false;
        public static string loadPath = string.Empty;
        public static string ssqy = string.Empty;
        public static string time = string.Empty;
        public static string sqlVersion = string.Empty;
        public static string connectonstring = string.Empty;
        public static string cwrzssqy = string.Empty;
        public static string dwbm = string.Empty;
        public static string dwmc = string.Empty;
        /// <summary>
        /// 是否升级数据库
        /// </summary>
        public static bool sfsjsjk = true;
        /// <summary>
        /// 是否升级软件文件
        /// </summary>
        public static bool sfsjrjwj = true;
        public static string sjbdx = string.Empty;
        public static string bxsjsj = string.Empty;
        public static string SJBversion = string.Empty;
        public static string version = string.Empty;
        public static string dzbbs = string.Empty;
        public static string FileTransferUrlValue = string.Empty;
        public static string DAFileTransferUrlValue = string.Empty;
        public static string DZQZFileTransferUrlValue = string.Empty;
        public static string FileTransferUrl2Value = string.Empty;
        public static string DAFileTransferUrl2Value = string.Empty;
        public static string DZQZFileTransferUrl2Value = string.Empty;
        public static string DZQZStoreDirValue = string.Empty;

        /// <summary>
        /// 获取配置文件中的参数信息
        /// </summary>
        public static string IsExistConnectionNet(string key)
        {
            return Program.IsExistConnectionNet(key);
        }

        /// <summary>
        /// 记录主程序安装路径，供下次升级时读取
        /// </summary>
        public static void CreateAppPath()
        {
            RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\dsst\\DRAVOMEX\\");
            key.SetValue("AppPath", RSGZPath);
            key.Close();
        }

        /// <summary>
        /// 读取升级文件列表：每个 file 节点为一个文件
        /// </summary>
        public static LocalFile[] GetUpdateList(string xml)
        {
            XmlFiles xmlFile = new XmlFiles(xml);
            List<LocalFile> list = new List<LocalFile>();
            foreach (XmlNode node in xmlFile.SelectNodes("//file"))
            {
                list.Add(new LocalFile(node));
            }
            return list.ToArray();
        }

        /// <summary>
        /// 执行SQL脚本文件
        /// </summary>
        public static bool ExecuteSQLFile(string path)
        {
            return SQLBACKUP.ExecuteSQLFile(path, connectonstring);
        }

        /// <summary>
        /// 记录数据库版本
        /// </summary>
        public static void UpdateSJKBBSJ(string sjkbb)
        {
            SqlHelper.ExecuteSql("update NB_CZ_RJBBKZ set SJKBB=@SJKBB where ID=(select max(ID) from NB_CZ_RJBBKZ)", connectonstring,
                new SqlParameter("@SJKBB", sjkbb));
        }

        /// <summary>
        /// 记录软件版本、升级包版本和时间
        /// </summary>
        public static void UpdateRJBB()
        {
            SqlHelper.ExecuteSql("update NB_CZ_RJBBKZ set RJBBH=@RJBBH,SJBBB=@SJBBB,SJBSJ=@SJBSJ,BXSJSJ=@BXSJSJ where ID=(select max(ID) from NB_CZ_RJBBKZ)", connectonstring,
                new SqlParameter("@RJBBH", version ?? ""),
                new SqlParameter("@SJBBB", SJBversion ?? ""),
                new SqlParameter("@SJBSJ", time ?? ""),
                new SqlParameter("@BXSJSJ", bxsjsj ?? ""));
        }

        /// <summary>
        /// 读取软件版本控制信息
        /// </summary>
        public static GZ_CZ_RJBBKZ RJBBKZGetModel()
        {
            DataRow row = FirstRow("select top 1 * from NB_CZ_RJBBKZ order by ID desc");
            if (row == null)
            {
                return null;
            }
            GZ_CZ_RJBBKZ model = new GZ_CZ_RJBBKZ();
            model.SSQY = row["SSQY"].ToString();
            model.SJKBB = row["SJKBB"].ToString();
            model.SJBSJ = row["SJBSJ"].ToString();
            return model;
        }

        /// <summary>
        /// 读取单位注册信息
        /// </summary>
        public static GZ_DW_DWZC DWZCGetModel()
        {
            DataRow row = FirstRow("select top 1 * from GZ_DW_DWZC");
            if (row == null)
            {
                return null;
            }
            GZ_DW_DWZC model = new GZ_DW_DWZC();
            model.DWBM = row["DWBM"].ToString();
            model.SSQY = row["SSQY"].ToString();
            model.DWMC = row["DWMC"].ToString();
            model.SQLX = row["SQLX"].ToString();
            return model;
        }

        private static DataRow FirstRow(string sql)
        {
            DataSet ds = DbHelper.Query(sql, connectonstring);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0];
            }
            return null;
        }
    }
}
