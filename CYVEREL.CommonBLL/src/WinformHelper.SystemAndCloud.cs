/*
 * Static helpers for the WinForms client cover table and row conversions, turning an ID number
 * into an age, normalising date strings, Explorer and folder operations, and reading hardware
 * identifiers through WMI. They also load XML into DataSets, build a SQL Server column-catalog
 * query, supply validation regex patterns, run hidden cmd commands, register file types in the
 * registry, and call a remote file-transfer service. The four cloud data methods follow one
 * sequence: check the network and ping the host from WinFormConfigHelper.GetFileTransferUrl, get
 * an IFilesLoad proxy from ServiceBroker, send the arguments encrypted with MAESHelper along with
 * a timestamp token, and dispose the proxy in finally. RegistFileType and UnRegistFileType both
 * use DeleteRegistKey to clear earlier keys.
 */
using GalneLio;
using NPOI;
using LorneTec;
using LorneTec.Forms;
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Configuration;
using System.Linq;
using System.Management;
using System.Xml;
using CYVEREL.CommonBLL;
using CYVEREL.CommonBLL.DEncrypt;
using CYVEREL.CommonBLL.FileTransfer;
using System.ServiceModel;
using Microsoft.Win32;
namespace CYVEREL.CommonBLL
{
    public partial class WinformHelper
    {

        /// <summary>
        /// 将dataTable中对应的列值改为string类型
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="columnName">将对应的列值类型改为string类型</param>
        /// <returns></returns>
        public static DataTable ChangeColumnTypeToString(DataTable dt, string columnName)
        {
            // A new table is built instead of changing DataType in place, because a column that
            // already holds data can't change its type; only column names and types carry over,
            // not keys, constraints or the table name.
            DataTable newTable = new DataTable();
            //修改对应列值的类型（使强转后键的值为字符串）
            foreach (DataColumn column in dt.Columns)
            {
                if (column.ColumnName == columnName)
                {
                    // The target column keeps its name and position but becomes string; if no
                    // column has that name, the copy keeps every original type.
                    newTable.Columns.Add(columnName, typeof(string));
                }
                else
                {
                    newTable.Columns.Add(column.ColumnName, column.DataType);
                }
            }
            //填充值（必须遍历操作）
            foreach (DataRow row in dt.Rows)
            {
                // ItemArray values are converted to each new column's type on insert, so a number
                // in the target column is stored as its string form, and DBNull stays DBNull.
                newTable.Rows.Add(row.ItemArray);
            }
            return newTable;
        }

        /// <summary>
        /// 根据身份证号计算年龄
        /// </summary>
        /// <returns></returns>
        public static int GetAgeBySFZH(string sfzh)
        {
            int age = 0;
            // A null argument throws here; only lengths 18 and 15 produce a birth date, and any
            // other length returns 0.
            int leng = sfzh.Trim().Length;
            string csrq = string.Empty;
            if (leng == 18)
            {
                // An 18-digit number holds the birth date at positions 6 to 13 as yyyyMMdd, which
                // is rebuilt here as yyyy-MM-dd.
                csrq = sfzh.Substring(6, 4) + "-" + sfzh.Substring(10, 2) + "-" + sfzh.Substring(12, 2);
            }
            else if (leng == 15)
            {
                // A 15-digit number holds only a two-digit year at positions 6 and 7, so the
                // century is fixed at 19, followed by month and day.
                csrq = "19" + sfzh.Substring(6, 2) + "-" + sfzh.Substring(8, 2) + "-" + sfzh.Substring(10, 2);
            }
            if (!string.IsNullOrEmpty(csrq))
            {
                try
                {
                    // An impossible date such as month 13 makes Convert.ToDateTime throw, and the
                    // empty catch leaves age at 0.
                    DateTime birthday = Convert.ToDateTime(csrq);      //计算时将出生日期转换成DateTime类型变量
                    age = DateTime.Now.Year - birthday.Year;        //计算年龄
                    // The age starts as the year difference and drops by one while this year's
                    // birthday is still ahead; for example, a difference of 30 with the birthday
                    // falling tomorrow gives 29.
                    if (DateTime.Now < birthday.AddYears(age)) age--;
                }
                catch
                {

                }
            }

            return age;
        }

        /// <summary>
        /// 得到总汇日期
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetZHRQ(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return str;
            }
            // Only one kind of separator is stripped, and '-' takes precedence over '/'.
            if (str.Contains("-"))
            {
                str = str.Replace("-", "");
            }
            else if (str.Contains("/"))
            {
                str = str.Replace("/", "");
            }
            // Full-width digits are mapped to their ASCII forms before the fixed-position slicing
            // below.
            str = str.Replace("１", "1");
            str = str.Replace("２", "2");
            str = str.Replace("３", "3");
            str = str.Replace("４", "4");
            str = str.Replace("５", "5");
            str = str.Replace("６", "6");
            str = str.Replace("７", "7");
            str = str.Replace("８", "8");
            str = str.Replace("９", "9");
            str = str.Replace("０", "0");
            // The first eight characters must be yyyyMMdd: yyyy-MM-dd becomes yyyyMMdd and comes
            // back as yyyy-MM-dd 00:00:00. Fewer than eight characters throws
            // ArgumentOutOfRangeException, and anything past the eighth is dropped.
            str = str.Substring(0, 4) + "-" + str.Substring(4, 2) + "-" + str.Substring(6, 2) + " 00:00:00";
            return str;
        }

