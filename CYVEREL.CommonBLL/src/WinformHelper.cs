/*
 * Holds shared static settings and a set of string helpers that turn plain digit strings into
 * formatted year, month, day and time text. Every output separator and prefix comes from
 * L3hoFlcqP6 calls with fixed numbers, and the pieces are joined at fixed character positions
 * chosen by input length. GetNextMounth and GetLastMounth pass GetMonDate's output straight to
 * DateTime.Parse, so they depend on that formatting producing parseable text. AddTC must run
 * before List_Tab_Col is read, because the list starts empty. The rest is a file delete that
 * swallows errors and a control-clearing overload that forwards to a two-argument version.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Linq;
using NPOI;
using CYVEREL.Model;
using GalneLio;
using LorneTec;
using System.Runtime.InteropServices;
using static dg3ypDAonQcOidMs0w.WP6RZJql8gZrNhVA9v;

namespace CYVEREL.CommonBLL
{
    public partial class WinformHelper
    {
        #region 配置
        /// <summary>
        /// Shared, mutable table of five-string rows; it stays empty until AddTC fills it.
        /// </summary>
        public static List<string[]> List_Tab_Col = new System.Collections.Generic.List<string[]>();
        /// <summary>
        /// Read once, when the type is first initialized, from KeyClass.LicenceCertKEY.Key, so
        /// later changes to that source are not seen here.
        /// </summary>
        public static String LKey = KeyClass.LicenceCertKEY.Key; //软件KEY
        /// <summary>
        /// Starts with exactly one entry, StaticVariable.GMLX_JD.
        /// </summary>
        public static List<string> GMLXList = new List<string> { StaticVariable.GMLX_JD }; //警审一体的功能类型
        /// <summary>
        /// These strings have no initializer, so they are null until assigned; readers must allow
        /// for null.
        /// </summary>
        public static string JGXSL;
        public static string CZXSL;
        public static string SYQGXSL;
        public static string SYCGXSL;
        public static string SYZZXSL;
        public static string SYXSL;
        public static string YWJY;
        public static string Time6;
        public static string Time8;
        public static string Time10;
        public static string Time12;
        public static string Time14;
        public static string Time19;

        public static string EmptyItem;                 //查询空项目描述
        public static string NewRow;                    //新增数据行
        public static string EditRow;                   //修改数据行
        public static string SoftPath;                  //程序安装目录
        public static string ExcelFiles;                //EXCEL模板文件夹
        public static string ImgFiles;                  //图片文件夹

        public static List<string> PLJJ_WCLRYList; //未处理人员名单
        public static List<string> PLJD_WCLRYList; //未处理人员名单
        public static List<string> PLJXJ_WCLRYList; //未处理人员名单

        /// <summary>
        /// word表格数据增加行的默认的内容
        /// </summary>
        public static string Cell_Company;                                                //工作单位
        public static string Cell_Sign;                                                   //本人签字
        public static string Cell_Serial;                                                 //序号
        /// <summary>
        /// Both images start as null for the same reason and must be assigned before use.
        /// </summary>
        public static Image User_Icon5;
        public static Image User_Icon6;
        
        /// <summary>
        /// Rebuilds List_Tab_Col as 19 rows of five strings each. Several rows use an empty string
        /// as the fifth entry, and some repeat the same value in two positions.
        /// </summary>
        public static void AddTC()
        {
            // Clearing first makes repeated calls rebuild the table instead of appending a second
            // copy of the 19 rows.
            List_Tab_Col.Clear();
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(87454), L3hoFlcqP6(87478), L3hoFlcqP6(87526), L3hoFlcqP6(87538), "" });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(87564), L3hoFlcqP6(87588), L3hoFlcqP6(87646), L3hoFlcqP6(87666), "" });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(87686), L3hoFlcqP6(87710), L3hoFlcqP6(87736), L3hoFlcqP6(87752), "" });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(87768), L3hoFlcqP6(87792), L3hoFlcqP6(87910), L3hoFlcqP6(87952), "" });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(87968), L3hoFlcqP6(87998), L3hoFlcqP6(87998), L3hoFlcqP6(84724), "" });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(88078), L3hoFlcqP6(88106), L3hoFlcqP6(88140), L3hoFlcqP6(88160), "" });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(88180), L3hoFlcqP6(88204), L3hoFlcqP6(88204), L3hoFlcqP6(88252), L3hoFlcqP6(84860) });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(88274), L3hoFlcqP6(88302), L3hoFlcqP6(88302), L3hoFlcqP6(88314), "" });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(88356), L3hoFlcqP6(88302), L3hoFlcqP6(88302), L3hoFlcqP6(88380), "" });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(88400), L3hoFlcqP6(88424), L3hoFlcqP6(88486), L3hoFlcqP6(88512), L3hoFlcqP6(88550) });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(88580), L3hoFlcqP6(88604), L3hoFlcqP6(88604), L3hoFlcqP6(88616), L3hoFlcqP6(88658) });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(88674), L3hoFlcqP6(88694), L3hoFlcqP6(88722), L3hoFlcqP6(88734), L3hoFlcqP6(88758) });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(88770), L3hoFlcqP6(88790), L3hoFlcqP6(88790), L3hoFlcqP6(88806), L3hoFlcqP6(87666) });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(88834), L3hoFlcqP6(88858), L3hoFlcqP6(88884), L3hoFlcqP6(88900), "" });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(88916), L3hoFlcqP6(88204), L3hoFlcqP6(88204), L3hoFlcqP6(88940), L3hoFlcqP6(88972) });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(88984), L3hoFlcqP6(88302), L3hoFlcqP6(88302), L3hoFlcqP6(89008), "" });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(89032), L3hoFlcqP6(89058), L3hoFlcqP6(89058), L3hoFlcqP6(89086), "" });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(89156), L3hoFlcqP6(89186), L3hoFlcqP6(89186), L3hoFlcqP6(89224), L3hoFlcqP6(84860) });
            List_Tab_Col.Add(new string[] { L3hoFlcqP6(89294), L3hoFlcqP6(89058), L3hoFlcqP6(89058), L3hoFlcqP6(89086), L3hoFlcqP6(84860) });
        }

        /// <summary>
        /// Returns empty text for null, empty or whitespace-only input. Input already containing
        /// the L3hoFlcqP6(89324) marker is returned unchanged. Anything else is passed through
        /// GalneLio.DEncrypt.EncryptName.
        /// </summary>
        public static string JM(string str)
        {
            if (string.IsNullOrWhiteSpace(str))
            {
                return string.Empty;
            }
            if (!str.Contains(L3hoFlcqP6(89324)))
            {
                str = GalneLio.DEncrypt.EncryptName(str);
            }
            return str;
        }
        #endregion
        #region 网络状态
        /// <summary>
        /// Declares the wininet InternetGetConnectedState function: it returns true when a
        /// connection exists and writes connection flags to the out parameter, whose second
        /// argument must be zero.
        /// </summary>
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int connectionDescription, int reservedValue);
        /// <summary>
        /// Static string-to-bool map kept for the lifetime of the process and shared by all
        /// callers.
        /// </summary>
        private static Dictionary<string, bool> dic_ip = new Dictionary<string, bool>();
        #endregion

        #region 文件
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="file"></param>
        public static void DeleteFile(string file)
        {
            // A missing file is not an error here; the method simply returns.
            if (!File.Exists(file))
            {
                return;
            }
            // Every exception from the delete is swallowed, so the caller cannot tell whether the
            // file was removed; check File.Exists afterwards if that matters.
            try
            {
                File.Delete(file);//可能文件被占用
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region 字符串

        /// <summary>
        /// 将数值型字符串转换成标准型的年月显示形式
        /// </summary>
        /// <returns></returns>
        public static string StringToDateYYYY_MM(string datestr)
        {
            // Stays empty for null, empty or whitespace-only input, and for trimmed lengths 1 to 3
            // or 5.
            string retstr = string.Empty;
            // The separator test runs on the untrimmed text, so text already containing the
            // L3hoFlcqP6(62) piece is returned as is, untrimmed.
            if (!string.IsNullOrEmpty(datestr) && datestr.Contains(L3hoFlcqP6(62)))
            {
                return datestr;
            }
            else if (!string.IsNullOrEmpty(datestr))
            {
                string str = datestr.Trim();
                if (str.Length == 4)
                {
                    // Four digits: the L3hoFlcqP6(80398) prefix, the first two digits, the
                    // separator, the next two digits, then the L3hoFlcqP6(89330) suffix.
                    retstr = L3hoFlcqP6(80398) + str.Substring(0, 2) + L3hoFlcqP6(62) + str.Substring(2, 2) + L3hoFlcqP6(89330);
                }
                else if (str.Length >= 6)
                {
                    // Six or more digits keep only year and month, e.g. "20140304" gives "2014",
                    // the separator, then "03"; the remaining characters are dropped.
                    retstr = str.Substring(0, 4) + L3hoFlcqP6(62) + str.Substring(4, 2);
                }
            }
            return retstr;
        }

        /// <summary>
        /// 将数值型字符串转换成标准型的年月日显示形式
        /// 最简161212    标准格式   20140304
        /// </summary>
        /// <returns></returns>
        public static string StringToDate(string datestr)
        {
            // Only trimmed lengths 4, 6 and 8 produce output; any other length returns empty text.
            string retstr = string.Empty;
            if (!string.IsNullOrEmpty(datestr) && datestr.Contains(L3hoFlcqP6(62)))
            {
                return datestr;
            }
            else if (!string.IsNullOrEmpty(datestr))
            {
                string str = datestr.Trim();
                switch (str.Length)
                {
                    case 4:
                        retstr = L3hoFlcqP6(80398) + str.Substring(0, 2) + L3hoFlcqP6(62) + str.Substring(2, 2) + L3hoFlcqP6(89330);
                        break;
                    case 6:
                        // "201403" becomes "2014", the separator, "03", then the L3hoFlcqP6(89330)
                        // suffix.
                        retstr = str.Substring(0, 4) + L3hoFlcqP6(62) + str.Substring(4, 2) + L3hoFlcqP6(89330);
                        break;
                    case 8:
                        // "20140304" becomes "2014", separator, "03", separator, "04".
                        retstr = str.Substring(0, 4) + L3hoFlcqP6(62) + str.Substring(4, 2) + L3hoFlcqP6(62) + str.Substring(6, 2);
                        break;
                }
            }
            return retstr;
        }

        /// <summary>
        /// 获取标准型的年月日显示形式
        /// 最简161212    标准格式   20140304
        /// </summary>
        /// <returns></returns>
        public static string GetDate(object date)
        {
            // A null value gives empty text; anything else is formatted through its ToString by
            // StringToDate, so a value whose text already contains the separator comes back
            // unchanged.
            string str = string.Empty;
            if (date != null)
            {
                str = StringToDate(date.ToString());
            }
            return str;
        }
        
        /// <summary>
        /// 获取标准型的日期显示形式
        /// </summary>
        /// <returns></returns>
        public static string GetMonDate_old(object date)
        {
            string str = string.Empty;
            if (date != null)
            {
                string mon = date.ToString();
                // This check runs before trimming and before the empty check, so separated text is
                // returned untrimmed.
                if (mon.Contains(L3hoFlcqP6(62)))
                {
                    return mon;
                }
                else if (!string.IsNullOrEmpty(mon))
                {
                    string retstr = mon.Trim();
                    // Only even lengths 4 to 14 are handled; any odd length leaves the result
                    // empty.
                    switch (retstr.Length)
                    {
                        case 4:
                            str = L3hoFlcqP6(80398) + retstr.Substring(0, 2) + L3hoFlcqP6(62) + retstr.Substring(2, 2);
                            break;
                        case 6:
                            str = retstr.Substring(0, 4) + L3hoFlcqP6(62) + retstr.Substring(4, 2);
                            break;
                        case 8:
                            str = retstr.Substring(0, 4) + L3hoFlcqP6(62) + retstr.Substring(4, 2) + L3hoFlcqP6(62) + retstr.Substring(6, 2);
                            break;
                        case 10:
                            // Ten digits add the hour after the L3hoFlcqP6(6398) piece; lengths 12
                            // and 14 then add minutes and seconds, each after the L3hoFlcqP6(8798)
                            // piece.
                            str = retstr.Substring(0, 4) + L3hoFlcqP6(62) + retstr.Substring(4, 2) + L3hoFlcqP6(62) + retstr.Substring(6, 2) + L3hoFlcqP6(6398) + retstr.Substring(8, 2);
                            break;
                        case 12:
                            str = retstr.Substring(0, 4) + L3hoFlcqP6(62) + retstr.Substring(4, 2) + L3hoFlcqP6(62) + retstr.Substring(6, 2) + L3hoFlcqP6(6398) + retstr.Substring(8, 2) + L3hoFlcqP6(8798) + retstr.Substring(10, 2);
                            break;
                        case 14:
                            str = retstr.Substring(0, 4) + L3hoFlcqP6(62) + retstr.Substring(4, 2) + L3hoFlcqP6(62) + retstr.Substring(6, 2) + L3hoFlcqP6(6398) + retstr.Substring(8, 2) + L3hoFlcqP6(8798) + retstr.Substring(10, 2) + L3hoFlcqP6(8798) + retstr.Substring(12, 2);
                            break;
                    }
                }
            }
            return str;
        }

        
        /// <summary>
        /// 获取标准型的日期显示形式
        /// </summary>
        /// <returns></returns>
        public static string GetMonDate(object date)
        {
            if (date == null)
            {
                return string.Empty;
            }
            // Strips every L3hoFlcqP6(62) and L3hoFlcqP6(324) piece before measuring the length,
            // so already-formatted input is reduced to bare characters and formatted again.
            string str = date.ToString().Replace(L3hoFlcqP6(62), "").Replace(L3hoFlcqP6(324), "").Trim();
            if (str.Length < 1)
            {
                return str;
            }
            int orglen = str.Length;

            // When the first two characters sort after L3hoFlcqP6(80406) by culture-aware string
            // comparison, the L3hoFlcqP6(80398) prefix is added, which grows the length counted by
            // the switch below.
            if (str.Length >= 2 && str.Substring(0, 2).CompareTo(L3hoFlcqP6(80406)) > 0)
            {
                str = L3hoFlcqP6(80398) + str;
            }
            //如果连年信息都不完整，直接返回空
            if (str.Length < 4)
            {
                return string.Empty;
            }

            string retmon = str;
            // Lengths 4, 11, 13 and above 14 match no case and are returned as the stripped text
            // without separators.
            switch (str.Length)
            {
                case 5:
                    // Five characters: the four-digit year, the L3hoFlcqP6(89340) piece, then the
                    // single remaining character.
                    str = str.Substring(0, 4) + L3hoFlcqP6(89340) + str.Substring(4, 1);
                    break;
                //dt,比如194701
                case 6:
                    str = str.Substring(0, 4) + L3hoFlcqP6(62) + str.Substring(4, 2);
                    break;
                case 7:
                    // Seven characters are ambiguous. The first reading is a two-digit month plus
                    // a one-digit day; if DateTime.TryParse rejects it, the text is reread as a
                    // one-digit month plus a two-digit day.
                    str = str.Substring(0, 4) + L3hoFlcqP6(62) + str.Substring(4, 2) + L3hoFlcqP6(89340) + str.Substring(6, 1);
                    // dt is declared in this case, but switch sections share one scope, so case 9
                    // reuses it after assigning it again.
                    DateTime dt = DateTime.MinValue;
                    if (!DateTime.TryParse(str, out dt))
                    {
                        str = retmon.Substring(0, 4) + L3hoFlcqP6(89340) + retmon.Substring(4, 1) + L3hoFlcqP6(62) + retmon.Substring(5, 2);
                    }
                    break;
                //dt,比如19470130
                case 8:
                    str = str.Substring(0, 4) + L3hoFlcqP6(62) + str.Substring(4, 2) + L3hoFlcqP6(62) + str.Substring(6, 2);
                    break;
                //dt,比如194701295
                case 9:
                    // Nine characters are tried in up to three splits, each checked with
                    // DateTime.TryParse after the L3hoFlcqP6(89356) piece is appended. The first
                    // split is a two-digit month, a two-digit day and a one-digit hour.
                    str = str.Substring(0, 4) + L3hoFlcqP6(62) + str.Substring(4, 2) + L3hoFlcqP6(62) + str.Substring(6, 2) + L3hoFlcqP6(89348) + str.Substring(8, 1);
                    dt = DateTime.MinValue;
                    if (!DateTime.TryParse(str + L3hoFlcqP6(89356), out dt))
                    {
                        // The second split is a two-digit month, a one-digit day and a two-digit
                        // hour.
                        str = retmon.Substring(0, 4) + L3hoFlcqP6(62) + retmon.Substring(4, 2) + L3hoFlcqP6(89340) + retmon.Substring(6, 1) + L3hoFlcqP6(6398) + retmon.Substring(7, 2);
                        if (!DateTime.TryParse(str + L3hoFlcqP6(89356), out dt))
                        {
                            // The third split, a one-digit month, a two-digit day and a two-digit
                            // hour, is kept without being checked.
                            str = retmon.Substring(0, 4) + L3hoFlcqP6(89340) + retmon.Substring(4, 1) + L3hoFlcqP6(62) + retmon.Substring(5, 2) + L3hoFlcqP6(6398) + retmon.Substring(7, 2);
                        }
                    }
                    break;
                //dt,比如1947012912
                case 10:
                    str = str.Substring(0, 4) + L3hoFlcqP6(62) + str.Substring(4, 2) + L3hoFlcqP6(62) + str.Substring(6, 2) + L3hoFlcqP6(6398) + str.Substring(8, 2);
                    break;
                //dt,比如194701152458
                case 12:
                    str = str.Substring(0, 4) + L3hoFlcqP6(62) + str.Substring(4, 2) + L3hoFlcqP6(62) + str.Substring(6, 2) + L3hoFlcqP6(6398) + str.Substring(8, 2) + L3hoFlcqP6(8798) + str.Substring(10, 2);
                    break;
                //dt,比如19470104121035
                case 14:
                    str = str.Substring(0, 4) + L3hoFlcqP6(62) + str.Substring(4, 2) + L3hoFlcqP6(62) + str.Substring(6, 2) + L3hoFlcqP6(6398) + str.Substring(8, 2) + L3hoFlcqP6(8798) + str.Substring(10, 2) + L3hoFlcqP6(8798) + str.Substring(12, 2);
                    break;
            }
            return str;
        }

        /// <summary>
        /// 由date补全日期，缺少的月、日部分取自date2
        /// </summary>
        /// <returns></returns>
        public static string GetMonDate(object date, object date2)
        {
            // This default is returned when date is null, when its text is empty, or when the
            // cleaned length matches no case (for example 7 or 9).
            string str = L3hoFlcqP6(56);
            if (date != null)
            {
                string v1 = date.ToString().Replace(L3hoFlcqP6(62), "");
                // L3hoFlcqP6(6398) pieces are replaced before the length is taken, so the switch
                // counts the length after that replacement.
                v1 = v1.Replace(L3hoFlcqP6(6398), L3hoFlcqP6(56));
                string v2 = string.Empty;
                if (date2 != null)
                {
                    v2 = date2.ToString().Replace(L3hoFlcqP6(62), "");
                    v2 = v2.Replace(L3hoFlcqP6(6398), L3hoFlcqP6(56));
                }
                if (!string.IsNullOrEmpty(v1))
                {
                    string retstr = v1.Trim();
                    int n = retstr.Length;
                    // Default month and day fill-ins, used when date2 is null or its cleaned text
                    // is neither 7 nor 8 characters long.
                    string m2 = L3hoFlcqP6(89372);
                    string m3 = L3hoFlcqP6(89372);
                    if (!string.IsNullOrEmpty(v2))
                    {
                        if (v2.Length == 8)
                        {
                            m2 = v2.Substring(4, 2);
                            m3 = v2.Substring(6, 2);
                        }
                        else if (v2.Length == 7)
                        {
                            m2 = v2.Substring(4, 2);
                            // For a seven-character date2, the day is its single last character
                            // with the L3hoFlcqP6(56) piece put in front of it.
                            m3 = L3hoFlcqP6(56) + v2.Substring(6, 1);
                        }
                    }
                    switch (n)
                    {
                        case 4:
                            // Worked example: date "2014" with date2 "20130507" takes m2 "05" and
                            // m3 "07", giving "20140507".
                            str = retstr + m2 + m3;
                            break;
                        case 5:
                            // Five characters: the year, the L3hoFlcqP6(56) piece, the single
                            // month character, then the day from date2.
                            str = retstr.Substring(0, 4) + L3hoFlcqP6(56) + retstr.Substring(4, 1) + m3;
                            break;
                        case 6:
                            str = retstr.Substring(0, 4) + retstr.Substring(4, 2) + m3;
                            break;
                        case 8:
                            // Lengths 8 to 14 all keep only the first eight characters, so any
                            // time part is dropped.
                            str = retstr.Substring(0, 4) + retstr.Substring(4, 2) + retstr.Substring(6, 2);
                            break;
                        case 10:
                            str = retstr.Substring(0, 4) + retstr.Substring(4, 2) + retstr.Substring(6, 2);
                            break;
                        case 12:
                            str = retstr.Substring(0, 4) + retstr.Substring(4, 2) + retstr.Substring(6, 2);
                            break;
                        case 14:
                            str = retstr.Substring(0, 4) + retstr.Substring(4, 2) + retstr.Substring(6, 2);
                            break;
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// 获取下个月份
        /// </summary>
        /// <returns></returns>
        public static string GetNextMounth(string datestr)
        {
            // Null or unformattable input makes GetMonDate return text that DateTime.Parse
            // rejects, for example empty text, and Parse then throws FormatException to the
            // caller.
            DateTime date = DateTime.Parse(GetMonDate(datestr));
            // AddMonths clamps to the end of the month, so 31 January plus one month gives the
            // last day of February.
            date = date.AddMonths(1);
            return date.ToString(L3hoFlcqP6(89380));
        }

        /// <summary>
        /// 获取上个月份
        /// </summary>
        /// <returns></returns>
        public static string GetLastMounth(string datestr)
        {
            // Has the same parse rules and exceptions as GetNextMounth, moving back one month
            // instead.
            DateTime date = DateTime.Parse(GetMonDate(datestr));
            date = date.AddMonths(-1);
            return date.ToString(L3hoFlcqP6(89380));
        }

        /// <summary>
        /// sourceNY格式不符时原样返回
        /// mounths表示要增加的月份,比如附加3个月，就是+3
        /// </summary>
        /// <param name="sourceNY"></param>
        /// <param name="mounths"></param>
        /// <returns></returns>
        public static string GetNY_AddMounths(string sourceNY, int mounths)
        {
            try
            {
                // The input must match the L3hoFlcqP6(89380) format exactly; the null provider
                // means the current culture is used.
                DateTime date = DateTime.ParseExact(sourceNY, L3hoFlcqP6(89380), null);
                date = date.AddMonths(mounths);
                return date.ToString(L3hoFlcqP6(89380));
            }
            catch (Exception)
            {
                // Any failure returns the input unchanged: a format mismatch, a null input (which
                // comes back as null), or AddMonths going past the DateTime range.
                return sourceNY;
            }
        }
        #endregion
        
        

        #region 控件操作
        
        
        /// <summary>
        /// 清空文本（包括所有子窗体）
        /// </summary>
        /// <param name="parContainer"></param>
        public static void ClearCtlValue(Control parContainer)
        {
            // Forwards to the two-argument overload with false as its second argument.
            ClearCtlValue(parContainer, false);
        }

        #endregion

    }
}
