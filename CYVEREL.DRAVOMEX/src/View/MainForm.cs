/*
 * Start-up form that picks one of two reporting databases, TJKJ_enum.人社部 or TJKJ_enum.组织部, each
 * tied to the SC or DBSC connection entry. Both buttons run the same chain. SetConfig fills an
 * empty entry from an older installation's config and restarts the process. IsConnection probes
 * the database and may set the static changebase flag so GetConnStr falls back to the other
 * database. Then the region code is read, table scripts run, an update check may start an external
 * updater and exit, and LoadFlow creates or reloads the flow record, handles login and
 * registration, and hands over to the department's LCDH_Form. Several steps also set the shared
 * static DbHelper.IsDefaultConn before the DbHelper queries run, so the steps must keep their
 * order.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using DS.DAL.Library.Models;
using GalneLio.NetSocket;
using CYVEREL.CommonBLL;
using CYVEREL.CommonDAL;
using CYVEREL.DAL;
using CYVEREL.DRAVOMEX.Common;
using CYVEREL.DRAVOMEX.Model;
using Newtonsoft.Json.Linq;

namespace CYVEREL.DRAVOMEX.View
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Cursor position minus the form's top-left corner, captured on mouse-down over the title
        /// panel and reused on every drag move.
        /// </summary>
        private Point offset;
        static bool conntioned = true;
        /// <summary>
        /// Set only when the user agrees to use the other department's database; it is static, so
        /// it stays set for the rest of the process and GetConnStr honours it for both buttons.
        /// </summary>
        static bool changebase = false;
        /// <summary>
        /// 构造函数
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            //设置兼任最大化
            this.MaximizedBounds = Screen.PrimaryScreen.WorkingArea;

        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // XTMC may be null, so an empty title is shown rather than passing null.
            this.label1.Text = XZQH_Helper.XTMC ?? "";
            // The 组织部 icon is used only when a current flow record exists and its TJKJ is 组织部; a
            // missing record falls through to the 人社部 icon.
            if (Common.BusinessCore.CurLCXX != null && Common.BusinessCore.CurLCXX.TJKJ == (int)TJKJ_enum.组织部)
            {
                this.pictureBox1.Image = XZQH_Helper.ZZB_ico;
            }
            else
            {
                this.pictureBox1.Image = XZQH_Helper.RSJ_ico;
            }
        }

        /// <summary>
        /// Also run from MainForm_Shown with null arguments when the process was restarted in "nb"
        /// mode, so the handler must not use sender or e.
        /// </summary>
        private void btnRSBNB_Click(object sender, EventArgs e)
        {
            //检查人社的配置
            if (SetConfig(TJKJ_enum.人社部))
            {
                // When the 人社部 database can't be reached, the 组织部 one is offered as a substitute;
                // if neither answers, the handler stops here.
                if (!IsConnection(TJKJ_enum.人社部))
                {
                    if (IsConnection(TJKJ_enum.组织部))
                    {
                        DialogResult dia = MessageBox.Show("当前数据库人社表均不存在，而组织表存在! 是否要使用组织表", "数据库连接受阻", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (dia == DialogResult.OK)
                        {
                            // Cancel leaves changebase false, but the handler still goes on with
                            // the unreachable 人社部 connection.
                            changebase = true;

                        }
                    }
                    else
                    {
                        MessageBox.Show("当前数据库人社表均不存在，程序不能进行填报");
                        return;
                    }
                }
                // GetQH goes through GetConnStr, so with changebase set the region code is read
                // from the 组织部 database, and DbHelper.IsDefaultConn is switched along the way.
                RegInfo.QH = GetQH(false);
                RegInfo.JGXX = 2;
                // A region code such as "71xx" turns the two-decimal flag on; an empty code from
                // GetQH turns it off.
                BusinessCore.DecimalPlaces2_NPJRS = RegInfo.QH.StartsWith("7");
                //根据区划先创建人社数据库的表先
                IniTable(TJKJ_enum.人社部);

                //加载流程
                CheckUpdate(TJKJ_enum.人社部);
                // CheckUpdate calls Application.Exit after starting the updater, which closes and
                // disposes this form, so nothing more may run in that case.
                if (IsDisposed) // the updater was started and Application.Exit closed the window
                {
                    return;
                }
                // execSql2 and tjzd run on the connection that CheckUpdate selected, and LoadFlow
                // comes last because it hides this form and opens the next one.
                execSql2();
                tjzd();
                LoadFlow(TJKJ_enum.人社部);
            }

        }

        /// <summary>
        /// Mirrors btnRSBNB_Click for 组织部, with JGXX 1 instead of 2, the optional InitJtbz step and
        /// execSql instead of execSql2.
        /// </summary>
        private void btnZZBNB_Click(object sender, EventArgs e)
        {
            if (SetConfig(TJKJ_enum.组织部))
            {
                if (!IsConnection(TJKJ_enum.组织部))
                {
                    if (IsConnection(TJKJ_enum.人社部))
                    {
                        string qhmc = XZQH_Helper.XTMC;
                        DialogResult dia = MessageBox.Show("当前数据库组织表均不存在，而人社表中存在(" + qhmc + ")的统计年份! 是否要使用人社表", "数据库连接受阻", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                        if (dia == DialogResult.OK)
                        {
                            changebase = true;
                        }
                    }
                    else
                    {
                        MessageBox.Show("当前数据库组织表均不存在，程序不能进行填报");
                        return;

                    }
                }

                RegInfo.JGXX = 1;
                // The region code must be set before InitJtbz and CheckUpdate, because both read
                // RegInfo.QH.
                RegInfo.QH = GetQH(true);

                // 根据区划创建组织数据库中的表
                IniTable(TJKJ_enum.组织部);

                // Only region codes beginning "64", for example "6401", get the extra tables and
                // by1 update from InitJtbz.
                if (RegInfo.QH.StartsWith("64"))
                {
                    InitJtbz(TJKJ_enum.组织部);
                }
                //加载流程
                CheckUpdate(TJKJ_enum.组织部);
                if (IsDisposed) // the updater was started and Application.Exit closed the window
                {
                    return;
                }
                execSql();
                tjzd();
                LoadFlow(TJKJ_enum.组织部);

            }
        }

        /// <summary>
        /// 根据区划创建相应的统计表
        /// </summary>
        /// <param name="tjkj_enum"></param>
        private void IniTable(TJKJ_enum tjkj_enum)
        {

            // Does nothing when the department's database can't be reached; otherwise it runs each
            // statement of the department's create script against that database.
            if (IsConnection(tjkj_enum))
            {
                string Connection = "";
                string Path = "";

                if (tjkj_enum == TJKJ_enum.组织部)
                {
                    Path = AppDomain.CurrentDomain.BaseDirectory + @"\CreateZZB.txt";
                    Connection = System.Configuration.ConfigurationManager.AppSettings["DBSC"].ToString();
                }
                else
                {
                    Path = AppDomain.CurrentDomain.BaseDirectory + @"\CreateRSB.txt";
                    Connection = System.Configuration.ConfigurationManager.AppSettings["SC"].ToString();
                }

                // The value read from AppSettings just above is replaced here, so GetConnStr,
                // including its changebase fallback, decides the target database.
                Connection = GetConnStr(tjkj_enum);
                Connection = Connection = GalneLio.DEncrypt.Decrypt(Connection);
                string Sqllines = File.ReadAllText(Path);
                // Statements in the script are separated by '^'; blank pieces between separators
                // are skipped by ExecuteSql.
                string[] sqllines = Sqllines.Split('^');

                foreach (var SQLString in sqllines)
                {
                    // ExecuteSql rethrows the first SqlException, so one failing statement stops
                    // the loop and leaves the later statements unrun.
                    ExecuteSql(SQLString, Connection);
                }

            }

        }

        /// <summary>
        /// Runs the CreateTable.txt script and then marks matching unit rows; it only ever acts for
        /// 组织部 and is called only for region codes starting "64".
        /// </summary>
        private void InitJtbz(TJKJ_enum tjkj_enum)
        {

            if (IsConnection(tjkj_enum))
            {
                string Connection = "";
                string Path = "";

                if (tjkj_enum == TJKJ_enum.组织部)
                {
                    Path = AppDomain.CurrentDomain.BaseDirectory + @"\CreateTable.txt";
                    Connection = System.Configuration.ConfigurationManager.AppSettings["DBSC"].ToString();
                }
                else
                {
                    // 人社部 has no such script, so nothing is run for it.
                    return;
                }

                Connection = GetConnStr(tjkj_enum);
                Connection = Connection = GalneLio.DEncrypt.Decrypt(Connection);
                string Sqllines = File.ReadAllText(Path);
                string[] sqllines = Sqllines.Split('^');

                foreach (var SQLString in sqllines)
                {
                    ExecuteSql(SQLString, Connection);
                }

                // With QH "6401" the filter is quhao like '6401%', and sshy must be five
                // characters beginning "01" or "03"; single quotes in QH are doubled so the
                // literal stays closed.
                string sql = "update gz_dw_dwzc set by1=6 where ssqy in (select qh from gz_dw_fldm20 where (sshy like '01___' or sshy like '03___') and quhao like '"+RegInfo.QH.Replace("'", "''")+"%' )";
                ExecuteSql(sql, Connection);
            }
        }

        /// <summary>
        /// 判断是否连接数据库成功
        /// </summary>
        /// <returns></returns>
        private bool IsConnection(TJKJ_enum tjkj_enum)
        {
            // Tests reachability only: success means the decrypted entry opened a connection and a
            // trivial query on sysobjects ran, not that any report table exists.
            bool IsConn = false;
            string Connection = "";
            if (tjkj_enum == TJKJ_enum.组织部)
            {
                Connection = System.Configuration.ConfigurationManager.AppSettings["DBSC"].ToString();
               
            }
            else
            {
                Connection = System.Configuration.ConfigurationManager.AppSettings["SC"].ToString();
                
            }
            // An empty or whitespace entry counts as not connected without trying to connect.
            if (!string.IsNullOrWhiteSpace(Connection))
            {
                Connection = GalneLio.DEncrypt.Decrypt(Connection);
                using (SqlConnection connection = new SqlConnection(Connection))
                {
                    using (SqlCommand cmd = new SqlCommand("select count(1) from sysobjects", connection))
                    {
                        try
                        {
                            connection.Open();
                            cmd.ExecuteNonQuery();
                            IsConn = true;
                        }
                        catch (Exception)
                        {
                            // Any exception, whether a bad decrypted string, a login failure or a
                            // timeout, is treated as not connected.
                            IsConn = false;
                            connection.Close();
                        }
                    }
                }
            }
            else
            {
                IsConn = false;
            }
            return IsConn;
        }

        /// <summary>
        /// 执行组织部表的更新语句
        /// </summary>
        private void execSql()
        {
            // Delegates to the DAL update for the 组织部 tables; btnZZBNB_Click calls it after
            // CheckUpdate has chosen the database.
            DAL.NB_BBTJLCXX B3 = new DAL.NB_BBTJLCXX();
            B3.Update();
        }
        /// <summary>
        /// 执行人社部表更新语句
        /// </summary>
        private void execSql2()
        {
            // 人社部 counterpart of execSql, using Update2.
            DAL.NB_BBTJLCXX B3 = new DAL.NB_BBTJLCXX();
            B3.Update2();
        }

        /// <summary>
        /// Selects the default DbHelper database for the department, then hands the region code and
        /// connection string to the static CheckUpdate overload.
        /// </summary>
        private void CheckUpdate(TJKJ_enum tjkj_enum)
        {
            string ConnStr = "";
            if (tjkj_enum == TJKJ_enum.人社部)
            {
                // This assignment comes before GetConnStr, which can switch IsDefaultConn again to
                // the other database when changebase is set.
                DbHelper.IsDefaultConn = ConnDB.人社部库;
                ConnStr = ConfigurationManager.AppSettings[@"SC"].ToString();
            }
            else
            {
                DbHelper.IsDefaultConn = ConnDB.组织部库;
                ConnStr = ConfigurationManager.AppSettings[@"DBSC"].ToString();
            }
            ConnStr = GetConnStr(tjkj_enum);
            ConnStr = GalneLio.DEncrypt.Decrypt(ConnStr);

            CheckUpdate(RegInfo.QH, ConnStr, tjkj_enum);


        }


        /// <summary>
        /// Ensures the department's entry in AppConfig.config is filled; it returns true whenever
        /// it returns, so the callers' check only guards against exceptions.
        /// </summary>
        private bool SetConfig(TJKJ_enum tjkj_enum)
        {
            string path = AppDomain.CurrentDomain.BaseDirectory + "AppConfig.config";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // The XPath below is taken from the document node, so AppConfig.config must have
            // connectionStrings as its root element and an add element with the wanted name, or
            // node is null and the attribute read throws.
            doc.Load(path);
            string connstr = "";
            if (tjkj_enum == TJKJ_enum.人社部)
            {
                connstr = "connectionStrings/add[@name=\"SC\"]";
            }
            else
            {
                connstr = "connectionStrings/add[@name=\"DBSC\"]";
            }
            XmlNode node = doc.SelectSingleNode(connstr);
            // An empty entry starts the discovery in WriteConfig, which may show a folder dialog
            // or end the process.
            if (string.IsNullOrWhiteSpace(node.Attributes["connectionString"].Value))
            {
                ////添加配置
                WriteConfig(tjkj_enum);
                // Choosing 人社部 also fills an empty DBSC entry; the doc checked here was loaded
                // before WriteConfig saved, which is fine because WriteConfig for 人社部 only changes
                // SC.
                if (tjkj_enum == TJKJ_enum.人社部)
                {
                    connstr = "connectionStrings/add[@name=\"DBSC\"]";
                    node = doc.SelectSingleNode(connstr);
                    if (string.IsNullOrWhiteSpace(node.Attributes["connectionString"].Value))
                    {
                        WriteConfig(TJKJ_enum.组织部);
                    }
                }
                else
                {
                    connstr = "connectionStrings/add[@name=\"SC\"]";
                    node = doc.SelectSingleNode(connstr);
                    if (string.IsNullOrWhiteSpace(node.Attributes["connectionString"].Value))
                    {
                        //不要轻易调用
                    }
                }
                //自动重启系统
                System.Diagnostics.Process.Start("CYVEREL.DRAVOMEX.View.exe", tjkj_enum==TJKJ_enum.人社部?"mode=nb":"mode=zzb");
                // The new instance started with mode=nb or mode=zzb reads the saved file;
                // MainForm_Shown re-enters the matching button handler when Program.Mode is "nb"
                // or "zzb".
                System.Environment.Exit(0);
                this.Dispose();
                this.Close();
                return true;
            }
            else
            {
                // The entry already has a value, so the click goes on without checking what it
                // contains.
                return true;
            }
        }

        /// <summary>
        /// 配置旧系统的连接属性
        /// </summary>
        private bool WriteConfig(TJKJ_enum tjkj_enum)
        {
            // ret is never changed, so the result is always true; failure paths end the process
            // instead.
            bool ret = true;

            string path = "";
            // Search order for 组织部: its own registry entry, then ZCSGZ5 on this program's drive,
            // then the 人社部 registry entry, then NPCSGZ5, so an installation of the other system is
            // accepted as a source.
            if (tjkj_enum == TJKJ_enum.组织部)
            {
                if (string.IsNullOrWhiteSpace(path))
                {
                    path = ReadPathByReginfo(tjkj_enum);
                }
                if (string.IsNullOrWhiteSpace(path))
                {
                    path = ReadPathByRegFile(tjkj_enum, "");
                }

                if (string.IsNullOrWhiteSpace(path))
                {
                    path = ReadPathByReginfo(TJKJ_enum.人社部);
                }
                if (string.IsNullOrWhiteSpace(path))
                {
                    path = ReadPathByRegFile(TJKJ_enum.人社部, "");
                }
            }
            else
            {
                // 人社部 only looks for its own NPCS.exe.config, through the registry and then the
                // NPCSGZ5 folder.
                if (string.IsNullOrWhiteSpace(path))
                {
                    path = ReadPathByReginfo(tjkj_enum);
                }
                if (string.IsNullOrWhiteSpace(path))
                {
                    path = ReadPathByRegFile(tjkj_enum, "");
                }
            }

            //从注册信息中
            if (string.IsNullOrWhiteSpace(path))
            {
                //直接指定文件位置
                using (FolderBrowserDialog dlg = new FolderBrowserDialog() { Description = "请选择布署程序中命名为ZCSGZ5或者NPCSGZ5的文件夹", SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop), ShowNewFolderButton = true })
                {
                    // Used only when every automatic lookup came back empty; cancelling the dialog
                    // ends the process.
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {

                        string floder = dlg.SelectedPath;
                        if (tjkj_enum == TJKJ_enum.人社部)
                        {
                            // For 人社部 the chosen folder must hold NPCS.exe.config, otherwise a
                            // message is shown and the process exits.
                            path = Path.Combine(floder, "NPCS.exe.config");
                            if (!File.Exists(path))
                            {
                                WinformHelper.ShowMessageOK("请正确选择！！程序将退出", null);
                                Environment.Exit(0);
                            }
                        }
                        else
                        {
                            // For 组织部 ZCS.exe.config is preferred and NPCS.exe.config is accepted
                            // in its place.
                            path = Path.Combine(floder, "ZCS.exe.config");
                            if (!File.Exists(path))
                            {
                                path = Path.Combine(floder, "NPCS.exe.config");
                                if (!File.Exists(path))
                                {
                                    WinformHelper.ShowMessageOK("请正确选择！！程序将退出", null);
                                    Environment.Exit(0);
                                }
                            }
                        }

                    }
                    else
                    {
                        Environment.Exit(0);
                    }

                }
                if (string.IsNullOrWhiteSpace(path))
                {
                    WinformHelper.ShowMessageOK("请正确选择！！程序将退出", null);
                    Environment.Exit(0);
                }
                else
                {
                    // GetConnectionByFile always reads the DBSC entry of the found file, whichever
                    // department is being configured, and the result is written under that
                    // department's own key.
                    string connectionStr = GetConnectionByFile(path);
                    WriteConnecionStrToFile(connectionStr, tjkj_enum);
                }

            }
            else
            {
                //文件连接
                string connectionStr = GetConnectionByFile(path);
                WriteConnecionStrToFile(connectionStr, tjkj_enum);
            }







            return ret;
        }

        /// <summary>
        /// 磁盘可用性测试
        /// </summary>
        /// <param name="pf"></param>
        /// <returns></returns>
        public static bool isPFSFCZ(string pf)
        {
            try
            {
                // A drive letter such as "D" becomes "D:"; an invalid letter makes DriveInfo
                // throw, which counts as not available.
                DriveInfo dio = new DriveInfo(pf + ":");

                return dio.IsReady;
            }
            catch (Exception ex)
            {
                return false;
            }

        }
        /// <summary>  
        /// 获取当前执行文件所在卷标  
        /// </summary>  
        /// <returns></returns>  
        public static string GetCurrentDriveName()
        {
            // CodeBase is a file URI, so it is converted to a path and unescaped (for example %20
            // back to a space) before the root is taken.
            string path = System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase;
            UriBuilder uri = new UriBuilder(path);

            string p = Uri.UnescapeDataString(uri.Path);
            return Path.GetPathRoot(p);
        }

        /// <summary>
        /// 注册表
        /// </summary>
        /// <returns></returns>
        private string ReadPathByReginfo(TJKJ_enum tjkj_enum)
        {
            string path = "";
            string type = "";
            // Each candidate key is searched under HKEY_LOCAL_MACHINE.
            Microsoft.Win32.RegistryKey pp = Microsoft.Win32.Registry.LocalMachine;
          List<file> listfile = new List<file>();
            if (tjkj_enum == TJKJ_enum.组织部)
            {

                // The WOW6432Node view is tried before the native key for each department, so a
                // 32-bit registration on a 64-bit system wins.
                listfile.Add(new file()
                {
                    Exists = false,
                    configfile = @"ZCS.exe.config",
                    type = @"SOFTWARE\\Evrilio",
                    regpath = @"SOFTWARE\\WOW6432Node\\Evrilio"
                });
                listfile.Add(new file()
                {
                    Exists = false,
                    configfile = @"ZCS.exe.config",
                    type = @"SOFTWARE\\Evrilio",
                    regpath = @"SOFTWARE\\Evrilio"
                });

            }
            else
            {
                listfile.Add(new file()
                {
                    Exists = false,
                    configfile = @"NPCS.exe.config",
                    type = @"SOFTWARE\\Evrilio",
                    regpath = @"SOFTWARE\\WOW6432Node\\Evrilio"
                });
                listfile.Add(new file()
                {
                    Exists = false,
                    configfile = @"NPCS.exe.config",
                    type = @"SOFTWARE\\Evrilio",
                    regpath = @"SOFTWARE\\Evrilio"
                });
            }

            // The first key whose "Path" value points to a folder that holds the config file wins;
            // keys without that value or file are skipped, and "" comes back if none match.
            foreach (file i in listfile)
            {
                Microsoft.Win32.RegistryKey ppp = pp.OpenSubKey(i.regpath, true);
                if (ppp != null && ppp.GetValue("Path") != null)
                {
                    string zc = ppp.GetValue("Path").ToString();
                    if (File.Exists(zc + @"\" + i.configfile))
                    {
                        type = i.type;
                        path = zc + @"\" + i.configfile;
                        break;
                    }
                }
            }

            return path;
        }

        /// <summary>
        /// 磁盘上布署目录 NPCSGZ5/ZCSGZ5 中旧系统的配置文件（pf 为盘符，空时为本程序所在的盘）
        /// </summary>
        private string ReadPathByRegFile(TJKJ_enum tjkj_enum, string pf)
        {
            // A given drive letter that is not ready gives "" without touching the file system
            // further.
            if (!string.IsNullOrEmpty(pf) && !isPFSFCZ(pf))
            {
                return "";
            }
            string root = string.IsNullOrEmpty(pf) ? GetCurrentDriveName() : pf + @":\";
            // With pf "D" and 组织部 the candidate is D:\ZCSGZ5\ZCS.exe.config; with an empty pf the
            // drive of the running assembly is used.
            string path = tjkj_enum == TJKJ_enum.组织部 ? Path.Combine(root, "ZCSGZ5", "ZCS.exe.config") : Path.Combine(root, "NPCSGZ5", "NPCS.exe.config");
            return File.Exists(path) ? path : "";
        }

        /// <summary>
        /// 注册单位的区划（zzb: 组织部库，否则人社部库）
        /// </summary>
        private string GetQH(bool zzb)
        {
            // Reads the region code from the first unit row, using GetConnStr so the changebase
            // fallback applies; connection errors propagate to the click handler.
            using (SqlConnection connection = new SqlConnection(GetConnStr(zzb ? TJKJ_enum.组织部 : TJKJ_enum.人社部)))
            {
                using (SqlCommand cmd = new SqlCommand("select top 1 SSQY from GZ_DW_DWZC", connection))
                {
                    connection.Open();
                    object qh = cmd.ExecuteScalar();
                    // An empty table gives null and a NULL column gives DBNull, both ending as "".
                    return qh == null ? "" : qh.ToString();
                }
            }
        }

        private string MockConnection(TJKJ_enum tjkj_enum)
        {
            string Connection = "";
            string ConnectionStr = string.Format("data source={0}\\s2008;initial catalog=nb_99_ds;persist security info=True;user id=sa;password=YOUR_PASSWORD;", System.Environment.MachineName);//来构建字符串

            string v1 = "SC";
            if (tjkj_enum == TJKJ_enum.人社部)
            {
                v1 = "SC";
            }


            //获取数据库名词
            System.Windows.Forms.MessageBox.Show("v1:" + v1);
            System.Windows.Forms.MessageBox.Show("Str:" + ConnectionStr);
            string DataBaseName = GetDataBaseName(v1, ConnectionStr);
            System.Windows.Forms.MessageBox.Show("库名:" + DataBaseName);
            if (!string.IsNullOrWhiteSpace(DataBaseName))
            {
                Connection = string.Format("data source={0}\\s2008;initial catalog={1};persist security info=True;user id=sa;password=YOUR_PASSWORD;", Environment.MachineName, DataBaseName);
            }

            System.Windows.Forms.MessageBox.Show("库名:" + DataBaseName);

            return Connection;
        }

        /// <summary>
        /// One candidate registry location for ReadPathByReginfo: the key to open and the config
        /// file name expected in the folder named by its "Path" value.
        /// </summary>
        private class file
        {
            public string regpath { get; set; }
            public string type { get; set; }
            public string configfile { get; set; }
            public bool Exists { get; set; }
        }


        /// <summary>
        /// 配置文件写入
        /// </summary>
        /// <param name="ConnectionStr"></param>
        /// <param name="tjkj_enum"></param>
        private void WriteConnecionStrToFile(string ConnectionStr, TJKJ_enum tjkj_enum)
        {
            // Stores a connection string, found in an older installation's config, encrypted into
            // AppConfig.config under SC for 人社部 or DBSC for 组织部.
            string HtServer = "";
            string charsetnameType = "";
            string[] zzbConnStrCOllection = ConnectionStr.Split(';');
            string HtServerName = "";
            string path = AppDomain.CurrentDomain.BaseDirectory + "AppConfig.config";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(path);
            foreach (string zzbstr in zzbConnStrCOllection)
            {
                // Each ';' part is split on '=' and the key compared in lower case; with "data
                // source=PC\s2008;initial catalog=nb" HtServerName becomes "PC\s2008".
                string[] kkk = zzbstr.Split('=');
                if (kkk[0].ToLower() == "data source")
                {
                    HtServerName = kkk[1];
                }
            }
            // The value is written only when a data source part was found; otherwise the file is
            // saved unchanged and the entry stays empty.
            if (HtServerName != "")
            {
                if (tjkj_enum == TJKJ_enum.人社部)
                {
                    charsetnameType = ConnectionStr;
                    XmlNode node = doc.SelectSingleNode("connectionStrings/add[@name=\"SC\"]");
                    ((XmlElement)node).SetAttribute("connectionString", GalneLio.DEncrypt.Encrypt(charsetnameType));
                }
                else
                {
                    HtServer = ConnectionStr;
                    XmlNode node = doc.SelectSingleNode("connectionStrings/add[@name=\"DBSC\"]");
                    ((XmlElement)node).SetAttribute("connectionString", GalneLio.DEncrypt.Encrypt(HtServer));
                }
            }
            doc.Save(path);
        }

        /// <summary>
        /// The found file must have connectionStrings as its root element and a DBSC add element;
        /// its value is decrypted before being returned.
        /// </summary>
        private string GetConnectionByFile(string path)
        {
            string connectionStr = "";
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(path);
            XmlNode node = doc.SelectSingleNode("connectionStrings/add[@name=\"DBSC\"]");
            connectionStr = GalneLio.DEncrypt.Decrypt(node.Attributes["connectionString"].Value);
            return connectionStr;
        }
        /// <summary>
        /// Runs one statement on a new connection and returns the affected row count from
        /// ExecuteNonQuery.
        /// </summary>
        public static int ExecuteSql(string SQLString, string connectonstring)
        {
            // Blank pieces, such as text after a trailing '^' in the scripts, return 0 without
            // opening a connection.
            if (string.IsNullOrWhiteSpace(SQLString))
            {
                return 0;
            }
            using (SqlConnection connection = new SqlConnection(connectonstring))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    try
                    {
                        connection.Open();
                        int rows = cmd.ExecuteNonQuery();
                        return rows;
                    }
                    catch (SqlException e)
                    {
                        connection.Close();
                        // A SqlException comes back as a plain Exception carrying only its
                        // message; other exceptions pass through unchanged.
                        throw new Exception(e.Message);
                    }
                    finally
                    {
                        cmd.Dispose();
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the htmc column of the first row the query yields, or "" when there is no row or
        /// a SqlException occurs.
        /// </summary>
        public string GetDataBaseName(string SQLString, string connectonstring)
        {
            string DataBaseStr = "";
            using (SqlConnection connection = new SqlConnection(connectonstring))
            {
                using (SqlCommand cmd = new SqlCommand(SQLString, connection))
                {
                    try
                    {

                        connection.Open();
                        using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                        {
                            DataSet ds = new DataSet();
                            da.Fill(ds);

                            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                            {

                                DataBaseStr = ds.Tables[0].Rows[0]["htmc"].ToString();
                                
                            }
                        }

                    }
                    catch (SqlException)
                    {
                        connection.Close();
                    }
                    finally
                    {
                        cmd.Dispose();
                        connection.Close();
                    }
                }
            }
            return DataBaseStr;
        }

        /// <summary>
        /// josn字符串转换为Datable
        /// </summary>
        /// <param name="strJson">josn字符串</param>
        /// <returns>Datable</returns>  
        private static DataTable JsonToDataTable(string strJson)
        {
            // Hand-written parser: commas become '*' and colons become '#', so values must not
            // hold ASCII commas or colons. For example {"T":[{"A":"1","B":"x"}]} yields columns A
            // and B and one row with 1 and x.
            strJson = strJson.Replace(",", "*").Replace(":", "#").ToString();
            //取出表名  
            var rg = new Regex(@"(?<={)[^:]+(?=:\[)", RegexOptions.IgnoreCase);
            string strName = rg.Match(strJson).Value;
            DataTable tb = null;
            //去除表名  
            strJson = strJson.Substring(strJson.IndexOf("[") + 1);
            strJson = strJson.Substring(0, strJson.IndexOf("]"));
            //获取数据  
            rg = new Regex(@"(?<={)[^}]+(?=})");
            // Each {...} inside the array becomes one row.
            MatchCollection mc = rg.Matches(strJson);
            for (int i = 0; i < mc.Count; i++)
            {
                string strRow = mc[i].Value;
                string[] strRows = strRow.Split('*');
                //创建表  
                if (tb == null)
                {
                    // The first row fixes the columns; a later row with more cells than that
                    // throws on the index assignment.
                    tb = new DataTable();
                    tb.TableName = strName;
                    foreach (string str in strRows)
                    {
                        var dc = new DataColumn();
                        string[] strCell = str.Split('#');
                        // Quoted keys lose their first and last characters, so "A" becomes A.
                        if (strCell[0].Substring(0, 1) == "\"")
                        {
                            int a = strCell[0].Length;
                            dc.ColumnName = strCell[0].Substring(1, a - 2);
                        }
                        else
                        {
                            dc.ColumnName = strCell[0];
                        }
                        tb.Columns.Add(dc);
                    }
                    tb.AcceptChanges();
                }
                //增加内容  
                DataRow dr = tb.NewRow();
                for (int r = 0; r < strRows.Length; r++)
                {
                    // Values are trimmed, lose their quotes, and have full-width comma and colon
                    // turned into ASCII ones.
                    dr[r] = strRows[r].Split('#')[1].Trim().Replace("，", ",").Replace("：", ":").Replace("\"", "");
                }
                tb.Rows.Add(dr);
                tb.AcceptChanges();
            }

            // Returns null when the array holds no objects.
            return tb;
        }

        /// <summary>
        /// 获取某个表的某个字段的最大值
        /// </summary>
        /// <param name="FieldName"></param>
        /// <param name="TableName"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        public static int GetMaxValue(string FieldName, string TableName, string where)
        {
            // Delegates to the BLL; used to find the newest local data-package version.
            BLL.NB_DWXX ss = new BLL.NB_DWXX();
            return ss.GetMaxValue(FieldName, TableName, where);
        }



        /// <summary>
        /// Asks the server for the newest data-package record of this region and program, compares
        /// its times with the newest local record, and when the local one is older starts
        /// NB.IUpdate.exe and exits.
        /// </summary>
        private static void CheckUpdate(string SSQY, string connectstr, TJKJ_enum tjkj_enum)
        {
            string cxmc = "ZLBBYW_";
            if (tjkj_enum == TJKJ_enum.人社部)
            {
                cxmc = "ZLBBNB_";
            }
            else
            {
                cxmc = "ZLBBYW_";
            }

            // Without a connection nothing is checked and start-up continues.
            if (WinformHelper.IsConnected())
            {
                //判断数据库信息
                NB_CZ_RJBBKZ SJ = new BLL.NB_CZ_RJBBKZ().GetModel(GetMaxValue("SJKBB", "NB_CZ_RJBBKZ", ""));

                // The program name sent is ZLBBNB_ for 人社部 and ZLBBYW_ for 组织部.
                string result = HttpRequestUtil.AddData("POST", "syssjbb?ssqy=" + SSQY + "&cxmc=" + cxmc);

                // The response is accepted only if its 13th character is ':'; the first 26
                // characters and the last 2 are then cut off, so a 40-character reply leaves
                // Substring(26, 12).
                if (result.Length > 12 && result.Substring(12, 1) == ":")
                {
                    result = result.Substring(26, result.Length - 26 - 2);

                    DataTable dt = JsonToDataTable(result);
                    var dal = new RJBBKZ();
                    // Only the first row of the parsed table is turned into the remote model.
                    var model = dal.DataRowToModel(dt.Rows[0]);

                    if (SJ != null)
                    {
                        if (model != null && !string.IsNullOrEmpty(model.SJBLJ))
                        {


                            bool jdg1 = true;

                            bool jdg2 = true;
                            // string.Compare on the time strings decides the order: an update runs
                            // when the local SJBSJ sorts before the remote BXSJSJ, or else before
                            // the remote SJBSJ.
                            bool result2 = false;


                            //比较数据大小
                            if (string.Compare(SJ.SJBSJ, model.BXSJSJ) < 0)
                            {
                                result2 = true;
                            }
                            else
                            {
                                if (string.Compare(SJ.SJBSJ, model.SJBSJ) < 0)
                                {
                                    result2 = true;
                                }

                            }


                            if (result2)
                            {

                                // One quoted argument with '|' between fields in a fixed order,
                                // including three empty slots after RegInfo.QH and the two flags
                                // that are always True.
                                var start = "\"" + model.SJBLJ + "|False|" + model.SSQY + "|" + model.SJBSJ + "|" + SJ.SJKBB + "|" + GalneLio.DEncrypt.Decrypt(connectstr) + "|" + RegInfo.QH + "|||" + jdg1.ToString() + "|" + jdg2.ToString() + "|" + model.SJBDX.ToString() + "|" + model.BXSJSJ + "|" + model.SJBBB + "|" + model.RJBBH + "\"";

                                System.Diagnostics.Process.Start(AppPath, start);
                                // Exiting closes MainForm, which the click handlers detect through
                                // IsDisposed.
                                System.Windows.Forms.Application.Exit();

                            }

                        }
                    }

                }
            }

        }

        public static string AppPath
        {
            get
            {
                // The updater is expected next to this program's executable.
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NB.IUpdate.exe");
            }
        }

        private void LoadFlow(TJKJ_enum tjkj_enum)
        {
            //判断日期,如果为11月前,统计年度为上一年
            string year;
            // In months 1 to 10 the report year is last year; in months 11 and 12 it is the
            // current year.
            if (DateTime.Now.Month < 11)
            {
                year = System.DateTime.Now.AddYears(-1).ToString("yyyy");
            }
            else
            {
                year = System.DateTime.Now.ToString("yyyy");
            }
            // Loads the flow record for that year and department into BusinessCore.CurLCXX.
            CYVEREL.DRAVOMEX.Common.BusinessCore.RelaodLCXX(year, tjkj_enum);

            BLL.NB_BBTJLCXX bll = new BLL.NB_BBTJLCXX();

            // With no record yet, a default one at stage 2 for this region is added and reloaded,
            // so the code below can rely on CurLCXX.
            if (Common.BusinessCore.CurLCXX == null)
            {
                Model.NB_BBTJLCXX nb_BBTJLCXX = new Model.NB_BBTJLCXX();
                nb_BBTJLCXX.BY1 = "";
                nb_BBTJLCXX.BY2 = "";
                nb_BBTJLCXX.LCJD = 2;
                nb_BBTJLCXX.TJKJ = (int)tjkj_enum;
                nb_BBTJLCXX.TJND = year;
                nb_BBTJLCXX.ZZLCJD = 2;
                nb_BBTJLCXX.ZZRJZCDW = "";
                nb_BBTJLCXX.ZZRJZCQH = Common.RegInfo.QH;
                nb_BBTJLCXX.BY3 = "";
                nb_BBTJLCXX.BY4 = "";
                nb_BBTJLCXX.BY5 = "";
                nb_BBTJLCXX.BY6 = "";
                nb_BBTJLCXX.BY7 = "";
                nb_BBTJLCXX.BY8 = "";
                bll.Add(nb_BBTJLCXX);
                CYVEREL.DRAVOMEX.Common.BusinessCore.RelaodLCXX(year, tjkj_enum);
            }


                // BusinessCore.IsDL is static, so login and the message dialog are asked once per
                // process; cancelling either leaves MainForm shown.
                if (!BusinessCore.IsDL)
                {
                    LoginForm LoginForm = new LoginForm();
                    if (LoginForm.ShowDialog(this) == DialogResult.OK)
                    {
                        CYVEREL.DRAVOMEX.View.Dialog.MsgForm form = new Dialog.MsgForm();
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            BusinessCore.IsDL = true;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }

            // An empty BY2, which every newly added default record has, opens ZC_Form; cancelling
            // it stops before the next form opens.
            if (BusinessCore.CurLCXX.BY2 == "")
            {
                ZC_Form f = new ZC_Form();
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                }
                else
                {
                    return;
                }
            }
            else
            {
                //本地服务
                CYVEREL.BLL.GZ_DW_DWZC bll_dw = new CYVEREL.BLL.GZ_DW_DWZC();
                CYVEREL.Model.GZ_DW_DWZC model = bll_dw.GetModel("");
                // BY3 must hold at least four '|' parts (contact, phone, GH, YX), or the indexing
                // below throws; an optional fifth part goes to BY1.
                string[] LinkInfo = BusinessCore.CurLCXX.BY3.Split('|');
                DataModel d = new DataModel()
                {
                    QHBM = model.SSQY,
                    DWBM = model.DWBM,
                    DWMC = model.DWMC,
                    LXR = LinkInfo[0],
                    LXDH = LinkInfo[1],
                    GH = LinkInfo[2],
                    YX = LinkInfo[3],
                    BB = RegInfo.BB,
                    ND = RegInfo.Year,
                };
                if (LinkInfo.Length > 4)
                {//有版本信息
                    d.BY1 = LinkInfo[4];
                }
                RegisterRemote RegisterRemote = new RegisterRemote();
                // Registers the unit with the remote service using the local unit row and the
                // contact parts.
                RegisterRemote.Register(d);
            }




            // Each department has its own LCDH_Form class; MainForm is hidden, not closed, and
            // passed as the owner.
            if (tjkj_enum == TJKJ_enum.人社部)
            {
                CYVEREL.DRAVOMEX.View.NBSCLC.LCDH_Form LCDH_Form = new CYVEREL.DRAVOMEX.View.NBSCLC.LCDH_Form(year, tjkj_enum);
                this.Hide();
                LCDH_Form.Show(this);
            }
            else if (tjkj_enum == TJKJ_enum.组织部)
            {
                CYVEREL.DRAVOMEX.View.ZZB.LCDH_Form LCDH_Form_ZZB = new CYVEREL.DRAVOMEX.View.ZZB.LCDH_Form(year, tjkj_enum);
                this.Hide();
                LCDH_Form_ZZB.Show(this);
            }
        }



        #region 窗体的样式方法

        private void btnMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing ends the whole application, and only after confirmation.
            DialogResult dia = MessageBox.Show("请确定关闭系统？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dia == DialogResult.OK)
            {
                Application.Exit();
            }
        }

        private void btnTool_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackColor = SystemColors.Highlight;
        }

        /// <summary>
        /// Wired to both title-bar buttons in the designer; the hovered button turns red.
        /// </summary>
        private void btnTool_MouseMove(object sender, MouseEventArgs e)
        {
            ((Button)sender).BackColor = System.Drawing.Color.Red;
        }


        #region 窗体的移动事件
        private void panelBG_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point p = System.Windows.Forms.Control.MousePosition;
                // Form at (100,50) and a press at screen (130,60) give offset (30,10).
                offset = new Point(p.X - this.Left, p.Y - this.Top);//为鼠标当前坐标（基于64名Form1，随窗口改变而改变）  
            }
        }

        private void panelBG_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point p = System.Windows.Forms.Control.MousePosition;
                // Continuing the example, the cursor at (200,100) moves the form to (170,90); this
                // panel serves as the title bar because the form has no border.
                this.Location = new Point(p.X - offset.X, p.Y - offset.Y);
            }
        }
        #endregion
        #endregion

       

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Set when the process was restarted by SetConfig; the matching button handler runs
            // without a click.
            if (!string.IsNullOrEmpty(Program.Mode))
            {
                if (Program.Mode == "zzb")
                {
                    this.btnZZBNB_Click(null, null);
                }
                else if (Program.Mode == "nb")
                {
                    this.btnRSBNB_Click(null, null);
                }
            }
        }
        /// <summary>
        /// 获取人社部或者组织部的链接
        /// </summary>
        /// <param name="tjkj_enum"></param>
        /// <returns></returns>
        private string GetConnStr(TJKJ_enum tjkj_enum)
        {
            // Falls back to the other department's entry only when the requested database can't be
            // reached and the user chose to switch; in that case DbHelper.IsDefaultConn is also
            // pointed at the other database.
            if (!IsConnection(tjkj_enum) && CYVEREL.DRAVOMEX.View.MainForm.changebase)
            {
                if (tjkj_enum == TJKJ_enum.人社部)
                {
                    CYVEREL.CommonDAL.DbHelper.IsDefaultConn = ConnDB.组织部库;
                    return GalneLio.DEncrypt.Decrypt(System.Configuration.ConfigurationManager.AppSettings["DBSC"]);
                }
                else
                {
                    CYVEREL.CommonDAL.DbHelper.IsDefaultConn = ConnDB.人社部库;
                    return GalneLio.DEncrypt.Decrypt(System.Configuration.ConfigurationManager.AppSettings["SC"]);
                }
            }
            else
                return GalneLio.DEncrypt.Decrypt(System.Configuration.ConfigurationManager.AppSettings[tjkj_enum==TJKJ_enum.组织部? "DBSC" : "SC"].ToString());
        }

        /// <summary>
        /// 统计指导
        /// </summary>
        private void tjzd()
        {
            // Runs on whichever database DbHelper.IsDefaultConn selects at this point, so it must
            // come after CheckUpdate.
            DataSet ds = DbHelper.Query(SQLNB2Model.SQL_NB.NB_Tjzd_C1);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                if (dt != null)
                {
                    // The check is on column names of the first result table: when no column is
                    // named exactly as this text, NB_TJZD_C6 is run, and the C36 check below runs
                    // NB_TJZD_C12 the same way.
                    if (!dt.Columns.Contains("select count(*) from NB_TJZD where bm='C22'"))
                    {
                        string sql1 = SQLNB2Model.SQL_NB.NB_TJZD_C6;
                        CYVEREL.CommonDAL.DbHelper.ExecuteSql(sql1);
                    }
                    if (!dt.Columns.Contains("SELECT count(*) FROM NB_TJZD WHERE bm='C36'"))
                    {
                        string sql2 = SQLNB2Model.SQL_NB.NB_TJZD_C12;
                        CYVEREL.CommonDAL.DbHelper.ExecuteSql(sql2);
                    }
                }
            }
        }
    }
}