        /// <summary>
        /// 将dataRow转为datatable
        /// </summary>
        /// <param name="rows"></param>
        /// <returns></returns>
        public static DataTable ToDataTable(DataRow[] rows)
        {
            // Null or empty input returns null rather than an empty table, since there is no row
            // to take the schema from.
            if (rows == null || rows.Length == 0) return null;
            // Clone copies the schema without data, and ImportRow keeps each row's values and row
            // state; the rows are expected to share the first row's table schema.
            DataTable tmp = rows[0].Table.Clone();  // 复制DataRow的表结构
            foreach (DataRow row in rows)
                tmp.ImportRow(row);  // 将DataRow添加到DataTable中
            return tmp;
        }

        /// <summary>
        /// 定位文件
        /// </summary>
        /// <param name="sFileFullName"></param>
        public static void PositionFile(string sFileFullName)
        {
            // A missing file does nothing; otherwise Explorer opens the containing folder with the
            // file highlighted.
            if (!File.Exists(sFileFullName)) return;
            Process.Start(new ProcessStartInfo("Explorer.exe")
            {
                Arguments = "/select, " + sFileFullName
            });
        }

        /// <summary>
        /// 定位文件夹
        /// </summary>
        /// <param name="path"></param>
        public static void PositionFolder(string path)
        {
            // With /select, Explorer opens the folder's parent and highlights the folder, rather
            // than opening the folder itself.
            if (!Directory.Exists(path)) return;
            Process.Start(new ProcessStartInfo("Explorer.exe")
            {
                Arguments = "/select, " + path
            });
        }

        /// <summary>
        /// 选择文件夹
        /// </summary>
        /// <returns></returns>
        public static string GetDir()
        {
            string dirPath = string.Empty;
            FolderBrowserDialog openFileDialog1 = new FolderBrowserDialog();
            // Returns the empty string when the dialog is cancelled.
            if (openFileDialog1.ShowDialog() == DialogResult.OK) { dirPath = openFileDialog1.SelectedPath; }
            return dirPath;
        }

        /// <summary>
        /// 复制文件夹
        /// </summary>
        /// <param name="fromDir"></param>
        /// <param name="toDir"></param>
        public static void CopyDir(string fromDir, string toDir)
        {
            if (!Directory.Exists(fromDir))
                return;

            // The target is created on demand, so copying into a path that doesn't exist yet
            // works.
            if (!Directory.Exists(toDir))
            {
                Directory.CreateDirectory(toDir);
            }

            string[] files = Directory.GetFiles(fromDir);
            foreach (string formFileName in files)
            {
                string fileName = Path.GetFileName(formFileName);
                string toFileName = Path.Combine(toDir, fileName);
                // Files that already exist at the target with the same name are overwritten.
                File.Copy(formFileName, toFileName, true);
            }

            string[] fromDirs = Directory.GetDirectories(fromDir);
            foreach (string fromDirName in fromDirs)
            {
                string dirName = Path.GetFileName(fromDirName);
                string toDirName = Path.Combine(toDir, dirName);
                // Recurses into each subfolder and recreates it under the target with the same
                // name, so the copy mirrors the whole tree.
                CopyDir(fromDirName, toDirName);
            }
        }

        /// <summary>
        /// 移动文件夹
        /// </summary>
        /// <param name="fromDir"></param>
        /// <param name="toDir"></param>
        public static void MoveDir(string fromDir, string toDir)
        {
            if (!Directory.Exists(fromDir))
                return;
            DirectoryInfo directory = new DirectoryInfo(fromDir);
            // The folder ends up as a child of toDir and keeps its own name; toDir is not created
            // here, and MoveTo throws if that destination already exists.
            directory.MoveTo(Path.Combine(toDir, directory.Name));
        }

        /// <summary>
        /// 获取机器 网卡mac地址
        /// </summary>
        /// <returns></returns>
        public static string GetMac()
        {
            // Follows the same adapter rule as getMacAddress, but any failure yields the empty
            // string instead of "unknown".
            string mac = "";
            try
            {
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                foreach (ManagementObject mo in mc.GetInstances())
                {
                    if ((bool)mo["IPEnabled"] == true)
                    {
                        mac = mo["MacAddress"].ToString();
                        break;
                    }
                }
            }
            catch
            {

            }
            return mac;
        }

