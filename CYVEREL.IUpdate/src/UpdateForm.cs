/*
 * Runs a one-shot software upgrade inside a borderless window. On the first timer tick it either
 * downloads a package with WebClient into a DSDownload folder and launches it, or, in local mode,
 * unpacks a bundled GZip package once for each install folder in UpdateHelper.PathNames and calls
 * BeginUpdate. Before each call the local path decrypts settings from the installed config and
 * reads version rows from the database into static UpdateHelper fields, which BeginUpdate reads
 * back. BeginUpdate runs newer SQL scripts, copies program files, merges config keys and rebuilds
 * shortcuts; its finally block empties the temp folder and, for the last folder, restarts the main
 * program.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using System.IO;
using Microsoft.Win32;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Net;
using System.Windows.Forms;
using System.Configuration;
using System.Threading;
using CYVEREL.IUpdate.GZip;
using System.Diagnostics;
using System.Security.AccessControl;
using CYVEREL.IUpdate.sqlserver20;
using GalneLio;
using CYVEREL.CommonBLL;
using CYVEREL.Model;
using System.Security.Principal;
namespace CYVEREL.IUpdate {
    public partial class UpdateForm : Form {
        /// <summary>
        /// Name of the downloaded package file. StartDownload sets it and OnDownloadFileCompleted
        /// reopens the same name inside tmppath, so both must run against the same tmppath value.
        /// </summary>
        private string fileName = string.Empty;
        /// <summary>
        /// Static, so it is read from UpdateHelper.RSGZPath once, when the type is first used;
        /// later assignments to UpdateHelper.RSGZPath in local mode do not change it, only tmppath
        /// is rebound.
        /// </summary>
        private static string appPath = UpdateHelper.RSGZPath;
        /// <summary>
        /// Working folder for the package and its extracted contents. It is reassigned per install
        /// folder in local mode, and every DeleteDir(tmppath) empties whichever folder it points to
        /// at that moment.
        /// </summary>
        private string tmppath = Path.Combine(appPath, "DSDownload");
        private LogProviderFile log = new LogProviderFile();
        /// <summary>
        /// Registration row loaded in local mode before BeginUpdate runs. BeginUpdate uses its SSQY
        /// to pick a region-specific updateConfig file and its SQLX to decide which transfer URL
        /// keys keep their local values; null means neither applies.
        /// </summary>
        private GZ_DW_DWZC dwzcModel = null;
        /// <summary>
        /// Delegate signatures used by SetMsg, SetMsgs and SetProcessBar to call themselves again
        /// on the UI thread when invoked from another thread.
        /// </summary>
        private delegate void LabelInvoke(string str);
        private delegate void SetProcessBarCallBack(int val);
        /// <summary>
        /// 创建实例
        /// </summary>
        public UpdateForm() {
            InitializeComponent();
            // The paint handler sets the window region on each paint, which gives the borderless
            // form its clipped corners.
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.updater_Paint);
            // Parenting label1 to the form and making it transparent lets the stretched background
            // image show behind it; the designer text is then cleared, so the label starts blank.
            this.label1.Parent = this;
            label1.BackColor = Color.Transparent;
            label1.Text = "";
        }
        private void UpdateForm_Load(object sender, EventArgs e) {
            // The message also goes into the NRtxt log box. The real work waits for the first
            // timer tick, which arrives after Load has finished and the form can be shown.
            SetMsg("请稍等，正在检测升级环境...");
            timer1.Start();
        }
        private void timer1_Tick(object sender, EventArgs e) {
            // Stopped first so the 500 ms tick fires only once; the work below runs synchronously
            // on the UI thread for a long time and must not be started again by further ticks.
            timer1.Stop();
            try {
                // IsLoad selects local mode: there is nothing to download, so the completion
                // handler is called directly; it never reads its sender or event arguments, so
                // nulls are enough.
                if (UpdateHelper.IsLoad) {
                    SetProcessBar(100);
                    OnDownloadFileCompleted(null, null);
                } else if (!string.IsNullOrEmpty(UpdateHelper.loadPath)) {
                    // Leftovers from an earlier run are removed so the size check after the
                    // download looks at the new file only.
                    DeleteDir(tmppath);
                    log.WriteLog("开始下载");
                    StartDownload(UpdateHelper.loadPath);
                }
            } catch (Exception ex) {
                HttpRequestUtil hu = new HttpRequestUtil();
                string cwjson = string.Empty;
                // The error report is a JSON object built by string concatenation from region,
                // unit code, unit name, a fixed module and page name, the current time as 14
                // digits in yyyyMMddHHmmss form and the exception message.
                cwjson += "{\"SSQY\":\"" + UpdateHelper.cwrzssqy + "\"";
                cwjson += ",\"DWBM\":\"" + UpdateHelper.dwbm + "\"";
                cwjson += ",\"DWMC\":\"" + UpdateHelper.dwmc + "\"";
                cwjson += ",\"MKMC\":\"软件升级\"";
                cwjson += ",\"YMBM\":\"UpdateForm\"";
                cwjson += ",\"CWSJ\":\"" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\"";
                cwjson += ",\"CWNR\":\"" + ex.Message + "\"}";
                string data = "cwlb=" + cwjson;
                // The JSON is sent as the cwlb field through HttpRequestUtil.AddData with the page
                // name cwrz.aspx; the string it returns is what gets written to the local log.
                string result = HttpRequestUtil.AddData(data, "cwrz.aspx");
                log.WriteLog("错误位置：加载完成。  \r\n错误信息：" + result);

                // The message box blocks until dismissed; ExitThread then ends this thread's
                // message loop, which closes the updater once the handler returns.
                MessageBox.Show("升级失败，失败原因；" + ex.Message);
                Application.ExitThread();
            }
        }
        /// <summary>
        /// Installs the package already extracted into tmppath for the folder currently in
        /// UpdateHelper.RSGZPath. isTrue marks the last install folder: only then is success
        /// announced, the main program restarted and the loop ended; otherwise progress is left at
        /// 50 for the next folder. Every return inside the try still passes through finally, so
        /// tmppath is emptied and, when isTrue, the main program is restarted even after a failure
        /// message.
        /// </summary>
        public void BeginUpdate(bool isTrue) {
            // Follows the 20 set by the caller; later steps move the bar to 25, then 30, then up
            // to 95 while files are copied.
            SetProcessBar(21);
            // Without the temp folder nothing is installed and the form is simply closed.
            if (Directory.Exists(tmppath)) {
                try {
                    SetMsg("正在安装更新...");
                    string updatepath = Path.Combine(tmppath, "updateServer.xml");
                    if (File.Exists(updatepath)) {
                        XmlFiles xmlfile = new XmlFiles(updatepath);
                        //是否为本地区升级包
                        string ssqy = xmlfile.GetNodeValue("configuration/ssqy");
                        // The region check applies only when the package names a region. Contains
                        // is a substring test, so a package value such as "A01,B02" passes for
                        // local region "B02"; a package whose value equals the literal in the
                        // condition passes for any local region.
                        if (!string.IsNullOrEmpty(ssqy)) {
                            if (!ssqy.Contains(UpdateHelper.ssqy) && ssqy != "9999999999") {
                                SetProcessBar(100);
                                MessageBox.Show("非本地区升级包，无法升级");
                                // A dzbbs of "1", read from the TZBBS key in local mode,
                                // suppresses relaunching the main program here and in finally.
                                if (UpdateHelper.dzbbs != "1") {
                                    System.Diagnostics.Process.Start(System.IO.Path.Combine(UpdateHelper.RSGZPath, UpdateHelper.RSGZName + ".exe"), "1");
                                }
                                // ExitThread only stops the message loop after this handler
                                // returns, so the return is still needed; finally still runs and
                                // empties tmppath.
                                System.Windows.Forms.Application.ExitThread();
                                return;
                            }
                        }
                        // Host list shipped with the package; it decides later whether a locally
                        // configured transfer URL is kept or replaced.
                        string onupdatesIP = xmlfile.GetNodeValue("configuration/onupdatesIP");
                        // Read once here and reused after the scripts to decide whether the
                        // reached database version is written back.
                        string SFGXRJBBB = UpdateHelper.IsExistConnectionNet("SFGXRJBBB");
                        #region 升级数据库
                        // sfsjsjk gates the database step. A package without a sql folder skips
                        // the step silently, while a sql folder without update.xml aborts the
                        // update.
                        if (UpdateHelper.sfsjsjk) {
                            SetProcessBar(25);
                            SetMsg("正在更新数据库...");
                            log.WriteLog("记录位置：升级数据库之前还未读取数据库升级文件。");

                            string sqlpath = Path.Combine(tmppath, "sql");
                            if (Directory.Exists(sqlpath)) {
                                string updatepaths = Path.Combine(sqlpath, "update.xml");
                                if (File.Exists(updatepaths)) {
                                    // Each entry pairs a script file name (Path, relative to the
                                    // sql folder) with a version stamp (Time).
                                    LocalFile[] sqllocals = UpdateHelper.GetUpdateList(updatepaths); //根据升级SQL文件夹的XML判断是否全部执行
                                    for (int i = 0; i < sqllocals.Length; i++) {
                                        // The full script text is read into the log for every
                                        // entry, including entries that are skipped, so a listed
                                        // script file that is absent throws here and ends in the
                                        // outer catch.
                                        log.WriteLog("记录位置：升级数据库中。 \r\n数据库升级文件名称："
                                        + sqllocals[i].Path + "数据库脚本："
                                        + File.ReadAllText(Path.Combine(sqlpath, sqllocals[i].Path)));

                                        // A script runs only when its Time sorts after the current
                                        // sqlVersion under string.Compare, which is culture-aware
                                        // text order, not numeric. With sqlVersion "0105", an
                                        // entry "0099" is skipped and "0110" runs, after which
                                        // sqlVersion is "0110" and later entries are measured
                                        // against it.
                                        if (string.Compare(sqllocals[i].Time, UpdateHelper.sqlVersion) > 0) {
                                            // A failed script stops the loop. sqlVersion keeps the
                                            // last script that succeeded, and because the return
                                            // leaves before the write-back below, the database
                                            // version row is not updated.
                                            if (!UpdateHelper.ExecuteSQLFile(Path.Combine(sqlpath, sqllocals[i].Path))) {
                                                SetProcessBar(100);
                                                MessageBox.Show("数据库更新失败。");
                                                return;
                                            }
                                            UpdateHelper.sqlVersion = sqllocals[i].Time;
                                        }
                                    }

                                    // Writes the highest version reached in this run; when no
                                    // script ran it writes back the value read from the database
                                    // at the start.
                                    if (SFGXRJBBB == "1") {
                                        log.WriteLog("记录位置：升级数据库完成更新数据库版本之前。");
                                        UpdateHelper.UpdateSJKBBSJ(UpdateHelper.sqlVersion);
                                        log.WriteLog("记录位置：升级数据库完成更新数据库版本之后。");
                                    }

                                } else {
                                    SetProcessBar(100);
                                    MessageBox.Show("升级包不完整：数据库更新文件缺失。");
                                    return;
                                }
                            }
                        }
                        // Shown even when the database step was skipped.
                        SetMsg("数据库更新完成.");
                        #endregion

                        //升级程序
                        if (UpdateHelper.sfsjrjwj) {
                            #region 替换文件
                            // Failures in copying, shortcut creation or config merging are caught
                            // here, shown and end the method; any database scripts above have
                            // already been applied by then.
                            try {
                                SetProcessBar(30);
                                SetMsg("正在更新程序文件...");
                                log.WriteLog("记录位置：替换程序文件之前。");
                                // Copies the package's update folder over the install folder with
                                // the bar starting at 30; because isTrue is passed, CopyDir
                                // spreads the range up to 99 over the files it finds, capped at
                                // 95.
                                this.CopyDir(Path.Combine(tmppath, "update"), UpdateHelper.RSGZPath, 30, 30,true);
                                log.WriteLog("记录位置：替换程序文件之后。");

                                #region 功能开关
                                // These switches come from the updater's own settings through
                                // UpdateHelper.IsExistConnectionNet; only the exact string "1"
                                // turns a feature on.
                                string CJNBKJFS = UpdateHelper.IsExistConnectionNet("SFCJNBKJFS");
                                if (CJNBKJFS == "1") {//是否创建NB快捷方式
                                    CreateNBDesktopLnk();
                                    //config文件连接字符串加密
                                    string CXName = UpdateHelper.IsExistConnectionNet("CXName");
                                    // The config file is named after the CXName setting plus
                                    // ".config" inside the install folder; if it is missing the
                                    // connection string step is skipped.
                                    string configPath = Path.Combine(UpdateHelper.RSGZPath, CXName + ".config");
                                    if (File.Exists(configPath)) {
                                        XmlDocument doc = new XmlDocument();
                                        doc.Load(configPath);

                                        XmlNode node = doc.SelectSingleNode(@"/configuration/appSettings");
                                        XmlNodeList xnlAppSetting = node.ChildNodes;
                                        int j = 0;
                                        // Walks appSettings until the ConnectionString entry is
                                        // found and rewrites it with the encrypted
                                        // UpdateHelper.connectonstring decrypted earlier in local
                                        // mode. A node without a key attribute throws and the
                                        // catch moves on. UpdateConfig reloads and saves the file
                                        // itself, so doc here only serves to find the key.
                                        foreach (XmlNode item in xnlAppSetting) {
                                            j++;
                                            try {
                                                if (item.NodeType == XmlNodeType.Comment) {
                                                    continue;
                                                }
                                                if (item.Attributes["key"].Value.ToString() == "ConnectionString") {
                                                    UpdateConfig(configPath, "ConnectionString", DEncrypt.Encrypt(UpdateHelper.connectonstring));
                                                    break;
                                                }

                                            }
                                            catch  {
                                                continue;
                                            }
                                        }
                                    }
                                }
                               


                                // A separate switch rebuilds start menu and desktop links under
                                // the new name; it does not depend on the first one.
                                string SFCJZZZCXKJFS = UpdateHelper.IsExistConnectionNet("SFCJZZZCXKJFS");
                                if (SFCJZZZCXKJFS == "1") {
                                    CreateZZZCXDesktopLnk();
                                }
                                #endregion

                                #region 配置文件
                                #region 加密新增节点、修改节点
                                XmlDocument updateConfigDoc = new XmlDocument();
                                string updateConfigfilePath = "";
                                // A region file named updateConfig_ plus the registration SSQY
                                // plus ".xml" is found by substring match over the update folder;
                                // without dwzcModel no region file is chosen.
                                string[] strFiles = Directory.GetFiles(Path.Combine(tmppath, "update"));
                                foreach (string strFile in strFiles) {
                                    if (dwzcModel != null && strFile.Contains("updateConfig_" + dwzcModel.SSQY + ".xml")) {
                                        updateConfigfilePath = strFile;
                                        break;
                                    }
                                }

                                // The shared updateConfig.xml is the fallback even if it does not
                                // exist; File.Exists below then skips the whole merge.
                                if (string.IsNullOrEmpty(updateConfigfilePath)) {
                                    updateConfigfilePath = Path.Combine(tmppath, "update\\updateConfig.xml");
                                }
                                string sqlx = string.Empty;
                                if (dwzcModel != null) {
                                    sqlx = dwzcModel.SQLX;
                                }
                                if (File.Exists(updateConfigfilePath)) {
                                    updateConfigDoc.Load(updateConfigfilePath);
                                    // The root's children are sections such as appSettings or
                                    // runtime; each non-empty one becomes a DataTable whose column
                                    // names are treated as keys and whose first row supplies the
                                    // values.
                                    if (!string.IsNullOrEmpty(updateConfigDoc.DocumentElement.InnerXml)) {
                                        DataTable dtAppsetting = null;
                                        XmlElement eleAppSetting = updateConfigDoc.DocumentElement;
                                        XmlNodeList xnlAppSetting = eleAppSetting.ChildNodes;
                                        for (int u = 0; u < xnlAppSetting.Count; u++) {
                                            dtAppsetting = new DataTable();
                                            if (string.IsNullOrEmpty(xnlAppSetting[u].InnerXml)) { continue; }
                                            // The section is re-wrapped in its own element name
                                            // before conversion; a null or empty table skips the
                                            // section.
                                            dtAppsetting = XmlToData.CXmlToDatatTable("<" + xnlAppSetting[u].Name + ">" + xnlAppSetting[u].InnerXml + "</" + xnlAppSetting[u].Name + ">");
                                            if (dtAppsetting != null && dtAppsetting.Columns.Count > 0 && dtAppsetting.Rows.Count > 0) {
                                                // The target config is named by the RSGZ5ConfigName
                                                // setting inside the install folder; if it is
                                                // missing the section is skipped without a message.
                                                string RSGZ5ConfigName = UpdateHelper.IsExistConnectionNet("RSGZ5ConfigName");
                                                string configPath = Path.Combine(UpdateHelper.RSGZPath, RSGZ5ConfigName);
                                                if (File.Exists(configPath)) {

                                                    // doc is loaded once per section before any key is
                                                    // processed, while DelConfigKey and SetValue reload
                                                    // and save the file themselves. So doc keeps the
                                                    // entries as they were before this loop and only
                                                    // shows where a key used to be.
                                                    XmlDocument doc = new XmlDocument();
                                                    doc.Load(configPath);
                                                    for (int i = 0; i < dtAppsetting.Columns.Count; i++) {
                                                        // Every existing appSettings entry with this name is
                                                        // removed first, for runtime sections too. Each path
                                                        // below writes at most one new entry with SetValue,
                                                        // so the key ends up once or, on a path that stops
                                                        // without SetValue, not at all.
                                                        DelConfigKey(configPath, dtAppsetting.Columns[i].ColumnName);
                                                        if (xnlAppSetting[u].Name == "appSettings") {
                                                            XmlNode node = doc.SelectSingleNode(@"/configuration/" + xnlAppSetting[u].Name);
                                                            XmlNodeList xnlAppSetting2 = node.ChildNodes;
                                                            int j = 0;
                                                            // Scans the old entries in order. The key is written
                                                            // when a matching old entry is found or when the
                                                            // scan reaches the last node (j equals the count),
                                                            // so a key new to this config is appended once at
                                                            // the end.
                                                            foreach (XmlNode item in xnlAppSetting2) {
                                                                j++;
                                                                try {
                                                                    string keyValue = item.Attributes["key"].Value.ToString();
                                                                    string keyValue2 = dtAppsetting.Columns[i].ColumnName;
                                                                    #region 少数区域不升级，跳过此次循环
                                                                    // For SQLX "4" or "6" package URL values are never
                                                                    // taken: the six exact names are rewritten with the
                                                                    // locally held URL values, encrypted, and the scan
                                                                    // stops; other keys with these prefixes stop the
                                                                    // scan without being written back. Old URL entries
                                                                    // met during the scan are passed over.
                                                                    if (sqlx == "4" || sqlx == "6") {
                                                                        if (keyValue2.StartsWith("FileTransferUrl") || keyValue2.StartsWith("DAFileTransferUrl") || keyValue2.StartsWith("DZQZFileTransferUrl")) {
                                                                            switch (keyValue2) {
                                                                                case "FileTransferUrl":
                                                                                    SetValue(configPath, keyValue2, GalneLio.DEncrypt.Encrypt(UpdateHelper.FileTransferUrlValue)); break;
                                                                                case "DAFileTransferUrl":
                                                                                    SetValue(configPath, keyValue2, GalneLio.DEncrypt.Encrypt(UpdateHelper.DAFileTransferUrlValue)); break;
                                                                                case "DZQZFileTransferUrl":
                                                                                    SetValue(configPath, keyValue2, GalneLio.DEncrypt.Encrypt(UpdateHelper.DZQZFileTransferUrlValue)); break;
                                                                                case "FileTransferUrl2":
                                                                                    SetValue(configPath, keyValue2, GalneLio.DEncrypt.Encrypt(UpdateHelper.FileTransferUrl2Value)); break;
                                                                                case "DAFileTransferUrl2":
                                                                                    SetValue(configPath, keyValue2, GalneLio.DEncrypt.Encrypt(UpdateHelper.DAFileTransferUrl2Value)); break;
                                                                                case "DZQZFileTransferUrl2":
                                                                                    SetValue(configPath, keyValue2, GalneLio.DEncrypt.Encrypt(UpdateHelper.DZQZFileTransferUrl2Value)); break;
                                                                                default:
                                                                                    break;
                                                                            }
                                                                            break;
                                                                        }
                                                                        if (keyValue.StartsWith("FileTransferUrl") || keyValue.StartsWith("DAFileTransferUrl") || keyValue.StartsWith("DZQZFileTransferUrl")) {
                                                                            continue;
                                                                        }
                                                                    }
                                                                    #endregion

                                                                    if (item.NodeType == XmlNodeType.Comment) {
                                                                        if (j == xnlAppSetting2.Count) {
                                                                            SetValue(configPath, dtAppsetting.Columns[i].ColumnName, dtAppsetting.Rows[0][i].ToString());
                                                                            break;
                                                                        }
                                                                        continue;
                                                                    }
                                                                    // On a match the value is chosen by key:
                                                                    // DZQZStoreDir keys take the locally held
                                                                    // UpdateHelper.DZQZStoreDirValue instead of the
                                                                    // package value.
                                                                    if (keyValue == dtAppsetting.Columns[i].ColumnName) {
                                                                        if (keyValue.StartsWith("DZQZStoreDir")) {
                                                                            SetValue(configPath, keyValue, UpdateHelper.DZQZStoreDirValue);
                                                                            break;
                                                                        } else if (keyValue2.StartsWith("DZQZStoreDir")) {
                                                                            break;
                                                                        }
                                                                        if (keyValue2.StartsWith("FileTransferUrl") || keyValue2.StartsWith("DAFileTransferUrl") || keyValue2.StartsWith("DZQZFileTransferUrl")) {
                                                                            if (!string.IsNullOrEmpty(onupdatesIP)) {
                                                                                switch (keyValue) {
                                                                                    case "FileTransferUrl":
                                                                                        if (!onupdatesIP.Contains(UpdateHelper.FileTransferUrlValue.Replace("http://", "").Split(':')[0])) {
                                                                                            SetValue(configPath, dtAppsetting.Columns[i].ColumnName, dtAppsetting.Rows[0][i].ToString());
                                                                                        } else {
                                                                                            SetValue(configPath, dtAppsetting.Columns[i].ColumnName, GalneLio.DEncrypt.Encrypt(UpdateHelper.FileTransferUrlValue));
                                                                                        }
                                                                                        break;
                                                                                    case "DAFileTransferUrl":
                                                                                        if (!onupdatesIP.Contains(UpdateHelper.DAFileTransferUrlValue.Replace("http://", "").Split(':')[0])) {
                                                                                            SetValue(configPath, dtAppsetting.Columns[i].ColumnName, dtAppsetting.Rows[0][i].ToString());
                                                                                        } else {
                                                                                            SetValue(configPath, dtAppsetting.Columns[i].ColumnName, GalneLio.DEncrypt.Encrypt(UpdateHelper.DAFileTransferUrlValue));
                                                                                        }
                                                                                        break;
                                                                                    case "DZQZFileTransferUrl":
                                                                                        if (!onupdatesIP.Contains(UpdateHelper.DZQZFileTransferUrlValue.Replace("http://", "").Split(':')[0])) {
                                                                                            SetValue(configPath, dtAppsetting.Columns[i].ColumnName, dtAppsetting.Rows[0][i].ToString());
                                                                                        } else {
                                                                                            SetValue(configPath, dtAppsetting.Columns[i].ColumnName, GalneLio.DEncrypt.Encrypt(UpdateHelper.DZQZFileTransferUrlValue));
                                                                                        }
                                                                                        break;
                                                                                    case "FileTransferUrl2":
                                                                                        if (!onupdatesIP.Contains(UpdateHelper.FileTransferUrl2Value.Replace("http://", "").Split(':')[0])) {
                                                                                            SetValue(configPath, dtAppsetting.Columns[i].ColumnName, dtAppsetting.Rows[0][i].ToString());
                                                                                        } else {
                                                                                            SetValue(configPath, dtAppsetting.Columns[i].ColumnName, GalneLio.DEncrypt.Encrypt(UpdateHelper.FileTransferUrl2Value));
                                                                                        }
                                                                                        break;
                                                                                    case "DAFileTransferUrl2":
                                                                                        if (!onupdatesIP.Contains(UpdateHelper.DAFileTransferUrl2Value.Replace("http://", "").Split(':')[0])) {
                                                                                            SetValue(configPath, dtAppsetting.Columns[i].ColumnName, dtAppsetting.Rows[0][i].ToString());
                                                                                        } else {
                                                                                            SetValue(configPath, dtAppsetting.Columns[i].ColumnName, GalneLio.DEncrypt.Encrypt(UpdateHelper.DAFileTransferUrl2Value));
                                                                                        }
                                                                                        break;
                                                                                    case "DZQZFileTransferUrl2":
                                                                                        if (!onupdatesIP.Contains(UpdateHelper.DZQZFileTransferUrl2Value.Replace("http://", "").Split(':')[0])) {
                                                                                            SetValue(configPath, dtAppsetting.Columns[i].ColumnName, dtAppsetting.Rows[0][i].ToString());
                                                                                        } else {
                                                                                            SetValue(configPath, dtAppsetting.Columns[i].ColumnName, DEncrypt.Encrypt(UpdateHelper.DZQZFileTransferUrl2Value));
                                                                                        }
                                                                                        break;
                                                                                    // A prefixed key that is not one of the six names
                                                                                    // always takes the package value.
                                                                                    default:
                                                                                        SetValue(configPath, dtAppsetting.Columns[i].ColumnName, dtAppsetting.Rows[0][i].ToString());
                                                                                        break;
                                                                                }
                                                                            } else {
                                                                                // Without a host list from the package, URL keys
                                                                                // simply take the package value.
                                                                                SetValue(configPath, dtAppsetting.Columns[i].ColumnName, dtAppsetting.Rows[0][i].ToString());
                                                                            }
                                                                        } else {
                                                                            SetValue(configPath, dtAppsetting.Columns[i].ColumnName, dtAppsetting.Rows[0][i].ToString());
                                                                        }
                                                                        // Ends the scan once the matching entry has been
                                                                        // rewritten, so later nodes cannot add a second
                                                                        // copy.
                                                                        break;
                                                                    } else if (j == xnlAppSetting2.Count) {
                                                                        SetValue(configPath, dtAppsetting.Columns[i].ColumnName, dtAppsetting.Rows[0][i].ToString());
                                                                        break;
                                                                    }

                                                                } catch {
                                                                    // Comment nodes and entries without a key attribute
                                                                    // throw when the key is read and land here; if such
                                                                    // a node is the last one, the key is still appended
                                                                    // so it is not lost.
                                                                    if (j == xnlAppSetting2.Count) {
                                                                        SetValue(configPath, dtAppsetting.Columns[i].ColumnName, dtAppsetting.Rows[0][i].ToString());
                                                                        break;
                                                                    }
                                                                    continue;
                                                                }
                                                            }
                                                        } else if (xnlAppSetting[u].Name == "runtime") {
                                                            XmlNode node = doc.SelectSingleNode(@"/configuration/" + xnlAppSetting[u].Name);
                                                            if (node == null) {
                                                                // With no runtime section in the loaded doc, one is
                                                                // created together with an enforceFIPSPolicy element
                                                                // carrying the key as attribute name; otherwise
                                                                // UpdValueRuntime writes the value into the existing
                                                                // element's enabled attribute or appends a new
                                                                // element.
                                                                SetValueRuntime(configPath, dtAppsetting.Columns[i].ColumnName, dtAppsetting.Rows[0][i].ToString(), true);
                                                            } else {
                                                                UpdValueRuntime(configPath, dtAppsetting.Columns[i].ColumnName, dtAppsetting.Rows[0][i].ToString());
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }



                                    }
                                }
                                #endregion
                                #endregion
                            } catch (Exception ex) {
                                // Shows the error and returns; finally still empties tmppath and,
                                // for the last folder, restarts the main program.
                                SetProcessBar(100);
                                MessageBox.Show("异常信息:" + ex.Message);
                                return;
                            }
                            #endregion
                            #region 升级数据库中的当前版本
                            // Reached only when the file step finished without an exception; the
                            // software version row is then updated when SFGXRJBBB is "1".
                            if (UpdateHelper.IsExistConnectionNet("SFGXRJBBB") == "1") {
                                UpdateHelper.UpdateRJBB();
                            }
                            #endregion
                        }
                        #region 完成
                        // UpdateHelper.CreateAppPath is called in both branches, so it runs once
                        // per install folder.
                        if (isTrue) {
                            UpdateHelper.CreateAppPath();
                            //文件升级
                            SetMsg("文件更新完成。");
                            SetProcessBar(100);
                            SetMsg("升级成功.");
                            MessageBox.Show("升级成功。");

                        } else {
                            // Middle folders only set progress and a message; the caller's loop
                            // then extracts the package again for the next folder.
                            UpdateHelper.CreateAppPath();
                            SetProcessBar(50);
                            SetMsg("正在准备升级下一套工资软件。");
                        }
                        #endregion
                    } else {
                        // A package without updateServer.xml counts as incomplete: the update ends
                        // here and finally empties tmppath.
                        SetProcessBar(100);
                        MessageBox.Show("升级包不完整，升级失败。");
                        Application.ExitThread();
                        return;
                    }
                } catch (Exception ex) {
                    #region 写入程序异常
                    // The same JSON report format as the timer handler; here the full request
                    // text, not the server reply, is logged and shown to the user.
                    HttpRequestUtil hu = new HttpRequestUtil();
                    string cwjson = string.Empty;
                    cwjson += "{\"SSQY\":\"" + UpdateHelper.cwrzssqy + "\"";
                    cwjson += ",\"DWBM\":\"" + UpdateHelper.dwbm + "\"";
                    cwjson += ",\"DWMC\":\"" + UpdateHelper.dwmc + "\"";
                    cwjson += ",\"MKMC\":\"软件升级\"";
                    cwjson += ",\"YMBM\":\"UpdateForm\"";
                    cwjson += ",\"CWSJ\":\"" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\"";
                    cwjson += ",\"CWNR\":\"" + ex.Message + "\"}";
                    string data = "cwlb=" + cwjson;
                    string result = HttpRequestUtil.AddData(data, "cwrz.aspx");
                    SetProcessBar(100);
                    log.WriteLog("错误位置：执行更新操作。  \r\n错误信息：" + data);
                    MessageBox.Show(data);
                    #endregion

                } finally {
                    // Runs after success, after each failure return and after exceptions. The temp
                    // folder is emptied for every folder; for the last one the main program is
                    // started with argument "1" unless dzbbs is "1", then the message loop ends.
                    DeleteDir(tmppath);

                    if (isTrue) {

                        SetProcessBar(100);
                        if (UpdateHelper.dzbbs != "1") {
                            System.Diagnostics.Process.Start(System.IO.Path.Combine(UpdateHelper.RSGZPath, UpdateHelper.RSGZName + ".exe"), "1");
                        }
                        Application.ExitThread();
                        this.Close();
                    }
                }
            }
            else {
                // No extracted package exists, so the form is closed without changing anything.
                this.Close();
            }
        }

        /// <summary>
        /// 安装安证通
        /// </summary>
        /// <returns></returns>
        private bool SetUpAZTDZQZ() {
            // Starts DS_SetUpAZT.exe from tmppath if it exists, without waiting for it. The result
            // is true also when the file is absent; false only when starting it throws, after the
            // error has been reported, logged and shown.
            bool b = false;
            try {
                string installPath = Path.Combine(tmppath, "DS_SetUpAZT.exe");
                if (File.Exists(installPath)) {
                    System.Diagnostics.Process.Start(installPath);
                }
                b = true;
            } catch (Exception e) {
                HttpRequestUtil hu = new HttpRequestUtil();
                string cwjson = string.Empty;
                cwjson += "{\"SSQY\":\"" + UpdateHelper.cwrzssqy + "\"";
                cwjson += ",\"DWBM\":\"" + UpdateHelper.dwbm + "\"";
                cwjson += ",\"DWMC\":\"" + UpdateHelper.dwmc + "\"";
                cwjson += ",\"MKMC\":\"软件升级\"";
                cwjson += ",\"YMBM\":\"UpdateForm\"";
                cwjson += ",\"CWSJ\":\"" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\"";
                cwjson += ",\"CWNR\":\"" + e.Message + "\"}";
                string data = "cwlb=" + cwjson;
                string result = HttpRequestUtil.AddData(data, "cwrz.aspx");
                SetProcessBar(100);
                log.WriteLog("错误位置：安装安证通签章控件操作。  \r\n错误信息：" + result);
                MessageBox.Show("安装电子签章控件出现异常：" + e.Message);
                b = false;
            }
            return b;
        }
        /// <summary>
        /// SetValueRuntime
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <param name="AppKey">Xkey名称</param>
        /// <param name="AppValue">Xvalue</param>
        private void SetValueRuntime(string path, string AppKey, string AppValue, bool isTrue) {
            // With isTrue a new runtime element is appended under configuration first. The first
            // runtime element then gets a new enforceFIPSPolicy child whose attribute is named by
            // AppKey; AppKey "enabled" with AppValue "false" gives <enforceFIPSPolicy
            // enabled="false" />. With isTrue false and no runtime element, xmlNode is null and
            // AppendChild throws.
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlNode xmlNode;
            XmlElement newEle;
            if (isTrue) {
                xmlNode = doc.SelectSingleNode("configuration");
                newEle = doc.CreateElement("runtime");
                xmlNode.AppendChild(newEle);
            }

            xmlNode = doc.SelectSingleNode("//runtime");
            newEle = doc.CreateElement("enforceFIPSPolicy");
            newEle.SetAttribute(AppKey, AppValue);
            xmlNode.AppendChild(newEle);

            doc.Save(path);
        }

        private void UpdValueRuntime(string path, string name, string Xvalue) {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);


            // The first enforceFIPSPolicy anywhere in the file is updated, always through its
            // enabled attribute; name is used only when no such element exists and one is appended
            // to the existing runtime section.
            XmlNode xn = doc.SelectSingleNode("//enforceFIPSPolicy");
            if (xn == null) { SetValueRuntime(path, name, Xvalue, false); return; }
            XmlElement xe = (XmlElement)xn;
            xe.SetAttribute("enabled", Xvalue);
            doc.Save(path);
        }

        /// <summary>
        /// 创建桌面快捷方式
        /// </summary>
        private void CreateNBDesktopLnk() {
            // Any of the CXName, KJFSName or TBMC settings missing ends the method quietly,
            // leaving existing shortcuts untouched.
            try {
                string cxname = UpdateHelper.IsExistConnectionNet("CXName");
                if (string.IsNullOrEmpty(cxname)) { return; }
                string kjfsname = UpdateHelper.IsExistConnectionNet("KJFSName");
                if (string.IsNullOrEmpty(kjfsname)) { return; }

                string TBMC = UpdateHelper.IsExistConnectionNet("TBMC");
                if (string.IsNullOrEmpty(TBMC)) { return; }
                string target = string.Empty;
                // 快捷方式要链接的程序    
                string[] strFiles = Directory.GetFiles(UpdateHelper.RSGZPath);
                // The target is the first file in the install folder, in the order GetFiles
                // returns, whose name contains cxname; .config files are not excluded here, and if
                // nothing matches the target stays empty.
                foreach (string strFile in strFiles) {
                    string fileName = Path.GetFileName(strFile);
                    if (fileName.Contains(cxname)) {
                        target = strFile;
                        break;
                    }
                } 
                // 快捷方式应在的位置
                string directory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // An existing desktop link with the same name is deleted first so the new one
                // takes its place.
                if (File.Exists(Path.Combine(directory, kjfsname + ".lnk"))) {
                    File.Delete(Path.Combine(directory, kjfsname + ".lnk"));
                }

                // The link is given the install folder as its working directory and the TBMC file
                // under Resources as its icon.
                Shortcut.CreateShortcut(Path.Combine(directory, kjfsname + ".lnk"), target, UpdateHelper.RSGZPath, kjfsname, Path.Combine(UpdateHelper.RSGZPath, "Resources", TBMC));

            } catch (Exception ex) {
                // Errors use the same JSON report; here the server's reply string is shown to the
                // user.
                HttpRequestUtil hu = new HttpRequestUtil();
                string cwjson = string.Empty;
                cwjson += "{\"SSQY\":\"" + UpdateHelper.cwrzssqy + "\"";
                cwjson += ",\"DWBM\":\"" + UpdateHelper.dwbm + "\"";
                cwjson += ",\"DWMC\":\"" + UpdateHelper.dwmc + "\"";
                cwjson += ",\"MKMC\":\"软件升级\"";
                cwjson += ",\"YMBM\":\"UpdateForm\"";
                cwjson += ",\"CWSJ\":\"" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\"";
                cwjson += ",\"CWNR\":\"" + ex.Message + "\"}";
                string data = "cwlb=" + cwjson;
                string result = HttpRequestUtil.AddData(data, "cwrz.aspx");
                SetProcessBar(100);
                log.WriteLog("错误位置：执行创建图标操作。  \r\n错误信息：" + result);
                MessageBox.Show(result);
            }
        }

        /// <summary>
        /// Needs four settings: YKJFSName names the old links to find and replace, KJFSName the new
        /// link name, CXName the program to point at and TBMC the icon file; any empty one ends the
        /// method.
        /// </summary>
        private void CreateZZZCXDesktopLnk() {
            try {
                string cxname = UpdateHelper.IsExistConnectionNet("CXName");
                if (string.IsNullOrEmpty(cxname)) { return; }
                string kjfsname = UpdateHelper.IsExistConnectionNet("KJFSName");
                if (string.IsNullOrEmpty(kjfsname)) { return; }
                string ykjfsname = UpdateHelper.IsExistConnectionNet("YKJFSName");
                if (string.IsNullOrEmpty(ykjfsname)) { return; }
                string TBMC = UpdateHelper.IsExistConnectionNet("TBMC");
                if (string.IsNullOrEmpty(TBMC)) { return; }
                string target = string.Empty;
                string uninstallTarget = string.Empty;
                // 快捷方式要链接的程序    
                string[] strFiles = Directory.GetFiles(UpdateHelper.RSGZPath);
                // .config files are skipped and the loop does not stop at a match, so the last
                // matching file wins; the uninstall program is found by its fixed file name in the
                // same pass.
                foreach (string strFile in strFiles) {
                    string fileName = Path.GetFileName(strFile);
                    if (fileName.Contains(".config")) { continue; }
                    if (fileName.Contains(cxname)) {
                        target = strFile;
                    }
                    if (fileName.Contains("卸载 人事工资数据库管理系统5.0.exe")) {
                        uninstallTarget = strFile;
                    }
                }
                #region 全部开始菜单图标
                // The shared start menu folders are built from a fixed C:\ path rather than from
                // the system drive; a missing folder just skips that part.
                string directory_project = Path.Combine(new string[] { "C:\\", "ProgramData", "Microsoft", "Windows", "Start Menu" });
                if (Directory.Exists(directory_project)) {
                    strFiles = Directory.GetFiles(directory_project);
                    // Each old link whose path contains YKJFSName is deleted and a link named
                    // KJFSName is created in the same folder; a new link appears only where an old
                    // one was found.
                    foreach (string item in strFiles) {
                        if (item.Contains(ykjfsname) && item.Contains(".lnk")) {
                            if (File.Exists(item)) {
                                File.Delete(item);
                            }
                            Shortcut.CreateShortcut(Path.Combine(directory_project, kjfsname + ".lnk"),
                                target,
                                UpdateHelper.RSGZPath,
                                kjfsname,
                                Path.Combine(UpdateHelper.RSGZPath, "Resources", TBMC));
                        }
                    }
                }
                #endregion
                #region 系统盘用户开始菜单图标
                // The same replacement is repeated in the shared Programs folder.
                directory_project = Path.Combine(new string[] { "C:\\", "ProgramData", "Microsoft", "Windows", "Start Menu", "Programs" });
                if (Directory.Exists(directory_project)) {
                    strFiles = Directory.GetFiles(directory_project);
                    foreach (string item in strFiles) {
                        if (item.Contains(ykjfsname) && item.Contains(".lnk")) {
                            if (File.Exists(item)) {
                                File.Delete(item);
                            }
                            Shortcut.CreateShortcut(Path.Combine(directory_project, kjfsname + ".lnk"),
                                target,
                                UpdateHelper.RSGZPath,
                                kjfsname,
                                Path.Combine(UpdateHelper.RSGZPath, "Resources", TBMC));
                        }
                    }

                    // The program group is looked up under the first fixed folder name and, if
                    // that is absent, under the second.
                    directory_project = Path.Combine(new string[] { "C:\\", "ProgramData", "Microsoft", "Windows", "Start Menu", "Programs", "鼎晟人事工资数据库管理系统V5.0" });
                    if (!Directory.Exists(directory_project)) {
                        directory_project = Path.Combine(new string[] { "C:\\", "ProgramData", "Microsoft", "Windows", "Start Menu", "Programs", "鼎晟人事工资数据库管理系统V6.0" });
                    }

                    if (Directory.Exists(directory_project)) {
                        strFiles = Directory.GetFiles(directory_project);
                        foreach (string item in strFiles) {
                            string fileName = Path.GetFileName(item);
                            // Main links, whose names lack the uninstall word, are replaced with
                            // links to target; the uninstall link is replaced with one to
                            // uninstallTarget under the new name.
                            if (fileName.Contains(ykjfsname) && !fileName.Contains("卸载") && fileName.Contains(".lnk")) {
                                if (File.Exists(Path.Combine(directory_project, fileName))) {
                                    File.Delete(Path.Combine(directory_project, fileName));

                                    Shortcut.CreateShortcut(Path.Combine(directory_project, kjfsname + ".lnk"),
                                        target,
                                        UpdateHelper.RSGZPath,
                                        kjfsname,
                                        Path.Combine(UpdateHelper.RSGZPath, "Resources", TBMC));
                                }
                            }
                            if (fileName.Contains("卸载 " + ykjfsname) && fileName.Contains(".lnk")) {
                                File.Delete(Path.Combine(directory_project, fileName));
                                Shortcut.CreateShortcut(Path.Combine(directory_project, "卸载 " + kjfsname + ".lnk"),
                                      uninstallTarget,
                                      UpdateHelper.RSGZPath,
                                      "卸载 " + kjfsname,
                                      Path.Combine(UpdateHelper.RSGZPath, "Resources", TBMC));
                            }
                        }
                        // The group folder is then renamed to KJFSName unless a folder with that
                        // name already exists.
                        if (Directory.Exists(directory_project)) {
                            string newDirectory_project = Path.Combine(new string[] { "C:\\", "ProgramData", "Microsoft", "Windows", "Start Menu", "Programs", kjfsname });
                            if (!Directory.Exists(newDirectory_project)) {
                                Directory.Move(directory_project, newDirectory_project);
                            }
                        }
                    }
                }
                #endregion
                #region 根目录开始菜单图标
                // In the user's own start menu only the first matching old link is deleted, but
                // the new link is created even when none was found.
                directory_project = Environment.GetFolderPath(Environment.SpecialFolder.StartMenu);
                if (!string.IsNullOrWhiteSpace(directory_project)) {
                    if (Directory.Exists(directory_project)) {
                        strFiles = Directory.GetFiles(directory_project);
                        foreach (string item in strFiles) {
                            string fileName = Path.GetFileName(item);
                            if (fileName.Contains(ykjfsname) && !fileName.Contains("卸载") && fileName.Contains(".lnk")) {
                                if (File.Exists(Path.Combine(directory_project, fileName))) {
                                    File.Delete(Path.Combine(directory_project, fileName));
                                    break;
                                }
                            }
                        }
                        Shortcut.CreateShortcut(Path.Combine(directory_project, kjfsname + ".lnk"),
                                      target,
                                      UpdateHelper.RSGZPath,
                                      kjfsname,
                                      Path.Combine(UpdateHelper.RSGZPath, "Resources", TBMC));
                    }
                }
                #endregion
                #region 桌面快捷方式
                // Old links are removed from the user's desktop and from the public desktop, but
                // the new link is placed only on the user's desktop.
                string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                strFiles = Directory.GetFiles(desktopPath);
                foreach (string item in strFiles) {
                    string fileName = Path.GetFileName(item);
                    if (fileName.Contains(ykjfsname) && fileName.Contains(".lnk")) {
                        if (File.Exists(Path.Combine(desktopPath, fileName))) {
                            File.Delete(Path.Combine(desktopPath, fileName));
                        }
                    }
                }
                // The Public environment variable locates the shared profile; if its Desktop
                // folder is missing, GetFiles throws, the desktop link is not created and the
                // catch reports the error.
                string first_user_desktop = Environment.GetEnvironmentVariable("Public");
                if (!string.IsNullOrWhiteSpace(first_user_desktop)) {
                    first_user_desktop = Path.Combine(first_user_desktop, "Desktop");
                    strFiles = Directory.GetFiles(first_user_desktop);
                    foreach (string item in strFiles) {
                        string fileName = Path.GetFileName(item);
                        if (fileName.Contains(ykjfsname) && fileName.Contains(".lnk")) {
                            if (File.Exists(Path.Combine(first_user_desktop, fileName))) {
                                File.Delete(Path.Combine(first_user_desktop, fileName));
                            }
                        }
                    }
                }
                if (!string.IsNullOrWhiteSpace(desktopPath)) {
                    Shortcut.CreateShortcut(Path.Combine(desktopPath, kjfsname + ".lnk"),
                                  target,
                                  UpdateHelper.RSGZPath,
                                  kjfsname,
                                  Path.Combine(UpdateHelper.RSGZPath, "Resources", TBMC));
                }
                #endregion
            } catch (Exception ex) {
                // The same error report, with a different module name in MKMC.
                HttpRequestUtil hu = new HttpRequestUtil();
                string cwjson = string.Empty;
                cwjson += "{\"SSQY\":\"" + UpdateHelper.cwrzssqy + "\"";
                cwjson += ",\"DWBM\":\"" + UpdateHelper.dwbm + "\"";
                cwjson += ",\"DWMC\":\"" + UpdateHelper.dwmc + "\"";
                cwjson += ",\"MKMC\":\"年报软件升级\"";
                cwjson += ",\"YMBM\":\"UpdateForm\"";
                cwjson += ",\"CWSJ\":\"" + DateTime.Now.ToString("yyyyMMddHHmmss") + "\"";
                cwjson += ",\"CWNR\":\"" + ex.Message + "\"}";
                string data = "cwlb=" + cwjson;
                string result = HttpRequestUtil.AddData(data, "cwrz.aspx");
                SetProcessBar(100);
                log.WriteLog("错误位置：执行创建图标操作。  \r\n错误信息：" + result);
                MessageBox.Show(result);
            }
        }
        /// <summary>
        /// 复制文件到目录
        /// </summary>
        /// <param name="fromDir">文件来源</param>
        /// <param name="toDir">文件目标路径</param>
        /// <param name="zjd">总进度条</param>
        /// <param name="pjjd">平均每次进度变化</param>  
        /// <param name="isTrue">是否是第一次进来</param>
        public void CopyDir(string fromDir, string toDir, int zjd, int pjjd, bool isTrue) {
            // Copies fromDir into toDir recursively, overwriting files, while moving the progress
            // bar from zjd towards 95. A missing source does nothing; a missing target folder is
            // created.
            if (!Directory.Exists(fromDir)) return;
            if (!Directory.Exists(toDir)) {
                Directory.CreateDirectory(toDir);
            }
            string[] files = Directory.GetFiles(fromDir);
            if (files.Length > 0) {
                // Example: called with zjd 30 and 10 files, the step is (99 - 30) / 10 = 6, so
                // after the files the bar is at 90; a nested call divides the step it receives by
                // its own file count instead.
                if (isTrue) {
                    pjjd = (99 - zjd) / files.Length;
                } else {
                    pjjd = pjjd / files.Length;
                }
                //为0的时候，下面的循环无法判断
                if (pjjd == 0) {
                    // Integer division can give 0, for example a step of 3 shared by 5 files, so
                    // the step is raised to 1 to keep the bar moving.
                    pjjd = 1;
                }
                //是否增加进度条可以理解为：每次大操作后进度条增加
            }
            foreach (string formFileName in files) {
                string fileName = Path.GetFileName(formFileName);
                string toFileName = Path.Combine(toDir, fileName);
                FileCopy(formFileName, toFileName);
                zjd += pjjd;
                // Capped at 95 so the copy never fills the bar; the final 100 is set only when the
                // whole update finishes.
                if (zjd > 95) {
                    zjd = 95;
                }
                SetProcessBar(zjd);
                SetMsg("正在提取；" + fileName);
            }
            string[] fromDirs = Directory.GetDirectories(fromDir);
            if (fromDirs.Length > 0) {
                if (isTrue) {
                    // Only the top level spreads the rest up to 99 over its subfolders, for
                    // example (99 - 90) / 3 = 3; nested levels pass on the step they received.
                    pjjd = (99 - zjd) / fromDirs.Length;
                }
                //为0的时候，下面的循环无法判断
                if (pjjd == 0) {
                    pjjd = 1;
                }
            }
            foreach (string formDirName in fromDirs) {
                string dirName = Path.GetFileName(formDirName);
                string toDirName = Path.Combine(toDir, dirName);
                // zjd is passed by value, so each subfolder starts from the parent's current value
                // and its progress does not carry back to the parent.
                this.CopyDir(formDirName, toDirName, zjd, pjjd, false);
            }
        }

        /// <summary>
        /// Despite the parameter names, fromDir is the source file and toDir the target file,
        /// copied in 1024-byte chunks.
        /// </summary>
        private void FileCopy(string fromDir, string toDir) {
            // outFileStream is the source, opened for reading; inStream below is the target.
            FileStream outFileStream = new FileStream(fromDir, FileMode.Open, FileAccess.Read, FileShare.Read); //要复制的源文件路径
            FileInfo downloadFile = new FileInfo(fromDir);

            byte[] buffer = new byte[1024];

            long size = 0; //已复制的字节数

            //目标文件已存在时去掉只读属性
            if (File.Exists(toDir)) {
                FileInfo downLocalFile = new FileInfo(toDir);
                downLocalFile.Attributes = downLocalFile.Attributes & ~FileAttributes.ReadOnly;
            }
            FileStream inStream = new FileStream(toDir, FileMode.Create, FileAccess.Write, FileShare.Write);  //要写本机的保存路径
            long allbye = outFileStream.Length;
            // Copying stops when the byte count reaches the source length; a zero-byte read also
            // ends the loop, and an empty source skips it entirely.
            while (size != allbye) {
                int byteSize = outFileStream.Read(buffer, 0, buffer.Length);
                inStream.Write(buffer, 0, byteSize); //将读取的内容写入目标文件

                size += byteSize; //累加已复制的字节数直到和文件长度相同
                // Per-file percentage: for a 2500-byte file the bar shows 40, then 81, then 100.
                // CopyDir then sets the bar back to its overall value.
                long iNow = (long)(size * 100 / downloadFile.Length);  //通过比较已写入的字节数和总字节数得出进度
                // Sets the bar directly rather than through SetProcessBar, so this method relies
                // on running on the UI thread, as it does when called from BeginUpdate.
                progressBar1.Value = (int)iNow;
                if (byteSize == 0)  //读取长度为0的时候即复制完毕
                {
                    break;
                }
            }
            outFileStream.Close();
            inStream.Close();
        }
        /// <summary>
        /// 修改配置文件中指定key的value
        /// </summary>
        /// <param name="path">配置文件路径</param>
        /// <param name="name">key名称</param>
        /// <param name="Xvalue">value值</param>
        private void UpdateConfig(string path, string name, string Xvalue) {
            // Sets the value of the first add element whose key equals name, found anywhere in the
            // file. If no such entry exists, xn is null and SetAttribute throws; the caller only
            // calls it after finding the key.
            XmlDocument doc = new XmlDocument();
            doc.Load(path);

            XmlNode xn = doc.SelectSingleNode("//add[@key='" + name + "']");
            XmlElement xe = (XmlElement)xn;
            xe.SetAttribute("value", Xvalue);
            doc.Save(path);
        }

        /// <summary>
        /// Appends a new add entry to the first appSettings without checking for an existing one;
        /// callers run DelConfigKey first so the key appears only once.
        /// </summary>
        private void SetValue(string path, string AppKey, string AppValue) {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);

            XmlNode xNode = doc.SelectSingleNode("//appSettings");
            XmlElement xElem1 = doc.CreateElement("add");
            xElem1.SetAttribute("key", AppKey);
            xElem1.SetAttribute("value", AppValue);
            xNode.AppendChild(xElem1);
            doc.Save(path);
        }

        /// <summary>
        /// Removes every appSettings entry with the given key under the configuration root and
        /// saves the file.
        /// </summary>
        private void DelConfigKey(string path, string name) {
            List<XmlNode> arry = new List<XmlNode>();
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlNodeList node = doc.SelectNodes(@"/configuration");
            foreach (XmlNode item1 in node) {
                XmlNode node2 = item1.SelectSingleNode(@"appSettings");
                // A configuration without appSettings makes node2 null and the next line throws;
                // the exception goes to the caller.
                XmlNodeList xnlAppSetting = node2.ChildNodes;
                foreach (XmlNode item in xnlAppSetting) {
                    if (item.NodeType == XmlNodeType.Comment) {
                        continue;
                    }
                    // An element without a key attribute throws here as well, since only comments
                    // are skipped.
                    string keyValue = item.Attributes["key"].Value;
                    if (keyValue == name) {
                        arry.Add(item);
                    }
                }
                // Nodes are collected first and removed after the scan, because removing from
                // ChildNodes while enumerating it would disturb the enumeration.
                foreach (XmlNode item in arry) {
                    node2.RemoveChild(item);
                }
            }
            doc.Save(path);
        }
        /// <summary>
        /// 从SQL文件名中获取版本号
        /// </summary>
        private string GetVersion(string sqlFileName) {
            string version = string.Empty;
            try {
                //从SQL文件名中获取版本号
                string fiterName = sqlFileName.Substring(0, sqlFileName.LastIndexOf("."));
                for (int i = 3; i < fiterName.Length; i++) {
                    version = version + fiterName.Substring(i, 1) + ".";
                }
                // The loop leaves a trailing dot, removed here; a name with three or fewer
                // characters before the dot yields an empty string.
                if (version.EndsWith(".")) {
                    version = version.Substring(0, version.Length - 1);
                }
                return version;
            } catch (Exception ex) {
                // A name without a dot makes LastIndexOf return -1 and Substring throw; the temp
                // folder is then cleared, the bar set to 100 and an empty string returned.
                DeleteDir(tmppath);
                SetProcessBar(100);
                log.WriteLog("错误位置：从SQL文件名中获取版本号。 \r\n错误信息：" + ex.Message);
                return version;
            }
        }

        /// <summary>
        /// Starts an asynchronous download of path into tmppath and returns at once; progress and
        /// completion arrive through the two handlers hooked below.
        /// </summary>
        public bool StartDownload(string path) {
            try {
                SetMsg("请稍等，正在下载升级包...");
                log.WriteLog("错误位置：正在下载升级包。 \r\n下载路径：" + path);
                WebClient client = new WebClient();
                NRtxt.Text = "正在下载";
                client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(OnDownloadProgressChanged);
                client.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(OnDownloadFileCompleted);
                // A new temp folder gets Normal attributes and full control for the current user,
                // inherited by the files extracted into it.
                if (!Directory.Exists(tmppath)) {
                    Directory.CreateDirectory(tmppath);
                    DirectoryInfo tMPPath = new DirectoryInfo(tmppath);
                    tMPPath.Attributes = FileAttributes.Normal;
                    GetEveryOne(tMPPath);
                }
                // The local file name is the last segment of the download path;
                // OnDownloadFileCompleted reopens it through the fileName field.
                fileName = Path.GetFileName(path);
                // Started from the UI thread, WebClient raises its progress and completion events
                // through that thread's synchronization context.
                client.DownloadFileAsync(new Uri(path), Path.Combine(tmppath, fileName));
                client.Dispose();
                client = null;
                log.WriteLog("错误位置：下载完成：" + path);
                return true;
            } catch (Exception ex) {
                // On failure the temp folder is emptied, the message loop ended and false
                // returned; the caller shown does not use the result.
                DeleteDir(tmppath);
                SetProcessBar(100);
                log.WriteLog("错误位置：下载升级包。 \r\n错误信息：" + ex.Message);
                Application.ExitThread();
                return false;
            }
        }

        /// <summary>
        /// 根据路径删除文件
        /// </summary>
        /// <param name="strPath"></param>
        public bool DeleteDir(string strPath) {
            // Empties the folder but leaves the folder itself: files first, then each subfolder
            // recursively. Any failure stops the work and returns false, possibly after part has
            // been deleted; a null path also returns false through the catch.
            try {
                strPath = strPath.Trim().ToString();
                if (Directory.Exists(strPath)) {
                    string[] strDirs = Directory.GetDirectories(strPath);
                    string[] strFiles = Directory.GetFiles(strPath);
                    foreach (string strFile in strFiles) {
                        File.Delete(strFile);
                    }
                    foreach (string strdir in strDirs) {
                        Directory.Delete(strdir, true);
                    }
                }
                return true;
            } catch (Exception) {

                return false;
            }
        }
        private static void GetEveryOne(DirectoryInfo info) {
            // Unix file systems hold no Windows ACLs (the runtime refuses them there): nothing to grant.
            if (Environment.OSVersion.Platform == PlatformID.Unix) return;
            bool isModified = true;
            // ObjectInherit with ContainerInherit makes the rule apply to files and subfolders
            // created inside later, such as the extracted package.
            var fal = (InheritanceFlags.ObjectInherit |
            InheritanceFlags.ContainerInherit);
            var accessControl = info.GetAccessControl(AccessControlSections.All);
            // Full control for the running user only, not every user: the programs in this folder are run later.
            var accessRule = new FileSystemAccessRule(
            WindowsIdentity.GetCurrent().User, FileSystemRights.FullControl, fal, PropagationFlags.None, AccessControlType.Allow);
            // Reset replaces the existing allow rules for this user with the new rule before the
            // ACL is written back to the folder.
            accessControl.ModifyAccessRule(
            AccessControlModification.Reset, accessRule, out isModified);
            info.SetAccessControl(accessControl);
        }

        /// <summary>
        /// Completes both modes. In web mode it checks the downloaded size and launches the
        /// package; in local mode it extracts the bundled package for each install folder, loads
        /// settings and database versions, applies the version gate and calls BeginUpdate for each
        /// folder.
        /// </summary>
        private void OnDownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e) {
            try {
                // DSName is the file name of the bundled package, looked up next to the updater's
                // own executable.
                string DSName = UpdateHelper.IsExistConnectionNet("DSName");
                SetProcessBar(10);
                if (!Directory.Exists(tmppath)) {
                    Directory.CreateDirectory(tmppath);
                    DirectoryInfo tMPPath = new DirectoryInfo(tmppath);
                    tMPPath.Attributes = FileAttributes.Normal;
                    GetEveryOne(tMPPath);
                }
                // Web mode: the file named by the fileName field must exist in tmppath, otherwise
                // FileInfo.Length throws and the outer catch ends the updater.
                if (!UpdateHelper.IsLoad) {
                    SetMsg("下载完成，正在检测升级包完整性...");
                    FileInfo m_dfile = new FileInfo(Path.Combine(tmppath, fileName));
                    // A zero-length download matches neither branch: nothing more happens and the
                    // form stays open.
                    if (m_dfile.Length > 0) {
                        SetMsg("文件下载完成" + UpdateHelper.sjbdx);
                        // sjbdx holds the expected size as decimal text, e.g. "1048576" for a
                        // 1048576-byte file; non-numeric text throws FormatException and ends in
                        // the outer catch.
                        if (long.Parse(UpdateHelper.sjbdx) == m_dfile.Length) {
                            clsWinrar cwr = new clsWinrar();
                            // unCompressRAR starts the downloaded file and returns as soon as it
                            // is running; the updater then ends its own message loop without
                            // waiting for it.
                            if (cwr.unCompressRAR(m_dfile.FullName)) {
                                Application.ExitThread();
                            } else {
                                DeleteDir(tmppath);
                                SetProcessBar(100);
                                MessageBox.Show("解压升级包文件失败，请重试。");
                                Application.ExitThread();
                                this.Close();
                            }
                        } else {
                            // Retry empties the temp folder and starts the same download again;
                            // cancel starts the main program with argument "1" and ends the
                            // updater.
                            if (MessageBox.Show("升级包下载不完整，无法完成升级，是否重新下载？", "升级提示", MessageBoxButtons.RetryCancel) == DialogResult.Retry) {
                                DeleteDir(tmppath);
                                SetProcessBar(10);
                                log.WriteLog("开始下载1111");
                                StartDownload(UpdateHelper.loadPath);
                            } else {
                                System.Diagnostics.Process.Start(System.IO.Path.Combine(UpdateHelper.RSGZPath, UpdateHelper.RSGZName + ".exe"), "1");
                                Application.ExitThread();
                            }
                        }
                    }
                } else {
                    try {
                        //进来的时候是：工资软件主目录
                        for (int n = 0; n < UpdateHelper.PathNames.Count; n++) {
                            // Empty entries are skipped; every other entry is handled as a
                            // separate install folder.
                            if (string.IsNullOrEmpty(UpdateHelper.PathNames[n])) { continue; }
                            // Rebinding RSGZPath makes everything after this, including
                            // BeginUpdate, the config lookups and the shortcuts, work on this
                            // folder.
                            UpdateHelper.RSGZPath =UpdateHelper.PathNames[n];
                            // tmppath moves with it, so each folder gets its own DSDownload
                            // folder.
                            tmppath = Path.Combine(UpdateHelper.RSGZPath, "DSDownload");
                            SetMsg("正在检测本地升级包完整性...");
                            log.WriteLog("正在检测本地升级包完整性...");
                            #region 路径不存在，先创建
                            if (!Directory.Exists(tmppath)) {
                                Directory.CreateDirectory(tmppath);
                                DirectoryInfo tMPPath = new DirectoryInfo(tmppath);
                                tMPPath.Attributes = FileAttributes.Normal;
                                GetEveryOne(tMPPath);
                            }
                            #endregion
                            #region 删除旧的升级包文件
                            // The folder is emptied before each extraction, so files from the
                            // previous folder's run cannot mix in.
                            DeleteDir(tmppath);
                            // BaseDirectory is the updater's folder, so the same bundled package
                            // is extracted for every install folder.
                            string strPath = AppDomain.CurrentDomain.BaseDirectory + DSName;
                            GZipResult result = GZip.GZip.Decompress(strPath, tmppath);
                            #endregion
                            // ExitThread and Close take effect only after this handler returns, so
                            // continue still moves on to the next folder.
                            if (result.Errors) {
                                DeleteDir(tmppath);
                                SetProcessBar(100);
                                SetMsg("升级文件的压缩包有误，升级失败。");
                                MessageBox.Show("软件升级失败，升级包解压失败。");
                                Application.ExitThread();
                                this.Close();
                                continue;
                            }

                            string updatepath = Path.Combine(tmppath, "updateServer.xml");
                            if (File.Exists(updatepath)) {
                                XmlFiles xmlfile = new XmlFiles(updatepath);
                                #region 升级数据库
                                // The main program's config is read from the install folder under
                                // the RSGZ5ConfigName setting; without it the whole update stops.
                                string RSGZ5ConfigName = UpdateHelper.IsExistConnectionNet("RSGZ5ConfigName");
                                string configPath = Path.Combine(UpdateHelper.RSGZPath, RSGZ5ConfigName);
                                if (File.Exists(configPath)) {

                                    XmlDocument doc = new XmlDocument();
                                    doc.Load(configPath);
                                    #region 加密解密不影响功能节点
                                    XmlNode node = doc.SelectSingleNode(@"/configuration/appSettings");
                                    XmlNodeList xnlAppSetting = node.ChildNodes;

                                    // Loads the connection string, the TZBBS flag and the transfer
                                    // URL and store directory values into UpdateHelper fields,
                                    // decrypting all but TZBBS; BeginUpdate writes these local
                                    // values back after the merge. A value that fails to decrypt,
                                    // or a node without attributes, is skipped and the field keeps
                                    // its earlier value.
                                    foreach (XmlNode item in xnlAppSetting) {
                                        try {
                                            if (item.NodeType == XmlNodeType.Comment) {
                                                continue;
                                            }
                                            if (item.Attributes["key"].Value.ToString() == "ConnectionString") {
                                                UpdateHelper.connectonstring = DEncrypt.Decrypt(item.Attributes["value"].Value.ToString());
                                                continue;
                                            }
                                            if (item.Attributes["key"].Value.ToString() == "TZBBS") {
                                                UpdateHelper.dzbbs = item.Attributes["value"].Value.ToString();
                                                continue;
                                            }
                                            if (item.Attributes["key"].Value.ToString() == "DAFileTransferUrl") {
                                                UpdateHelper.DAFileTransferUrlValue = DEncrypt.Decrypt(item.Attributes["value"].Value.ToString());
                                                continue;
                                            }
                                            if (item.Attributes["key"].Value.ToString() == "FileTransferUrl") {
                                                UpdateHelper.FileTransferUrlValue = DEncrypt.Decrypt(item.Attributes["value"].Value.ToString());
                                                continue;
                                            }
                                            if (item.Attributes["key"].Value.ToString() == "DZQZFileTransferUrl") {
                                                UpdateHelper.DZQZFileTransferUrlValue = DEncrypt.Decrypt(item.Attributes["value"].Value.ToString());
                                                continue;
                                            }
                                            if (item.Attributes["key"].Value.ToString() == "DAFileTransferUrl2") {
                                                UpdateHelper.DAFileTransferUrl2Value = DEncrypt.Decrypt(item.Attributes["value"].Value.ToString());
                                                continue;
                                            }
                                            if (item.Attributes["key"].Value.ToString() == "FileTransferUrl2") {
                                                UpdateHelper.FileTransferUrl2Value = DEncrypt.Decrypt(item.Attributes["value"].Value.ToString());
                                                continue;
                                            }
                                            if (item.Attributes["key"].Value.ToString() == "DZQZFileTransferUrl2") {
                                                UpdateHelper.DZQZFileTransferUrl2Value = DEncrypt.Decrypt(item.Attributes["value"].Value.ToString());
                                                continue;
                                            }
                                            if (item.Attributes["key"].Value.ToString() == "DZQZStoreDir") {
                                                UpdateHelper.DZQZStoreDirValue = DEncrypt.Decrypt(item.Attributes["value"].Value.ToString());
                                                continue;
                                            }
                                        } catch (Exception) {
                                            continue;
                                        }
                                    }
                                    // The connection string is needed for the database reads
                                    // below; without it the update stops.
                                    if (string.IsNullOrEmpty(UpdateHelper.connectonstring)) {
                                        DeleteDir(tmppath);
                                        SetProcessBar(100);
                                        SetMsg("获取config文件中的连接字符串失败。");
                                        MessageBox.Show("软件升级失败，未能获取config文件中的连接字符串。");
                                        Application.ExitThread();
                                        this.Close();
                                        return;
                                    }
                                    #endregion
                                } else {
                                    DeleteDir(tmppath);
                                    SetProcessBar(100);
                                    SetMsg("未能获取到主程序的config文件,升级失败。");
                                    MessageBox.Show("软件升级失败，未能获取到主程序的config文件。");
                                    Application.ExitThread();
                                    this.Close();
                                    return;
                                }
                                log.WriteLog("记录位置：成功读取config之后未访问数据库之前。");
                                // SJKBB becomes sqlVersion, the bar for running scripts, and SSQY
                                // becomes the region checked against the package. A null row
                                // leaves both with whatever they held, possibly from the previous
                                // folder.
                                GZ_CZ_RJBBKZ gZ_CZ_RJBBKZModel = UpdateHelper.RJBBKZGetModel();
                                log.WriteLog("记录位置：成功读取config之后第一次访问数据库（数据库访问方法RJBBKZGetModel）之后。");
                                if (gZ_CZ_RJBBKZModel != null) {
                                    UpdateHelper.sqlVersion = gZ_CZ_RJBBKZModel.SJKBB;
                                    UpdateHelper.ssqy = gZ_CZ_RJBBKZModel.SSQY;
                                }
                                log.WriteLog("记录位置：成功读取config之后第二次访问数据库（数据库访问方法DWZCGetModel）之前。");
                                // Also fills the fields used by the JSON error reports.
                                dwzcModel = UpdateHelper.DWZCGetModel();
                                log.WriteLog("记录位置：成功读取config之后第二次访问数据库（数据库访问方法DWZCGetModel）之后。");

                                if (dwzcModel != null) {
                                    UpdateHelper.cwrzssqy = dwzcModel.SSQY;
                                    UpdateHelper.dwbm = dwzcModel.DWBM;
                                    UpdateHelper.dwmc = dwzcModel.DWMC;
                                }

                                // Package metadata from updateServer.xml; time is the package date
                                // used by the version gate below.
                                UpdateHelper.version = xmlfile.GetNodeValue("configuration/softVersion");
                                UpdateHelper.SJBversion = xmlfile.GetNodeValue("configuration/version");
                                UpdateHelper.time = xmlfile.GetNodeValue("configuration/date");
                                UpdateHelper.bxsjsj = xmlfile.GetNodeValue("configuration/bxdate");
                                #endregion
                                #region 是否升级
                                // Version gate by text comparison: if the database SJBSJ sorts
                                // after the package date, e.g. "0012" against "0010", the
                                // installed software counts as newer and the update stops; equal
                                // or older proceeds. No package date or no database row also
                                // proceeds.
                                if (!string.IsNullOrEmpty(UpdateHelper.time) && gZ_CZ_RJBBKZModel != null) {
                                    if (string.Compare(gZ_CZ_RJBBKZModel.SJBSJ, UpdateHelper.time) < 0) {

                                    } else if (string.Compare(gZ_CZ_RJBBKZModel.SJBSJ, UpdateHelper.time) == 0) {

                                    } else {
                                        DeleteDir(tmppath);
                                        SetProcessBar(100);
                                        SetMsg("软件已是最新，无需升级。");
                                        MessageBox.Show("软件已是最新，无需升级。");
                                        System.Diagnostics.Process.Start(System.IO.Path.Combine(UpdateHelper.RSGZPath, UpdateHelper.RSGZName + ".exe"), "1");
                                        Application.ExitThread();
                                        this.Close();
                                        // This return ends the whole loop, so later install
                                        // folders are not processed.
                                        return;
                                    }
                                }
                                #endregion

                                #region 升级数据库
                                SetProcessBar(20);
                                // Only the last entry runs with isTrue; with three entries,
                                // indexes 0 and 1 pass false and index 2 passes true.
                                if (UpdateHelper.PathNames.Count - 1 == n) {
                                    BeginUpdate(true);
                                } else {
                                    BeginUpdate(false);
                                }
                                #endregion
                            } else {
                                // An archive that extracted without errors but lacks
                                // updateServer.xml is treated as incomplete.
                                DeleteDir(tmppath);
                                SetProcessBar(100);
                                SetMsg("升级文件的压缩包有误，升级失败。");
                                MessageBox.Show("软件升级失败，可能下载的升级文件不完整。");
                                Application.ExitThread();
                                this.Close();
                            }
                        }
                    } catch (Exception ex) {
                        // Any exception inside the folder loop ends all remaining folders.
                        DeleteDir(tmppath);
                        SetProcessBar(100);
                        SetMsg("升级时发生错误，升级失败。");
                        MessageBox.Show("升级时发生错误，升级失败。错误原因：" + ex.Message);
                        Application.ExitThread();
                        this.Close();
                    }
                }

            } catch (Exception ex) {
                // Outer failures, such as a missing download file or a bad size value, are all
                // shown with the same archive message and logged with the exception text.
                DeleteDir(tmppath);
                SetProcessBar(100);
                SetMsg("升级文件的压缩包有误，升级失败。");
                MessageBox.Show("升级文件的压缩包有误，升级失败。");
                log.WriteLog("错误位置：文件下载完成。 \r\n错误信息：" + ex.Message);
                Application.ExitThread();
            }
        }


        /// <summary>
        /// Reads a key from this process's appSettings through the older ConfigurationSettings API.
        /// A missing or empty value and a failing lookup all return "", so callers can compare with
        /// "1" or test IsNullOrEmpty.
        /// </summary>
        public static string IsExistConnectionNet(string key) {
            string ConnString = string.Empty;
            try {
                ConnString = ConfigurationSettings.AppSettings[key];
                if (string.IsNullOrEmpty(ConnString)) {
                    ConnString = "";
                }
            } catch {
                ConnString = "";
            }
            return ConnString;
        }

        /// <summary>
        /// 下载进度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e) {
            // The bar follows each progress event; the text is updated only at multiples of 5
            // percent to cut repaints.
            SetProcessBar(e.ProgressPercentage);
            if (e.ProgressPercentage % 5 == 0) {
                // Sizes are whole kilobytes by integer division: 1536000 of 3072000 bytes at 50
                // percent shows "1500KB /3000KB". SetMsgs is used so these lines do not fill the
                // log box.
                SetMsgs("正在下载:" + e.ProgressPercentage.ToString() + "%（" + (e.BytesReceived / 1024).ToString() + "KB /" + (e.TotalBytesToReceive / 1024).ToString() + "KB)");
            }
        }


        #region 设置进度条、描述文本信息：使用委托异步修改控件属性

        /// <summary>
        /// 使用委托异步修改控件属性值
        /// </summary>
        /// <param name="str">msg内容</param>
        public void SetMsg(string str) {
            // Off the UI thread the call is queued with BeginInvoke and returns without waiting,
            // so messages may appear slightly later than the work they describe.
            if (this.InvokeRequired) {
                LabelInvoke LabelInvoke = new LabelInvoke(SetMsg);
                this.BeginInvoke(LabelInvoke, new Object[] { str });
            } else {
                lmsg.Text = str;
                // The newest message goes on top of the log box, above all earlier ones.
                NRtxt.Text = str + "\r\n" + NRtxt.Text;
                // The update runs synchronously inside the timer handler, so the message loop does
                // not repaint; Refresh paints the controls immediately.
                lmsg.Refresh();
                NRtxt.Refresh();
            }
        }

        /// <summary>
        /// 使用委托异步修改控件属性值
        /// </summary>
        /// <param name="str">msg内容</param>
        public void SetMsgs(string str) {
            // Same marshaling as SetMsg, but only the status label changes, keeping frequent
            // progress lines out of the log.
            if (this.InvokeRequired) {
                LabelInvoke LabelInvoke = new LabelInvoke(SetMsgs);
                this.BeginInvoke(LabelInvoke, new Object[] { str });
            } else {
                lmsg.Text = str;

                lmsg.Refresh();
            }
        }
        /// <summary>
        /// 进度条设置的时候使用  测试成功
        /// 使用委托异步修改控件属性值
        /// </summary>
        /// <param name="val">进度值</param>
        public void SetProcessBar(int val) {
            // Unlike the message methods, Invoke waits until the UI thread has set the value.
            if (this.InvokeRequired) {
                SetProcessBarCallBack progressBarCallBack = new SetProcessBarCallBack(SetProcessBar);
                this.Invoke(progressBarCallBack, new Object[] { val });
            } else {
                // The designer leaves the range at 0 to 100; a value outside it makes the
                // ProgressBar throw ArgumentOutOfRangeException.
                progressBar1.Value = val;
            }
        }
        #endregion

        /// <summary>
        /// 绘制允许压缩的边框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updater_Paint(object sender, PaintEventArgs e) {
            // Replaces the window shape with a polygon whose corners are cut in small steps. With
            // the borderless 486 by 303 form, the top edge runs from (5,0) to (481,0) and each
            // corner steps inward over 5 pixels.
            List<Point> pStruct = new List<Point>();
            int iWidth = this.Width;//窗口的宽度
            int iHeight = this.Height;//窗口的高度
            #region 绘制允许压缩的边框
            pStruct.Add(new Point(0, 5));
            pStruct.Add(new Point(1, 5));
            pStruct.Add(new Point(1, 3));
            pStruct.Add(new Point(2, 3));
            pStruct.Add(new Point(2, 2));
            pStruct.Add(new Point(3, 2));
            pStruct.Add(new Point(3, 1));
            pStruct.Add(new Point(5, 1));
            pStruct.Add(new Point(5, 0));

            pStruct.Add(new Point(iWidth - 5, 0));
            pStruct.Add(new Point(iWidth - 5, 1));
            pStruct.Add(new Point(iWidth - 3, 1));
            pStruct.Add(new Point(iWidth - 3, 2));
            pStruct.Add(new Point(iWidth - 2, 2));
            pStruct.Add(new Point(iWidth - 2, 3));
            pStruct.Add(new Point(iWidth - 1, 3));
            pStruct.Add(new Point(iWidth - 1, 5));
            pStruct.Add(new Point(iWidth, 5));

            pStruct.Add(new Point(iWidth, iHeight - 5));
            pStruct.Add(new Point(iWidth - 1, iHeight - 5));
            pStruct.Add(new Point(iWidth - 1, iHeight - 3));
            pStruct.Add(new Point(iWidth - 2, iHeight - 3));
            pStruct.Add(new Point(iWidth - 2, iHeight - 2));
            pStruct.Add(new Point(iWidth - 3, iHeight - 2));
            pStruct.Add(new Point(iWidth - 3, iHeight - 1));
            pStruct.Add(new Point(iWidth - 5, iHeight - 1));
            pStruct.Add(new Point(iWidth - 5, iHeight));

            pStruct.Add(new Point(5, iHeight));
            pStruct.Add(new Point(5, iHeight - 1));
            pStruct.Add(new Point(3, iHeight - 1));
            pStruct.Add(new Point(3, iHeight - 2));
            pStruct.Add(new Point(2, iHeight - 2));
            pStruct.Add(new Point(2, iHeight - 3));
            pStruct.Add(new Point(1, iHeight - 3));
            pStruct.Add(new Point(1, iHeight - 5));
            pStruct.Add(new Point(0, iHeight - 5));
            Point[] pMyStruct = pStruct.ToArray();
            System.Drawing.Drawing2D.GraphicsPath myPath = new System.Drawing.Drawing2D.GraphicsPath();//建立绘图路径
            myPath.AddPolygon(pMyStruct);//添加多边形路径
            // The path is disposed right after use; the Region made from it stays on the form.
            this.Region = new Region(myPath);//绘制多边形
            myPath.Dispose();
            #endregion
        }
        protected override void WndProc(ref System.Windows.Forms.Message m) {
            // A left-button press is turned into a press on the caption, so the borderless window
            // can be dragged from any point of its own surface; child controls receive their own
            // messages and are not affected.
            if (m.Msg == 0x0201)         // 鼠标左键按下的消息  
            {
                m.Msg = 0x00A1;          // 更改消息为非客户区按下鼠标  
                m.LParam = IntPtr.Zero;  // 默认值  
                m.WParam = new IntPtr(2);  // 鼠标放在标题栏内  
            }
            base.WndProc(ref m);
        }

        private class clsWinrar {
            /// <summary>
            /// 判断是否安装了Winrar
            /// </summary>
            /// <returns>安装了Winrar返回 true否则false</returns>
            public static bool Exists() {
                Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\WinRAR.exe");
                // A missing registry key leaves rk null, and GetValue then throws.
                return (!string.IsNullOrEmpty(rk.GetValue("").ToString()));
            }
            /// <summary>
            /// 解压压缩文件
            /// </summary>
            /// <param name="fileName">压缩文件的完全限定名</param>
            /// <returns>解压成功返回true否则返回false</returns>
            public bool unCompressRAR(string fileName) {
                try {
                    FileInfo fi = new FileInfo(fileName);
                    // ReadOnly is detected by searching the attributes' text, e.g. "ReadOnly,
                    // Archive"; all attributes are then reset to Normal.
                    if (File.GetAttributes(fileName).ToString().IndexOf("ReadOnly") != -1) {
                        File.SetAttributes(fileName, FileAttributes.Normal);
                    }

                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
                    // The package file itself is started as a process, in its own folder as
                    // working directory; redirecting the standard streams requires UseShellExecute
                    // to be false.
                    psi.FileName = fileName;
                    psi.RedirectStandardInput = true;
                    psi.RedirectStandardOutput = true;
                    psi.RedirectStandardError = true;
                    psi.UseShellExecute = false;
                    psi.Verb = "RunAs";
                    psi.WorkingDirectory = fi.DirectoryName;

                    p = new System.Diagnostics.Process();
                    p.StartInfo = psi;
                    //启动进程
                    p.Start();
                    // Close releases the Process object without waiting, so true only means the
                    // package started, not that it finished.
                    p.Close();

                    return true;
                } catch (Exception) {
                    return false;
                }
            }
        }
    }
}