        /// <summary>
        /// 获取机器 硬盘 序列号
        /// </summary>
        /// <returns></returns>
        public static string GetHD()
        {
            string hd = "";
            try
            {
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                // Reads the serial number of the first physical drive only; any WMI or property
                // error is swallowed and leaves the empty string.
                ManagementObject mo = new ManagementObject("Win32_PhysicalMedia='\\\\.\\PHYSICALDRIVE0'");
                mo.Get();
                hd = mo.GetPropertyValue("SerialNumber").ToString();
            }
            catch
            {

            }
            return hd;
        }

        /// <summary>
        /// 获取机器 CPU 序列号
        /// </summary>
        /// <returns></returns>
        public static string GetCPU()
        {
            string cpu = "";
            try
            {
                ManagementClass mc = new ManagementClass("Win32_Processor");
                // Each processor overwrites cpu, so on a machine with several processors the last
                // one's ID is returned.
                foreach (var item in mc.GetInstances())
                {
                    cpu = ((ManagementObject)item)["ProcessorID"].ToString();
                }

            }
            catch
            {

            }
            return cpu;
        }

        /// <summary>
        /// Parses an XML string into a DataSet with DTD processing prohibited and no resolver, so
        /// external entities are not fetched. It returns null when the XML yields no tables or when
        /// anything throws, including null input.
        /// </summary>
        public static DataSet GetDataSetByXml(string xmlData)
        {
            try
            {
                DataSet ds = new DataSet();
                using (StringReader sr = new StringReader(xmlData))
                using (XmlReader xr = XmlReader.Create(sr, new XmlReaderSettings { XmlResolver = null, DtdProcessing = DtdProcessing.Prohibit }))
                {
                    // InferTypedSchema infers column types from the data instead of making every
                    // column a string.
                    ds.ReadXml(xr, XmlReadMode.InferTypedSchema);
                    if (ds.Tables.Count > 0)
                    {
                        return ds;
                    }
                }
                return null;
            }
            catch (Exception e1)
            {
                return null;
            }
        }

        public static DataSet LoadDataFromXML(string xmlPath)
        {
            string strRead = string.Empty;
            // File access errors propagate from here, while XML errors become null inside
            // GetDataSetByXml.
            using (StreamReader sr = new StreamReader(xmlPath))
            {
                strRead = sr.ReadToEnd();
            }

            return GetDataSetByXml(strRead);
        }

        /// <summary>
        /// 根据表名得到查表结构的sql
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="getType"></param>
        /// <returns></returns>
        public static string GetItemFormTableSQL(string tableName, bool getType)
        {
            // Delegates with an empty database name, so no USE statement is emitted.
            return GetItemFormTableSQL("", tableName, getType);
        }

        /// <summary>
        /// 根据表名得到查表结构的sql
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="getType"></param>
        /// <returns></returns>
        public static string GetItemFormTableSQL(string dataBase, string tableName, bool getType)
        {
            string strSql = string.Empty;
            if (!string.IsNullOrEmpty(dataBase))
            {
                // Surrounding brackets are trimmed and any inner ] is doubled, so the name stays
                // one bracketed identifier: a]b becomes [a]]b].
                strSql += " USE [" + dataBase.Trim('[', ']').Replace("]", "]]") + "]";
            }
            // The query reads the SQL Server catalog views SYSCOLUMNS, SYSTYPES, SYSCOMMENTS,
            // SYSINDEXES and SYSOBJECTS and returns one row per column of the table.
            strSql += "  SELECT                                                         ";
            if (getType)
            {
                // The column index is numbered by colorder and is added only when getType is true.
                strSql += "             [字段索引] = ROW_NUMBER() over (order by colorder)";
            }
            strSql += "                  , [字段名] = D.NAME                                       ";
            strSql += "                  , [标识] = CASE WHEN COLUMNPROPERTY(D.ID, D.NAME, 'ISIDENTITY') = 1 THEN '√'";
            strSql += "                                  ELSE ''            END ";
            // The key mark is set when any index of the same-named dbo user table lists this
            // column as its first key column.
            strSql += "                  , [主键] = CASE WHEN EXISTS (SELECT 1                                  ";
            strSql += "                                                 FROM SYSINDEXES A JOIN SYSINDEXKEYS B       ";
            strSql += "                                                                ON A.ID = B.ID AND A.INDID = B.INDID           ";
            strSql += "                                                                JOIN SYSOBJECTS C ON B.ID = C.ID  WHERE C.XTYPE = 'U'";
            strSql += "                                                                AND OBJECT_SCHEMA_NAME(C.ID) = 'DBO'             ";
            strSql += "                                                                AND C.NAME = OBJECT_NAME(D.ID) ";
            strSql += "                                                                AND INDEX_COL(C.NAME, A.INDID, 1) = D.NAME";
            strSql += "                                             ) THEN '√'                                      ";
            strSql += "                                  ELSE '' END                                      ";
            strSql += "                  , [类型] = B.NAME                                       ";

            if (getType)
            {
                // With getType, the type name gets a suffix: the length in parentheses for the
                // first code list (a length of -1 shows as max), nothing for the second list,
                // precision and scale for the third, and nothing otherwise.
                strSql += "                          + CASE WHEN B.XTYPE IN (35, 167, 175, 241, 231, 239) THEN '(' + CASE WHEN D.LENGTH = -1 THEN 'max' ELSE CAST(D.LENGTH AS VARCHAR(100)) END + ')'";
                strSql += "                                  WHEN B.XTYPE IN (99, 34, 98) THEN ''          ";
                strSql += "                                  WHEN B.XTYPE IN (106, 108)                           ";
                strSql += "                                      THEN '(' + CAST(D.PREC AS VARCHAR(100)) + ','   ";
                strSql += "                                        + CAST(D.SCALE AS VARCHAR(100)) + ')'";
                strSql += "                                  ELSE '' END ";
            }


            strSql += "                  , [空值] = CASE WHEN D.ISNULLABLE = 1 THEN '√' ELSE '' END";
            // The default-value text comes from SYSCOMMENTS through the column's default object
            // id; a column with no default gets NULL through the left join.
            strSql += "                  , [默认值] = I.TEXT                                ";
            strSql += "                  , [大小] = D.LENGTH                                 ";
            // The identity seed and increment are looked up by table name and are NULL when the
            // table has no identity column.
            strSql += "                  , [标识值] = CAST(IDENT_SEED(OBJECT_NAME(D.ID)) AS VARCHAR(100))                ";
            strSql += "                  , [标识步长值] = CAST(IDENT_INCR(OBJECT_NAME(D.ID)) AS VARCHAR(100))                ";

            strSql += "               FROM SYSCOLUMNS D                                                               ";
            strSql += "                  LEFT JOIN SYSTYPES B ON D.XUSERTYPE = B.XUSERTYPE                            ";
            strSql += "                  LEFT JOIN SYSCOMMENTS I ON D.CDEFAULT = I.ID                                ";
            // A null table name becomes empty, and single quotes are doubled so the name stays
            // inside the string literal.
            strSql += "              WHERE D.ID = OBJECT_ID('" + (tableName ?? "").Replace("'", "''") + "')                                    ";
            return strSql;
        }

        /// <summary>
        /// 手机号码
        /// </summary>
        /// <returns></returns>
        public static string CellGSM()
        {
            // Returns a regex pattern string, not a match result: a three-character prefix
            // starting 13, 15 (but not 154), 17, 18 or 19, followed by exactly eight digits and
            // anchored at both ends.
            return "^((13[0-9])|(15[^4,\\D])|(17[0-9])|(18[0,0-9])|(19[0-9]))\\d{8}$";
        }

        /// <summary>
        /// 无源标识号 验证
        /// </summary>
        /// <returns></returns>
        public static string CellWYBS()
        {
            // The pattern requires two word characters, nine digits, then a final digit or
            // uppercase X, which makes 12 characters in total.
            return "^(\\w){2}\\d{9}([0-9]|X)$";
        }

        /// <summary>
        /// 印章序列号 验证
        /// </summary>
        /// <returns></returns>
        public static string CellXLH()
        {
            // Same shape as CellWYBS but with six middle digits, which makes 9 characters in
            // total.
            return "^(\\w){2}\\d{6}([0-9]|X)$";
        }

        /// <summary>
        /// 执行dos 命令
        /// </summary>
        public static void ExecuteDosCommend(string commend)
        {
            try
            {
                Process p = new Process(); //创建进程对象  
                ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                // cmd.exe is located through the systemroot environment variable.
                startInfo.FileName = Path.Combine(Environment.GetEnvironmentVariable("systemroot"), @"system32\cmd.exe");
                startInfo.UseShellExecute = false;
                startInfo.RedirectStandardInput = true;
                startInfo.RedirectStandardOutput = true;
                startInfo.RedirectStandardError = true;
                startInfo.CreateNoWindow = true;
                p.StartInfo = startInfo;

                p.Start();//打开cmd
                // Output and error are read asynchronously with no handlers attached, which drains
                // both pipes so cmd can't stall on a full buffer before WaitForExit returns; the
                // text itself is discarded.
                p.BeginOutputReadLine();
                p.BeginErrorReadLine();
                // The command is fed to cmd as typed input, and the exit line that follows makes
                // cmd end so WaitForExit can return.
                p.StandardInput.WriteLine(commend);//输入
                p.StandardInput.WriteLine("exit");//退出cmd
                p.WaitForExit();
                p.Close();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region 注册文件打开用户程序

        /// <summary>
        /// 删除注册表项
        /// </summary>
        /// <param name="key"></param>
        /// <param name="user"></param>
        private static void DeleteRegistKey(string key, bool user = false)
        {
            try
            {
                // When user is true the key is taken from HKEY_CURRENT_USER; otherwise it comes
                // from HKEY_CLASSES_ROOT.
                if (!user)
                {
                    // Opening the key only tests whether it exists; a missing key returns early,
                    // and the handle is disposed before the deletion.
                    using (RegistryKey k = Registry.ClassesRoot.OpenSubKey(key))
                    {
                        if (k == null)
                        {
                            return;
                        }
                    }
                    // Deletes the key and every subkey; the false flag suppresses the missing-key
                    // exception, and any other failure, such as denied access, is swallowed by the
                    // outer catch.
                    Registry.ClassesRoot.DeleteSubKeyTree(key, false);
                }
                else
                {
                    using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key))
                    {
                        if (k == null)
                        {
                            return;
                        }
                    }
                    Registry.CurrentUser.DeleteSubKeyTree(key, false);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 注册文件类型
        /// </summary>
        /// <param name="extension">文件后缀(如".dwg")</param>
        /// <param name="fileTypeDescription">文件类型描述（可null）</param>
        public static void RegistFileType(string @extension, string fileTypeDescription)
        {
            try
            {
                //参数处理，这点很重要
                if (string.IsNullOrWhiteSpace(@extension))
                {
                    return;
                }
                else if (!@extension.StartsWith("."))
                {
                    // A bare name like dwg becomes .dwg; null or whitespace-only input does
                    // nothing.
                    @extension = "." + @extension;
                }
                //上面的处理后形如".dwg"的格式


                string executable = Application.ExecutablePath;//用户程序路径
                // The icon is expected at Icons\<extension>.ico under the startup folder, and this
                // path is written even if the file is absent.
                string executableIcon = System.IO.Path.Combine(Application.StartupPath, "Icons", @extension.Substring(1) + ".ico");//文件默认图标路径
                // Quoting the executable and %1 keeps paths that contain spaces intact when the
                // opened file's path is substituted.
                string executableIcon1 = "\"" + executable + "\" \"%1\"";//用户程序打开命令

                string CurrentUserKey = "Software\\Classes\\" + @extension;//在注册表HKEY_CURRENT_USER下的项（键）路径
                string hkey1 = @extension;  //hkey1形如".dwg"
                // The program id key is the extension without its dot plus _auto_file; for
                // example, .dwg gives dwg_auto_file.
                string hkey2 = @extension.Substring(1) + "_auto_file"; //hkey2形如"dwg_auto_file"
                string hkey3 = hkey2 + @"\DefaultIcon";
                string hkey4 = hkey2 + @"\shell\open\command";

                //注册前先检查是否存在相同的，若存在，就不再注册.若存在不同注册，则删除后再注册
                RegistryKey regkey1 = Registry.ClassesRoot.OpenSubKey(hkey3);
                RegistryKey regkey2 = Registry.ClassesRoot.OpenSubKey(hkey4);
                // Registration is skipped only when the default values of the icon and open
                // command keys already equal the values computed above; any difference or missing
                // key triggers a full rewrite.
                if (regkey1 != null && regkey2 != null && regkey1.GetValue("") != null && regkey2.GetValue("") != null)
                {
                    string value1 = regkey1.GetValue("").ToString();
                    string value2 = regkey2.GetValue("").ToString();
                    if (value1 == executableIcon && value2 == executableIcon1)
                    {
                        regkey1.Close();
                        regkey2.Close();
                        return;  //相同则不再注册
                    }
                }
                // Handles opened for the check are closed on the rewrite path too.
                if (regkey1 != null) regkey1.Close();
                if (regkey2 != null) regkey2.Close();

                //开始注册,注册前先删除之前注册过的项
                DeleteRegistKey(@extension, false);
                DeleteRegistKey(hkey2, false);
                DeleteRegistKey(CurrentUserKey, true);

                //注册新项
                RegistryKey regkey = Registry.ClassesRoot.CreateSubKey(@extension);
                // The extension's default value names the program id, which links the two keys.
                regkey.SetValue("", hkey2);
                regkey.Close();
                RegistryKey regkey3 = Registry.ClassesRoot.CreateSubKey(hkey3);
                regkey3.SetValue("", executableIcon);
                regkey3.Close();
                // The description is written as the program id's default value only when one is
                // supplied.
                if (!string.IsNullOrWhiteSpace(fileTypeDescription))
                {
                    RegistryKey regkey0 = Registry.ClassesRoot.CreateSubKey(hkey2);
                    regkey0.SetValue("", fileTypeDescription);
                    regkey0.Close();
                }

                RegistryKey regkey4 = Registry.ClassesRoot.CreateSubKey(hkey4);
                regkey4.SetValue("", executableIcon1);
                regkey4.Close();
            }
            catch (Exception ex)
            {
                // Any failure, for example no write access to the classes root, is shown as a
                // warning instead of propagating.
                ShowMessageWarning(ex.Message);
            }
        }

        /// <summary>
        /// 取消注册
        /// </summary>
        /// <param name="extension">文件后缀(如".dwg")</param>
        public static void UnRegistFileType(string @extension)
        {
            try
            {
                //参数处理，这点很重要
                if (string.IsNullOrWhiteSpace(@extension))
                {
                    return;
                }
                else if (!@extension.StartsWith("."))
                {
                    @extension = "." + @extension;
                }
                //上面的处理后形如".dwg"的格式

                string CurrentUserKey = "Software\\Classes\\" + @extension;//在注册表HKEY_CURRENT_USER下的项（键）路径
                string hkey1 = @extension;  //hkey1形如".dwg"
                string hkey2 = @extension.Substring(1) + "_auto_file"; //hkey2形如"dwg_auto_file"

                // Deletes the same three keys that RegistFileType clears before writing; missing
                // keys are ignored by DeleteRegistKey.
                DeleteRegistKey(@extension, false);
                DeleteRegistKey(hkey2, false);
                DeleteRegistKey(CurrentUserKey, true);
            }
            catch (Exception ex)
            {
                ShowMessageWarning(ex.Message);
            }
        }

        #endregion


        #region 连接云平台调用
        /// <summary>
        /// 连接云平台调用
        /// </summary>
        /// <param name="S_ssqy">所属区域</param>
        /// <param name="sql">SQL文</param>
        /// <param name="dwbm">单位编码</param>
        /// <returns></returns>
        public static DataSet GetDataSetFromServer(string S_ssqy, string sql, string dwbm)
        {
            DataSet ds = new DataSet();
            // The network is checked first and then the server host is pinged; either failure
            // shows an error and returns an empty DataSet rather than null.
            if (LorneTec.WinformHelper.IsConnected())
            {
                if (!PingNetWLSB(GetNetAddress(WinFormConfigHelper.GetFileTransferUrl())))
                {
                    LorneTec.Forms.ShowMessage.ShowMessageErr("无法连接云平台服务器！");
                    return ds;
                }
            }
            else
            {
                LorneTec.Forms.ShowMessage.ShowMessageErr("无网络连接，请检查您的网络网络状态！");
                return ds;
            }
            string appId = "YOUR_APP_ID";
            System.IO.StringReader sr = null;
            XmlTextReader reader = null;
            CYVEREL.CommonBLL.FileTransfer.IFilesLoad iFileLoad = null;
            try
            {
                XmlNodeReader xmlNodeReader;
                // The same timestamp, to the second, is sent on its own and also inside the token.
                string sjc = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                iFileLoad = CYVEREL.CommonBLL.FileTransfer.ServiceBroker.FindService<CYVEREL.CommonBLL.FileTransfer.IFilesLoad>(WinFormConfigHelper.GetFileTransferUrl());
                string ssqy_pz = S_ssqy;
                // Only the first four characters of the region go into the token; a null region
                // throws here, and the exception is rethrown.
                if (ssqy_pz.Length > 4)
                {
                    ssqy_pz = ssqy_pz.Substring(0, 4);
                }
                // Every argument is encrypted with MAESHelper.EncryptString; the token's plain
                // text is the region prefix, then the timestamp, then appId.
                string result = iFileLoad.ExecuteSqlReturnDatasetEncry(MAESHelper.EncryptString(ssqy_pz + sjc + appId), MAESHelper.EncryptString(sjc), MAESHelper.EncryptString(sql), MAESHelper.EncryptString(dwbm));


                // A null or empty reply leaves the DataSet empty; otherwise the reply is read as
                // UTF-8 XML.
                if (result != null && result.Length > 0)
                {
                    MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(result));
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, external references in the returned XML are not fetched.
                    doc.XmlResolver = null;
                    doc.Load(stream);
                    xmlNodeReader = new XmlNodeReader(doc);
                    ds.ReadXml(xmlNodeReader);
                }
            }
            catch (EndpointNotFoundException enfe)
            {
                ds = null;
                // Both catch blocks rethrow, so any service or parse failure reaches the caller
                // and the null assignment is never returned.
                throw enfe;
            }
            catch (Exception ex)
            {
                ds = null;
                throw ex;
            }
            finally
            {
                // The proxy is released whether the call succeeded or threw.
                if (iFileLoad != null)
                {
                    CYVEREL.CommonBLL.FileTransfer.ServiceBroker.DisposeService<CYVEREL.CommonBLL.FileTransfer.IFilesLoad>(iFileLoad);
                }
                if (sr != null)
                {
                    sr.Close();
                }
                if (reader != null)
                {
                    reader.Close();
                }
            }



            return ds;
        }

        /// <summary>
        /// 更新服务器的数据
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static bool ExecuteSqlToServer(string S_ssqy, string sql, string dwbm)
        {
            // Uses the same connectivity gate as GetDataSetFromServer but returns false instead of
            // an empty DataSet.
            if (LorneTec.WinformHelper.IsConnected())
            {
                if (!PingNetWLSB(GetNetAddress(WinFormConfigHelper.GetFileTransferUrl())))
                {
                    LorneTec.Forms.ShowMessage.ShowMessageErr("无法连接云平台服务器！");
                    return false;
                }
            }
            else
            {
                LorneTec.Forms.ShowMessage.ShowMessageErr("无网络连接，请检查您的网络网络状态！");
                return false;
            }
            string appId = "YOUR_APP_ID";
            bool result = false;
            CYVEREL.CommonBLL.FileTransfer.IFilesLoad iFileLoad = null;
            try
            {
                string sjc = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                iFileLoad = CYVEREL.CommonBLL.FileTransfer.ServiceBroker.FindService<CYVEREL.CommonBLL.FileTransfer.IFilesLoad>(WinFormConfigHelper.GetFileTransferUrl());
                string ssqy_pz = S_ssqy;
                if (ssqy_pz.Length > 4)
                {
                    ssqy_pz = ssqy_pz.Substring(0, 4);
                }
                var affectedCount = iFileLoad.ExecuteSqlEncry(MAESHelper.EncryptString(ssqy_pz + sjc + appId), MAESHelper.EncryptString(sjc), MAESHelper.EncryptString(sql), MAESHelper.EncryptString(dwbm));
                int count;
                // Success means the reply parses as a non-negative integer: 0 rows affected still
                // gives true, while -1 or non-numeric text gives false.
                if (affectedCount != null && affectedCount.Length > 0 && int.TryParse(affectedCount, out count) && count >= 0)
                {
                    result = true;
                }
            }
            catch (EndpointNotFoundException enfe)
            {
                result = false;
                throw enfe;
            }
            catch (Exception ex)
            {
                result = false;
                throw ex;
            }
            finally
            {
                if (iFileLoad != null)
                {
                    CYVEREL.CommonBLL.FileTransfer.ServiceBroker.DisposeService<CYVEREL.CommonBLL.FileTransfer.IFilesLoad>(iFileLoad);
                }
            }
            return result;
        } 




        /// <summary>
        /// 连接云平台调用，新增加json 异地抽份传参
        /// </summary>
        /// <param name="S_ssqy">所属区域</param>
        /// <param name="sql">SQL文</param>
        /// <param name="dwbm">单位编码</param>
        /// <param name="json">传异地抽取验证码</param>
        /// <returns></returns>
        public static DataSet GetDataSetFromServer(string S_ssqy, string sql, string dwbm, string json)
        {
            DataSet ds = new DataSet();
            if (LorneTec.WinformHelper.IsConnected())
            {
                if (!PingNetWLSB(GetNetAddress(WinFormConfigHelper.GetFileTransferUrl())))
                {
                    LorneTec.Forms.ShowMessage.ShowMessageErr("无法连接云平台服务器！");
                    return ds;
                }
            }
            else
            {
                LorneTec.Forms.ShowMessage.ShowMessageErr("无网络连接，请检查您的网络网络状态！");
                return ds;
            }
            string appId = "YOUR_APP_ID";
            System.IO.StringReader sr = null;
            XmlTextReader reader = null;
            CYVEREL.CommonBLL.FileTransfer.IFilesLoad iFileLoad = null;
            try
            {
                XmlNodeReader xmlNodeReader;
                string sjc = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                iFileLoad = CYVEREL.CommonBLL.FileTransfer.ServiceBroker.FindService<CYVEREL.CommonBLL.FileTransfer.IFilesLoad>(WinFormConfigHelper.GetFileTransferUrl());
                string ssqy_pz = S_ssqy;
                if (ssqy_pz.Length > 4)
                {
                    ssqy_pz = ssqy_pz.Substring(0, 4);
                }
                // json is passed as given, while the other four arguments are encrypted.
                string result = iFileLoad.JDExecuteSqlReturnDatasetEncry(MAESHelper.EncryptString(ssqy_pz + sjc + appId), MAESHelper.EncryptString(sjc), MAESHelper.EncryptString(sql), MAESHelper.EncryptString(dwbm), json);


                if (result != null && result.Length > 0)
                {
                    // A malformed reply sets ds to null and returns it, whereas the three-argument
                    // overload lets the parse error propagate.
                    try
                    {
                        MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(result));
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        doc.Load(stream);
                        xmlNodeReader = new XmlNodeReader(doc);
                        ds.ReadXml(xmlNodeReader);
                    }
                    catch (Exception)
                    { ds = null; }
                }
            }
            catch (EndpointNotFoundException enfe)
            {
                ds = null;
                throw enfe;
            }
            catch (Exception ex)
            {
                ds = null;
                throw ex;
            }
            finally
            {
                if (iFileLoad != null)
                {
                    CYVEREL.CommonBLL.FileTransfer.ServiceBroker.DisposeService<CYVEREL.CommonBLL.FileTransfer.IFilesLoad>(iFileLoad);
                }
                if (sr != null)
                {
                    sr.Close();
                }
                if (reader != null)
                {
                    reader.Close();
                }
            }



            return ds;
        }

        /// <summary>
        /// 更新服务器的数据，新加json异地抽取验证码字段json
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public static bool ExecuteSqlToServer(string S_ssqy, string sql, string dwbm, string json)
        {
            if (LorneTec.WinformHelper.IsConnected())
            {
                if (!PingNetWLSB(GetNetAddress(WinFormConfigHelper.GetFileTransferUrl())))
                {
                    LorneTec.Forms.ShowMessage.ShowMessageErr("无法连接云平台服务器！");
                    return false;
                }
            }
            else
            {
                LorneTec.Forms.ShowMessage.ShowMessageErr("无网络连接，请检查您的网络网络状态！");
                return false;
            }
            string appId = "YOUR_APP_ID";
            bool result = false;
            CYVEREL.CommonBLL.FileTransfer.IFilesLoad iFileLoad = null;
            try
            {
                string sjc = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                iFileLoad = CYVEREL.CommonBLL.FileTransfer.ServiceBroker.FindService<CYVEREL.CommonBLL.FileTransfer.IFilesLoad>(WinFormConfigHelper.GetFileTransferUrl());
                string ssqy_pz = S_ssqy;
                if (ssqy_pz.Length > 4)
                {
                    ssqy_pz = ssqy_pz.Substring(0, 4);
                }
                // Follows the same call shape as JDExecuteSqlReturnDatasetEncry, with json sent
                // unencrypted, and judges the reply the same way ExecuteSqlToServer does.
                var affectedCount = iFileLoad.JDExecuteSqlEncry(MAESHelper.EncryptString(ssqy_pz + sjc + appId), MAESHelper.EncryptString(sjc), MAESHelper.EncryptString(sql), MAESHelper.EncryptString(dwbm), json);


                int count;
                if (affectedCount != null && affectedCount.Length > 0 && int.TryParse(affectedCount, out count) && count >= 0)
                {
                    result = true;
                }
            }
            catch (EndpointNotFoundException enfe)
            {
                result = false;
                throw enfe;
            }
            catch (Exception ex)
            {
                result = false;
                throw ex;
            }
            finally
            {
                if (iFileLoad != null)
                {
                    CYVEREL.CommonBLL.FileTransfer.ServiceBroker.DisposeService<CYVEREL.CommonBLL.FileTransfer.IFilesLoad>(iFileLoad);
                }
            }

            return result;
        }


        /// <summary>
        /// 异地抽份联网验证
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static bool JDMACChack(string json) {
            string server_pz = WinFormConfigHelper.GetFileTransferUrl();
            bool result = false;
            // The proxy is obtained before the connectivity check, so even the early returns pass
            // through the finally block that disposes it.
            CYVEREL.CommonBLL.FileTransfer.IFilesLoad iFileLoad = CYVEREL.CommonBLL.FileTransfer.ServiceBroker.FindService<CYVEREL.CommonBLL.FileTransfer.IFilesLoad>(server_pz);
            try
            {
                if (LorneTec.WinformHelper.IsConnected())
                {
                    if (!PingNetWLSB(GetNetAddress(WinFormConfigHelper.GetFileTransferUrl())))
                    {
                        LorneTec.Forms.ShowMessage.ShowMessageErr("无法连接云平台服务器！");
                        return false;
                    }
                }
                else
                {
                    LorneTec.Forms.ShowMessage.ShowMessageErr("无网络连接，请检查您的网络网络状态！");
                    return false;
                }

               
                    // json is encrypted before sending, and only the reply "0" counts as passed.
                    if (iFileLoad.JDMACChack(MAESHelper.EncryptString(json)) == "0")
                    {
                        result = true;

                    }
                    else {
                        result = false;
                    }
                
              

            }
            catch (Exception)
            {

            }
            finally {
                CYVEREL.CommonBLL.FileTransfer.ServiceBroker.DisposeService<CYVEREL.CommonBLL.FileTransfer.IFilesLoad>(iFileLoad);
            }
            // Exceptions from the check are swallowed above, so any failure comes back as false.
            return result;
        }


        /// <summary>
        /// 验证电脑的联网授权
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string IsExistConnectionNet(string key)
        {
            string StrReturn = string.Empty;
            try
            {
                // Reads appSettings by key; a missing or empty setting and any configuration error
                // all give the empty string, never null.
                StrReturn = System.Configuration.ConfigurationSettings.AppSettings[key];
                if (string.IsNullOrEmpty(StrReturn))
                {
                    StrReturn = "";
                }
            }
            catch
            {
                StrReturn = "";
            }
            return StrReturn;
        }


        #endregion
    }
}
